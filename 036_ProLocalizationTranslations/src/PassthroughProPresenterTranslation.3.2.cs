using Pro.Common;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title()
	{
	    return "PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SATURATION_name()
	{
	    return "EFFECT_PARAMETER_SATURATION_name";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label()
	{
	    return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info()
	{
	    return "WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title()
	{
	    return "MAIN_MENU_HELP_SUBMIT_FEEDBACK_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_MOVE()
	{
	    return "UNDO_PLAYBACK_MARKER_MOVE";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title()
	{
	    return "AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message()
	{
	    return "SETTINGS_PROINTELLIGENCE_SIGN_IN_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION()
	{
	    return "MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title()
	{
	    return "LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title()
	{
	    return "TEST_PATTERN_WINDOW_GRAY_SCALE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info()
	{
	    return "PRIVILEGED_HELPER_DIAGNOSTICS_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_RETRY_BUTTON_title()
	{
	    return "GLOBAL_RETRY_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title()
	{
	    return "EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail()
	{
	    return "CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNZIP_info(object p0)
	{
	    return "IMPORT_ERROR_UNZIP_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info()
	{
	    return "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0)
	{
	    return "EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_UNDO_ADD()
	{
	    return "SETTINGS_DEVICE_UNDO_ADD";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_SEARCH_placeholder()
	{
	    return "BIBLE_HEADER_SEARCH_placeholder";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title()
	{
	    return "SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_URL_title()
	{
	    return "SETTINGS_NETWORK_API_URL_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info()
	{
	    return "MEDIA_BIN_DELETE_MEDIA_ALERT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title()
	{
	    return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_INFO_VIEW_VERSION_label()
	{
	    return "BIBLE_INFO_VIEW_VERSION_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_ARTWORK()
	{
	    return "UNDO_RALVAVIA_SET_ARTWORK";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title()
	{
	    return "MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title()
	{
	    return "CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0)
	{
	    return "CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title()
	{
	    return "RECORDING_WINDOW_SAVE_TO_DESKTOP_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_REMOVAL_name()
	{
	    return "EFFECT_PARAMETER_COLOR_REMOVAL_name";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET()
	{
	    return "UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(object p0)
	{
	    return "MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
	{
	    return "DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message()
	{
	    return "EXPORT_TO_PRODISPLAY_OVERWRITE_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(object p0, object p1)
	{
	    return "KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SAMPLE_CONTENT_PROGRESS_label()
	{
	    return "SAMPLE_CONTENT_PROGRESS_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title()
	{
	    return "LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title()
	{
	    return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_UPGRADE_button()
	{
	    return "LEGACY_SOURCE_CHANGED_UPGRADE_button";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_ENCODER_label(object p0)
	{
	    return "RECORDING_WINDOW_RESI_ENCODER_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_GENERAL_ERROR_message(object p0)
	{
	    return "EXPORT_ERROR_GENERAL_ERROR_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label()
	{
	    return "SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_OF_TYPE_title(object p0)
	{
	    return "PRESENTATION_CONTEXT_MENU_REMOVE_ALL_OF_TYPE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_NETWORK_VISIBILITY()
	{
	    return "UNDO_MESSAGES_NETWORK_VISIBILITY";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHOOSE_TRANSITION_BUTTON_title()
	{
	    return "TRANSITIONS_CHOOSE_TRANSITION_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL()
	{
	    return "UNDO_EDITOR_TEXT_SET_MEDIA_FILL";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_TIME_REMAINING_title()
	{
	    return "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_TIME_REMAINING_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title()
	{
	    return "SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title()
	{
	    return "STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHOOSE_BUTTON_title()
	{
	    return "TRANSITIONS_CHOOSE_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label()
	{
	    return "BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT()
	{
	    return "UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title()
	{
	    return "LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE()
	{
	    return "UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title()
	{
	    return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title()
	{
	    return "EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title()
	{
	    return "MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title()
	{
	    return "USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_LEARN_MORE_link()
	{
	    return "UNIFIED_ONBOARDING_PARTIAL_LEARN_MORE_link";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label()
	{
	    return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_message()
	{
	    return "REGISTRATION_ERROR_BIBLE_NOT_FOUND_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message()
	{
	    return "LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_GUIDELINE_INSERT()
	{
	    return "UNDO_CANVAS_GUIDELINE_INSERT";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title()
	{
	    return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip()
	{
	    return "TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_THEME_DARK_title()
	{
	    return "FILL_LINK_VELREREL_THEME_DARK_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST()
	{
	    return "MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_label()
	{
	    return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title()
	{
	    return "LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NEXT_tooltip()
	{
	    return "GLOBAL_NEXT_tooltip";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_ARTNET_title()
	{
	    return "DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_ARTNET_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_RIGHT()
	{
	    return "UNDO_EDITOR_TEXT_ALIGNMENT_RIGHT";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_CONVERT_title(object p0)
	{
	    return "MEDIA_BEHAVIOR_CONVERT_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title()
	{
	    return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_SHOW_title()
	{
	    return "KEYMAPPING_PREFERENCES_FILTER_SHOW_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title()
	{
	    return "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SIZE_MISMATCH_tooltip()
	{
	    return "PRESENTATION_HEADER_SIZE_MISMATCH_tooltip";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description()
	{
	    return "COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_WINDOW_MINIMIZE_title()
	{
	    return "MAIN_MENU_WINDOW_MINIMIZE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label()
	{
	    return "CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title()
	{
	    return "VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_TOGGLE_BUTTON_title()
	{
	    return "EFFECT_TOGGLE_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message()
	{
	    return "PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_SHOW_RULERS_title()
	{
	    return "MAIN_MENU_EDITOR_SHOW_RULERS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_footer()
	{
	    return "ONBOARDING_CREATE_WORKSPACE_footer";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BURN_COLOR_name()
	{
	    return "EFFECT_PARAMETER_BURN_COLOR_name";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_BASE_TIMECODE_TIME()
	{
	    return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_BASE_TIMECODE_TIME";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_TIMER_title()
	{
	    return "VISIBILITY_LINK_TIMER_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title()
	{
	    return "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SIDES_name()
	{
	    return "EFFECT_PARAMETER_SIDES_name";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_APLAY_title()
	{
	    return "SETTINGS_INTEGRATIONS_APLAY_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_title()
	{
	    return "MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title()
	{
	    return "SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SERVICE_FAILED_message()
	{
	    return "PROINTELLIGENCE_SERVICE_FAILED_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title()
	{
	    return "MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_COUNTDOWN_TIMERS_title()
	{
	    return "TEXT_LINK_COUNTDOWN_TIMERS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_CONNECT_TO_title()
	{
	    return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_CONNECT_TO_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRY_30_DAYS_title()
	{
	    return "CONNECTED_APPS_EXPIRY_30_DAYS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_LOADING_label()
	{
	    return "STICKERS_LOADING_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_INVERT_COLORS_title()
	{
	    return "TEST_PATTERN_WINDOW_INVERT_COLORS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_INSTALL_title()
	{
	    return "UPDATES_NEW_VERSION_INSTALL_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_COMPLETE_message(object p0)
	{
	    return "WORKSPACE_MIGRATION_COMPLETE_message";
	}
}
