using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message() => "TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title() => "LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE() => "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message() => "RECORDING_DISK_SPACE_CRITICAL_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message() => "REGISTRATION_ACTIVATION_UNSUCCESSFUL_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message() => "IMPORT_POWERPOINT_OPTIONS_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title() => "RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info() => "REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(object p0) => "PROINTELLIGENCE_PROPOSAL_WAITING_format";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title() => "ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVW_title() => "COMMUNICATION_DEVICE_SONY_BVW_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label() => "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_title() => "SETTINGS_SCREENS_BIT_DEPTH_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title() => "IMPORT_MEDIA_PROGRESS_WINDOW_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(object p0) => "SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title() => "COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_CACHES_ALERT_message() => "CLEAR_CACHES_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label() => "TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label() => "CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_SLIDE_LABELS_title() => "PRINT_OPTIONS_SLIDE_LABELS_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SWAP_name() => "TRANSITIONS_SWAP_name";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title() => "TEXT_LINK_GROUP_NAME_NEXT_GROUP_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name() => "EFFECT_PARAMETER_GRAY_COMPONENTS_name";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_EMPTY_title() => "PROINTELLIGENCE_EMPTY_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_ENABLE() => "UNDO_TRANSITION_ENABLE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title() => "WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description() => "MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COLOR_BARS_TEST_PATTERN_title() => "COLOR_BARS_TEST_PATTERN_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_message() => "REGISTRATION_REMOTE_SIGNED_OUT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title() => "PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title() => "SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_ADD_plural() => "UNDO_TIMERS_ADD_plural";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title() => "PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title() => "IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip() => "PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title() => "CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_BUTTON_tooltip() => "EDITOR_GRID_BUTTON_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EDIT_TEXT_title() => "EDITOR_MENU_EDIT_TEXT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_DELETE_CUES_ALERT_message() => "AUDIO_BIN_DELETE_CUES_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NETWORK_ALERT_title() => "MESSAGES_WINDOW_NETWORK_ALERT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title() => "MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_OLD_COLOR_name() => "EFFECT_PARAMETER_OLD_COLOR_name";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip() => "PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title() => "BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SPEED_name() => "EFFECT_PARAMETER_SPEED_name";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR() => "UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(object p0) => "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title() => "RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT() => "UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ADD() => "UNDO_DOCUMENT_CUE_ADD";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LAUNCH_AGENTS_DISABLED_ALERT_message() => "LAUNCH_AGENTS_DISABLED_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label() => "BIBLE_HEADER_NO_SEARCH_RESULTS_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label() => "SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE() => "UNDO_DOCUMENT_CUE_ACTION_REMOVE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title() => "ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message() => "CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_INSERT() => "UNDO_EFFECTS_INSERT";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title() => "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_VIDEO_COUNTDOWN_title() => "VISIBILITY_LINK_VIDEO_COUNTDOWN_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TIMER_MENU_HEADER_title() => "TOOLBAR_EDITOR_TIMER_MENU_HEADER_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_THEME_BUTTON_label() => "MAIN_TOOLBAR_THEME_BUTTON_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title() => "CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label() => "TOOLBAR_EDITOR_PLAYBACK_MARKER_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext() => "CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip() => "CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message() => "BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHOW_BUTTON_tooltip() => "EDITOR_SHOW_BUTTON_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label() => "CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title() => "SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(object p0) => "PROINTELLIGENCE_CHANGES_REQUESTER_format";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label() => "NEW_PRESENTATION_ADD_TO_PLAYLIST_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS() => "UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(object p0, object p1) => "USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label() => "EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGN_IN_WAITING_message() => "UNIFIED_ONBOARDING_SIGN_IN_WAITING_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_ENDS_label() => "CALENDAR_VIEW_EVENT_ENDS_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title() => "MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_REMOVE_plural() => "SETTINGS_LABELS_UNDO_REMOVE_plural";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_GLOBAL_title() => "TEXT_LINK_PRESENTATION_GLOBAL_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST() => "UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title() => "TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title() => "EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_ADD() => "UNDO_CANVAS_PATH_POINT_ADD";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_MODE_title() => "AUDIO_INPUT_ACTION_UNDO_SET_MODE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title() => "SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME() => "UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message() => "KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_UPDATE_title(object p0) => "MEDIA_BEHAVIOR_UPDATE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label() => "SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_DONT_REPLACE() => "ISSUE_RESOLVER_FONTS_DONT_REPLACE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NEXT_TEXT_DELAY_name() => "EFFECT_PARAMETER_NEXT_TEXT_DELAY_name";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_LT_title() => "RECORDING_WINDOW_CODEC_PRORES_422_LT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOADING_title(object p0) => "CLOUDWORKSPACE_DOWNLOADING_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title() => "ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title() => "SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_CLEAR_MAP_BUTTON_title() => "SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_CLEAR_MAP_BUTTON_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE_ALL() => "UNDO_CALENDAR_EVENT_REMOVE_ALL";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message() => "SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message";
}
