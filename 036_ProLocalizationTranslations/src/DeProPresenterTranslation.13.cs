using System.CodeDom.Compiler;
namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation {
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_TIMER_title() {
		return "Timer";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_OFFSET_label() {
		return "Verschiebung";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_USE_DIRECTX_RENDERING_title() {
		return "DirectX-Rendering verwenden - BETA";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_label() {
		return "Ziel:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title() {
		return "Versionshinweise anzeigen...";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACTION_AUDIO_PLAYLIST_title() {
		return "Audio-Playlist";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC() {
		return "BMD";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_WIDTH() {
		return "Breite";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_TRANSITION_BUTTON_tooltip() {
		return "Props-Übergang";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_NEW_THEME_FOLDER_title() {
		return "Ordner „New Theme“…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title() {
		return "Ansichten bearbeiten...";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title() {
		return "Größe";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_SONY_BVS_description() {
		return "Einen Videoswitcher mit dem Protokoll Sony BVS steuern.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MEDIA_HEADER_title() {
		return "Medien-Aktionen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND() {
		return "Medien aktivieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title() {
		return "Ordnerinhalte konnten nicht abgerufen werden";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PREVIEW_NO_value() {
		return "Nein";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title() {
		return "B:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message() {
		return "Der Resi-Encoder konnte nicht heruntergeladen werden.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DUPLICATE_MACRO_COLLECTION_title() {
		return "Makrosammlung duplizieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message(object p0) {
		return string.Format("Folienelemente in Präsentation konnten nicht analysiert werden. Code: {0}", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_SLIDE_title() {
		return "Folie";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PORT_title() {
		return "Port";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_SET_NAME() {
		return "Maskenbezeichnung festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BULB_SIZE_name() {
		return "Glühbirnengröße";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_MARKETING_description() {
		return "Resi ist eine bessere Methode, live mit beispielloser Qualität und Ausfallsicherheit zu streamen. Vergrößern Sie Ihr Publikum und erhöhen Sie die durchschnittliche Betrachtungsdauer, indem Sie „Spezialeffekte“ wie endlos drehende Pufferungsräder, Ausfälle und Fehler beseitigen. So sorgen Sie auch bei einem Totalausfall des Internets und schlechten Verbindungen wie Hotspots für einen perfekten Stream.\r\n\r\nÜbertragen Sie einen einzigen Stream an mehrere Ziele, einschließlich Facebook, YouTube, Apps, Websites und Einbettungscodes. Übertragen Sie die Events später erneut mit zeitlich festgelegten simulierten Live-Übertragungen. Erfahren Sie mehr über Ihr Publikum mit aggregierten Analysen in Echtzeit.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_APPLY_PRESET() {
		return "Effekt-Voreinstellung anwenden";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title() {
		return "Auf lokalem Gerät ausgeführte Quellen anzeigen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_title() {
		return "VelreRel Live";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title() {
		return "Fern-Anfrage abbrechen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APPLY_TEXT_STYLE_CANCELLING_label() {
		return "Textstil anwenden abbrechen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STREAM_WINDOW_NEW_VIDEO_title() {
		return "Neuer Videostream";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_TRIGGER_LAYER_FOREGROUND_title() {
		return "Vordergrund";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip() {
		return "Arrangements";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_title() {
		return "ProPresenter";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title() {
		return "Verschieben nach";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message() {
		return "Kein Zugriff auf die Cloud";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title() {
		return "Alle";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_TIMECODE_title() {
		return "Timecode";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title() {
		return "Bekanntmachungen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title() {
		return "Die Einstellung Bit Tiefe wird beim nächsten Start von ProPresenter angewendet.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_UPGRADE_label() {
		return "Aktivieren Sie ProPresenter in den Kontoeinstellungen, um Wasserzeichen zu entfernen und alle Funktionen von ProPresenter nutzen zu können.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title() {
		return "Lizenzen von Drittanbietern…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_START_BUTTON_title() {
		return "Migration beginnen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label() {
		return "Medien importieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_3() {
		return "Bits sortieren, Bytes polieren…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING() {
		return "Zeichenabstand festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_GENERIC_message(object p0) {
		return string.Format("Eine Aktion auf „{0}“ konnte nicht ausgeführt werden.\r\n\r\nStarten Sie ProPresenter neu und versuchen Sie es erneut. Sollte das Problem weiter bestehen, kontaktieren Sie den Support.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0) {
		return string.Format("Fehler beim Erstellen des Arbeitsbereichs im Zielverzeichnis {0}.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label() {
		return "Horizontal";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label() {
		return "Färbe ändern";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title() {
		return "Audio";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title() {
		return "Präsentationszeitleiste anhalten";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ADD_plural() {
		return "Cues hinzufügen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title() {
		return "Nur Großbuchstaben";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title() {
		return "Bezeichnung der Präsentation";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message() {
		return "Fehler beim Abrufen der Resi-Zielgruppen. Prüfen Sie Ihre Netzwerkeinstellungen.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0) {
		return string.Format("„{0}“ hat das bisherige Medienelement überall dort ersetzt, wo es verwendet wird, konnte hier jedoch nicht hinzugefügt werden. Versuchen Sie es bitte erneut.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title() {
		return "PreChorus";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title() {
		return "Hardware";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title() {
		return "Zeilenumbruch entfernen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME() {
		return "Bezeichnung der Überschrift festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title() {
		return "Stream starten";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_INSERT_plural() {
		return "Masken einfügen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_HOSTS_FILE_ALERT_info() {
		return "Bitte kontaktieren Sie Ihren Systemadministrator, um Weiterleitungen für melvovio.com zu entfernen.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_MOVE_plural() {
		return "Labels verschieben";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title() {
		return "S";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural() {
		return "Gruppen bewegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message() {
		return "Keine Bibelkopien verfügbar";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE() {
		return "Abgerundetes Rechteck";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title() {
		return "Download läuft";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_VERSION_title() {
		return "Version";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info() {
		return "Die Bibel konnte nicht heruntergeladen werden, weil sie nicht gekauft wurde.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_NAME() {
		return "Bezeichnung festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_COMMUNICATION_title() {
		return "Kommunikation";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RISK_DELETES_title() {
		return "Löscht";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title() {
		return "Löschgruppe";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE() {
		return "Videoeingabe verschieben";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label() {
		return "Nächste Folie";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title() {
		return "Filme";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title() {
		return "Typ";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title() {
		return "Strophe 1";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label() {
		return "Presenter-Lizenzen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title() {
		return "RALVAVIA-Nutzungsbericht";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title() {
		return "Oben";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0) {
		return string.Format("Nicht verbunden - {0}", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0) {
		return string.Format("Eine Wiedergabeliste in diesem Arbeitsbereich fehlte auf diesem Computer und wurde hier neu erstellt. ProPresenter konnte die neu erstellte Wiedergabeliste nicht mit der freigegebenen Kopie zusammenführen, ohne dass Änderungen verloren gingen; daher ist dieser Arbeitsbereich nun lokal. Es wurden keine lokalen Daten gelöscht, und die Cloud-Kopie wurde nicht verändert. Sie können diesen Arbeitsbereich erneut veröffentlichen.\r\n\r\nArbeitsbereich: {0}", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title() {
		return "Heraus zoomen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title() {
		return "Leinwand anpassen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LINES_TEST_PATTERN_SPEED_label() {
		return "Tempo";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT() {
		return "Skalierungsausrichtung festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_title() {
		return "Typ:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition() {
		return "Audioeingabe automatisch deaktivieren, wenn ein Vordergrund-Video mit Audio abgespielt wird.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_LOADING_label() {
		return "… wird geladen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_WIND_name() {
		return "Wind";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title() {
		return "25 FPS";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title() {
		return "Größer";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOCUS_TEST_PATTERN_title() {
		return "Fokus";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0, object p1) {
		return string.Format("{0} von {1}", p0, p1);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_LIQUID_DROPLETS_name() {
		return "Flüssigkeitstropfen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip() {
		return "ProIntelligence wartet auf Ihre Zustimmung";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_title() {
		return "Verwerfen:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title() {
		return "Refrain 3";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_COMING_SOON_title() {
		return "Demnächst";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title() {
		return "Senden";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_SELECTED_PATTERN_label() {
		return "Testmuster";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title() {
		return "Wiederholen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_THEMES_title() {
		return "Themen exportieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title() {
		return "Verhalten";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition() {
		return "Aktiviert Audioeingabe automatisch, wenn eine verbundene Videoeingabe auf einem Publikumsbildschirm angezeigt wird.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title() {
		return "Gerät";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CREATE_PROP_COLLECTION_title() {
		return "Prop-Sammlung erstellen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message() {
		return "Ihr Feedback konnte nicht gesendet werden. Weitere Details finden Sie im Protokoll.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_DUPLICATE_title() {
		return "Duplizieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0) {
		return string.Format("Der Name \"{0}\" ist zu lang. Bitte verwenden Sie einen anderen Namen.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SOLID_COLOR_TEST_PATTERN_title() {
		return "Volltonfarbe";
	}
}
