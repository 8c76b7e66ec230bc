using System.CodeDom.Compiler;
namespace Pro.Localization.Translations
{
	public partial class DeProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title() {
			return "Filme";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip() {
			return "Themen mit ProContent durchsuchen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED() {
			return "Bündig ausrichten";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR() {
			return "Unschärfesättigung festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title() {
			return "Verknüpfen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_OUT_title() {
			return "Build-Aussetzen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip() {
			return "Folien und Präsentationen von der Bibel erstellen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG() {
			return "HDR - Rec. 2100 HLG";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT() {
			return "Schau dir die Playlist für diesen Sonntag an, um zu sehen, ob es Probleme gibt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION() {
			return "Suchbegriff eingeben";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message() {
			return "Der Arbeitsbereich konnte nicht entfernt werden.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title() {
			return "Los geht's";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title() {
			return "Mit Text";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_ALERT_title(object p0) {
			return string.Format("Ein Medium mit dem Namen „{0}“ existiert bereits", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title() {
			return "Ende";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip() {
			return "Timer nicht gefunden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip() {
			return "Gitteransicht";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title() {
			return "Internen Fehlerbericht senden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title() {
			return "Hintergrund";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_WELCOME_SIGN_IN_title() {
			return "Anmelden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title() {
			return "Verzögerungen bei den Medien-Updates";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip() {
			return "Download abbrechen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title() {
			return "Rechtschreibung und Grammatik";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title() {
			return "Schnell bearbeiten";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATE_CHANNEL_RELEASE_MENU_title() {
			return "Veröffentlichung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder() {
			return "Eventbezeichnung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title() {
			return "Fragen Sie immer nach";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title() {
			return "Unverwaltete Medien";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0) {
			return string.Format("Text-Medienfüllung „{0}“ - Medienfüllung nicht gefunden", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label() {
			return "Weiche Schleife";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0) {
			return string.Format("Präsentationen: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() {
			return "Abspielen:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title() {
			return "Ordner auswählen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_STRING_LENGTH_name() {
			return "Zeichenfolgenlänge (";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_ALIGNMENT() {
			return "Ausrichtung festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_REMOVE_THEME_title() {
			return "Thema löschen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELAY_label() {
			return "Verzögerung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc() {
			return "Liednutzung automatisch an RALVAVIA melden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title() {
			return "Speicherort der Unterstützungsdateien";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label() {
			return "Einblenden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info() {
			return "Das Gerät, mit dem Sie sich verbinden, muss im gleichen lokalen Netzwerk sein.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title() {
			return "Herunterladen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(object p0) {
			return string.Format("{0} Der Arbeitsbereich wird in Kürze verfügbar sein.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_RALVAVIA_title() {
			return "RALVAVIA";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title() {
			return "Spiegel";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title() {
			return "Verhalten";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label() {
			return "Auto ein";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip() {
			return "Alle Timer zurücksetzen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FLIP_name() {
			return "Spiegeln";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title() {
			return "Die anonymen Daten, die wir sammeln, erlauben es uns, Ihnen einen besseren Service zu bieten.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE() {
			return "Gruppe bewegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title() {
			return "Name des Arbeitsbereiches darf nicht leer sein.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label() {
			return "Bühnennachricht";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title() {
			return "Anklicken zum Verknüpfen von Medien";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title() {
			return "Formen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_ORDER_label() {
			return "Build-Anordnung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title() {
			return "Standard";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info() {
			return "Medienaktionen für unvollständige Downloads können nicht ausgelöst werden.\r\n\r\nMöchten Sie diese Medienaktionen entfernen oder beibehalten, damit der Download zu einem späteren Zeitpunkt fortgesetzt werden kann?";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value() {
			return "Eingeklappt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title() {
			return "Als Präsentation speichern";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title() {
			return "Dieser Song kann nicht importiert werden, da kein Text vorhanden ist. Bitte kontaktieren Sie SongSelect.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title() {
			return "Neuer Platzhalter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_DETAIL_title() {
			return "NACHRICHTENDETAIL";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label() {
			return "Wählen Sie einen Zielort für die Präsentation aus, um fortzufahren";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title() {
			return "Zuschneiden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1) {
			return string.Format("\"{0}\" ist bereits ein Mitglied der Gruppe \"{1}\"", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title() {
			return "Zentral";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IN_APP_NOTIFICATIONS_title() {
			return "Mitteilungen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title() {
			return "Name";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title() {
			return "Ein Akkorddiagramm wählen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_LIVE_label() {
			return "Live";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title() {
			return "Arrangement";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title() {
			return "Aufnahmeeinstellungen...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_REVEAL_name() {
			return "Enthüllen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title() {
			return "Gerät";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND() {
			return "Folie aktivieren";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title() {
			return "Export abgebrochen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE() {
			return "Textgradientenwinkel festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DISK_ENCODING_label() {
			return "Kodierung:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title() {
			return "Das Speichermedium konnte nicht überschrieben werden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label() {
			return "Ihre ProDisplay-Ziele und -Tags konnten nicht geladen werden. Überprüfen Sie Ihre Verbindung und versuchen Sie es erneut.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title() {
			return "Empfangsgruppen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_FONT() {
			return "Schriftart festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label() {
			return "Änderungen an globalen Labels können nicht rückgängig gemacht werden und gelten für alle Präsentationen, die auf diese Gruppe verweisen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_REMOVE() {
			return "Prop entfernen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE() {
			return "Zeitformat festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title() {
			return "Anmelden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title() {
			return "Übergangsdauer der Audioeingabe";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title() {
			return "Nicht heruntergeladen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOINING_subtitle() {
			return "Bitte haben Sie einen Moment Geduld, während wir uns in diesen Cloud-Arbeitsbereich einloggen. Wenn sich der Arbeitsbereich öffnet, werden einige Dateien, wie beispielsweise Mediendateien, möglicherweise weiterhin im Hintergrund heruntergeladen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title() {
			return "Auf Standardparameter zurücksetzen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title() {
			return "Stummschalten";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message() {
			return "Diese Dateien wurden nicht hinzugefügt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_SCREEN_title() {
			return "Bildschirm";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2) {
			return string.Format("{0} · {1} aus {2} Dateien", p0, p1, p2);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title() {
			return "RTMP";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title() {
			return "Medien mit Präsentationen einschließen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message() {
			return "Legen Sie fest, wie dieser Computer mit den Medien dieses Arbeitsbereichs verfahren soll. Miniaturansichten werden immer heruntergeladen. Sie können dies später in den Arbeitsbereichseinstellungen ändern.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR() {
			return "Farbe, die der verknüpfter Wiedergabemarker verwendet, festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title() {
			return "Zoom";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0) {
			return string.Format("Kanal {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title() {
			return "Themen...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description() {
			return "Alle Medien verbleiben nach dem Hochladen auf diesem Computer.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title() {
			return "Tutorials";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label() {
			return "Ziele";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_status() {
			return "Arbeitsbereich erstellen…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT() {
			return "Linken Schnittpunkt festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label() {
			return "Kontur";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label() {
			return "Diese Datei ist möglicherweise beschädigt oder ihr Format wird nicht unterstützt.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title() {
			return "Hinzuf. zu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label() {
			return "Höhe:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() {
			return "Automatisches Ausfüllen verwendet den ersten Wert in jeder Form";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info() {
			return "Wir konnten Ihr ProPresenter-Abonnement nicht verlängern. Bitte aktualisieren Sie umgehend Ihre Zahlungsmethode, damit es zu keinen Unterbrechungen kommt.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label() {
			return "Audioeingabe hinzufügen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR() {
			return "Farbe des Pinselstrichs festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MASK_EDIT_title() {
			return "Masken bearbeiten";
		}
	}
}
