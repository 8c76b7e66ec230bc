using System;
using System.Text;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation

{

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_button()
    {
		return "Diesen Arbeitsbereich beibehalten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DECAY_name()
    {
		return "Zerfall";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_FILE_FEED_title()
    {
		return "Datei";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip()
    {
		return "Benutzerdefiniertes Formobjekt einfügen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name()
    {
		return "Beispiel";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message()
    {
		return "Überprüfen Sie Ihre Verbindung und klicken Sie anschließend auf „Aktualisieren“.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title()
    {
		return "Kanal kontrollieren";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_title()
    {
		return "Wiedergabemarker";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label()
    {
		return "Über";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_title()
    {
		return "Bezeichnung der Präsentation";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message()
    {
		return "Es wurde nichts zu Ihrer Bibliothek hinzugefügt. Melden Sie sich bei APlay an und versuchen Sie es dann erneut.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title()
    {
		return "H.265-Software";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info()
    {
		return "Bitte verwenden Sie einen anderen Namen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title()
    {
		return "NotchLC";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title()
    {
		return "Vergangene Gottesdienst-Pläne anzeigen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title()
    {
		return "Ankündigungen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title()
    {
		return "Zeit";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title()
    {
		return "Props-Editor";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RESOLUTION_FORMAT(object p0, object p1)
    {
		return string.Format("{0} x {1}", p0, p1);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description()
    {
		return "Einen Timer bei Index 1 - 255 anhalten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description()
    {
		return "Das Importieren aus APlay-Playlists erfolgt nur in eine Richtung. Änderungen, die Sie in ProPresenter vornehmen, werden nicht an APlay zurückgesendet. Für das Streamen von Medien ist während Ihres Gottesdienstes eine stabile Internetverbindung erforderlich. Möchten Sie vor dem Streamen noch Änderungen an Ihren Playlists vornehmen? Kehren Sie zu APlay zurück, um die Bearbeitung Ihrer Gottesdienstmedien fortzusetzen.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title()
    {
		return "GlobalCache";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_SETTINGS_title()
    {
		return "Arbeiten Sie von überall aus zusammen, dank Echtzeit-Synchronisierung für Präsentationen, Medien und Einstellungen auf allen Geräten.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_ORGANIZATION_title()
    {
		return "Organisation";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0)
    {
		return string.Format("Ein neuer Resi-Stream wurde durch Resi initiiert. ProPresenter führt im Moment eine Aufnahme-Sitzung durch. Wollen Sie den Fern-Stream abbrechen oder die aktuelle Sitzung schließen und den Resi-Stream beginnen?\r\n\r\nWenn Sie nicht abbrechen, wird der neue Stream automatisch in {0}\u00A0Sekunden beginnen.\r\n\r\nSie können ProPresenter noch bedienen, während diese Nachricht angezeigt wird.", p0);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label()
    {
		return "Folie auslösen:";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title()
    {
		return "Vertikal spiegeln";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CUSTOM_URL_ALERT_message()
    {
		return "Eine oder mehrere Resi-URL(s) wurden auf Ihrem Gerät angepasst. Wenn Sie diese Änderung nicht vorgenommen haben, wenden Sie sich bitte an den Support.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_PROGRESS_STARTING_message()
    {
		return "Kontakt zu APlay:…";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_OK_BUTTON_title()
    {
		return "OK";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR()
    {
		return "Skalierungsverhalten festlegen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title()
    {
		return "Neuer Arbeitsbereich aus Support-Ordner";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label()
    {
		return "Ihr Cloud-Arbeitsbereich ist in Kürze verfügbar.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_WITH_VERSE_title()
    {
		return "Mit Vers";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip()
    {
		return "Bühnenbildschirm hinzufügen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label()
    {
		return "Cloud";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title()
    {
		return "Sei der Profi hinter der Show";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title()
    {
		return "HDR - Rec. 2100";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle()
    {
		return "Arbeiten Sie mit Ihrem Team von überall aus, indem Sie Präsentationen, Medien und Einstellungen in Echtzeit auf allen Geräten synchronisieren. ";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label()
    {
		return "Bühnenbildschirme";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip()
    {
		return "Für diesen Arbeitsbereich ist nun eine neuere Version von ProPresenter erforderlich. Änderungen und Aktualisierungen an diesem Arbeitsbereich werden erst synchronisiert, wenn Sie ProPresenter aktualisiert haben.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title()
    {
		return "Bez.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label()
    {
		return "Schnittstelle";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title()
    {
		return "Ausgewähltes Layout… bearbeiten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label()
    {
		return "Liste";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label()
    {
		return "Farben invertieren";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title()
    {
		return "Ersetzen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE()
    {
		return "Alpha-Typ ändern";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title()
    {
		return "Props";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT()
    {
		return "Bühnen-Layout entfernen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title()
    {
		return "Keine verwenden";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME()
    {
		return "Bezeichnung der Ausgabeanzeige festlegen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_MIDI_description()
    {
		return "Erlaubt Empfang von MIDI-Befehlen über ein CoreMIDI-Interface.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1)
    {
		return string.Format("Standardmäßig gilt: {0}: {1}.", p0, p1);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label()
    {
		return "Herunterladen von iCloud";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_STARS_name()
    {
		return "Sterne";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip()
    {
		return "Anklicken, um Prop auszulösen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title()
    {
		return "Mehr erfahren...";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_OPTIONS()
    {
		return "Optionen für den Text-Link festlegen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement()
    {
		return "ProIntelligence benötigt Ihre Zustimmung";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE()
    {
		return "Aus Microsoft Office";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_CROP_INSETS()
    {
		return "Zuschneide-Einzüge festlegen";

    }


    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message()
    {
		return "Die aktuelle Systemzeit ist mit der aktuellen Lizenz nicht kompatibel.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title()
    {
		return "Upgrade";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_UPCOMING_title()
    {
		return "Bevorstehend";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION()
    {
		return "Ziel des verknüpften Wiedergabemarkers festlegen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FLY_IN_name()
    {
		return "Hereinfliegen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural()
    {
		return "Geräte entfernen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title()
    {
		return "Der Arbeitsbereich wurde erneut nicht aktualisiert";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description()
    {
		return "Medien werden erneut heruntergeladen, wenn Sie sie „lokal verfügbar“ machen.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0)
    {
		return string.Format("Wird geladen: „{0}“…", p0);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_EDIT_BUTTON_title()
    {
		return "Bearbeiten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body()
    {
		return "Bitte verwenden Sie einen anderen Namen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1)
    {
		return string.Format("„{0}“ ist hier bereits vergeben, daher wird dieser Export unter dem Namen „{1} “ angelegt.", p0, p1);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message()
    {
		return "Autorisierung ausstehend";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message()
    {
		return "Wir konnten Ihre Cloud-Plan-Details nicht abrufen. Bitte versuchen Sie es erneut oder überspringen Sie diesen Schritt vorerst.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0)
    {
		return string.Format("Umwandlung von {0}", p0);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_RESULTS_SECTION_title()
    {
		return "Ergebnisse";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION()
    {
		return "Zeitleistendauer einstellen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_WINDOW_title()
    {
		return "Einstellungen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message()
    {
		return "Mitglied konnte nicht hinzugefügt werden";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button()
    {
		return "Cloud-Speicher verwalten…";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS()
    {
		return "Effekte ausblenden";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0)
    {
		return string.Format("Die aktuelle Aufnahmesitzung beinhaltet {0} und wird angehalten, wenn dieser Bildschirm gelöscht wird. Sind Sie sicher, dass Sie diesen Bildschirm löschen wollen?", p0);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
    {
		return "Audio-Playlist auswählen:";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title()
    {
		return "Cue auslösen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title()
    {
		return "Aktiviert";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title()
    {
		return "Requisiten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_WEB()
    {
		return "Web";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD()
    {
		return "Gerät hinzufügen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name()
    {
		return "Ordner ohne Titel";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title()
    {
		return "ProPresenter beenden";

    }


    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label()
    {
		return "Cloud-Medien werden vorbereitet";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_label()
    {
		return "Status";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title()
    {
		return "Videoeingangsaktion";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title()
    {
		return "Einen Timer starten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description()
    {
		return "Warnung beim Importieren";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title()
    {
		return "Unbekannte Formel";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message()
    {
		return "Melden Sie sich bei Ihrem MelvoVio Konto an, um Daten nach ProDisplay zu exportieren.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS()
    {
		return "Im Lieferumfang von macOS enthalten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR()
    {
		return "Der Resi-Encoder konnte nicht installiert werden.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR()
    {
		return "Farbe festlegen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_START_TRIAL_title()
    {
		return "Kostenlose 14-tägige Testversion starten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0)
    {
		return string.Format("Songtexte und Akkorde stehen nur ChartPro-Abonnenten mit dem ProPresenter-Add-on zur Verfügung. Eine vollständige Automatisierung lässt sich zudem mithilfe der MIDI-Cues von MultiTracks.com erreichen, die mit einem Cloud Pro PLUS-Abonnement oder höher freigeschaltet werden können. Weitere Informationen finden Sie unter {0}.", p0);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0)
    {
		return string.Format("{0} Sekunden", p0);

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc()
    {
		return "Anzeigen von Keynote-Präsentationsbildschirmen, auch wenn ProPresenter-Anzeige aktiv ist.";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label()
    {
		return "Schatten";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_MOVE_ITEM()
    {
		return "Element der Bibliothek bewegen";

    }


    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title()
    {
		return "Von ProContent herunterladen";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder()
    {
		return "Beschreibung";

    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_ENABLED_HEADER_label()
    {
		return "Gitter";

    }

}
