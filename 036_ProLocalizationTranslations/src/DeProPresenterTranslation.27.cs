using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label()
    {
        return "Startposition";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT()
    {
        return "HDR-Format einstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_VDCP_title()
    {
        return "VDCP";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP()
    {
        return "Auslösen beim Start";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip()
    {
        return "Ansichts-, Nachrichten-, Props-, Timer-, Themen- und Bühnendaten einbeziehen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title()
    {
        return "Audiostream";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_ACTIONS_ADD()
    {
        return "Makro-Aktion hinzufügen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_JUMP_LATEST_button()
    {
        return "Zur neuesten Version springen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title()
    {
        return "Eingaben hinzufügen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label()
    {
        return "Quadratisch";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE()
    {
        return "Winkel des Schattens ändern";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0)
    {
        return $"{p0} wird beim nächsten Start von ProPresenter aktualisiert.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_SHAKE_name()
    {
        return "Schütteln";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_COLLECTION_DEFAULT_name()
    {
        return "Standardsammlung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
    {
        return "Automatisches Ausfüllen verwendet den ersten Wert in jeder Form";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label()
    {
        return "Dauer:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title()
    {
        return "Vorschaubild";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip()
    {
        return "Gitteransicht";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE()
    {
        return "Prop-Gruppe entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNKNOWN()
    {
        return "Unbekannt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INVALID_FILE_description()
    {
        return "Ungültige Datei";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural()
    {
        return "Elemente hinzufügen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUTOMATION_UNDO_CONNECTED_APP_name()
    {
        return "Verbundene App";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title()
    {
        return "Eingaben bewegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label()
    {
        return "Subnetz";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title()
    {
        return "Cloud-Sync anhalten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title()
    {
        return "Bilder";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_title()
    {
        return "In ProDisplay exportieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0)
    {
        return $"„{p0}“ für die Migration vorbereiten…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title()
    {
        return "Datei auswählen...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON()
    {
        return "Syphon";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title()
    {
        return "Lokale Kopie erstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_EMPTY_SHORT_message()
    {
        return "Einen Servicetermin vereinbaren, die Show ansehen oder ein Problem beheben.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label()
    {
        return "Datenbits";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message()
    {
        return "Der Export wurde vorzeitig abgebrochen. Alle bereits an ProDisplay gesendeten Präsentationen sind weiterhin dort vorhanden.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_NO_MARKERS_label()
    {
        return "Keine Marker";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message()
    {
        return "Das Hochladen der Medien ist ins Stocken geraten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title()
    {
        return "Ausblenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0)
    {
        return $"und {p0} mehr";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title()
    {
        return "Wo sollte sich Ihr Arbeitsbereich befinden?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0)
    {
        return $"macOS hat die Registrierung des Hilfsprozesses, den ProPresenter zur Verwaltung von Medien und zur Erstellung von Miniaturansichten verwendet, abgelehnt, und ein erneuter Versuch hat nichts gebracht. Wählen Sie „Beenden“ und wenden Sie sich anschließend an den MelvoVio-Support. Geben Sie dabei den folgenden Fehler an:\r\nFehler: {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(object p0)
    {
        return $"Wählen Sie höchstens {p0} Präsentationen aus, die Sie auf einmal exportieren möchten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title()
    {
        return "Umbenennen...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title()
    {
        return "Führen Sie diesen Schritt für jede betroffene Datei in diesem Import durch";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_SUBDIVISIONS_label()
    {
        return "Unterteilungen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title()
    {
        return "Löschen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_NEW_PROP_name()
    {
        return "Prop";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title()
    {
        return "Audioquelle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_LAST_USED_format(object p0)
    {
        return $"Zuletzt verwendet {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title()
    {
        return "ProRes 422 HQ";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_EDIT_THEME_title()
    {
        return "Thema bearbeiten...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_HEADER_title()
    {
        return "AUDIO";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title()
    {
        return "Der Arbeitsbereich wurde erfolgreich hinzugefügt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title()
    {
        return "Melden Sie sich bei APlay an, um diesen Artikel zu präsentieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_KEY_label()
    {
        return "Schlüssel:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT()
    {
        return "Einsetzpunkt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message()
    {
        return "Für die Cloud ist ein aktives Abonnement erforderlich, daher behalten wir diesen Arbeitsbereich vorerst auf diesem Gerät. Er ist einsatzbereit, und Sie können ihn jederzeit in die Cloud verschieben.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD_plural()
    {
        return "Playlist-Elemente hinzufügen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title()
    {
        return "Text-Stil kopieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_FOOTER_HEIGHT_label()
    {
        return "H:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title()
    {
        return "Melden Sie sich bei APlay an, um eine Wiedergabeliste zu importieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_URL_info(object p0)
    {
        return $"Bei der Suche des Dokuments mit dem Namen {p0} ist ein Fehler aufgetreten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message()
    {
        return "Sie können bis zu acht Dateien anhängen, wenn ProIntelligence nicht ausgelastet ist.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title()
    {
        return "Später daran erinnern";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title()
    {
        return "Übergang";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title()
    {
        return "Neuen Arbeitsbereich erstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message()
    {
        return "Ungültige IP-Adresse";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message()
    {
        return "Die APlay-Abmeldung wurde nicht abgeschlossen. Versuchen Sie es erneut.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0)
    {
        return $"Entpacken von Paket {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button()
    {
        return "Letzte Aktivitäten…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message()
    {
        return "Kann Folien nicht in verschiedene Gruppen kombinieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title()
    {
        return "Behindert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title()
    {
        return "Ich habe eine Frage zu meinem letzten Kauf";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title()
    {
        return "Titel-Großschreibung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_SIGN_IN_label()
    {
        return "Melden Sie sich bei Ihrem MelvoVio-Konto an, um ProPresenter zu aktivieren und Zugriff auf ProContent zu erhalten.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_ALPHA_INVERTED()
    {
        return "Bild-Alpha umkehren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_IP_ADDRESS_title()
    {
        return "IP-Adresse";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_SIGN_IN_REQUIRED_message()
    {
        return "Melden Sie sich an, um Sticker zu verwenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title()
    {
        return "Gerät löschen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label()
    {
        return "Schwarz";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation()
    {
        return "Wird nur als Hintergrundfarbe für die Miniaturvorschau verwendet";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title()
    {
        return "Filter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title()
    {
        return "Herunterladen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title()
    {
        return "PowerPoint importieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title()
    {
        return "Download von iCloud";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title()
    {
        return "Medien aus Explorer verknüpfen...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title()
    {
        return "Zeit zur nächsten Folie entfernen...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm()
    {
        return "Sollen alle ProIntelligence-Chatverläufe auf diesem Computer gelöscht werden?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_RESIZE_alert()
    {
        return "Die Größenänderung wird auf alle Props angewendet. Möchten Sie fortfahren?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title()
    {
        return "Tastenzuordnungen importieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
    {
        return "Befehle löschen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title()
    {
        return "Präsentationen mit Bibliothek abgleichen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title()
    {
        return "Letztes Bild halten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REPLACE_plural()
    {
        return "Effekte ersetzen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title()
    {
        return "Integriert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label()
    {
        return "Gruppen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY()
    {
        return "Deckkraft des Schattens festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message()
    {
        return "Der Export wurde abgebrochen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_REPLACE_plural()
    {
        return "Voreinstellungen ersetzen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_ICON_TINT()
    {
        return "Färbung des Löschgruppensymbols";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title()
    {
        return "Wiedergabeverhalten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PAGE_title()
    {
        return "Erstaunlich";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title()
    {
        return "Verzeichnis anzeigen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_title()
    {
        return "Fehlende Schriftarten lösen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_TOGGLE()
    {
        return "Punkt umschalten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title()
    {
        return "Props ausblenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title()
    {
        return "Nachrichten ausblenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title()
    {
        return "Lautstärke";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title()
    {
        return "Kantenverschmelzung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title()
    {
        return "Mit Wasserzeichen fortfahren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info()
    {
        return "Sie können diese Aktion nicht rückgängig machen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title()
    {
        return "Oben links";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD()
    {
        return "Videoeingabe hinzufügen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message()
    {
        return "Eine andere Präsentation mit dieser Bezeichnung besteht bereits";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label()
    {
        return "Bitte geben Sie eine gültige HLS-Ingestions-URL ein.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name()
    {
        return "Neue Bibliothek";
    }

}
