using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title() {
		return "SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_OFFSET() {
		return "UNDO_TEXT_STYLES_MODIFY_SHADOW_OFFSET";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title() {
		return "SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MACRO_SELECTION_FIELD_title() {
		return "ACTION_PALETTE_MACRO_SELECTION_FIELD_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_STATCREW_title() {
		return "COMMUNICATION_DEVICE_STATCREW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_NEW_title() {
		return "PROCONTENT_PLAYLIST_NEW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR() {
		return "UNDO_TEXT_STYLES_SET_SHADOW_COLOR";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title() {
		return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title() {
		return "MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title() {
		return "TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_THINKING_format(object p0) {
		return "PROINTELLIGENCE_THINKING_format";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title() {
		return "AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PASSWORD_title() {
		return "SETTINGS_NETWORK_PASSWORD_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility() {
		return "PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(object p0, object p1) {
		return "EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING() {
		return "UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title() {
		return "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder() {
		return "THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title() {
		return "CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title() {
		return "TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_DISABLED_SLIDE_title() {
		return "PRINT_OPTIONS_DISABLED_SLIDE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title() {
		return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(object p0) {
		return "LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title() {
		return "MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label() {
		return "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_TYPE() {
		return "UNDO_SLIDE_TEXT_REVEAL_SET_TYPE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info(object p0) {
		return "LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label() {
		return "DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_HIDE() {
		return "UNDO_CANVAS_ELEMENT_HIDE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_QUIT() {
		return "GLOBAL_QUIT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BLEND_COLOR_name() {
		return "EFFECT_PARAMETER_BLEND_COLOR_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_BIBLE_SET_REFERENCE() {
		return "UNDO_BIBLE_SET_REFERENCE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_NO_PLAYLISTS_title() {
		return "CALENDAR_VIEW_NO_PLAYLISTS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title() {
		return "WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info() {
		return "REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DISK_CODEC_label() {
		return "RECORDING_WINDOW_DISK_CODEC_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_KALEIDOSCOPE_3_name() {
		return "EFFECT_KALEIDOSCOPE_3_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(object p0) {
		return "SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info() {
		return "RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status() {
		return "PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ADVANCED_toolip() {
		return "TRANSITIONS_ADVANCED_toolip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_RESET_ALL_title() {
		return "SCREEN_CONFIGURATION_CORNER_PIN_RESET_ALL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title() {
		return "REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title() {
		return "MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title() {
		return "MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_title() {
		return "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_CUSTOM_title() {
		return "RECORDING_WINDOW_ENCODING_CUSTOM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title() {
		return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip() {
		return "SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title() {
		return "PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_UNFINISHED_CAPTURE_MESSAGE_title() {
		return "RECORDING_UNFINISHED_CAPTURE_MESSAGE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title() {
		return "CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title() {
		return "MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_PARTIAL_message() {
		return "APLAY_IMPORT_ALERT_PARTIAL_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_START_CREATING_EXPLORE_label() {
		return "WELCOME_WINDOW_START_CREATING_EXPLORE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_START_title() {
		return "ACTION_PALETTE_TIMER_START_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_ASIO_HEADER_title() {
		return "SETTINGS_AUDIO_ASIO_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title() {
		return "AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MTID_label(object p0) {
		return "PRESENTATION_QUICK_SEARCH_MTID_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag() {
		return "UNIFIED_ONBOARDING_PICKER_LOCAL_tag";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title() {
		return "SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_MOVE() {
		return "UNDO_SLIDE_ELEMENT_MOVE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message() {
		return "TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO() {
		return "UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(object p0) {
		return "MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle() {
		return "UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RATE_LIMITED_message(object p0) {
		return "PROINTELLIGENCE_RATE_LIMITED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title() {
		return "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR() {
		return "UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title() {
		return "MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title() {
		return "BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_FILTER_name() {
		return "EFFECT_COLOR_FILTER_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CAPTURE_SETTINGS_MARKETING_label() {
		return "RESI_CAPTURE_SETTINGS_MARKETING_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title() {
		return "MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_ADDRESS_label() {
		return "RECORDING_WINDOW_RTMP_ADDRESS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_NEW_LOOK_name() {
		return "AUDIENCE_LOOKS_NEW_LOOK_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP() {
		return "UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_label() {
		return "CUE_INSPECTOR_INFO_TAB_GAMMA_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APPLY_TEMPLATE_CANCELLING_label(object p0) {
		return "APPLY_TEMPLATE_CANCELLING_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_THEME_SLIDE_INSPECTOR_TAB_title() {
		return "EDITOR_THEME_SLIDE_INSPECTOR_TAB_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title() {
		return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message() {
		return "EXPORT_TO_PRODISPLAY_NAME_BLANK_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title() {
		return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title() {
		return "SETTINGS_AUDIO_LISTEN_ON_MAIN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message(object p0) {
		return "IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label() {
		return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_MESSAGE_title() {
		return "ACTION_TYPE_MESSAGE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_WINDOW_ZOOM_mac_title() {
		return "MAIN_MENU_WINDOW_ZOOM_mac_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_NO_ACTIVITY_message() {
		return "CONNECTED_APPS_NO_ACTIVITY_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_TIMECODE_label() {
		return "TOOLBAR_EDITOR_TIMECODE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_AUDIO_BIN_title() {
		return "MAIN_MENU_VIEW_AUDIO_BIN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_LOADING_title(object p0) {
		return "APLAY_IMPORT_PROGRESS_LOADING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_message(object p0) {
		return "MEDIA_SAME_NAME_OVERWRITE_FAILED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label() {
		return "UNIFIED_ONBOARDING_PICKER_CLOUD_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label() {
		return "RECORDING_WINDOW_START_STREAMING_BUTTON_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description() {
		return "UNIFIED_ONBOARDING_PARTIAL_REPORT_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info() {
		return "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title() {
		return "CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACRO_COLLECTION_DEFAULT_name() {
		return "MACRO_COLLECTION_DEFAULT_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title() {
		return "WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message() {
		return "UNIFIED_ONBOARDING_UPGRADING_FINISHED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(object p0) {
		return "SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title";
	}
}
