using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Text.Json;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SIGN_IN_message()
    {
        return "ProIntelligence ist Teil Ihres „MelvoVio“-Kontos.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title()
    {
        return "Ligatur";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title()
    {
        return "ProPresenter abonnieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE()
    {
        return "Verbundene Folienbildquelle festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title()
    {
        return "Medien-Aktion entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title()
    {
        return "Mit gedrückter Wahltaste klicken, um Autostart des Videos zu unterdrücken";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title()
    {
        return "CTS";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title()
    {
        return "Folien-Bilder...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title()
    {
        return "PQ";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1)
    {
        return string.Format("Quadrat: {0}{1}", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title()
    {
        return "Automatisch genehmigen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title()
    {
        return "Aus dem Explorer…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_TOKENS_HEADER_title()
    {
        return "Token";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_title()
    {
        return "Präsentationen importieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_CLEAR_HEADER_title()
    {
        return "Aktionen löschen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3014_title()
    {
        return "720p30 (14 Mbps)";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural()
    {
        return "Arrangements entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_label()
    {
        return "Copyright anzeigen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message(object p0)
    {
        return string.Format("Verlangsamungsfehler: {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_START_title()
    {
        return "Zentraler Startfehler";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_USER_title()
    {
        return "Benutzer";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_DISTORTION_name()
    {
        return "Farbverzerrung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PERMISSION_DENIED_info()
    {
        return "Für den Import von Medien ist eine Berechtigung erforderlich";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(object p0)
    {
        return string.Format("Einige der gemeinsam genutzten Daten dieses Arbeitsbereichs, wie beispielsweise Bühnenlayouts, Makros oder Gruppen, fehlten auf diesem Computer und wurden hier neu erstellt. ProPresenter konnte die neu erstellten Daten nicht mit der Cloud-Kopie zusammenführen, ohne dass Änderungen verloren gingen; daher ist dieser Arbeitsbereich nun lokal. Es wurden keine lokalen Daten gelöscht, und die Cloud-Kopie wurde nicht verändert. Um die Cloud-Kopie wiederherzustellen, speichern Sie alle erforderlichen Änderungen aus diesem Arbeitsbereich und laden Sie den Arbeitsbereich anschließend erneut aus der Cloud herunter.\r\n\r\nArbeitsbereich: {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_PREPARING_title()
    {
        return "Vorbereitungen für den Export";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL()
    {
        return "Alle Gruppen entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label()
    {
        return "Übliche Größen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CONVERT_TO_CLOUD_learn_more()
    {
        return "Weitere Informationen…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title()
    {
        return "Neues NDI";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title()
    {
        return "MIDI-Note Aus";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FORMAT()
    {
        return "Zeitformat festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button()
    {
        return "Kontoeinstellungen öffnen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_title()
    {
        return "Unbekannter Fehler";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS()
    {
        return "Benutzerdefinierte Bildbegrenzungen festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label()
    {
        return "Geben Sie eine Aufnahmeauflösung ein";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label()
    {
        return "Ausrichtung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label()
    {
        return "Künstler";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message()
    {
        return "Einige Dateien, wie z. B. Mediendateien, werden möglicherweise weiterhin im Hintergrund in die Cloud hochgeladen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label()
    {
        return "ΔY";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label()
    {
        return "Hintergrundfarbe";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title()
    {
        return "Benutzerdefiniert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder()
    {
        return "Ordner „Neue Designs“";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title(object p0)
    {
        return string.Format("Pro-Kanal {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS(object p0)
    {
        return string.Format("Effekte und Übergänge: {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title()
    {
        return "Arbeitsbereich aus der Liste entfernt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_NAME_placeholder()
    {
        return "Bildschirmbezeichnung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label(object p0)
    {
        return string.Format("{0} Verknüpfen", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_CHANNEL_COUNT_title()
    {
        return "Anzahl der Kanäle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REMOVE()
    {
        return "Anzeigeelement entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip()
    {
        return "Einer oder mehrere Textkästen auf dieser Folie sind zu klein, der Inhalt ist daher abgeschnitten. Skaliere den Textkasten, um den gesamten Inhalt zu sehen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_DISABLE()
    {
        return "\"Übergang deaktiviert\" einstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title()
    {
        return "Zufall";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_NOT_ENGAGED_title()
    {
        return "Nicht aktiv";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message()
    {
        return "Pausiert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label()
    {
        return "Mi";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SANDFALL_name()
    {
        return "Sandfall";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_COLOR_label()
    {
        return "Farbe";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title()
    {
        return "Links";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION()
    {
        return "Aufnahmeaktion festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title()
    {
        return "Oben";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP()
    {
        return "Oben ausrichten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE()
    {
        return "Ausgabemodus einstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title()
    {
        return "Ihr Arbeitsbereich wurde auf diesem Gerät gespeichert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(object p0, object p1)
    {
        return string.Format("Verarbeitung ({0} von {1})", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_RADIUS_label(object p0)
    {
        return string.Format("Radius: {0}\u00A0%", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title()
    {
        return "Bearbeiten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_HIDE_title()
    {
        return "Verbergen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button()
    {
        return "Einschalten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info()
    {
        return "Diese Bibel wurde für die aktuelle Lizenz nicht aktiviert.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title()
    {
        return "Interaktive Aktionen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title()
    {
        return "Exportfehler";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title()
    {
        return "Rechts";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title()
    {
        return "Ich habe vor dem Kauf noch eine Frage";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE()
    {
        return "Stil der Linienfüllmaske festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title()
    {
        return "ProRes 422";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message()
    {
        return "ProDisplay-Ziele und -Tags laden…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle()
    {
        return "Treten Sie jetzt einem Arbeitsbereich bei, um loszulegen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name()
    {
        return "Beispielinhalt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info()
    {
        return "Die Bibel konnte nicht gefunden werden.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title()
    {
        return "Ist abgeschlossen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip()
    {
        return "Anzeige-Modus aktivieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_HIDE_title()
    {
        return "Ausblenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label()
    {
        return "In globalen Labels speichern";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label()
    {
        return "Katalog wird überprüft";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3025_title()
    {
        return "720p30 (2,5 MB/s)";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BELL_CHIME_name()
    {
        return "Glockenspiel";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title()
    {
        return "Anmelden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title()
    {
        return "ProRes 422 Proxy";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title()
    {
        return "Aktionen für Video- und Audiostreams";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
    {
        return "Übergangsdauer";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title()
    {
        return "Keine konfigurierten Geräte";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ARROW()
    {
        return "Pfeil";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_NEW_TEMPLATE_name()
    {
        return "Neues Thema";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message(object p0)
    {
        return string.Format("Server-Fehler: {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button()
    {
        return "Hilf mir beim Downgrade";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_FORMAT_PNG_label()
    {
        return "PNG (ohne Folienhintergrundfarbe)";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title()
    {
        return "Playlist...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_BRING_FRONT_title()
    {
        return "Nach vorne bringen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title()
    {
        return "Prop-Sammlung auswählen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title()
    {
        return "Unten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title()
    {
        return "Bibliotheks-Playlist auswählen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SAVE_PRESENTATION_ERROR_info(object p0)
    {
        return string.Format("Die Bibelpräsentation konnte nicht unter {0} gespeichert werden.", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE()
    {
        return "Font";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural()
    {
        return "Elemente ersetzen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_RESET_message()
    {
        return "Möchten Sie wirklich alle Einstellungen zurücksetzen?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_POLYGON()
    {
        return "Polygon";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title()
    {
        return "Autom. ausblenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info()
    {
        return "Änderungen daran werden nicht gespeichert. Erstellen Sie die Datei erneut unter einem anderen Namen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_GROUP_COLOR_title()
    {
        return "Gruppenfarbe";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message()
    {
        return "Beim Erstellen eines Verzeichnisses ist ein Problem aufgetreten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_title()
    {
        return "Bildschirmkonfiguration";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title()
    {
        return "Zeit bis zum ersten Marker";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title()
    {
        return "Ungültige Anfrage";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title()
    {
        return "Benutzerdefiniert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_EMBOSS_name()
    {
        return "Prägen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
    {
        return "Dauer des Übergangs";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label()
    {
        return "Dauer";
    }
}
