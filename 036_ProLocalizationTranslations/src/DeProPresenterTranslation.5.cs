using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace Pro.Localization.Translations
{
    public partial class DeProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip()
        {
            return "Horizontal drehen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title()
        {
            return "Folie bearbeiten";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title()
        {
            return "Zentral";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1)
        {
            return string.Format("Anwenden von {0} auf {1}", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ALIGN_RIGHT_title()
        {
            return "Rechts ausrichten";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE()
        {
            return "Bildwiederholrate ändern";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title()
        {
            return "Auf aktuelles Bild einstellen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title()
        {
            return "Plugin installieren";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title()
        {
            return "In einem Jahr";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT()
        {
            return "Alpha-Ausgabe ändern";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SNOW_name()
        {
            return "Schnee";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name()
        {
            return "Lichtposition";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
        {
            return "Einen neuen Arbeitsbereich erstellen…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
        {
            return "Ausblenden";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
        {
            return string.Format("{0} sind ungültige IP-Adressen. Bitte geben Sie gültige IP-Adressen ein.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
        {
            return "Medienablage";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION()
        {
            return "Ausblendpunkt";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip()
        {
            return "Bildschirmvorschau-Objekt einfügen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_THEME_label()
        {
            return "Thema:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION()
        {
            return "Die Autorisierung ist nicht mehr gültig. Bitte über die Einstellungen von ProPresenter anmelden.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description()
        {
            return "Die Folienebene löschen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title()
        {
            return "Einen Timer zurücksetzen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_STALKER_title()
        {
            return "Stalker";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_USER_title()
        {
            return "Benutzer";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_TAB_title()
        {
            return "Bibeln";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SQUARE_WIPE_name()
        {
            return "Quadratisches Wischen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW()
        {
            return "Direct";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label()
        {
            return "Aktuelle Folie";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message()
        {
            return "Der Arbeitsbereich oder dessen Bibliotheken haben sich geändert, bevor der Download abgeschlossen war. Versuchen Sie, die Datei erneut herunterzuladen.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS()
        {
            return "Medien-Wiedergabelisten: Alle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0)
        {
            return string.Format("Kanal {0}", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME()
        {
            return "Nach Name zuordnen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_NEW_VERSION_title()
        {
            return "Neue Version";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title()
        {
            return "Medien-Aktion hinzufügen...";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ADD_plural()
        {
            return "Playlists hinzufügen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message()
        {
            return "Ihre Sitzung bei VelreRel ist abgelaufen. Bitte melden Sie sich erneut an.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description()
        {
            return "Intelligente Wiedergabelisten verbleiben im Cloud-Arbeitsbereich, ihre Ordner jedoch nicht: Jeder Computer wählt einen eigenen Ordner aus, und die darin enthaltenen Medien werden nicht hochgeladen. Medien aus intelligenten Wiedergabelisten, die Sie an anderer Stelle verwenden, sowie alle anderen nicht verwalteten Medien werden nach der Cloud-Konvertierung als verwaltete Medien in den Arbeitsbereich kopiert. Behalten Sie die Originaldateien an ihrem Speicherort, bis der Kopiervorgang abgeschlossen ist.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title()
        {
            return "Eingabe entfernen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title()
        {
            return "Symbol importieren";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_INSPECTOR_SIZE_title()
        {
            return "Größe";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title()
        {
            return "Marker bei Abspielposition hinzufügen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_title()
        {
            return "ProPresenter wurde unerwartet beendet.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip()
        {
            return "Auslösen beim Start";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title()
        {
            return "Dauer";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title()
        {
            return "Pfad";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title()
        {
            return "Erinnere mich später daran";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title()
        {
            return "Benutzerdefiniert";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title()
        {
            return "Medien bereinigen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label()
        {
            return "Vertikal";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip()
        {
            return "Thema bearbeiten";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE()
        {
            return "Quelle für die Ausfüllfarbe der verknüpften Gruppe festlegen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title()
        {
            return "Medien-Playlist";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label()
        {
            return "Gerätkanal";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip()
        {
            return "Ein neues Akkorddiagramm wählen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_HOUR_title()
        {
            return "1 STUNDE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_HEADER_label()
        {
            return "Anhänge hinzufügen...";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OUTLINE_STAGE_MASKS_label()
        {
            return "Masken";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message()
        {
            return "Sie können nicht mehr als ein Makro zuweisen, das beim Start ausgelöst werden soll.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title()
        {
            return "Start";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title()
        {
            return "Nächstes Verhalten";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0)
        {
            return string.Format("ProPresenter ist zu „{0}“ gewechselt und verwendet jetzt diesen Arbeitsbereich. Ein Teil des Wechsels wurde jedoch nicht abgeschlossen, daher konnte er nicht in einen Cloud-Arbeitsbereich konvertiert werden. Er bleibt ein lokaler Arbeitsbereich. Starten Sie ProPresenter neu, falls etwas nicht aktuell aussieht.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info()
        {
            return "Für diese Organisation sind keine Lizenzen für diese Bibel verfügbar.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title()
        {
            return "Akzeptieren";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name()
        {
            return "Kopfzeile";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS()
        {
            return "Timer: Alle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message()
        {
            return "Liednutzung automatisch melden?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
        {
            return "Copyright-Format";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0)
        {
            return string.Format("„{0}“ wurde als lokaler Arbeitsbereich eröffnet.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title()
        {
            return "HDR - Rec. 2100 PQ";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object p0)
        {
            return string.Format("{0} in die Cloud hochladen", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title()
        {
            return "Kantenverschmelzung";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title()
        {
            return "Jede";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title()
        {
            return "Bei einem Fehler automatisch einen neuen Port auswählen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info()
        {
            return "Für diese Lizenz sind keine verbleibenden Kopien verfügbar.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title()
        {
            return "Von iCloud herunterladen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RESUME_BUTTON_title()
        {
            return "Fortsetzen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SCOREBOT_title()
        {
            return "Scorebot";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip()
        {
            return "Dies ist ein Pflichtfeld.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title()
        {
            return "Herunterladen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title()
        {
            return "Ausgang bereits zugewiesen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title()
        {
            return "Minimum";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TICKER_SOURCE_TEXT_title()
        {
            return "Text";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_LIGATURES()
        {
            return "Ligaturen einstellen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_info()
        {
            return "Wir haben versucht, Ihr ProPresenter-Abonnement zu verlängern, aber die hinterlegte Kreditkarte wurde abgelehnt. Bitte aktualisieren Sie Ihre Zahlungsmethode umgehend, damit es zu keinen Unterbrechungen kommt.\r\n\r\nSollte Ihr Abonnement gekündigt werden, müssen Sie es erneut abschließen.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_OPEN_DEVICES_title()
        {
            return "Geräte öffnen...";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label()
        {
            return "Oberer Rand";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title()
        {
            return "Unschärfe";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_PAGE_title()
        {
            return "Bildschirme";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CENTER_LINES_title()
        {
            return "Zeilen zentrieren";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0)
        {
            return string.Format("Keine Übereinstimmungen für „{0}“", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label()
        {
            return "Kontotyp";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_IMPORT_AUDIO_label()
        {
            return "Audio importieren";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title()
        {
            return "Zielgruppe entfernt";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label()
        {
            return "Keine Auswahl";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1)
        {
            return string.Format("{0} von {1} Dateien", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_MESSAGES_title()
        {
            return "Nachrichten";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title()
        {
            return "Als Playlist-Vorlage speichern...";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
        {
            return "Zeitleiste anhalten:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label()
        {
            return "ProPresenter wird aktiviert...";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_TRANSITION()
        {
            return "Übergang einstellen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message()
        {
            return "Möchten Sie, dass automatisch gemeldete Inhalte in Ihrem Export berücksichtigt werden?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER()
        {
            return "Reihenfolge der Bibliotheken und ihrer Darstellungen";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title()
        {
            return "NDI-Eingabeerkennung";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_WHITE_name()
        {
            return "Weiß ausblenden";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LINES_TEST_PATTERN_title()
        {
            return "Linien";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title()
        {
            return "PowerPoint mit Folienhintergründen importieren";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0)
        {
            return string.Format("Ansicht '{0}' nicht gefunden", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object p0)
        {
            return string.Format("{0} ist eine ungültige IP-Adresse. Bitte geben Sie eine gültige IP-Adresse ein.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_ENABLE_RENDERING()
        {
            return "Rendering aktivieren";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
        {
            return "Audio-Ebene wird für alle Medien angehalten/fortgesetzt";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_9()
        {
            return "Props hüten wie einen Sack Flöhe…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_TEXT()
        {
            return "Text";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_LABEL_title()
        {
            return "Label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title()
        {
            return "Arrangements bearbeiten...";
        }
    }
}
