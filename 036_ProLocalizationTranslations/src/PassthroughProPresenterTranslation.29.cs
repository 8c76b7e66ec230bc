using System.CodeDom.Compiler;
namespace Pro.Localization.Translations 
{
	public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural() => "UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message() => "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_GLOBAL_IMPORT() => "UNDO_GLOBAL_IMPORT";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message() => "TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip() => "MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title() => "SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_tooltip() => "AUDIO_PREFERENCES_MUTE_BUTTON_tooltip";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title() => "MEDIA_COMPLETION_TARGET_RANDOM_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELIVERY_label() => "EDITOR_BUILD_DELIVERY_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt() => "SETTINGS_NETWORK_NETWORK_NAME_prompt";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title(object p0, object p1) => "CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title() => "IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title() => "SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH() => "UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_WELCOME_SKIP_title() => "ONBOARDING_WELCOME_SKIP_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message() => "RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_LOCK_title() => "EDITOR_MENU_LOCK_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DEFAULT_DISSOLVE_title() => "TRANSITIONS_DEFAULT_DISSOLVE_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1) => "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_OFF() => "GLOBAL_OFF";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_DISABLED_tooltip() => "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_DISABLED_tooltip";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label() => "RECORDING_WINDOW_RESI_NO_RESOLUTION_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_ITEM_REMOVE_ALL() => "UNDO_PLAYLIST_ITEM_REMOVE_ALL";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description() => "PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_720P3025_title() => "RECORDING_WINDOW_ENCODING_720P3025_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label() => "BLEND_GRID_TEST_PATTERN_SHOW_GRID_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail() => "CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip() => "PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info() => "TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE() => "UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_REGISTRATION_NAME_label() => "SETTINGS_ACCOUNT_REGISTRATION_NAME_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0) => "MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title() => "RECORDING_WINDOW_CODEC_PRORES_422_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title() => "PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_EXPIRY_90_DAYS_title() => "CONNECTED_APPS_EXPIRY_90_DAYS_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title() => "BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title() => "CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_title() => "EXPORT_TO_PRODISPLAY_UPLOADING_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() => "CLOUD_COMING_SOON_PARAGRAPH_1";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description() => "CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title() => "PRINT_OPTIONS_PRESENTATION_INFORMATION_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC() => "GLOBAL_VIDEO_INPUT_TYPE_GENERIC";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message() => "SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title() => "MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE() => "UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COLOR_BARS_TEST_PATTERN_title() => "COLOR_BARS_TEST_PATTERN_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name() => "TRANSITIONS_CHRISTMAS_MAGIC_name";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE() => "SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_PROGRESS_EXPORTING_label(object p0) => "EXPORT_PROGRESS_EXPORTING_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title() => "REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label() => "SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_title() => "CLEAR_GROUPS_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label() => "IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_GRAMMAR_WITH_SPELLING_title() => "MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_GRAMMAR_WITH_SPELLING_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SELECT() => "GLOBAL_SELECT";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_TRIGGER_title() => "PRESENTATION_CONTEXT_MENU_PROP_ACTION_TRIGGER_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYBACK_MARKER_SET_COLOR() => "UNDO_PLAYBACK_MARKER_SET_COLOR";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_PORT_placeholder() => "SETTINGS_NETWORK_PORT_placeholder";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_TIMERS_title() => "PROINTELLIGENCE_LIVE_TARGET_TIMERS_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title() => "CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(object p0) => "WORKSPACE_INSUFFICIENT_DISK_ERROR_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title() => "MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip() => "MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title() => "NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label() => "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title() => "EXPORT_TO_PRODISPLAY_CANCELLED_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title() => "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title() => "MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description() => "SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info() => "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_11() => "UNIFIED_ONBOARDING_FUN_LINE_11";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title() => "SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_MESSAGES_title() => "ACTION_TYPE_CLEAR_MESSAGES_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_title() => "UNIFIED_ONBOARDING_PICKER_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info() => "IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title() => "TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_OK_BUTTON_title() => "GLOBAL_OK_BUTTON_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_SET() => "UNDO_PLAYLIST_SET";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL() => "UNDO_MEDIA_PROPERTIES_WEB_SET_URL";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_info() => "WORKSPACE_MEDIA_STORE_REPAIRED_info";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1) => "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_EFFECT_REPLACE_plural() => "UNDO_MEDIA_EFFECT_REPLACE_plural";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_QUIT_mac_title() => "MAIN_MENU_APPLICATION_QUIT_mac_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_UPLOAD_HEALTH_WARNING_title() => "RESI_STREAM_UPLOAD_HEALTH_WARNING_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label() => "BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_PATH_ADD() => "UNDO_CANVAS_PATH_ADD";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) => "CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_SET_TIME_PERIOD() => "UNDO_TIMERS_SET_TIME_PERIOD";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_LIST_SEPARATOR() => "GLOBAL_LIST_SEPARATOR";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_MOSAIC_name() => "TRANSITIONS_MOSAIC_name";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION() => "MULTITRACKS_ERROR_INVALID_AUTHORIZATION";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title() => "PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label() => "CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(object p0) => "EXPORT_TO_PRODISPLAY_OVERWRITE_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_INDEX() => "UNDO_SLIDE_TEXT_REVEAL_SET_INDEX";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title() => "SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label() => "PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label";
		
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_TRIGGER_LAYER_FILL_title() => "MEDIA_TRIGGER_LAYER_FILL_title";
	}
}
