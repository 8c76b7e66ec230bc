using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label()
	{
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_Y_POSITION_label()
	{
		return "EDITOR_FOOTER_Y_POSITION_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title()
	{
		return "SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SPEED_name()
	{
		return "EFFECT_PARAMETER_SPEED_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_CHECK_NOW_BUTTON_title()
	{
		return "SETTINGS_UPDATES_CHECK_NOW_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_FAILURE_ALERT_title()
	{
		return "LEGACY_MIGRATION_FAILURE_ALERT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_BEHAVIOR_title()
	{
		return "SETTINGS_IMPORT_IMAGE_BEHAVIOR_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label()
	{
		return "MEDIA_WINDOW_IMPORT_MEDIA_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title()
	{
		return "WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_TAB_tooltip()
	{
		return "TIMERS_TAB_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title()
	{
		return "CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title()
	{
		return "EDITOR_MENU_INSERT_PLAYBACK_MARKER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label()
	{
		return "TEXT_STYLE_POPOVER_SHADOW_HEADER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_TCP_HEADER_title()
	{
		return "SETTINGS_NETWORK_TCP_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title()
	{
		return "SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title()
	{
		return "CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title()
	{
		return "SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
	{
		return "UNIFIED_ONBOARDING_UPGRADING_FINISHED_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_COUNT_name()
	{
		return "EFFECT_PARAMETER_COLOR_COUNT_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_INFO_VIEW_VERSION_label()
	{
		return "BIBLE_INFO_VIEW_VERSION_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0)
	{
		return "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_TYPE()
	{
		return "UNDO_EDITOR_TEXT_SHADOW_SET_TYPE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PREVIOUS_title()
	{
		return "GLOBAL_PREVIOUS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE()
	{
		return "UNDO_CANVAS_ELEMENT_MOVE_SHAPE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title()
	{
		return "EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label()
	{
		return "DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_title()
	{
		return "BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT()
	{
		return "UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description()
	{
		return "CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL()
	{
		return "UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_title(object p0)
	{
		return "UNDO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FPS_label()
	{
		return "CUE_INSPECTOR_INFO_TAB_FPS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_KEY_label()
	{
		return "RECORDING_WINDOW_RTMP_KEY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME()
	{
		return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title()
	{
		return "GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_ALERT_REPLACE_MEDIA_ATTACHMENT_message(object p0)
	{
		return "FILE_CONFLICT_ALERT_REPLACE_MEDIA_ATTACHMENT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_SPACING_label()
	{
		return "EDITOR_GRID_SPACING_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label()
	{
		return "BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip()
	{
		return "PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip()
	{
		return "AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GROUPS_SET_COLOR()
	{
		return "UNDO_GROUPS_SET_COLOR";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title()
	{
		return "RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MEDIA_SYNC_info()
	{
		return "WORKSPACE_FORCED_LOCAL_CONVERSION_MEDIA_SYNC_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_title()
	{
		return "FILE_CONFLICT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip()
	{
		return "MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title()
	{
		return "SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
	{
		return "SETTINGS_LABELS_COLOR_COLUMN_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_DISABLE_title()
	{
		return "MAIN_MENU_SCREEN_DISABLE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_OPERATION_FAILED_message()
	{
		return "THEMES_ALERT_OPERATION_FAILED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_KEY_name()
	{
		return "EFFECT_COLOR_KEY_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title()
	{
		return "EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label()
	{
		return "CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_DESTINATION_tooltip()
	{
		return "PRESENTATION_HEADER_DESTINATION_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip()
	{
		return "SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_DISABLE()
	{
		return "UNDO_CALENDAR_DISABLE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED()
	{
		return "UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title()
	{
		return "SETTINGS_NETWORK_AUTO_RESELECT_PORT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title(object p0)
	{
		return "LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title()
	{
		return "TEST_PATTERN_WINDOW_GRAY_SCALE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_title()
	{
		return "CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_TAGS_title()
	{
		return "EXPORT_TO_PRODISPLAY_TAGS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE()
	{
		return "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation()
	{
		return "WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message()
	{
		return "RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_TRASH_BUTTON_title()
	{
		return "SETTINGS_MEDIA_CLEANUP_MOVE_TO_TRASH_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_WEB_FILL_LINK_label(object p0)
	{
		return "EDITOR_SHAPE_WEB_FILL_LINK_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD()
	{
		return "RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS()
	{
		return "UNDO_EFFECTS_PRESET_CLEAR_EFFECTS";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
	{
		return "FOCUS_TEST_PATTERN_SHOW_GRID_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info()
	{
		return "LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_H264_SOFTWARE_title()
	{
		return "RECORDING_WINDOW_CODEC_H264_SOFTWARE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message()
	{
		return "REGISTRATION_ACTIVATION_UNSUCCESSFUL_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label()
	{
		return "SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message()
	{
		return "SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_LOG_CLOUD_STATE_title()
	{
		return "MAIN_MENU_HELP_LOG_CLOUD_STATE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder()
	{
		return "RECORDING_WINDOW_RTMP_ADDRESS_placeholder";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip()
	{
		return "CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_PROPS_LAYER_title()
	{
		return "CLEAR_GROUPS_PROPS_LAYER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description()
	{
		return "SETTINGS_APLAY_MARKETING_IMPORT_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_info()
	{
		return "REGISTRATION_PAYMENT_FAILED_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title()
	{
		return "PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_IN()
	{
		return "UNDO_SLIDE_BUILD_IN";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title()
	{
		return "MESSAGES_WINDOW_TOKEN_CLOCK_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name()
	{
		return "IMPORT_SAMPLE_CONTENT_PLAYLIST_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title()
	{
		return "CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label()
	{
		return "EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title()
	{
		return "REFLOW_EDITOR_INSERT_SLIDE_BREAK_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label()
	{
		return "SETTINGS_DEVICES_NETWORK_ADDRESS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title()
	{
		return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label()
	{
		return "EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title()
	{
		return "BOOTSTRAP_INTERNAL_FAILURE_ALERT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title()
	{
		return "RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title()
	{
		return "MACROS_CONTEXTUAL_MENU_MOVE_TO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_X_POSITION_label()
	{
		return "EDITOR_FOOTER_X_POSITION_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title()
	{
		return "MESSAGES_WINDOW_SHOW_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CENTER_X_name()
	{
		return "EFFECT_PARAMETER_CENTER_X_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_RESIZE_ITEM_title()
	{
		return "PRESENTATION_RESIZE_ITEM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title()
	{
		return "MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_label()
	{
		return "SETTINGS_DEVICES_DEVICE_BEHAVIOR_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label()
	{
		return "COMMUNICATION_ACTION_POPOVER_DEVICE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title()
	{
		return "MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_FLIP_HORIZONTAL()
	{
		return "UNDO_MEDIA_SET_FLIP_HORIZONTAL";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SIZE_label()
	{
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SIZE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT()
	{
		return "UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT";
	}
}
