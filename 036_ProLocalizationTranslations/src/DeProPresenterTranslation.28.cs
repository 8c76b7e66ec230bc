#region Generated Translation Code
namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

public partial class DeProPresenterTranslation : IProPresenterTranslation {

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label() {
    // "Not Installed"
    return "Nicht installiert";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title() {
    // "Controller"
    return "Steuerung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation() {
    // "Only used for the thumbnail background color"
    return "Wird nur als Hintergrundfarbe für die Miniaturvorschau verwendet";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL() {
    // "Remove All Arrangements"
    return "Alle Arrangements entfernen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip() {
    // "Download Pack"
    return "Paket herunterladen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title() {
    // "New Cue"
    return "Neuer Cue";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_FILL_TYPE_IMAGE() {
    // "Image"
    return "Bild";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_CAPTURE_EVENT_title() {
    // "Capture..."
    return "Aufnahme";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title() {
    // "Get Bibles..."
    return "Bibeln erhalten...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title() {
    // "Find My Mouse"
    return "Finde meine Maus";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description() {
    // "This will physically copy imported media files into the Media Content folder so they don't get lost if the original file path changes."
    return "Dadurch werden importierte Mediendateien physisch in den Medieninhalte-Ordner kopiert, damit sie nicht verloren gehen, wenn sich der ursprüngliche Dateipfad ändert.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message() {
    // "Bible activation failed"
    return "Bibelaktivierung fehlgeschlagen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_MENU_REMOVE_FOLDER_title() {
    // "Remove Folder"
    return "Ordner löschen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title() {
    // "Smaller"
    return "Kleiner";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message() {
    // "The document data could not be attached. Please try again."
    return "Die Dokumentdaten konnten nicht angehängt werden. Bitte versuchen Sie es erneut.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title() {
    // "Error"
    return "Fehler";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RESI_PREFERENCES_label() {
    // "Resi Preferences"
    return "Resi-Einstellungen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title() {
    // "Workspace Name In Use"
    return "Doppelter Name des Arbeitsbereiches";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN() {
    // "Set Timer Allow Overrun"
    return "\"Timer erlaubt Überschreiten\" einstellen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title() {
    // "Playlist Label"
    return "Bezeichnung der Playlist";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_PROCORE_message(object p0, object p1) {
    // "The document ({0}) could not be updated while importing. Reason: {1}."
    return string.Format("Dieses Dokument ({0}) konnte während des Imports nicht aktualisiert werden. Grund: {1}.", p0, p1);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title() {
    // "Abort"
    return "Abbrechen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label() {
    // "Stopping Stream"
    return "Stream anhalten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title() {
    // "Automatically Report"
    return "Automatisch melden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title() {
    // "Save Format as Default"
    return "Format als Standard speichern";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PROPS_ADD_plural() {
    // "Add Props"
    return "Props hinzufügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_WINDOW_SHOW_title() {
    // "Show"
    return "Zeigen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR() {
    // "Set Shadow Blur"
    return "Unschärfe des Schattens festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(object p0) {
    // "Join '{0}'?"
    return string.Format("\"{0}\" beitreten?", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label() {
    // "Downloading from Dropbox..."
    return "Herunterladen von Dropbox...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label() {
    // "If the slide has a foreground video, the last frame will be shown for this duration."
    return "Falls sich auf der Folie ein Vordergrund-Video befindet, wird das letzte Bild für diese Dauer angezeigt.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject() {
    // "Partial Workspace Upgrade Failure"
    return "Teilweiser Fehler beim Upgrade des Arbeitsbereichs";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_PRESENTATION_UNAVAILABLE_message() {
    // "This presentation is not available in the Cloud.\nIt may have been renamed or deleted on another computer."
    return "Diese Präsentation ist in der Cloud nicht verfügbar.\r\nMöglicherweise wurde sie auf einem anderen Computer umbenannt oder gelöscht.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(object p0) {
    // "ProPresenter could not open an available local workspace and will now quit.\n\n{0}"
    return string.Format("ProPresenter konnte keinen verfügbaren lokalen Arbeitsbereich öffnen und wird nun beendet.\r\n\r\n{0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_ADD_TOKEN_title() {
    // "Add Token…"
    return "Token hinzufügen…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT() {
    // "Set Margin Right"
    return "Abstand rechts festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title() {
    // "Click To Download"
    return "Anklicken zum Herunterladen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description() {
    // "Cloud synchronization is necessary to convert a workspace to the Cloud, and it is currently paused."
    return "Zum Konvertieren eines Arbeitsbereichs in die Cloud ist die Cloud-Synchronisierung erforderlich, die derzeit pausiert ist.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_CLEAR_PROPS_title() {
    // "Clear Props"
    return "Props ausblenden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_MIGRATION_ALERT_info() {
    // "ProPresenter 6 installation could not be found on this device."
    return "Installation von ProPresenter 6 konnte auf diesem Gerät nicht gefunden werden.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(object p0, object p1) {
    // "The macro \"{0}\" is currently triggered on startup. Would you like to switch the macro triggered on startup to macro \"{1}\"?"
    return string.Format("Das Makro „{0}“ wird derzeit beim Start ausgelöst. Möchten Sie, dass Makro „{1}“ das Makro wird, das beim Start ausgelöst wird?", p0, p1);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_MEDIA_title() {
    // "Media"
    return "Medien";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_NEW_EVENT_name() {
    // "New Event"
    return "Neues Event";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip() {
    // "Insert Timer Object"
    return "Timer-Objekt einfügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title() {
    // "You can continue to use the Beta version, but it is not recommended for live production environments."
    return "Sie können die Beta-Version weiterhin verwenden, jedoch wird von einem Einsatz in einer Live-Produktionsumgebung abgeraten.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(object p0) {
    // "Overwrite \"{0}\"?"
    return string.Format("„{0} “ überschreiben?", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label() {
    // "Video Input"
    return "Videoeingabe";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title() {
    // "Open a Cloud workspace"
    return "Einen Cloud-Arbeitsbereich öffnen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title() {
    // "Playback Marker"
    return "Wiedergabe-Marker";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_STREAM_CONNECTIVITY_NOTE_label() {
    // "Streamed by Amazing."
    return "Gestrreamt von Amazing.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSPORT_GO_TO_START_20_tooltip() {
    // "Go to 20 Seconds"
    return "Zu 20 Sekunden gehen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title() {
    // "System Clock"
    return "Systemuhr";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0) {
    // "Fill:\n{0}"
    return string.Format("Füllung:\r\n{0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button() {
    // "Open System Settings"
    return "Systemeinstellungen öffnen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name() {
    // "Color Separation"
    return "Farbaufteilung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CRASH_RECOVERY_RESTART_BUTTON_title() {
    // "Restart"
    return "Neustart";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_MOTION_name() {
    // "Motion"
    return "Antrag";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title() {
    // "Background Invert"
    return "Hintergrund-Invertierung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_VIDEO_INPUT_TYPE_AV() {
    // "AV"
    return "AV";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_CODEC_HAPAlpha_title() {
    // "HAP Alpha"
    return "HAP Alpha";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME() {
    // "Set Time to Next Slide"
    return "Zeit zur nächsten Folie festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info() {
    // "Please try signing in from your MelvoVio Account settings."
    return "Bitte versuchen Sie, sich in den Kontoeinstellungen Ihres MelvoVio Kontos anzumelden.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS() {
    // "Set Shadow Blur"
    return "Unschärfe des Schattens festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_CRT_MONITOR_name() {
    // "CRT Monitor"
    return "CRT-Monitor";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title() {
    // "Is Playing"
    return "Wird abgespielt";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYLIST_REMOVE_plural() {
    // "Remove Playlists"
    return "Playlists entfernen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_DUST_name() {
    // "Dust"
    return "Staub";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOGO_BOUNCE_TEST_PATTERN_title() {
    // "Logo Bounce"
    return "Logo-Aufprall";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REDO_title(object p0) {
    // "Redo {0}"
    return string.Format("{0} Erneut ausführen", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip() {
    // "New Conversation"
    return "Neue Unterhaltung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(object p0) {
    // "The workspace was removed from this list, but the folder containing it was not deleted, and remains in {0}."
    return string.Format("Der Arbeitsbereich wurde aus dieser Liste entfernt. Der zugehörige Ordner wurde nicht gelöscht und befindet sich weiterhin unter {0}.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label() {
    // "Linked Timer"
    return "Verbundener Timer";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_PROGRESS_EXPORTING_label(object p0) {
    // "Exporting {0}"
    return string.Format("Exportieren von {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_REMOVE_plural() {
    // "Remove Messages"
    return "Nachrichten entfernen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label() {
    // "Sources"
    return "Quellen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label() {
    // "itself"
    return "sich selbst";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_FUN_LINE_17() {
    // "Finding the one adapter that really fits…"
    return "Den einen Adapter suchen, der wirklich passt…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title() {
    // "None"
    return "Keine";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip() {
    // "Download Media"
    return "Medien herunterladen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label() {
    // "You must agree to the terms in the software license agreement to continue to use the software."
    return "Sie müssen den Bedingungen der Softwarelizenz-Vereinbarung zustimmen, um die Software weiterhin zu verwenden.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title() {
    // "Too Many Requests"
    return "Zu viele Anfragen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip() {
    // "Clear Solo"
    return "Solo löschen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title() {
    // "Loop For Count..."
    return "Schleife für Wiederholungsanzahl...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS() {
    // "Presentation Playlists: All"
    return "Präsentations-Playlists: Alle";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label() {
    // "Select Presentation Playlist:"
    return "Playlist auswählen:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip() {
    // "Show or hide audience screen"
    return "Publikumsbildschirm anzeigen oder ausblenden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip() {
    // "Invalid stage layout action"
    return "Ungültige Bühnen-Layout-Aktion";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(object p0) {
    // "In use by {0}"
    return string.Format("In Verwendung von {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_NO_NETWORK_text() {
    // "No network connection found"
    return "Keine Netzwerkverbindung gefunden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MACRO_ACTIONS_ADD_plural() {
    // "Add Macro Actions"
    return "Makro-Aktionen hinzufügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message() {
    // "Are you sure you want to remove all selected library playlists?"
    return "Sind Sie sicher, dass Sie alle gewählten Bibliotheken entfernen wollen?";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SETTINGS_title() {
    // "Personalize your experience"
    return "Personalisieren Sie Ihr Erlebnis";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title() {
    // "Manual Connection"
    return "Manuelle Verbindung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label() {
    // "Retrying will cause all to be re-sent, possibly leaving duplicates in ProDisplay."
    return "Ein erneuter Versuch führt dazu, dass alle erneut gesendet werden, wodurch möglicherweise Kopien in ProDisplay verbleiben.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT() {
    // "Convert Media to Slide Element"
    return "Medien zu Folien-Element konvertieren";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label() {
    // "Lines Only"
    return "Nur Zeilen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status() {
    // "Waiting"
    return "Warten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label() {
    // "Ready to Export"
    return "Bereit zum Exportieren";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title() {
    // "Is Not Playing"
    return "Wird nicht abgespielt";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_LEGACY_MIGRATE_label() {
    // "Migrate your existing license to a subscription and enjoy flexible pricing, device management, user accounts, and more."
    return "Migrieren Sie Ihre bestehende Lizenz zu einem Abonnement und profitieren Sie von flexiblen Preisen, Gerätemanagement, Benutzerkonten und mehr.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title() {
    // "None"
    return "Keins";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title() {
    // "Format"
    return "Format";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title() {
    // "Unable to Export Workspace"
    return "Arbeitsbereich kann nicht exportiert werden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_IMPORT_MEDIA_label() {
    // "Import Media"
    return "Medien importieren";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0) {
    // "Paused Until {0}"
    return string.Format("Pause bis An {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title() {
    // "Local"
    return "Lokal";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_WINDOW_FOCUS_title() {
    // "Focus"
    return "Fokus";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label() {
    // "Enter the web address of the stream."
    return "Geben Sie die Webadresse des Streams ein.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title() {
    // "Approve"
    return "Genehmigen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label() {
    // "Line Height"
    return "Zeilenhöhe";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE() {
    // "Replace Element"
    return "Element ersetzen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label() {
    // "Unlock Code"
    return "Freischaltcode";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title() {
    // "Ignore Looping Videos"
    return "Ignorieren von Schleifenvideos";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SKIP() {
    // "Skip"
    return "Überspringen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title() {
    // "Slide View"
    return "Folienansicht";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_NONE() {
    // "None"
    return "Keine";
  }
}
#endregion
