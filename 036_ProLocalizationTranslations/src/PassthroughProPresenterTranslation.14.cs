using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH() => "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title() => "EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_MACRO_ICON_title() => "UNDO_SET_MACRO_ICON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name() => "EFFECT_PARAMETER_LIGHT_POSITION_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0) => "LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_GET_STARTED_title() => "REGISTRATION_WELCOME_GET_STARTED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_description(object p0) => "WORKSPACE_INSUFFICIENT_DISK_ERROR_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_ADD_BUTTON_title() => "PLAYBACK_MARKERS_ADD_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_REJECTED_label() => "ACTION_PALETTE_HLS_STREAM_ERROR_REJECTED_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_STARTING_label() => "RESI_PREFERENCES_SETTINGS_STARTING_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_PRESENTATION() => "PLAYBACK_MARKER_DATA_LINK_DESTINATION_PRESENTATION";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title() => "ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(object p0) => "LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL() => "UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info() => "MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description() => "IMPORT_WARNING_UNRESOLVED_MEDIA_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0) => "IMPORT_ERROR_UNSUPPORTED_FILES_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_TIMECODE_STATUS_title() => "FILL_LINK_TIMECODE_STATUS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title() => "ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info() => "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LAUNCH_AGENTS_DISABLED_ALERT_info() => "LAUNCH_AGENTS_DISABLED_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_WHATS_NEW_title() => "MAIN_MENU_HELP_WHATS_NEW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title() => "TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_LEGACY_WORKSPACE_MENU_ITEM_title() => "LOCALWORKSPACE_EXPORT_LEGACY_WORKSPACE_MENU_ITEM_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle() => "SETTINGS_PROINTELLIGENCE_ENABLE_subtitle";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED() => "SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle() => "ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_label() => "IMPORT_TEXT_DESTINATION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_MOVE_IN_name() => "TRANSITIONS_MOVE_IN_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(object p0) => "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RADIAL_BLUR_name() => "EFFECT_RADIAL_BLUR_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STICKERS_BUTTON_label() => "MAIN_TOOLBAR_STICKERS_BUTTON_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_60FPS_title() => "RECORDING_WINDOW_FRAMERATE_60FPS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SAVE_PRESENTATION_ERROR_description() => "BIBLE_SAVE_PRESENTATION_ERROR_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE() => "UNDO_EDITOR_TEXT_SET_BAR_TYPE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE() => "UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label() => "EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_REMEMBER_MY_CHOICE_title() => "GLOBAL_REMEMBER_MY_CHOICE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES() => "UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_STOPPED_tooltip() => "MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_STOPPED_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title() => "MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title() => "VISIBILITY_LINK_CONDITION_HAS_TEXT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_SLIDE_DEFAULT_NAME_name() => "THEMES_SLIDE_DEFAULT_NAME_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1) => "LICENSE_WINDOW_VERSION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title() => "LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_BLEND_VALUE() => "UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_BLEND_VALUE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PORTAL_LINK_title() => "SETTINGS_APLAY_PORTAL_LINK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title() => "CALENDAR_VIEW_CAPTURE_EVENT_START_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINE_title() => "EDITOR_MENU_DELETE_GUIDELINE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message(object p0, object p1) => "CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label() => "EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title() => "COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS() => "UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message() => "USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label() => "SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD() => "UNDO_PLAYLIST_ITEM_ADD";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title() => "MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_SHOW_title() => "CLEAR_GROUPS_SHOW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_STRING_LIGHTS_name() => "TRANSITIONS_STRING_LIGHTS_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(object p0) => "LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title() => "MAIN_MENU_VIEW_SLIDE_VIEW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_ADD_PROP_label() => "PROPS_WINDOW_ADD_PROP_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip() => "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label() => "RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_message() => "SHOW_DIRECTORY_PERMISSION_REQUIRED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message(object p0) => "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0) => "RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title() => "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title() => "ACTION_TYPE_CLEAR_AUDIO_SHORT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button() => "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(object p0) => "EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural() => "UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title() => "BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0) => "IMPORT_PROGRESS_UNZIP_BUNDLE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AV() => "GLOBAL_VIDEO_INPUT_TYPE_AV";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SCALE_name() => "EFFECT_PARAMETER_SCALE_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label() => "PRESENTATION_FOOTER_TIMELINE_DURATION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title() => "LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP() => "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title() => "MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label() => "RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title() => "LOCALWORKSPACE_WORKSPACE_HEADER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title() => "MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_GROUP_COLOR_title() => "FILL_LINK_GROUP_COLOR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info() => "REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SHAPE_label() => "TOOLBAR_EDITOR_SHAPE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title() => "SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_TIME_title() => "MESSAGES_WINDOW_SYSTEM_CLOCK_NO_TIME_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description() => "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE() => "UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_ENABLE_STAGE_title() => "MAIN_MENU_SCREEN_ENABLE_STAGE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_THEME_LIGHT_title() => "FILL_LINK_VELREREL_THEME_LIGHT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0) => "WORKSPACE_LOADING_PROGRESS_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADE_title() => "UNIFIED_ONBOARDING_UPGRADE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_PRINT_title() => "MAIN_MENU_FILE_PRINT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title() => "EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE() => "UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_status() => "UNIFIED_ONBOARDING_SETTING_UP_status";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title() => "MEDIA_END_BEHAVIOR_FADE_BLACK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_TEXT_title() => "MAIN_MENU_FILE_EXPORT_TEXT_title";
}
