using Pro.Common;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_STARTED_title() {
		return @"RESI_STREAM_STATUS_STARTED_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LIST_SEPARATOR_LAST() {
		return @"GLOBAL_LIST_SEPARATOR_LAST";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message(object p0) {
		return @"SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_INSTALL_AND_RELAUNCH_title() {
		return @"UPDATES_DOWNLOAD_INSTALL_AND_RELAUNCH_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title() {
		return @"SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label() {
		return @"CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info() {
		return @"LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message(object p0) {
		return @"SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title() {
		return @"SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_480P304_title() {
		return @"RECORDING_WINDOW_ENCODING_480P304_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title() {
		return @"KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message() {
		return @"RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_name() {
		return @"EFFECT_PARAMETER_COLOR_name";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label() {
		return @"SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_GROUP_label() {
		return @"TOOLBAR_EDITOR_GROUP_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label() {
		return @"TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_TRANSITION_label() {
		return @"CUE_INSPECTOR_PROPERTIES_TAB_TRANSITION_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN() {
		return @"UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_FLIP_MODE() {
		return @"UNDO_CANVAS_ELEMENT_FLIP_MODE";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LABEL_COLOR() {
		return @"UNDO_LABEL_COLOR";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN() {
		return @"LANGUAGE_PREFERENCES_LANGUAGE_KOREAN";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SIDES_name() {
		return @"EFFECT_PARAMETER_SIDES_name";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_title() {
		return @"SETTINGS_INPUTS_VIDEO_INPUT_NAME_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_MASTER_title() {
		return @"PRESENTATION_HEADER_ARRANGEMENTS_MENU_MASTER_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label() {
		return @"SETTINGS_INPUTS_VIDEO_INPUT_ADD_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle() {
		return @"UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title() {
		return @"RECORDING_WINDOW_CODEC_PRORES_422_HQ_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_LICENSE_BUTTON_title() {
		return @"BIBLE_HEADER_LICENSE_BUTTON_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_SHOW_GRID_label() {
		return @"RADAR_TEST_PATTERN_SHOW_GRID_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION() {
		return @"MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label() {
		return @"EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_MEDIA_RELINK_description() {
		return @"IMPORT_ERROR_MEDIA_RELINK_description";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_WINDOW_title() {
		return @"PROINTELLIGENCE_WINDOW_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info() {
		return @"EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title() {
		return @"MAIN_MENU_FILE_EXPORT_THEMES_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_NODEVICE_title() {
		return @"TIMECODE_POPUP_NODEVICE_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title() {
		return @"SETTINGS_AUDIO_LISTEN_ON_MAIN_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_REMOVE_plural() {
		return @"SETTINGS_LABELS_UNDO_REMOVE_plural";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT() {
		return @"UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_title() {
		return @"IMPORT_PROGRESS_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) {
		return @"AUTOMATION_UNDO_BY_PROINTELLIGENCE_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title() {
		return @"PROPS_CONTEXTUAL_MENU_MOVE_TO_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title() {
		return @"IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_VIGNETTE_name() {
		return @"EFFECT_VIGNETTE_name";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title() {
		return @"CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_PROP_SLIDE_title() {
		return @"ACTION_TYPE_PROP_SLIDE_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_CLOUD_title() {
		return @"CLOUD_COMING_SOON_CLOUD_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0) {
		return @"PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_PROGRESS_PREPARING_label() {
		return @"PRINT_PROGRESS_PREPARING_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_UPDATE_message() {
		return @"APLAY_IMPORT_ALERT_UPDATE_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title() {
		return @"WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title() {
		return @"SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label() {
		return @"PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PERMISSION_DENIED_info() {
		return @"IMPORT_ERROR_PERMISSION_DENIED_info";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FILENAME_placeholder() {
		return @"EXPORT_IMAGES_FILENAME_placeholder";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_NEW_PRESET_WINDOW_title() {
		return @"RECORDING_WINDOW_NEW_PRESET_WINDOW_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DISSOLVE_name() {
		return @"TRANSITIONS_DISSOLVE_name";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button() {
		return @"PROINTELLIGENCE_APPROVAL_AUTO_button";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_MOVE() {
		return @"SETTINGS_GROUPS_UNDO_MOVE";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_STATUS_BUTTON_toolTip() {
		return @"MAIN_TOOLBAR_STATUS_BUTTON_toolTip";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NDI_NO_ADAPTERS_label() {
		return @"SETTINGS_NETWORK_NDI_NO_ADAPTERS_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(object p0, object p1) {
		return @"CLOUDWORKSPACE_TRANSFER_BYTES_detail";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RENAME_PRESET_WINDOW_title() {
		return @"RECORDING_WINDOW_RENAME_PRESET_WINDOW_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_COLLECTION_ADD_name() {
		return @"PROP_COLLECTION_ADD_name";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message() {
		return @"SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title() {
		return @"MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title() {
		return @"SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BLUE_name() {
		return @"EFFECT_PARAMETER_BLUE_name";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0) {
		return @"SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title() {
		return @"SETTINGS_IMPORT_VIDEO_SECTION_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title() {
		return @"MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE() {
		return @"UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_RENDER_FORMAT_label() {
		return @"CUE_INSPECTOR_INFO_TAB_RENDER_FORMAT_label";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info() {
		return @"REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title() {
		return @"MEDIA_END_BEHAVIOR_HOLD_LAST_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description() {
		return @"IMPORT_ERROR_TEMPORARY_DIRECTORY_description";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT() {
		return @"UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_FILES_PENDING_ALERT_title() {
		return @"APP_QUIT_RESI_FILES_PENDING_ALERT_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip() {
		return @"MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title() {
		return @"EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_TAGS_description() {
		return @"EXPORT_TO_PRODISPLAY_TAGS_description";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title() {
		return @"GLOBAL_DO_NOT_SHOW_AGAIN_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title() {
		return @"EDITOR_MENU_COPY_TEXT_STYLE_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title() {
		return @"SETTINGS_RESI_ACCOUNT_ORGANIZATION_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT() {
		return @"UNDO_MEDIA_SET_SCALE_ALIGNMENT";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title() {
		return @"SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE() {
		return @"UNDO_DOCUMENT_CUE_LABEL_SET_TITLE";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_SET() {
		return @"UNDO_PLAYLIST_ITEM_SET";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_ACTIONS_CLEARED_message() {
		return @"UNDO_ACTIONS_CLEARED_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_title() {
		return @"SCREEN_CONFIGURATION_CORNER_PIN_TAB_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title() {
		return @"SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_DOUBLE_ARROW() {
		return @"GLOBAL_SHAPE_DOUBLE_ARROW";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECT_DISABLE() {
		return @"UNDO_EFFECT_DISABLE";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title() {
		return @"EDITOR_MENU_INSERT_SLIDE_LABEL_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS() {
		return @"SYNCED_FONTS_REASON_COMES_WITH_MACOS";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text() {
		return @"PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ACCESS_DENIED_message(object p0) {
		return @"SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ACCESS_DENIED_message";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title() {
		return @"STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_HEAT_SIGATURE_name() {
		return @"EFFECT_HEAT_SIGATURE_name";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_LOOPING_title() {
		return @"VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_LOOPING_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL() {
		return @"UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title() {
		return @"MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE() {
		return @"UNDO_TEXT_SCROLLER_SET_SCROLL_RATE";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title() {
		return @"SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title() {
		return @"SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title";
	}
}
