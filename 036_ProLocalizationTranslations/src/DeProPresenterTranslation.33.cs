using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    #region APLAY_STREAM_COVER_UNAVAILABLE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_UNAVAILABLE_title()
    {
        return "Dieser Artikel ist bei APlay nicht erhältlich.";
    }

    #endregion
    #region EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message()
    {
        return "Der Export wurde vorzeitig abgebrochen. Alle bereits an ProDisplay gesendeten Daten sind weiterhin dort vorhanden.";
    }

    #endregion
    #region EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message(object p0)
    {
        return string.Format("Wir konnten das Senden der Präsentationen von „ {0} “ an ProDisplay nicht abschließen. Alle bereits gesendeten Präsentationen sind weiterhin dort vorhanden.", p0);
    }

    #endregion
    #region THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title()
    {
        return "Anklicken, um den Download abzubrechen";
    }

    #endregion
    #region EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title()
    {
        return "Keine Größe";
    }

    #endregion
    #region PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO()
    {
        return "Audio";
    }

    #endregion
    #region RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info(object p0)
    {
        return string.Format("Ein neuer Resi-Stream wurde durch Resi initiiert. Dieser wird automatisch in {0} Sekunde beginnen.\r\n\r\nSie können mit ProPresenter noch interagieren, während diese Nachricht angezeigt wird.", p0);
    }

    #endregion
    #region PROP_SINGLE_PROP_MODE_BUTTON_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_SINGLE_PROP_MODE_BUTTON_tooltip()
    {
        return "Einzel-Prop-Modus";
    }

    #endregion
    #region TRANSPORT_GO_TO_START_0_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_0_tooltip()
    {
        return "Zum Anfang gehen";
    }

    #endregion
    #region BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title()
    {
        return "Versnummern anzeigen";
    }

    #endregion
    #region UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE()
    {
        return "Abspielrate für Text-Ticker festlegen";
    }

    #endregion
    #region UNDO_CALENDAR_EVENT_REPLACE_plural

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REPLACE_plural()
    {
        return "Events ersetzen";
    }

    #endregion
    #region MEDIA_BEHAVIOR_CONVERT_FOOTER_description

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_FOOTER_description()
    {
        return "Gilt nur für diesen Computer. Sie können dies später in den Workspace-Einstellungen ändern.";
    }

    #endregion
    #region WORKSPACE_LOADING_PROGRESS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LOADING_PROGRESS_title()
    {
        return "Arbeitsbereich öffnen";
    }

    #endregion
    #region UNDO_TEXT_STYLES_SET_FONT_SIZE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT_SIZE()
    {
        return "Schriftgröße festlegen";
    }

    #endregion
    #region UNDO_MEDIA_EFFECT_REPLACE_plural

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REPLACE_plural()
    {
        return "Effekte ersetzen";
    }

    #endregion
    #region APLAY_IMPORT_ALERT_PLAYLIST_GONE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title()
    {
        return "Diese Wiedergabeliste ist nicht mehr in APlay verfügbar.";
    }

    #endregion
    #region MAIN_TOOLBAR_REFLOW_BUTTON_toolTip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_toolTip()
    {
        return "Dynamischen Umbruch für die gewählte Präsentation einstellen";
    }

    #endregion
    #region EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label()
    {
        return "Kontur";
    }

    #endregion
    #region AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(object p0)
    {
        return string.Format("Pro-Kanal {0}", p0);
    }

    #endregion
    #region UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT()
    {
        return "Text des Countdown-Timers festlegen";
    }

    #endregion
    #region EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label()
    {
        return "Position";
    }

    #endregion
    #region SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title()
    {
        return "Wählen Sie ein Ausgangsgerät...";
    }

    #endregion
    #region GLOBAL_SAVE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SAVE()
    {
        return "Speichern";
    }

    #endregion
    #region UNDO_SLIDE_TEXT_SCROLLING_ENABLED

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED()
    {
        return "Scrolltext festlegen";
    }

    #endregion
    #region BLEND_GRID_TEST_PATTERN_SHOW_GRID_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label()
    {
        return "Gitter anzeigen";
    }

    #endregion
    #region PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip()
    {
        return "Download von ProContent";
    }

    #endregion
    #region WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation()
    {
        return "Zusätzliche Bildschirme für Publikum und Bühne können im Fenster Bildschirmkonfiguration eingerichtet werden.";
    }

    #endregion
    #region SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message(object p0)
    {
        return string.Format("Nutzer-Token ist abgelaufen. {0}", p0);
    }

    #endregion
    #region SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip()
    {
        return "Audio ausblenden";
    }

    #endregion
    #region RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE()
    {
        return "Der Resi-Server war nicht verfügbar.";
    }

    #endregion
    #region DOWNLOADS_POPOVER_HEADER_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_HEADER_label()
    {
        return "Downloads";
    }

    #endregion
    #region LOCALWORKSPACE_GENERIC_ERROR_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_GENERIC_ERROR_title()
    {
        return "Unbekannter Fehler";
    }

    #endregion
    #region WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title()
    {
        return "Bildschirm-Konfiguration";
    }

    #endregion
    #region UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE()
    {
        return "Gerät für Videoeingabe festlegen";
    }

    #endregion
    #region SYNCED_FONTS_REASON_NOT_A_FONT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_NOT_A_FONT()
    {
        return "Diese Schriftart wird von diesem Computer nicht unterstützt";
    }

    #endregion
    #region PRESENTATION_HEADER_RESIZE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_RESIZE_title()
    {
        return "Größe ändern";
    }

    #endregion
    #region UNDO_SLIDE_BUILD_SET_SLIDE_DELAY

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY()
    {
        return "Folien-Verzögerung festlegen";
    }

    #endregion
    #region IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label()
    {
        return "RALVAVIA #";
    }

    #endregion
    #region MEDIA_MANAGEMENT_PAUSE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_PAUSE_title()
    {
        return "Medienmanager pausieren";
    }

    #endregion
    #region IMPORT_TEXT_BREAK_MODE_NEW_LINE_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_BREAK_MODE_NEW_LINE_label()
    {
        return "Zeilenumbruch";
    }

    #endregion
    #region LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format(object p0)
    {
        return string.Format("{0} Die Mediendateien standen nicht zur Verfügung, daher fehlen sie im Ergebnis:", p0);
    }

    #endregion
    #region USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(object p0, object p1)
    {
        return string.Format("Diese Datei hat eine Größe von {0} Bytes. Die maximal zulässige Größe beträgt {1} Bytes.", p0, p1);
    }

    #endregion
    #region FILL_LINK_CURRENT_SLIDE_IMAGE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_CURRENT_SLIDE_IMAGE_title()
    {
        return "Bild der aktuellen Folie";
    }

    #endregion
    #region PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip()
    {
        return "Akkorde verfügbar.";
    }

    #endregion
    #region KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title()
    {
        return "Prop";
    }

    #endregion
    #region IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title()
    {
        return "Präsentation importieren";
    }

    #endregion
    #region UNDO_MEDIA_SET_TRIGGER_BEHAVIOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR()
    {
        return "Verhalten";
    }

    #endregion
    #region PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title()
    {
        return "ProContent-Download";
    }

    #endregion
    #region EFFECT_DOTS_name

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_DOTS_name()
    {
        return "Punkte";
    }

    #endregion
    #region ONBOARDING_CONFIGURE_SCREENS_subtitle

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_subtitle()
    {
        return "Verbinden Sie die Ausgänge, um Ihre Inhalte dort anzuzeigen, wo Sie möchten.";
    }

    #endregion
    #region UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR()
    {
        return "Farbe der Überschrift festlegen";
    }

    #endregion
    #region INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title()
    {
        return "Eingaben entfernen";
    }

    #endregion
    #region MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip()
    {
        return "Bibliothek durchsuchen";
    }

    #endregion
    #region SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title()
    {
        return "Zufällig";
    }

    #endregion
    #region RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label()
    {
        return "Aufnahme anhalten";
    }

    #endregion
    #region LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title()
    {
        return "Arbeitsbereich kann nicht verschoben werden";
    }

    #endregion
    #region ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label()
    {
        return "Der Stream unter dieser URL konnte nicht gelesen werden.";
    }

    #endregion
    #region MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title()
    {
        return "Bildschirme konfigurieren...";
    }

    #endregion
    #region AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title()
    {
        return "Aus dem Finder…";
    }

    #endregion
    #region SETTINGS_DEVICES_CONNECT_VIA_ANY_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title()
    {
        return "Beliebig";
    }

    #endregion
    #region LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title()
    {
        return "APlay-Playlist…";
    }

    #endregion
    #region TEXT_LINK_COUNTDOWN_TIMER_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_COUNTDOWN_TIMER_title()
    {
        return "Timer";
    }

    #endregion
    #region UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION()
    {
        return "Einblendpunkt";
    }

    #endregion
    #region UNDO_CLEAR_GROUP_ADD

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_ADD()
    {
        return "Löschgruppe hinzufügen";
    }

    #endregion
    #region UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER()
    {
        return "Countdown-Timer festlegen";
    }

    #endregion
    #region LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message(object p0)
    {
        return string.Format("Die Bezeichnung \"{0}\" enthält ungültige Zeichen", p0);
    }

    #endregion
    #region BIBLE_REFERENCE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_REFERENCE_title()
    {
        return "Referenz";
    }

    #endregion
    #region UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT()
    {
        return "Datumsformat der Systemuhr festlegen";
    }

    #endregion
    #region SETTINGS_INTEGRATIONS_PAGE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INTEGRATIONS_PAGE_title()
    {
        return "Integrationen";
    }

    #endregion
    #region STICKERS_MISSING_DOWNLOAD_DETAILS_error

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(object p0)
    {
        return string.Format("ProContent hat keine vollständigen Download-Informationen für das Sticker-Format „ {0} “ bereitgestellt.", p0);
    }

    #endregion
    #region SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label()
    {
        return "Makrosammlung auswählen:";
    }

    #endregion
    #region TIMERS_WINDOW_START_ALL_BUTTON_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_START_ALL_BUTTON_title()
    {
        return "Alle starten";
    }

    #endregion
    #region EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title()
    {
        return "Benutzerdefinierte Größe...";
    }

    #endregion
    #region MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label()
    {
        return "Benachrichtigungen";
    }

    #endregion
    #region TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title()
    {
        return "Zeit bis zum nächsten Marker";
    }

    #endregion
    #region IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(object p0)
    {
        return string.Format("Erstellen eines PDF-Dokuments von Inhalten am Speicherort {0} fehlgeschlagen", p0);
    }

    #endregion
    #region MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle()
    {
        return "Bitte haben Sie einen Moment Geduld, während wir uns in diesen Cloud-Arbeitsbereich einloggen. Die Medien bleiben in der Cloud, bis Sie sie lokal verfügbar machen.";
    }

    #endregion
    #region UNDO_CANVAS_ELEMENT_FEATHER_RADIUS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS()
    {
        return "Radius der weichen Kanten";
    }

    #endregion
    #region EFFECT_PLASMA_name

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PLASMA_name()
    {
        return "Plasma";
    }

    #endregion
    #region EDITOR_ZOOM_MENU_ITEM_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ZOOM_MENU_ITEM_title(object p0)
    {
        return string.Format("{0}%", p0);
    }

    #endregion
    #region BIBLE_FOOTER_SAVE_AS_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_SAVE_AS_label()
    {
        return "Speichern unter...";
    }

    #endregion
    #region UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message()
    {
        return "Sehen Sie sich die unten verlinkten Ressourcen an, um die Vorteile der Cloud optimal zu nutzen.\r\nKlicken Sie auf „Erste Schritte“, um mit der Nutzung von ProPresenter zu beginnen.";
    }

    #endregion
    #region UNDO_MEDIA_EFFECT_REPLACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REPLACE()
    {
        return "Effekt ersetzen";
    }

    #endregion
    #region PROINTELLIGENCE_STEPS_format

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEPS_format(object p0)
    {
        return string.Format("Schritte: {0}", p0);
    }

    #endregion
    #region UNDO_TEXT_STYLES_SET_STROKE_WIDTH

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH()
    {
        return "Pinselbreite festlegen";
    }

    #endregion
    #region PLACEHOLDER_ITEMS_HEADER_UNLINK_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title()
    {
        return "Link löschen";
    }

    #endregion
    #region IMPORT_TEXT_IMPORT_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_IMPORT_title()
    {
        return "Importieren";
    }

    #endregion
    #region RECORDING_BUTTON_CONTEXT_MENU_WARNING_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title()
    {
        return ">10% übersprungene Bilder in den vergangenen 60 Sekunden";
    }

    #endregion
    #region KEYMAPPING_UNDO_KEY_MAPPING

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_UNDO_KEY_MAPPING()
    {
        return "Tastenzuordnung";
    }

    #endregion
    #region EDITOR_MENU_LOCK_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_LOCK_title()
    {
        return "Sperren";
    }

    #endregion
    #region TRANSPORT_GO_TO_START_90_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_90_tooltip()
    {
        return "Zu 90 Sekunden gehen";
    }

    #endregion
    #region FILE_PANEL_LOCATION_NOT_RESPONDING_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title()
    {
        return "Ein Laufwerk oder Ordner reagiert nicht";
    }

    #endregion
    #region RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message()
    {
        return "Der Resi-Encoder ist nicht aktuell.";
    }

    #endregion
    #region UNDO_CALENDAR_EVENT_INSERT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_INSERT()
    {
        return "Event einfügen";
    }

    #endregion
    #region TEXT_TICKER_SOURCE_RSS_FEED_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_RSS_FEED_title()
    {
        return "RSS-Feed";
    }

    #endregion
    #region NEW_FEATURE_TEXT_ANIMATIONS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_TEXT_ANIMATIONS_title()
    {
        return "Textanimationen";
    }

    #endregion
    #region MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title()
    {
        return "Schwarzblende";
    }

    #endregion
    #region LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description()
    {
        return "Bitte verwenden Sie einen anderen Namen.";
    }

    #endregion
    #region MAIN_MENU_VIEW_MEDIA_BIN_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_MEDIA_BIN_title()
    {
        return "Medienablage";
    }

    #endregion
    #region LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message()
    {
        return "Der Arbeitsbereich konnte nicht dupliziert werden.";
    }

    #endregion
    #region RECORDING_WINDOW_ENCODING_720P6016_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P6016_title()
    {
        return "720p60 (16 Mbps)";
    }

    #endregion
    #region TRANSITIONS_EMBERS_name

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_EMBERS_name()
    {
        return "Glut";
    }

    #endregion
    #region MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title()
    {
        return "Erweiterte Statistiken auf dem Bildschirm";
    }

    #endregion
    #region EDITOR_MENU_UNHIDE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_UNHIDE_title()
    {
        return "Nicht verbergen";
    }

    #endregion
    #region SETTINGS_FEATURE_FLAGS_PAGE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_FEATURE_FLAGS_PAGE_title()
    {
        return "Feature Flags";
    }

    #endregion
    #region UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE()
    {
        return "Start eines Element-Builds festlegen";
    }

    #endregion
    #region PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation()
    {
        return "Wird nur als Hintergrundfarbe für die Miniaturvorschau verwendet";
    }

    #endregion
    #region BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info()
    {
        return "Wenn Sie eine weitere Übersetzung hinzufügen wollen, installieren Sie bitte weitere Bibeln.";
    }

    #endregion
    #region IMPORT_ERROR_PERMISSION_OPEN_FILES_AND_FOLDERS_button

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PERMISSION_OPEN_FILES_AND_FOLDERS_button()
    {
        return "Einstellungen für „Dateien und Ordner öffnen“";
    }

    #endregion
    #region SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message()
    {
        return "Die Geräteerkennung funktioniert nicht. Überprüfen Sie Ihre Netzwerkverbindung.";
    }

    #endregion
    #region LOCALWORKSPACE_WORKSPACE_RENAME_FAILED_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_RENAME_FAILED_title()
    {
        return "Umbenennen des Arbeitsbereichs fehlgeschlagen.";
    }

    #endregion
    #region SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title()
    {
        return "Ausgangsziel";
    }

    #endregion
    #region PROINTELLIGENCE_SUGGESTION_CHECK_TAG

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_TAG()
    {
        return "Überprüfen";
    }

    #endregion
    #region RECORDING_WINDOW_RTMP_SAVE_LOCAL_COPY_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_SAVE_LOCAL_COPY_label()
    {
        return "Lokale Kopie speichern:";
    }

    #endregion
}
