using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_STROKE_SET_WIDTH()
    {
        return "Breite des Pinselstrichs festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label(object p0, object p1)
    {
        return string.Format("Letzte Note: {0}, Intensität: {1}", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_GRADIENT_ANGLE_CONTROL_title()
    {
        return "Winkel";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_CREATE_IMAGE_ELEMENT_message()
    {
        return "Beim Erstellen des Bild-Folienelements ist ein unbekannter Fehler aufgetreten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title()
    {
        return "Links";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_LEFT_label()
    {
        return "Links";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_INVALID_tooltip(object p0)
    {
        return string.Format("Aufnahme konnte nicht gestartet werden für Voreinstellung: {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label()
    {
        return "Arbeitsbereich wird vorbereitet";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_TUESDAY_label()
    {
        return "Di";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLUE_LEVEL()
    {
        return "Blau-Niveau des Bildschirms einstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANISTIONS_SAVE_AS_title()
    {
        return "Speichern als...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DISTRIBUTE_VERTICALLY_title()
    {
        return "Vertikal verteilen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_description()
    {
        return "Importfehler";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_AUDIO_BITRATE_label()
    {
        return "Audio-Bitrate:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_message()
    {
        return "Aufnahme läuft";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_info()
    {
        return "Löschen Sie Bibliotheken und Wiedergabelisten separat.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_title()
    {
        return "Benutzerdefinierte Farbe";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_19()
    {
        return "Die LED-Wand ins rechte Licht rücken…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_IN_PROGRESS_label()
    {
        return "Anhänge werden hochgeladen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_CONTINUE_BETA_title()
    {
        return "Beta fortsetzen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_NOT_SUBMITTED_label()
    {
        return "Bericht nicht gesendet. Bitte Fehler beheben.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_PROGRESS_PREPARING_label()
    {
        return "Vorbereitung...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_ADD_TO_PLAYLIST_label(object p0)
    {
        return string.Format("{0} Zur Playlist hinzufügen", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_SLIDE_label()
    {
        return "Folie:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_REGISTER_BUTTON_title()
    {
        return "Registrieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_ALERT_REPLACE_MEDIA_ATTACHMENT_message(object p0)
    {
        return string.Format("\"{0}\" existiert bereits im Ordner \"MelvoVio Medien\".\r\nMöchten Sie ihn mit dem ersetzen, den Sie verschieben?", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_EXPORT_title()
    {
        return "Exportieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title()
    {
        return "Plugin herunterladen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_OFFSET()
    {
        return "Verschiebung des Schattens ändern";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title()
    {
        return "Nicht verbunden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MACRO_SELECTION_FIELD_title()
    {
        return "Ein Makro auswählen:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_STATCREW_title()
    {
        return "StatCrew";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_NEW_title()
    {
        return "Neu";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR()
    {
        return "Farbe des Schattens einstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title()
    {
        return "Medienaktion";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title()
    {
        return "Gitteransicht";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title()
    {
        return "Audioschleifen ignorieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_THINKING_format(object p0)
    {
        return string.Format("Gedanken… {0} s", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title()
    {
        return "M";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PASSWORD_title()
    {
        return "Passwort:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility()
    {
        return "Tonspur";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(object p0, object p1)
    {
        return string.Format("„{0}“ enthält mehr Folien, als ProDisplay zulässt (maximal {1} pro Präsentation).", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING()
    {
        return "Vertikalen Innenabstand der Linienfüllmaske festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title()
    {
        return "Keine";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder()
    {
        return "Neues Thema";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title()
    {
        return "Effekt entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title()
    {
        return "Verschiebung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_DISABLED_SLIDE_title()
    {
        return "Deaktivierte Folien";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title()
    {
        return "Medien-Cue auslösen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(object p0)
    {
        return string.Format("{0} wird heruntergeladen", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title()
    {
        return "Stream bearbeiten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label()
    {
        return "Schleife für Zeit...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_TYPE()
    {
        return "Art der Textenthüllung festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info(object p0)
    {
        return string.Format("ProPresenter kann nur Audio-, Video-, Bild- und Lottie-Animationsdateien hinzufügen:\r\n{0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label()
    {
        return "Abspielen/Pause:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_HIDE()
    {
        return "Verborgen einstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_QUIT()
    {
        return "Schließen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BLEND_COLOR_name()
    {
        return "Farbe verschmelzen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_BIBLE_SET_REFERENCE()
    {
        return "Bibel-Referenz festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NO_PLAYLISTS_title()
    {
        return "Keine Playlists";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title()
    {
        return "Migration überspringen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info()
    {
        return "Diese Bibel konnte nicht heruntergeladen werden, da sie auf der aktuellen Lizenz deaktiviert wurde.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DISK_CODEC_label()
    {
        return "Codec:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_KALEIDOSCOPE_3_name()
    {
        return "Kaleidoskop 3";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(object p0)
    {
        return string.Format("Verbindung zu \"{0}\" nicht möglich. Überprüfen Sie nochmals die Einstellungen auf diesem Gerät und versuchen Sie es erneut.", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info()
    {
        return "Bitte überprüfen Sie Ihre Netzwerkeinstellungen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status()
    {
        return "automatisch genehmigt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ADVANCED_toolip()
    {
        return "Fortgeschritten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_RESET_ALL_title()
    {
        return "Alle zurücksetzen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title()
    {
        return "Abmelden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title()
    {
        return "Web-Mitteilungen zulassen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title()
    {
        return "Allgemein";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_title()
    {
        return "Geräteerkennung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_CUSTOM_title()
    {
        return "Benutzerdefinierte Kodierung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title()
    {
        return "Unten rechts";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip()
    {
        return "Audio überwachen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title()
    {
        return "Mitte";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_UNFINISHED_CAPTURE_MESSAGE_title()
    {
        return "Bildschirmaufnahme fortführen?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title()
    {
        return "Kanal-Routen...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title()
    {
        return "Audio ausblenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_PARTIAL_message()
    {
        return "Ihre Wiedergabeliste ist bereit zur Wiedergabe, aber ein Teil davon wurde nicht übertragen. Sollte das Problem weiterhin bestehen, wenden Sie sich bitte an den Support.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_START_CREATING_EXPLORE_label()
    {
        return "Entdecken Sie visuell beeindruckende Medien, mit denen Sie Ihre Präsentationen verschönern können";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_START_title()
    {
        return "Start";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ASIO_HEADER_title()
    {
        return "ASIO";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title()
    {
        return "Eingabe festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MTID_label(object p0)
    {
        return string.Format("MTID #{0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag()
    {
        return "Lokaler Arbeitsbereich";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title()
    {
        return "Weitere Infos...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_MOVE()
    {
        return "Weitere Anzeigeelemente";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message()
    {
        return "Textaufbau kann nicht aktiviert werden, wenn das Ausschneiden von Text bereits aktiviert ist.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO()
    {
        return "Seitenverhältnis entsperren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(object p0)
    {
        return string.Format("Medien in „{0}“ auf „Nur Cloud“ umstellen?", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle()
    {
        return "Arbeiten Sie auf diesem Gerät privat. Es werden keine Daten weitergegeben oder synchronisiert.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RATE_LIMITED_message(object p0)
    {
        return string.Format("ProIntelligence ist gerade ausgelastet. Bitte versuchen Sie es in {0} Sekunden erneut.", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title()
    {
        return "Keine";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR()
    {
        return "Farbe des Blinkens der Bühnennachricht festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title()
    {
        return "Medien";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title()
    {
        return "Umbruch bei neuem Vers.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_COLOR_FILTER_name()
    {
        return "Farbfilter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_MARKETING_label()
    {
        return "Resi bietet einen besseren Weg, live mit unerreichter Qualität und Beständigkeit zu streamen. Vergrößern Sie Ihr Publikum und erhöhen Sie die durchschnittliche Zusehdauer, indem Sie \"Special-Effects\", wie Buffering-Räder, Ausfälle und Fehler beseitigen. Und halten Sie Ihren Stream perfekt aufrecht, auch bei vollständigem Internetausfall oder schlechten Verbindungen wie Hotspots.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title()
    {
        return "In Bibliothek zeigen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_label()
    {
        return "Adresse:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_NEW_LOOK_name()
    {
        return "Ansicht";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP()
    {
        return "Tabulator entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_label()
    {
        return "Gamma";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEMPLATE_CANCELLING_label(object p0)
    {
        return string.Format("Abbrechen der Anwendung von {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_THEME_SLIDE_INSPECTOR_TAB_title()
    {
        return "Themenfolie";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title()
    {
        return "Schleife";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message()
    {
        return "Geben Sie einen Namen für diese Präsentation ein.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title()
    {
        return "Auf VelreRel Services hochladen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title()
    {
        return "Mithören am Hauptgerät";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message(object p0)
    {
        return string.Format("Bilddaten hier: {0} schreiben fehlgeschlagen", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label()
    {
        return "Adresse";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_MESSAGE_title()
    {
        return "Nachricht";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_ZOOM_mac_title()
    {
        return "Zoom";
    }
}
