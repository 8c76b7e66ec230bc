using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_AUDIO_MEDIA_title() => 
        "ACTION_TYPE_AUDIO_MEDIA_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label() => 
        "CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description() => 
        "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT() => 
        "UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info() => 
        "REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body() => 
        "SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_MARKETING_MEDIA_description() => 
        "SETTINGS_APLAY_MARKETING_MEDIA_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_TEXT() => 
        "GLOBAL_SHAPE_TEXT";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS() => 
        "UNDO_CANVAS_ELEMENT_SHADOW_RADIUS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label() => 
        "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title() => 
        "FILL_LINK_VELREREL_TIME_FORMAT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_MARKETING_label() => 
        "RESI_CAPTURE_SETTINGS_MARKETING_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title() => 
        "TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title() => 
        "ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNCONFIGURED_title() => 
        "GLOBAL_UNCONFIGURED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_button() => 
        "SETTINGS_PROINTELLIGENCE_DELETE_ALL_button";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title() => 
        "MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_NOTES_title() => 
        "TEXT_LINK_PRESENTATION_NOTES_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_TINT_title() => 
        "CLEAR_GROUPS_TINT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0) => 
        "LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_SHOW_title() => 
        "KEYMAPPING_PREFERENCES_FILTER_SHOW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title() => 
        "MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title() => 
        "MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title() => 
        "MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS() => 
        "UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME() => 
        "UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info() => 
        "REGISTRATION_ERROR_NOT_FOUND_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label() => 
        "TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title() => 
        "CLEAR_GROUPS_NAME_ALREADY_EXISTS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_title() => 
        "FILEIO_ERROR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL() => 
        "MULTITRACKS_ERROR_INTERNAL_GENERAL";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P3020_title() => 
        "RECORDING_WINDOW_ENCODING_1080P3020_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name() => 
        "IMPORT_SAMPLE_CONTENT_LIBRARY_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title() => 
        "MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation() => 
        "PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label() => 
        "PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DELETE_MACRO_COLLECTION_title() => 
        "UNDO_DELETE_MACRO_COLLECTION_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label() => 
        "CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title() => 
        "AUDIO_PREFERENCES_SOLO_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_10() => 
        "UNIFIED_ONBOARDING_FUN_LINE_10";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title() => 
        "RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title() => 
        "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE() => 
        "UNDO_CANVAS_ELEMENT_CHANGE_SHAPE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE(object p0) => 
        "MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_PLAYLIST_MEDIA_SKIPPED_message(object p0) => 
        "EXPORT_PLAYLIST_MEDIA_SKIPPED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_REMOVE() => 
        "UNDO_TIMERS_REMOVE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_CHANNEL_COUNT_title() => 
        "SETTINGS_AUDIO_CHANNEL_COUNT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NEW_MESSAGE_name() => 
        "MESSAGES_WINDOW_NEW_MESSAGE_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_MIGRATE_label() => 
        "SETTINGS_ACCOUNT_MIGRATE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title() => 
        "RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS() => 
        "UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_UPGRADE_label() => 
        "REGISTRATION_UNLICENSED_UPGRADE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_CHORD_CHART_label() => 
        "TOOLBAR_EDITOR_CHORD_CHART_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title() => 
        "MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label() => 
        "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF() => 
        "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_message() => 
        "SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_title(object p0) => 
        "PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label() => 
        "SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message() => 
        "UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_GENERIC_ERROR_title() => 
        "LOCALWORKSPACE_GENERIC_ERROR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label() => 
        "TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_LOGIN_title() => 
        "GLOBAL_LOGIN_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0) => 
        "DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label() => 
        "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name() => 
        "LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message() => 
        "UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(object p0) => 
        "IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label() => 
        "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_INSTALLED_VERSION_label() => 
        "SETTINGS_UPDATES_INSTALLED_VERSION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_HEADER_COLLECTION_POPUP_title() => 
        "PROPS_HEADER_COLLECTION_POPUP_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_3() => 
        "UNIFIED_ONBOARDING_FUN_LINE_3";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label() => 
        "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_message() => 
        "PREFERENCES_ALERT_REVERT_FROM_BACKUP_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder() => 
        "APLAY_PLAYLIST_BROWSER_SEARCH_placeholder";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_LOGO_NONE_title() => 
        "TEST_PATTERN_LOGO_NONE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title() => 
        "SCREEN_CONFIGURATION_VIDEO_DELAY_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION() => 
        "UNDO_TEXT_STYLES_SET_CAPITALIZATION";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition() => 
        "SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label() => 
        "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(object p0) => 
        "PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUTOMATION_UNDO_BY_CLIENT_label(object p0, object p1) => 
        "AUTOMATION_UNDO_BY_CLIENT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_CUE_name() => 
        "LIBRARY_PLAYLIST_NEW_CUE_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_MEMORY_DUMP_title() => 
        "ATTACH_FILE_TYPE_MEMORY_DUMP_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC() => 
        "GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info() => 
        "TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_title() => 
        "THEMES_CREATE_WINDOW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_title() => 
        "MESSAGES_WINDOW_DISMISS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info() => 
        "TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label() => 
        "MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_SLIDE_OBJECT_title() => 
        "VISIBILITY_LINK_SLIDE_OBJECT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENS_FLARE_name() => 
        "EFFECT_PARAMETER_LENS_FLARE_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title() => 
        "PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label() => 
        "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message() => 
        "RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0) => 
        "CLOUDWORKSPACE_DELETED_ALERT_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title() => 
        "SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label() => 
        "IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE() => 
        "UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_20_tooltip() => 
        "TRANSPORT_GO_TO_END_20_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(object p0) => 
        "MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip() => 
        "MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip";
}
