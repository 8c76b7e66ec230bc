namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;
using Pro.Common;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CLOUD_SIZE_name() { return "Wolkengröße"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_PUBLISHER_label() { return "Herausgeber"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_title() { return "Benutzergruppe"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES() { return "Beiträge: Alle"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_LOGIN_BUTTON_title() { return "Anmelden"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_SIGN_IN_label() { return "Haben Sie bereits ein Abonnement?"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_SECTION_title() { return "Encoder"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_label() { return "Aus"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_FOLDER_ADD() { return "Playlist-Ordner hinzufügen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_REGISTRATION_NAME_label() { return "Registrierungsname"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME() { return "Ein und dann aus mit Intervall"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format(object p0, object p1) { return string.Format("{0}: {1}%", p0, p1); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_COLOR_BAR_title() { return "Farbbalken"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_plural() { return "Folien entfernen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_PROGRESS_CORE_STARTING() { return "Migration wird gestartet"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_label() { return "Wiedergabe"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_PROCESS_UNKNOWN_ERROR_label() { return "Beim Drucken ist ein unbekannter Fehler aufgetreten, bitte überprüfen Sie Ihre Druckereinstellungen und versuchen Sie es erneut."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_PRESENTATION_LIBRARY_label() { return "Bibliothek:"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_PADDING() { return "Horizontalen Innenabstand der Linienfüllmaske festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_NAME_title() { return "Bezeichnung"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INACTIVE_label() { return "(Inaktiv)"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_DOWNLOAD_ICLOUD_title() { return "Von iCloud herunterladen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION() { return "Folienübergang festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message() { return "Ihr Arbeitsbereich ist bereit. Klicken Sie auf „Weiter“, um ProPresenter zu öffnen."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_HLS_STREAM_ADD_TO_PLAYLIST_button() { return "Zur Wiedergabeliste hinzufügen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FAILED_title() { return "Der Upload ist fehlgeschlagen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_title() { return "Aufnahmestart fehlgeschlagen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_IN() { return "\"Build einsetzen\" festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title() { return "Hervorragende Integration"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title() { return "DTR"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_HLS_ADDRESS_label() { return "URL der Eingabe:"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title() { return "Folien nach Gruppe"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description() { return "Wählen Sie die Namen aus, die in ProDisplay angezeigt werden sollen."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO() { return "Seitenverhältnis sperren"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title() { return "Ausblenden"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_LABEL_string(object p0) { return string.Format("Nach {0} Sek. ausblenden", p0); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_SMART_label() { return "Intelligente Wiedergabeliste"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label() { return "Linear"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label() { return "Adresse"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title() { return "Tonart"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural() { return "Elemente entfernen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title() { return "Kernfehler"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title() { return "Wiedergabeverhalten"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_ZOOM_name() { return "Zoom"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title() { return "All American 9000"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info() { return "Die RALVAVIA-Folie muss mindestens über ein verbundenes Element verfügen, um RALVAVIA-Informationen anzuzeigen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_title() { return "Testmuster"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title(object p0) { return string.Format("{0}-Menü", p0); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title() { return "Kleine Großbuchstaben"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_NEXT_SLIDE_NOTES_title() { return "Anmerkungen zur nächsten Folie"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_THEMES_SELECT_ALL_BUTTON_title() { return "Alle"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title() { return "Automatische Genehmigung"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_STATUS_ACTIVE_title() { return "Aktiv"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_SLIDE_DEFAULT_NAME_name() { return "Themenfolie"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title() { return "In ProDisplay öffnen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(object p0) { return string.Format("Wir konnten den Versand von „{0}“ an ProDisplay nicht abschließen. An Ihrer ProDisplay-Bibliothek wurde nichts geändert – Sie können es erneut versuchen.", p0); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_TITLE() { return "Titel einstellen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title() { return "CAR"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title() { return "Hintergrund"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label() { return "Klicken Sie auf den ersten Punkt, um den Pfad zu schließen.\r\nDrücken Sie auf \"Escape\", um die Bearbeitung zu beenden."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title() { return "Nicht verknüpfte Medien bereinigen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label() { return "Hotkey"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title() { return "Wert:"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title() { return "Mit Cloud loslegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_MOVE_plural() { return "Timer bewegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title() { return "Endverhalten"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LENS_SIZE_name() { return "Linsengröße"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title() { return "Alle Einstellungen zurücksetzen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME() { return "Farbauslöserzeit festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title() { return "Arbeitsbereiche verwalten"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PROP_INSPECTOR_SIZE_title() { return "Größe"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title() { return "Tastenzuordnungen zurücksetzen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title() { return "Cloud-Editor"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title() { return "Gekauft"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_ELAPSED_START_title() { return "Start:"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_BACK_title() { return "Zurück"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR() { return "Farbe der Leiste festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description() { return "Legen Sie den Übergang bei Index 1-255 fest."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label() { return "Rotation"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_CONVERTING_message() { return "Arbeitsbereichsdokumente konvertieren…"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE() { return "Gruppe entfernen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED() { return "Füllen deaktivieren"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title() { return "Stream-Verbindung verloren"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label() { return "Mehrere Werte für Farbauslöser"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title() { return "Ordner-Anhaltefehler"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(object p0) { return string.Format("Videoeingabe: {0}", p0); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label() { return "Herunterladen..."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc() { return "Bei Aktivierung werden die pro Sekunde gerenderten Bilder und die Nutzung des Video-Speichers auf allen Bildschirmen angezeigt."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title() { return "Textstil kopieren"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label() { return "Videoquelle"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED() { return "Weiche Kanten aktivieren"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation() { return "Wir wissen, dass nicht jeder ProPresenter in der Kirche verwendet. Wenn Sie die kirchenspezifischen Integrationen nicht sehen wollen, möchten Sie diese Option nicht."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PRINT_BUTTON_title() { return "Druck"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title() { return "Unbekannt"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION() { return "Bühnen-Layout festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_SCALING() { return "Textskalierung festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title() { return "Keine"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_SIZE_label() { return "Größe"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label() { return "Ein"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_INSERT_plural() { return "Voreinstellungen einfügen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_MOVE() { return "Cue bewegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description() { return "Dadurch wird die Funktion der Leertaste in Abspielen/Anhalten geändert, anstatt Medien-Cues in der Presenter-Ansicht auszublenden."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_AUDIO_label() { return "Audio:"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title() { return "Mitte links"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_DISK_title() { return "Festplatte"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON() { return "Ausgang einschalten"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title() { return "PowerPoint als Bilder"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0) { return string.Format("„{0}“ wird abgeschlossen", p0); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message() { return "Möchten Sie wirklich alle Berichtsdaten löschen?"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label() { return "ProIntelligence"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(object p0) { return string.Format("{0} kann nicht in die Cloud hochgeladen werden.", p0); }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_PROGRESS_MIDI_STARTING() { return "Mit der MIDI-Map-Migration beginnen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title() { return "Bis zum Ende des Tages"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_INSERT() { return "Anzeigeelement einfügen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK() { return "Publikumsansicht festlegen"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_COLUMNS_label() { return "Spalten"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title() { return "Ordner für intelligente Wiedergabelisten bleiben lokal"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title() { return "ProRes 4444"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0) { return string.Format("Key:\r\n{0}", p0); }
}
