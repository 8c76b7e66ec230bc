#pragma warning disable

using System.CodeDom.Compiler;

namespace Pro.Localization.Translations {
	public partial class NoProPresenterTranslation : IProPresenterTranslation {
		//<loc ID="CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message(){
			return "Ingen Sky-tilgang";
		}
		
		//<loc ID="KEYMAPPING_PREFERENCES_FILTER_ALL_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title(){
			return "Alle";
		}
		
		//<loc ID="MAIN_MENU_VIEW_TIMECODE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_TIMECODE_title(){
			return "Tidskode";
		}
		
		//<loc ID="PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title(){
			return "Kunngjøringer";
		}
		
		//<loc ID="SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title(){
			return "Bit Depth setting will be applied on next launch of ProPresenter.";
		}
		
		//<loc ID="REGISTRATION_UNLICENSED_UPGRADE_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_UNLICENSED_UPGRADE_label(){
			return "Aktiver ProPresenter i Konto-innstillinger for å fjerne vannmerker og få en komplett ProPresenter opplevelse.";
		}
		
		//<loc ID="ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title(){
			return "Tredjeparts lisenser…";
		}
		
		//<loc ID="MIGRATION_WINDOW_START_BUTTON_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_START_BUTTON_title(){
			return "Start overføring";
		}
		
		//<loc ID="MEDIA_WINDOW_IMPORT_MEDIA_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label(){
			return "Importer medier";
		}
		
		//<loc ID="UNIFIED_ONBOARDING_FUN_LINE_3" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_3(){
			return "Optimaliserer og endrer effekten…";
		}
		
		//<loc ID="UNDO_EDITOR_TEXT_CHARACTER_SPACING" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING(){
			return "Angi tegnavstand";
		}
		
		//<loc ID="FILEIO_ERROR_GENERIC_message">
		//	<comment>0: FILENAME</comment>
		//	<comment>Sent when a generic file I/O error occurs</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILEIO_ERROR_GENERIC_message(object p0){
			return string.Format("Kan ikke utføre en handling på «{0}».\r\n\r\nStart ProPresenter på nytt og prøv igjen. Kontakt brukerstøtten hvis problemet vedvarer.",p0);
		}
		
		//<loc ID="LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title">
		//	<comment>0: DIRECTORY</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0){
			return string.Format("Kunne ikke opprette arbeidsområdet på målmappen {0}.",p0);
		}
		
		//<loc ID="EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label(){
			return "Horisontal";
		}
		
		//<loc ID="PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label(){
			return "Endre farge";
		}
		
		//<loc ID="MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title(){
			return "Lyd";
		}
		
		//<loc ID="SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title(){
			return "Stopp tidslinjen for presentasjonen";
		}
		
		//<loc ID="UNDO_DOCUMENT_CUE_ADD_plural" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ADD_plural(){
			return "Legg til indikatorer";
		}
		
		//<loc ID="MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title(){
			return "Kun store bokstaver";
		}
		
		//<loc ID="TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title(){
			return "Presentasjonsnavn";
		}
		
		//<loc ID="RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message(){
			return "Feil ved innhenting av Resi-destinasjonsgrupper. Sjekk nettverksinnstillingene.";
		}
		
		//<loc ID="MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message">
		//	<comment>0: MEDIA_NAME</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0){
			return string.Format("“{0}” erstattet de eksisterende mediene overalt det brukes, men det kunne ikke legges til her. Prøv å legge det til igjen.",p0);
		}
		
		//<loc ID="LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title(){
			return "Før refreng";
		}
		
		//<loc ID="SCREEN_CONFIGURATION_HARDWARE_TAB_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title(){
			return "Maskinvare";
		}
		
		//<loc ID="EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title(){
			return "Fjerne linjeretur";
		}
		
		//<loc ID="UNDO_PLAYLIST_ITEM_HEADER_SET_NAME" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME(){
			return "Angi topptekstnavn";
		}
		
		//<loc ID="RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title(){
			return "Start strømming";
		}
		
		//<loc ID="UNDO_MASK_INSERT_plural" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MASK_INSERT_plural(){
			return "Sett inn masker";
		}
		
		//<loc ID="REGISTRATION_HOSTS_FILE_ALERT_info" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_HOSTS_FILE_ALERT_info(){
			return "Ta kontakt med systemadministratoren din for å fjerne eventuelle omdirigeringer av melvovio.com.";
		}
		
		//<loc ID="SETTINGS_LABELS_UNDO_MOVE_plural" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_UNDO_MOVE_plural(){
			return "Flytt etiketter";
		}
		
		//<loc ID="SETTINGS_AUDIO_SOLO_BUTTON_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title(){
			return "S";
		}
		
		//<loc ID="UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural(){
			return "Flytt grupper";
		}
		
		//<loc ID="REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message(){
			return "Ingen tilgjengelige kopier av bibelen";
		}
		
		//<loc ID="GLOBAL_SHAPE_ROUNDED_RECTANGLE" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE(){
			return "Avrundet rekt.";
		}
		
		//<loc ID="THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title(){
			return "Nedlasting pågår";
		}
		
		//<loc ID="SETTINGS_RESI_ENCODER_VERSION_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_VERSION_title(){
			return "Versjon";
		}
		
		//<loc ID="REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info(){
			return "Denne bibelen er ikke aktivert for den nåværende lisensen.";
		}
		
		//<loc ID="UNDO_UUID_ARRANGEMENT_NAME" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_UUID_ARRANGEMENT_NAME(){
			return "Angi navn";
		}
		
		//<loc ID="ACTION_TYPE_COMMUNICATION_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_COMMUNICATION_title(){
			return "Kommunikasjon";
		}
		
		//<loc ID="PROINTELLIGENCE_RISK_DELETES_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_RISK_DELETES_title(){
			return "Sletter";
		}
		
		//<loc ID="KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title(){
			return "Tøm gruppe";
		}
		
		//<loc ID="SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE(){
			return "Flytt videoinngang";
		}
		
		//<loc ID="TOOLBAR_EDITOR_NEXT_SLIDE_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label(){
			return "Neste lysbilde";
		}
		
		//<loc ID="RECORDING_WINDOW_SAVE_TO_MOVIES_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title(){
			return "Filmer";
		}
		
		//<loc ID="MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title(){
			return "Type";
		}
		
		//<loc ID="LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title(){
			return "Vers 1";
		}
		
		//<loc ID="SETTINGS_ACCOUNT_PRESENTER_SEATS_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label(){
			return "Formidtseter seter";
		}
		
		//<loc ID="SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title(){
			return "RALVAVIA-bruksrapport";
		}
		
		//<loc ID="MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title(){
			return "Topp";
		}
		
		//<loc ID="SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title">
		//	<comment>0: DEVICE_NAME</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0){
			return string.Format("Frakoblet – {0}",p0);
		}
		
		//<loc ID="WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info">
		//	<comment>0: WORKSPACE_NAME</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0){
			return string.Format("En spilleliste i dette arbeidsområde manglet på denne datamaskinen og ble gjenoppbygd her. ProPresenter kunne ikke kombinere den ombygde spillelisten med den delte kopien uten å miste endringer, så dette arbeidsområdet er nå lokalt. Ingen lokale data ble slettet, og skykopien ble ikke endret. Du kan publisere dette arbeidsområdet igjen.\r\n\r\nArbeidsområde: {0}",p0);
		}
		
		//<loc ID="MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title(){
			return "Zoom ut";
		}
		
		//<loc ID="MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title(){
			return "Tilpass lerret";
		}
		
		//<loc ID="LINES_TEST_PATTERN_SPEED_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LINES_TEST_PATTERN_SPEED_label(){
			return "Hastighet";
		}
		
		//<loc ID="UNDO_MEDIA_SET_SCALE_ALIGNMENT" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT(){
			return "Angi skaleringsjustering";
		}
		
		//<loc ID="TIMERS_WINDOW_TIMER_TYPE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_TIMER_TYPE_title(){
			return "Type:";
		}
		
		//<loc ID="SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition(){
			return "Slår automatisk av lydinngang når en forgrunnsvideo med lyd spilles av.";
		}
		
		//<loc ID="MEDIA_BIN_LOADING_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_LOADING_label(){
			return "Loading…";
		}
		
		//<loc ID="EFFECT_PARAMETER_WIND_name" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_WIND_name(){
			return "Vind";
		}
		
		//<loc ID="RECORDING_WINDOW_FRAMERATE_25FPS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title(){
			return "25 fps";
		}
		
		//<loc ID="MAIN_MENU_EDITOR_TEXT_BIGGER_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title(){
			return "Større";
		}
		
		//<loc ID="FOCUS_TEST_PATTERN_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FOCUS_TEST_PATTERN_title(){
			return "Fokus";
		}
		
		//<loc ID="UPDATES_DOWNLOAD_PROGRESS_label">
		//	<comment>0: AMOUNT_DOWNLOADED</comment>
		//	<comment>1: TOTAL_SIZE</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0,object p1){
			return string.Format("{0} av {1}",p0,p1);
		}
		
		//<loc ID="TRANSITIONS_LIQUID_DROPLETS_name" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_LIQUID_DROPLETS_name(){
			return "Flytende Dråler";
		}
		
		//<loc ID="PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip(){
			return "ProIntelligence venter på din godkjenning";
		}
		
		//<loc ID="MESSAGES_WINDOW_DISMISS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_DISMISS_title(){
			return "Forkast:";
		}
		
		//<loc ID="LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title(){
			return "Refreng 3";
		}
		
		//<loc ID="CLOUD_COMING_SOON_COMING_SOON_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_COMING_SOON_title(){
			return "Kommer snart";
		}
		
		//<loc ID="SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title(){
			return "Send inn";
		}
		
		//<loc ID="TEST_PATTERN_SELECTED_PATTERN_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_SELECTED_PATTERN_label(){
			return "Testmønster";
		}
		
		//<loc ID="PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title(){
			return "Prøv igjen";
		}
		
		//<loc ID="EXPORT_THEMES_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_THEMES_title(){
			return "Eksporter temaer";
		}
		
		//<loc ID="PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title(){
			return "Atferd";
		}
		
		//<loc ID="INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition(){
			return "Aktiverer lydinndata automatisk når tilkoblet videoinndata vises på publikumsskjermen.";
		}
		
		//<loc ID="SETTINGS_AUDIO_MAIN_DEVICE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title(){
			return "Enhet";
		}
		
		//<loc ID="UNDO_CREATE_PROP_COLLECTION_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CREATE_PROP_COLLECTION_title(){
			return "Opprett rekvisittutvalg";
		}
		
		//<loc ID="USER_FEEDBACK_FORM_COULD_NOT_SEND_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message(){
			return "Vi kunne ikke sende tilbakemeldingen. Se loggen for mer informasjon.";
		}
		
		//<loc ID="MAIN_MENU_EDIT_DUPLICATE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_DUPLICATE_title(){
			return "Dupliser";
		}
		
		//<loc ID="INVALID_FILENAME_NAME_TOO_LONG_message">
		//	<comment>0: NAME</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0){
			return string.Format("Navnet «{0}» er for langt. Bruk et annet navn.",p0);
		}
		
		//<loc ID="SOLID_COLOR_TEST_PATTERN_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SOLID_COLOR_TEST_PATTERN_title(){
			return "Ensfarget";
		}
		
		//<loc ID="LEGACY_SOURCE_CHANGED_KEEP_button" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_SOURCE_CHANGED_KEEP_button(){
			return "Behold dette arbeidsområdet";
		}
		
		//<loc ID="EFFECT_PARAMETER_DECAY_name" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_DECAY_name(){
			return "Etterklang";
		}
		
		//<loc ID="TEXT_LINK_FILE_FEED_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_FILE_FEED_title(){
			return "Fil";
		}
		
		//<loc ID="TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip(){
			return "Sett inn egendefinert figurobjekt";
		}
		
		//<loc ID="IMPORT_SAMPLE_CONTENT_LIBRARY_name" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name(){
			return "Prøve";
		}
		
		//<loc ID="APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message(){
			return "Sjekk forbindelsen din, og velg Refresh.";
		}
		
		//<loc ID="SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title(){
			return "Kontrollkanal";
		}
		
		//<loc ID="TEXT_LINK_PLAYBACK_MARKER_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYBACK_MARKER_title(){
			return "Avspillingsmarkør";
		}
		
		//<loc ID="DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label(){
			return "Via";
		}
		
		//<loc ID="TEXT_LINK_PRESENTATION_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PRESENTATION_title(){
			return "Presentasjonsnavn";
		}
		
		//<loc ID="APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message(){
			return "Ingenting ble lagt til biblioteket ditt. Logg inn på APlay, og prøv igjen.";
		}
		
		//<loc ID="RECORDING_WINDOW_CODEC_H265_SOFTWARE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title(){
			return "H.265-programvare";
		}
		
		//<loc ID="LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info(){
			return "Oppgi et annet navn.";
		}
		
		//<loc ID="RECORDING_WINDOW_CODEC_NOTCHLC_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title(){
			return "NotchLC";
		}
		
		//<loc ID="SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title(){
			return "Vis historiske tjenesteabonnementer";
		}
		
		//<loc ID="PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title(){
			return "Kunngjøringer";
		}
		
		//<loc ID="MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title(){
			return "Tidspunkt";
		}
		
		//<loc ID="MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title(){
			return "Rekvisittredigeringsprogram";
		}
		
		//<loc ID="GLOBAL_RESOLUTION_FORMAT">
		//	<comment>0: WIDTH</comment>
		//	<comment>1: HEIGHT</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_RESOLUTION_FORMAT(object p0,object p1){
			return string.Format("{0} x {1}",p0,p1);
		}
		
		//<loc ID="SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description(){
			return "Stopp en tidtaker ved indeks 1–255";
		}
		
		//<loc ID="SETTINGS_APLAY_ONE_WAY_NOTE_description" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description(){
			return "Importering fra APlay Playlists er en vei. Endringer du gjør i ProPresenter blir ikke sendt tilbake til APlay. Streamed media krever stabil Internett-tilkobling under din tjeneste. Trenger du å lage oppdateringer til spillelistene dine før du strømmer? Gå tilbake til APlay for å fortsette å redigere service-medier.";
		}
		
		//<loc ID="COMMUNICATION_DEVICE_GLOBAL_CACHE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title(){
			return "GlobalCache";
		}
		
		//<loc ID="CLOUD_COMING_SOON_SETTINGS_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_SETTINGS_title(){
			return "Samarbeide fra hvor som helst med synkronisering i sanntid, medium og innstillinger på tvers av alle enheter.";
		}
		
		//<loc ID="SETTINGS_VELREREL_ORGANIZATION_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_VELREREL_ORGANIZATION_title(){
			return "Organisasjon";
		}
		
		//<loc ID="RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info">
		//	<comment>0: COUNTDOWN</comment>
		//</loc>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0){
			return string.Format("En ny Resi-strøm er startet av Resi. ProPresenter har en opptaksøkt som pågår. Vil du avbryte den eksterne strømmen eller lukke den pågående økten og starte Resi-strømmen?\r\n\r\nMed mindre den nye strømmen avbrytes, begynner den automatisk om {0} sekund.\r\n\r\nDu kan fortsatt samhandle med ProPresenter mens denne meldingen vises.",p0);
		}
		
		//<loc ID="SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label(){
			return "Utløs spilleliste:";
		}
		
		//<loc ID="CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title(){
			return "Vend loddrett";
		}
		
		//<loc ID="RESI_CUSTOM_URL_ALERT_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CUSTOM_URL_ALERT_message(){
			return "Resi-nettadressen(e) er blitt tilpasset på enheten din. Hvis det ikke var du som gjorde denne endringen, bør du kontakte brukerstøtten.";
		}
		
		//<loc ID="APLAY_IMPORT_PROGRESS_STARTING_message" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_PROGRESS_STARTING_message(){
			return "Kontakter APlay…";
		}
		
		//<loc ID="GLOBAL_OK_BUTTON_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_OK_BUTTON_title(){
			return "OK";
		}
		
		//<loc ID="UNDO_MEDIA_SET_SCALE_BEHAVIOR" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR(){
			return "Angi skaleringsvirkemåte";
		}
		
		//<loc ID="LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title(){
			return "Nytt arbeidsområde fra støttemappen";
		}
		
		//<loc ID="CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label(){
			return "Din Cloud Workspace vil bli tilgjengelig øyeblikkelig.";
		}
		
		//<loc ID="BIBLE_HEADER_WITH_VERSE_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_HEADER_WITH_VERSE_title(){
			return "Med vers";
		}
		
		//<loc ID="STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip(){
			return "Legg til sceneskjerm";
		}
		
		//<loc ID="CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label(){
			return "Sky";
		}
		
		//<loc ID="ONBOARDING_ADDITIONAL_RESOURCES_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title(){
			return "Bli Pro bak showet";
		}
		
		//<loc ID="CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title" />
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title(){
			return "HDR - Rec. 2100";
		}
	}
}
