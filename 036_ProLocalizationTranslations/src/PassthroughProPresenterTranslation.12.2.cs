using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED_title()
    {
        return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title()
    {
        return "PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NEXT_SLIDE_TEXT_title()
    {
        return "TEXT_LINK_NEXT_SLIDE_TEXT_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title()
    {
        return "SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title()
    {
        return "EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_VORTEX_name()
    {
        return "TRANSITIONS_VORTEX_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATING_WAIT_message()
    {
        return "CONNECTED_APPS_CREATING_WAIT_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER()
    {
        return "SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED()
    {
        return "UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message()
    {
        return "IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY()
    {
        return "UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ANGLE_name()
    {
        return "EFFECT_PARAMETER_ANGLE_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SOURCE_ROTATION()
    {
        return "UNDO_MEDIA_SET_SOURCE_ROTATION";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_DMX_description()
    {
        return "COMMUNICATION_DEVICE_DMX_description";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title()
    {
        return "ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_TEXT_DEFINITION_name()
    {
        return "EFFECT_PARAMETER_TEXT_DEFINITION_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_DURATION()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_DURATION";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_MARKETING_PLAYLIST_description()
    {
        return "SETTINGS_APLAY_MARKETING_PLAYLIST_description";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label()
    {
        return "EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_DECIMAL_TABSTOP_title()
    {
        return "EDITOR_ADD_DECIMAL_TABSTOP_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_PLACEHOLDER_name()
    {
        return "SCREEN_CONFIGURATION_PLACEHOLDER_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NONE_AVAILABLE_label()
    {
        return "TRANSITIONS_NONE_AVAILABLE_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_MIGRATING_message(object p0)
    {
        return "WORKSPACE_MIGRATION_MIGRATING_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYSTEM_title()
    {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYSTEM_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_HLS_title()
    {
        return "RECORDING_WINDOW_DESTINATION_HLS_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM()
    {
        return "UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message(object p0)
    {
        return "PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY()
    {
        return "UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_STREAM_FAILED_label()
    {
        return "TRANSPORT_STREAM_FAILED_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title()
    {
        return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SEARCH_title()
    {
        return "MAIN_MENU_EDIT_SEARCH_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_UPLOAD_BACKGROUND_NOTICE_title()
    {
        return "ATTACH_FILE_UPLOAD_BACKGROUND_NOTICE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNTITLED()
    {
        return "GLOBAL_UNTITLED";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE()
    {
        return "UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail(object p0)
    {
        return "CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_label()
    {
        return "MAIN_TOOLBAR_BIBLE_BUTTON_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P306_title()
    {
        return "RECORDING_WINDOW_ENCODING_720P306_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title()
    {
        return "MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_EDIT_SCALE_BUTTON_title()
    {
        return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_EDIT_SCALE_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip()
    {
        return "SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder()
    {
        return "TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_text()
    {
        return "PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_text";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_30_tooltip()
    {
        return "TRANSPORT_GO_TO_START_30_tooltip";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title()
    {
        return "TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_CODE_CHALLENGE_FAILED()
    {
        return "SONGSELECT_ERROR_CODE_CHALLENGE_FAILED";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_BOTTOM_label()
    {
        return "CUE_INSPECTOR_PROPERTIES_TAB_CROP_BOTTOM_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_MAX_LINE_WIDTH_title()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_MAX_LINE_WIDTH_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STOPPED_format(object p0)
    {
        return "PROINTELLIGENCE_STOPPED_format";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_PAGE_title()
    {
        return "SETTINGS_IMPORT_PAGE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STRENGTH_name()
    {
        return "EFFECT_PARAMETER_STRENGTH_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_TIMER_title()
    {
        return "ACTION_TYPE_TIMER_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_OFFSET_label()
    {
        return "TIMECODE_POPUP_OFFSET_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_USE_DIRECTX_RENDERING_title()
    {
        return "SETTINGS_SCREENS_USE_DIRECTX_RENDERING_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_label()
    {
        return "RECORDING_WINDOW_DESTINATION_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title()
    {
        return "SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_AUDIO_PLAYLIST_title()
    {
        return "PLAYLIST_ACTION_AUDIO_PLAYLIST_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC()
    {
        return "GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_WIDTH()
    {
        return "GLOBAL_WIDTH";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_TRANSITION_BUTTON_tooltip()
    {
        return "PROPS_TRANSITION_BUTTON_tooltip";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_NEW_THEME_FOLDER_title()
    {
        return "THEMES_MENU_NEW_THEME_FOLDER_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title()
    {
        return "MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title()
    {
        return "TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVS_description()
    {
        return "COMMUNICATION_DEVICE_SONY_BVS_description";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MEDIA_HEADER_title()
    {
        return "ACTION_PALETTE_MEDIA_HEADER_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND()
    {
        return "UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title()
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PREVIEW_NO_value()
    {
        return "PROINTELLIGENCE_PREVIEW_NO_value";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title()
    {
        return "TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message()
    {
        return "RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DUPLICATE_MACRO_COLLECTION_title()
    {
        return "UNDO_DUPLICATE_MACRO_COLLECTION_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message(object p0)
    {
        return "IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_SLIDE_title()
    {
        return "PROINTELLIGENCE_LIVE_TARGET_SLIDE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PORT_title()
    {
        return "SETTINGS_NETWORK_PORT_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_SET_NAME()
    {
        return "UNDO_MASK_SET_NAME";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BULB_SIZE_name()
    {
        return "EFFECT_PARAMETER_BULB_SIZE_name";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_MARKETING_description()
    {
        return "SETTINGS_RESI_MARKETING_description";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_APPLY_PRESET()
    {
        return "UNDO_EFFECTS_APPLY_PRESET";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title()
    {
        return "SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_title()
    {
        return "FILL_LINK_VELREREL_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title()
    {
        return "RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEXT_STYLE_CANCELLING_label()
    {
        return "APPLY_TEXT_STYLE_CANCELLING_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STREAM_WINDOW_NEW_VIDEO_title()
    {
        return "STREAM_WINDOW_NEW_VIDEO_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_FOREGROUND_title()
    {
        return "MEDIA_TRIGGER_LAYER_FOREGROUND_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip()
    {
        return "PRESENTATION_HEADER_ARRANGEMENTS_tooltip";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_title()
    {
        return "MAIN_MENU_APPLICATION_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message()
    {
        return "CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title()
    {
        return "KEYMAPPING_PREFERENCES_FILTER_ALL_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_TIMECODE_title()
    {
        return "MAIN_MENU_VIEW_TIMECODE_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title()
    {
        return "PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title()
    {
        return "SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_UPGRADE_label()
    {
        return "REGISTRATION_UNLICENSED_UPGRADE_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title()
    {
        return "ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_START_BUTTON_title()
    {
        return "MIGRATION_WINDOW_START_BUTTON_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label()
    {
        return "MEDIA_WINDOW_IMPORT_MEDIA_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_3()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_3";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING()
    {
        return "UNDO_EDITOR_TEXT_CHARACTER_SPACING";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_GENERIC_message(object p0)
    {
        return "FILEIO_ERROR_GENERIC_message";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0)
    {
        return "LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label()
    {
        return "PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title()
    {
        return "MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title()
    {
        return "SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title";
    }
}
