using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

// auto generated with translation generator, do not edit manually!
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
	{
		return "WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
	{
		return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_REMOVE()
	{
		return "UNDO_MASK_REMOVE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
	{
		return "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
	{
		return "ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title()
	{
		return "REGISTRATION_WATERMARK_ALERT_QUIT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title()
	{
		return "CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
	{
		return "FILEIO_ERROR_NOT_FOUND_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOLDER_PERMISSION_ALERT_info()
	{
		return "FOLDER_PERMISSION_ALERT_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_BY_CLIENT_label(object p0, object p1)
	{
		return "AUTOMATION_UNDO_BY_CLIENT_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_TEMPLATE_INVALID_ALERT_info()
	{
		return "BIBLE_TEMPLATE_INVALID_ALERT_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info()
	{
		return "PREFERENCES_ALERT_REVERT_FROM_BACKUP_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label()
	{
		return "REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE()
	{
		return "UNDO_SYSTEM_CLOCK_SET_TIME_STYLE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_STARTS_label()
	{
		return "CALENDAR_VIEW_EVENT_STARTS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_title()
	{
		return "SETTINGS_DEVICES_ARTNET_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title()
	{
		return "LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title()
	{
		return "WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info()
	{
		return "REGISTRATION_ERROR_DISABLED_ALERT_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip()
	{
		return "BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title()
	{
		return "RESI_PREFERENCES_UPDATE_AVAILABLE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title()
	{
		return "KEYMAPPING_PREFERENCES_FILTER_MENU_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message()
	{
		return "APLAY_IMPORT_PROGRESS_CANCELLING_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title()
	{
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title()
	{
		return "SETTINGS_RESI_ENCODER_CHECK_UPDATE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label()
	{
		return "IMPORT_EDITOR_COPYRIGHT_YEAR_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button()
	{
		return "IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SAVE_AS_DEFAULT_title()
	{
		return "GLOBAL_SAVE_AS_DEFAULT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_TWINKLE_name()
	{
		return "EFFECT_PARAMETER_TWINKLE_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_IMPORT_ALL_title()
	{
		return "IMPORT_TEXT_IMPORT_ALL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_MOVE()
	{
		return "SETTINGS_LABELS_UNDO_MOVE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_skip()
	{
		return "CLOUD_ONBOARDING_ERROR_ALERT_skip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(object p0, object p1)
	{
		return "CLOUDWORKSPACE_TRANSFER_BYTES_detail";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FOR_UPDATES_label()
	{
		return "UPDATES_CHECK_FOR_UPDATES_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_IMAGE_PLURAL()
	{
		return "MEDIA_FILL_TYPE_IMAGE_PLURAL";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DELETED_ALERT_title()
	{
		return "CLOUDWORKSPACE_DELETED_ALERT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title()
	{
		return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_STARTING_label()
	{
		return "SETTINGS_RESI_ENCODER_STARTING_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label()
	{
		return "SETTINGS_ACCOUNT_ROW_SIGN_IN_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label()
	{
		return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label()
	{
		return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS()
	{
		return "UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_MACRO_title()
	{
		return "ACTION_TYPE_MACRO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE()
	{
		return "UNDO_CANVAS_ELEMENT_CHANGE_SHAPE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title()
	{
		return "MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_12()
	{
		return "UNIFIED_ONBOARDING_FUN_LINE_12";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_LOADING_label()
	{
		return "BIBLE_LOADING_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_CANCEL_FAILED_message()
	{
		return "SETTINGS_APLAY_CANCEL_FAILED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_INSERT()
	{
		return "UNDO_SCREEN_INSERT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_COLLABORATORS_label()
	{
		return "CLOUDWORKSPACE_COLLABORATORS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_WELCOME_SIGN_UP_title()
	{
		return "ONBOARDING_WELCOME_SIGN_UP_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT()
	{
		return "MEDIA_FILL_TYPE_VIDEO_INPUT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title()
	{
		return "TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label()
	{
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title()
	{
		return "SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_title()
	{
		return "PRINT_OPTIONS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title()
	{
		return "EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title()
	{
		return "SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip()
	{
		return "BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description()
	{
		return "UNIFIED_ONBOARDING_CLOUD_PLAN_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_TAB_tooltip()
	{
		return "MACROS_TAB_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert()
	{
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title()
	{
		return "EDITOR_MENU_INSERT_SLIDE_LABEL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_APLAY_label()
	{
		return "PLAYLIST_ACCESSIBILITY_APLAY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LAUNCH_AGENTS_DISABLED_ALERT_info()
	{
		return "LAUNCH_AGENTS_DISABLED_ALERT_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title()
	{
		return "VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_SHOW_title()
	{
		return "MAIN_MENU_VIEW_SHOW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title()
	{
		return "VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_RESERVED_WORD_message(object p0)
	{
		return "INVALID_FILENAME_RESERVED_WORD_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_LIVE_title()
	{
		return "AUDIENCE_LOOKS_LIVE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STEPS_EXPANDED_value()
	{
		return "PROINTELLIGENCE_STEPS_EXPANDED_value";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_title()
	{
		return "EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_OUTDATED_QUIT_button()
	{
		return "APP_OUTDATED_QUIT_button";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_NOT_SUPPORTED_title()
	{
		return "CONNECTED_APPS_ERROR_NOT_SUPPORTED_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_SEND_BACK_title()
	{
		return "EDITOR_MENU_SEND_BACK_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_WITH_SLIDE_title()
	{
		return "EDITOR_BUILD_START_TYPE_WITH_SLIDE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_ANNOUNCEMENTS_label()
	{
		return "AUDIENCE_LOOKS_ANNOUNCEMENTS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title()
	{
		return "LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message()
	{
		return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_RELOAD_INVALID_DOCUMENT_description()
	{
		return "PLAYLIST_RELOAD_INVALID_DOCUMENT_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label()
	{
		return "SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_HARRIS_title()
	{
		return "COMMUNICATION_DEVICE_HARRIS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_SDI_NDI_label()
	{
		return "TEST_PATTERN_AUDIO_SDI_NDI_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title()
	{
		return "TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_MOVE()
	{
		return "UNDO_PROPS_MOVE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_STREAM_URL_label()
	{
		return "CUE_INSPECTOR_INFO_TAB_STREAM_URL_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder()
	{
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT()
	{
		return "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title()
	{
		return "MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_tooltip()
	{
		return "AUDIO_PREFERENCES_SOLO_BUTTON_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME()
	{
		return "PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SEND_BLOCKED_hint()
	{
		return "PROINTELLIGENCE_SEND_BLOCKED_hint";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title()
	{
		return "SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_FONT_FAMILY_BUTTON_placeholder()
	{
		return "TEXT_STYLE_POPOVER_FONT_FAMILY_BUTTON_placeholder";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_title()
	{
		return "UNIFIED_ONBOARDING_UPGRADING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message()
	{
		return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_CAPTURE_THUMBNAIL_tooltip()
	{
		return "SETTINGS_INPUTS_VIDEO_CAPTURE_THUMBNAIL_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_GLOW_name()
	{
		return "EFFECT_PARAMETER_GLOW_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_VIEW_TRANSITION_BUTTON_FORMAT_title(object p0, object p1)
	{
		return "TRANSITIONS_VIEW_TRANSITION_BUTTON_FORMAT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ITEM_PENDING_status()
	{
		return "PROINTELLIGENCE_ITEM_PENDING_status";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FAVORITES_label()
	{
		return "TRANSITIONS_FAVORITES_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RIPPLE_name()
	{
		return "TRANSITIONS_RIPPLE_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD()
	{
		return "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD";
	}
}
