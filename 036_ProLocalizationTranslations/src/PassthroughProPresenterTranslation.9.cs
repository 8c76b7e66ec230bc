using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// A translation implementation that returns keys instead of translated text.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(object p0, object p1) => "SETTINGS_MEDIA_CLEANUP_WAITING_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title() => "SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_SIZE() => "UNDO_SLIDE_SIZE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label() => "REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message(object p0, object p1) => "MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label() => "LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title() => "CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title() => "DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button() => "CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip() => "AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_CONTINUE_title() => "ONBOARDING_WELCOME_CONTINUE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title() => "PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title() => "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition() => "INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title() => "SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_NEW_THEME_FOLDER_title() => "THEMES_MENU_NEW_THEME_FOLDER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message() => "LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_title() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_OPERATION_FAILED_info(object p0) => "THEMES_ALERT_OPERATION_FAILED_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SAMPLE_CONTENT_PROGRESS_title() => "SAMPLE_CONTENT_PROGRESS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0) => "LEGACY_MIGRATION_SHORTFALL_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title() => "SETTINGS_LABELS_NAME_COLUMN_HEADER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message(object p0) => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description() => "CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title() => "TEXT_LINK_CURRENT_SLIDE_TEXT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title() => "SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE_plural() => "UNDO_DOCUMENT_CUE_REMOVE_plural";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SELECT_ALL_title() => "MAIN_MENU_EDIT_SELECT_ALL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label() => "PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE() => "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip() => "CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DUPLICATE_title() => "MAIN_MENU_EDIT_DUPLICATE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip() => "MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title() => "PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title() => "IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR() => "UNDO_EDITOR_TEXT_SET_BAR_COLOR";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() => "CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_UPDATES_MISSED_message() => "PROINTELLIGENCE_UPDATES_MISSED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title() => "MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info() => "LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ELLIPSE() => "GLOBAL_SHAPE_ELLIPSE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title() => "MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title() => "LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip() => "MAIN_TOOLBAR_STAGE_BUTTON_toolTip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title() => "PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message() => "UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROMPT_placeholder() => "PROINTELLIGENCE_PROMPT_placeholder";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title() => "VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_NEW_SLIDE_title() => "MAIN_MENU_EDITOR_NEW_SLIDE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NEXT_SLIDE_TEXT_title() => "TEXT_LINK_NEXT_SLIDE_TEXT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title() => "KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL_title() => "PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(object p0) => "PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message() => "MACROS_TRIGGER_ON_STARTUP_WARNING_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description() => "SETTINGS_DEVICES_DMX_MAP_PAUSE_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label() => "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(object p0) => "IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title() => "PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title() => "PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title() => "BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_SUCCESS_label() => "REGISTRATION_UNLICENSED_SUCCESS_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message() => "LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title() => "REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NEW_COLOR_name() => "EFFECT_PARAMETER_NEW_COLOR_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS() => "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title() => "ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SOLID_COLOR_TEST_PATTERN_title() => "SOLID_COLOR_TEST_PATTERN_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip() => "TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info() => "REGISTRATION_ACTIVATION_UNSUCCESSFUL_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title() => "SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip() => "MEDIA_BIN_DOWNLOAD_CANCEL_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINES_title() => "EDITOR_MENU_DELETE_GUIDELINES_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message() => "SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_X_COORDINATE() => "GLOBAL_X_COORDINATE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME() => "UNDO_DATA_LINK_FILL_PCO_SET_THEME";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name() => "LIBRARY_PLAYLIST_NEW_HEADER_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title() => "SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_SHRINK_title() => "TEXT_ANIMATION_MOTION_SHRINK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_MOVE() => "UNDO_AUDIENCE_LOOK_MOVE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info() => "RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description() => "SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label() => "PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message() => "UNIFIED_ONBOARDING_JOINING_COMPLETE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_title() => "EXPORT_IMAGES_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info() => "BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title() => "MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message() => "EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title() => "MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip() => "CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE() => "UNDO_GLOBAL_CHANGE_MEDIA_SOURCE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_ROOT_THEME_title() => "THEMES_POPOVER_ROOT_THEME_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title() => "SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_UNHIDE_title() => "CLEAR_GROUPS_UNHIDE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_info() => "REGISTRATION_REMOTE_SIGNED_OUT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SAME_NAME_OVERWRITE_FAILED_message(object p0) => "PRESENTATION_SAME_NAME_OVERWRITE_FAILED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_CHANGE_SLIDE_DESTINATION_title() => "ACTION_PALETTE_STAGE_CHANGE_SLIDE_DESTINATION_title";
}
