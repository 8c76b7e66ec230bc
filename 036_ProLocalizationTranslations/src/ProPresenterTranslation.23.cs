using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip()
	{
		return _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
	{
		return _selectedLanguage.Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
	{
		return _selectedLanguage.Get_CONNECTED_APPS_EXPIRES_format(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
	{
		return _selectedLanguage.Get_EDITOR_POPOVER_STAR_POINT_COUNT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LINES_TEST_PATTERN_COLOR_label()
	{
		return _selectedLanguage.Get_LINES_TEST_PATTERN_COLOR_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_DELETE_GUIDELINES_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
	{
		return _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
	{
		return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_REMOVE()
	{
		return _selectedLanguage.Get_UNDO_MASK_REMOVE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
	{
		return _selectedLanguage.Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title()
	{
		return _selectedLanguage.Get_REGISTRATION_WATERMARK_ALERT_QUIT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
	{
		return _selectedLanguage.Get_FILEIO_ERROR_NOT_FOUND_message(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOLDER_PERMISSION_ALERT_info()
	{
		return _selectedLanguage.Get_FOLDER_PERMISSION_ALERT_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_BY_CLIENT_label(
		object p0,
		object p1
	)
	{
		return _selectedLanguage.Get_AUTOMATION_UNDO_BY_CLIENT_label(p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_TEMPLATE_INVALID_ALERT_info()
	{
		return _selectedLanguage.Get_BIBLE_TEMPLATE_INVALID_ALERT_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info()
	{
		return _selectedLanguage.Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label()
	{
		return _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE()
	{
		return _selectedLanguage.Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_STARTS_label()
	{
		return _selectedLanguage.Get_CALENDAR_VIEW_EVENT_STARTS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_ARTNET_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title()
	{
		return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title()
	{
		return _selectedLanguage.Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info()
	{
		return _selectedLanguage.Get_REGISTRATION_ERROR_DISABLED_ALERT_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip()
	{
		return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title()
	{
		return _selectedLanguage.Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title()
	{
		return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message()
	{
		return _selectedLanguage.Get_APLAY_IMPORT_PROGRESS_CANCELLING_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title()
	{
		return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label()
	{
		return _selectedLanguage.Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button()
	{
		return _selectedLanguage.Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SAVE_AS_DEFAULT_title()
	{
		return _selectedLanguage.Get_GLOBAL_SAVE_AS_DEFAULT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_TWINKLE_name()
	{
		return _selectedLanguage.Get_EFFECT_PARAMETER_TWINKLE_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_IMPORT_ALL_title()
	{
		return _selectedLanguage.Get_IMPORT_TEXT_IMPORT_ALL_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_MOVE()
	{
		return _selectedLanguage.Get_SETTINGS_LABELS_UNDO_MOVE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_skip()
	{
		return _selectedLanguage.Get_CLOUD_ONBOARDING_ERROR_ALERT_skip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(
		object p0,
		object p1
	)
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FOR_UPDATES_label()
	{
		return _selectedLanguage.Get_UPDATES_CHECK_FOR_UPDATES_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_IMAGE_PLURAL()
	{
		return _selectedLanguage.Get_MEDIA_FILL_TYPE_IMAGE_PLURAL();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DELETED_ALERT_title()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_DELETED_ALERT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title()
	{
		return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_STARTING_label()
	{
		return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_STARTING_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label()
	{
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_MACRO_title()
	{
		return _selectedLanguage.Get_ACTION_TYPE_MACRO_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title()
	{
		return _selectedLanguage.Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_12()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_12();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_LOADING_label()
	{
		return _selectedLanguage.Get_BIBLE_LOADING_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_CANCEL_FAILED_message()
	{
		return _selectedLanguage.Get_SETTINGS_APLAY_CANCEL_FAILED_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_INSERT()
	{
		return _selectedLanguage.Get_UNDO_SCREEN_INSERT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_COLLABORATORS_label()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_COLLABORATORS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_WELCOME_SIGN_UP_title()
	{
		return _selectedLanguage.Get_ONBOARDING_WELCOME_SIGN_UP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT()
	{
		return _selectedLanguage.Get_MEDIA_FILL_TYPE_VIDEO_INPUT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title()
	{
		return _selectedLanguage.Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_title()
	{
		return _selectedLanguage.Get_PRINT_OPTIONS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title()
	{
		return _selectedLanguage.Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip()
	{
		return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_TAB_tooltip()
	{
		return _selectedLanguage.Get_MACROS_TAB_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_APLAY_label()
	{
		return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_APLAY_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LAUNCH_AGENTS_DISABLED_ALERT_info()
	{
		return _selectedLanguage.Get_LAUNCH_AGENTS_DISABLED_ALERT_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title()
	{
		return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_SHOW_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_VIEW_SHOW_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title()
	{
		return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_RESERVED_WORD_message(object p0)
	{
		return _selectedLanguage.Get_INVALID_FILENAME_RESERVED_WORD_message(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_LIVE_title()
	{
		return _selectedLanguage.Get_AUDIENCE_LOOKS_LIVE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STEPS_EXPANDED_value()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_STEPS_EXPANDED_value();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_title()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_OUTDATED_QUIT_button()
	{
		return _selectedLanguage.Get_APP_OUTDATED_QUIT_button();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_NOT_SUPPORTED_title()
	{
		return _selectedLanguage.Get_CONNECTED_APPS_ERROR_NOT_SUPPORTED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_SEND_BACK_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_SEND_BACK_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_WITH_SLIDE_title()
	{
		return _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_WITH_SLIDE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_ANNOUNCEMENTS_label()
	{
		return _selectedLanguage.Get_AUDIENCE_LOOKS_ANNOUNCEMENTS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title()
	{
		return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message()
	{
		return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_RELOAD_INVALID_DOCUMENT_description()
	{
		return _selectedLanguage.Get_PLAYLIST_RELOAD_INVALID_DOCUMENT_description();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label()
	{
		return _selectedLanguage.Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_HARRIS_title()
	{
		return _selectedLanguage.Get_COMMUNICATION_DEVICE_HARRIS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_SDI_NDI_label()
	{
		return _selectedLanguage.Get_TEST_PATTERN_AUDIO_SDI_NDI_label();
	}
}
