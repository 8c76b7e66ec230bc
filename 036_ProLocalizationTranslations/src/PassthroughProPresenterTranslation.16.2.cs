using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_CONTINUOUS_PLAYLIST()
    {
        return "MAIN_MENU_VIEW_CONTINUOUS_PLAYLIST";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message()
    {
        return "PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FLIP_MODE()
    {
        return "UNDO_CANVAS_ELEMENT_FLIP_MODE";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CLOUD_SIZE_name()
    {
        return "EFFECT_PARAMETER_CLOUD_SIZE_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_PUBLISHER_label()
    {
        return "IMPORT_EDITOR_COPYRIGHT_PUBLISHER_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_title()
    {
        return "ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES()
    {
        return "LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_LOGIN_BUTTON_title()
    {
        return "SETTINGS_MULTITRACKS_LOGIN_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_SIGN_IN_label()
    {
        return "EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_SIGN_IN_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_SECTION_title()
    {
        return "SETTINGS_RESI_ENCODER_SECTION_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_label()
    {
        return "INPUT_PREFERENCES_AUDIO_MODE_OFF_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_FOLDER_ADD()
    {
        return "UNDO_PLAYLIST_FOLDER_ADD";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_REGISTRATION_NAME_label()
    {
        return "SETTINGS_ACCOUNT_REGISTRATION_NAME_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME()
    {
        return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format(object p0, object p1)
    {
        return "CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_COLOR_BAR_title()
    {
        return "TEST_PATTERN_WINDOW_COLOR_BAR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_plural()
    {
        return "UNDO_DOCUMENT_SLIDE_REMOVE_plural";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_PROGRESS_CORE_STARTING()
    {
        return "MIGRATION_PROGRESS_CORE_STARTING";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_label()
    {
        return "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_PROCESS_UNKNOWN_ERROR_label()
    {
        return "PRINT_PROCESS_UNKNOWN_ERROR_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_LIBRARY_label()
    {
        return "NEW_PRESENTATION_LIBRARY_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_PADDING()
    {
        return "UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_PADDING";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_NAME_title()
    {
        return "MEDIA_BIN_TABLE_VIEW_COLUMN_NAME_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INACTIVE_label()
    {
        return "SETTINGS_SCREENS_TIMING_SOURCE_INACTIVE_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_DOWNLOAD_ICLOUD_title()
    {
        return "CUE_INSPECTOR_DOWNLOAD_ICLOUD_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION()
    {
        return "UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message()
    {
        return "UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_HLS_STREAM_ADD_TO_PLAYLIST_button()
    {
        return "LIBRARY_PLAYLIST_HLS_STREAM_ADD_TO_PLAYLIST_button";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_title()
    {
        return "EXPORT_TO_PRODISPLAY_FAILED_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_title()
    {
        return "CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_IN()
    {
        return "UNDO_SLIDE_BUILD_IN";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title()
    {
        return "NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title()
    {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_label()
    {
        return "RECORDING_WINDOW_HLS_ADDRESS_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title()
    {
        return "PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description()
    {
        return "EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO()
    {
        return "UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title()
    {
        return "PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_LABEL_string(object p0)
    {
        return "PROP_CONTROL_DECK_AUTO_CLEAR_LABEL_string";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_SMART_label()
    {
        return "PLAYLIST_ACCESSIBILITY_SMART_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label()
    {
        return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label()
    {
        return "SETTINGS_DEVICES_NETWORK_ADDRESS_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title()
    {
        return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural()
    {
        return "UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title()
    {
        return "IMPORT_POWERPOINT_ERROR_CORE_ERROR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title()
    {
        return "MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ZOOM_name()
    {
        return "EFFECT_PARAMETER_ZOOM_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title()
    {
        return "COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info()
    {
        return "EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_title()
    {
        return "TEST_PATTERN_WINDOW_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title(object p0)
    {
        return "KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title()
    {
        return "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NEXT_SLIDE_NOTES_title()
    {
        return "TEXT_LINK_NEXT_SLIDE_NOTES_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_SELECT_ALL_BUTTON_title()
    {
        return "EXPORT_THEMES_SELECT_ALL_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title()
    {
        return "SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_ACTIVE_title()
    {
        return "TEXT_LINK_CAPTURE_STATUS_ACTIVE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_SLIDE_DEFAULT_NAME_name()
    {
        return "THEMES_SLIDE_DEFAULT_NAME_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title()
    {
        return "EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(object p0)
    {
        return "EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_TITLE()
    {
        return "UNDO_RALVAVIA_SET_TITLE";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title()
    {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title()
    {
        return "EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label()
    {
        return "EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title()
    {
        return "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label()
    {
        return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title()
    {
        return "MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title()
    {
        return "CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_MOVE_plural()
    {
        return "UNDO_TIMERS_MOVE_plural";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title()
    {
        return "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENS_SIZE_name()
    {
        return "EFFECT_PARAMETER_LENS_SIZE_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title()
    {
        return "MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME()
    {
        return "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title()
    {
        return "LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_SIZE_title()
    {
        return "EDITOR_PROP_INSPECTOR_SIZE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title()
    {
        return "KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title()
    {
        return "SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title()
    {
        return "BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ELAPSED_START_title()
    {
        return "TIMERS_WINDOW_ELAPSED_START_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_BACK_title()
    {
        return "GLOBAL_BACK_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR()
    {
        return "UNDO_EDITOR_TEXT_SET_BAR_COLOR";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label()
    {
        return "CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_CONVERTING_message()
    {
        return "WORKSPACE_MIGRATION_CONVERTING_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE()
    {
        return "UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED()
    {
        return "UNDO_CANVAS_ELEMENT_FILL_DISABLED";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title()
    {
        return "RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title()
    {
        return "RESI_STREAM_ERROR_CODE_FOLDER_STOP_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(object p0)
    {
        return "EDITOR_SHAPE_VIDEO_INPUT_LINK_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label()
    {
        return "RESI_PREFERENCES_SETTINGS_DOWNLOADING_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc()
    {
        return "SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title()
    {
        return "EDITOR_MENU_COPY_TEXT_STYLE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label()
    {
        return "CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED()
    {
        return "UNDO_CANVAS_ELEMENT_FEATHER_ENABLED";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation()
    {
        return "WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PRINT_BUTTON_title()
    {
        return "PRINT_OPTIONS_PRINT_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title()
    {
        return "RESI_STREAM_STATUS_UNKNOWN_ERROR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_SCALING()
    {
        return "UNDO_EDITOR_TEXT_SET_SCALING";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_SIZE_label()
    {
        return "IMPORT_TEXT_DESTINATION_SIZE_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label()
    {
        return "INPUT_PREFERENCES_AUDIO_MODE_ON_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_INSERT_plural()
    {
        return "UNDO_PRESET_INSERT_plural";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_MOVE()
    {
        return "UNDO_DOCUMENT_CUE_MOVE";
    }
}
