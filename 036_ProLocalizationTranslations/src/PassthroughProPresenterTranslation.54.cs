namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label() {
		return "CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title() {
		return "REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label() {
		return "SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SWIRL_name() {
		return "EFFECT_PARAMETER_SWIRL_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title() {
		return "ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_footer() {
		return "UNIFIED_ONBOARDING_UPGRADING_footer";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE() {
		return "UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message() {
		return "PROINTELLIGENCE_ATTACH_LIMIT_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_RESUME_title() {
		return "MEDIA_MANAGEMENT_RESUME_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title() {
		return "GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_TWENTY_FOUR_HOURS_title() {
		return "CLOUDWORKSPACE_PAUSE_SYNC_TWENTY_FOUR_HOURS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_POPULAR_title() {
		return "PROCONTENT_PLAYLIST_POPULAR_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title() {
		return "TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link() {
		return "UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title() {
		return "MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object p0) {
		return "CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_16() {
		return "UNIFIED_ONBOARDING_FUN_LINE_16";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title() {
		return "MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS() {
		return "UNDO_AUDIENCE_LOOK_DISABLE_PROPS";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label() {
		return "TOOLBAR_EDITOR_PLAYBACK_MARKER_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label() {
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INVALID_ACTIONS_title() {
		return "CUE_INSPECTOR_INVALID_ACTIONS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip() {
		return "MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title() {
		return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label() {
		return "SETTINGS_ACCOUNT_UNLOCK_CODE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message() {
		return "EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_TOP_title() {
		return "EDITOR_MENU_ALIGN_TOP_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title() {
		return "CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLACEHOLDER_ITEMS_HEADER_NEW_PRESENTATION_tooltip() {
		return "PLACEHOLDER_ITEMS_HEADER_NEW_PRESENTATION_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title() {
		return "PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT() {
		return "PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title() {
		return "MAIN_MENU_FILE_NEW_PLAYLIST_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label() {
		return "EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title() {
		return "TEXT_LINK_PLAYLIST_ITEM_CURRENT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message() {
		return "UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIGITAL_PIXELS_name() {
		return "TRANSITIONS_DIGITAL_PIXELS_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_DEVICE_label() {
		return "TIMECODE_POPUP_DEVICE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE() {
		return "UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_AUDIO_title() {
		return "PROINTELLIGENCE_LIVE_TARGET_AUDIO_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title() {
		return "APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_CUSTOM() {
		return "GLOBAL_SHAPE_CUSTOM";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_TAB_tooltip() {
		return "MESSAGES_TAB_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE() {
		return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc() {
		return "SETTINGS_SCREENS_SHOW_KEYNOTE_desc";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE() {
		return "UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title() {
		return "TEXT_LINK_CAPTURE_ELAPSED_TIME_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0) {
		return "SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_START_ALL_BUTTON_title() {
		return "TIMERS_WINDOW_START_ALL_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUT_VIDEO_AUDIO_DEFAULT_DEVICE_MENU_title() {
		return "SETTINGS_INPUT_VIDEO_AUDIO_DEFAULT_DEVICE_MENU_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title() {
		return "SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_VIDEO_INPUT_title() {
		return "GRAPHIC_FILL_VIDEO_INPUT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip() {
		return "TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT() {
		return "PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title() {
		return "WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title() {
		return "MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_TAB_tooltip() {
		return "PLAYBACK_MARKERS_TAB_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_HEADER_title() {
		return "SETTINGS_NETWORK_API_HEADER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_title() {
		return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OUTLINE_STAGE_MASKS_label() {
		return "EDITOR_OUTLINE_STAGE_MASKS_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_DELETE_THEME_message(object p0) {
		return "THEMES_ALERT_DELETE_THEME_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label() {
		return "RECORDING_WINDOW_RESI_DEST_GROUP_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_AMOUNT_name() {
		return "EFFECT_PARAMETER_AMOUNT_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SAME_NAME_OVERWRITE_button() {
		return "PRESENTATION_SAME_NAME_OVERWRITE_button";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label() {
		return "EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title() {
		return "CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label() {
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS() {
		return "PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(object p0) {
		return "REGISTRATION_ERROR_UNKNOWN_ALERT_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_RELOAD_INVALID_DOCUMENT_description() {
		return "PLAYLIST_RELOAD_INVALID_DOCUMENT_description";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title() {
		return "AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name() {
		return "EFFECT_PARAMETER_LIGHT_STRENGTH_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FLY_IN_name() {
		return "TRANSITIONS_FLY_IN_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_NEW_EVENT_name() {
		return "CALENDAR_VIEW_NEW_EVENT_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title() {
		return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_ENABLED() {
		return "UNDO_DOCUMENT_CUE_SET_ENABLED";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title() {
		return "RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_MUSIC_KEY() {
		return "UNDO_DOCUMENT_MUSIC_KEY";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_DISTRIBUTE_title() {
		return "EDITOR_MENU_DISTRIBUTE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_MOVE() {
		return "UNDO_DOCUMENT_CUE_MOVE";
	}
}
