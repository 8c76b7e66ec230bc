using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_MOVE() {
        return _selectedLanguage.Get_UNDO_SCREEN_MOVE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAYSCALE_TEST_PATTERN_title() {
        return _selectedLanguage.Get_GRAYSCALE_TEST_PATTERN_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label() {
        return _selectedLanguage.Get_TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION() {
        return _selectedLanguage.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM_title() {
        return _selectedLanguage.Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_FOOTER_Y_POSITION_label() {
        return _selectedLanguage.Get_EDITOR_FOOTER_Y_POSITION_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RENAME_MENU_ITEM_title() {
        return _selectedLanguage.Get_GLOBAL_RENAME_MENU_ITEM_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SELECT_ALL_title() {
        return _selectedLanguage.Get_MAIN_MENU_EDIT_SELECT_ALL_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_title(object p0) {
        return _selectedLanguage.Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_title(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INTEGRATION_LOGIN_LOAD_FAILED_message() {
        return _selectedLanguage.Get_INTEGRATION_LOGIN_LOAD_FAILED_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_TOP() {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_MARGIN_SET_TOP();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title() {
        return _selectedLanguage.Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG_title() {
        return _selectedLanguage.Get_MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED_title() {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title() {
        return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NEXT_SLIDE_TEXT_title() {
        return _selectedLanguage.Get_TEXT_LINK_NEXT_SLIDE_TEXT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title() {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title() {
        return _selectedLanguage.Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_VORTEX_name() {
        return _selectedLanguage.Get_TRANSITIONS_VORTEX_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATING_WAIT_message() {
        return _selectedLanguage.Get_CONNECTED_APPS_CREATING_WAIT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER() {
        return _selectedLanguage.Get_SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED() {
        return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message() {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY() {
        return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ANGLE_name() {
        return _selectedLanguage.Get_EFFECT_PARAMETER_ANGLE_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SOURCE_ROTATION() {
        return _selectedLanguage.Get_UNDO_MEDIA_SET_SOURCE_ROTATION();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label() {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_DMX_description() {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_DMX_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title() {
        return _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_TEXT_DEFINITION_name() {
        return _selectedLanguage.Get_EFFECT_PARAMETER_TEXT_DEFINITION_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_DURATION() {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_DURATION();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_MARKETING_PLAYLIST_description() {
        return _selectedLanguage.Get_SETTINGS_APLAY_MARKETING_PLAYLIST_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label() {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_DECIMAL_TABSTOP_title() {
        return _selectedLanguage.Get_EDITOR_ADD_DECIMAL_TABSTOP_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_PLACEHOLDER_name() {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_PLACEHOLDER_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NONE_AVAILABLE_label() {
        return _selectedLanguage.Get_TRANSITIONS_NONE_AVAILABLE_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_MIGRATING_message(object p0) {
        return _selectedLanguage.Get_WORKSPACE_MIGRATION_MIGRATING_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYSTEM_title() {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYSTEM_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_HLS_title() {
        return _selectedLanguage.Get_RECORDING_WINDOW_DESTINATION_HLS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM() {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message(object p0) {
        return _selectedLanguage.Get_PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY() {
        return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_STREAM_FAILED_label() {
        return _selectedLanguage.Get_TRANSPORT_STREAM_FAILED_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title() {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SEARCH_title() {
        return _selectedLanguage.Get_MAIN_MENU_EDIT_SEARCH_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_UPLOAD_BACKGROUND_NOTICE_title() {
        return _selectedLanguage.Get_ATTACH_FILE_UPLOAD_BACKGROUND_NOTICE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNTITLED() {
        return _selectedLanguage.Get_GLOBAL_UNTITLED();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE() {
        return _selectedLanguage.Get_UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail(object p0) {
        return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_label() {
        return _selectedLanguage.Get_MAIN_TOOLBAR_BIBLE_BUTTON_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P306_title() {
        return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_720P306_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title() {
        return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_EDIT_SCALE_BUTTON_title() {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_EDIT_SCALE_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip() {
        return _selectedLanguage.Get_SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder() {
        return _selectedLanguage.Get_TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_text() {
        return _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_text();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_30_tooltip() {
        return _selectedLanguage.Get_TRANSPORT_GO_TO_START_30_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title() {
        return _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_CODE_CHALLENGE_FAILED() {
        return _selectedLanguage.Get_SONGSELECT_ERROR_CODE_CHALLENGE_FAILED();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_BOTTOM_label() {
        return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_BOTTOM_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_MAX_LINE_WIDTH_title() {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_MAX_LINE_WIDTH_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE() {
        return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STOPPED_format(object p0) {
        return _selectedLanguage.Get_PROINTELLIGENCE_STOPPED_format(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_PAGE_title() {
        return _selectedLanguage.Get_SETTINGS_IMPORT_PAGE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STRENGTH_name() {
        return _selectedLanguage.Get_EFFECT_PARAMETER_STRENGTH_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_TIMER_title() {
        return _selectedLanguage.Get_ACTION_TYPE_TIMER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_OFFSET_label() {
        return _selectedLanguage.Get_TIMECODE_POPUP_OFFSET_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_USE_DIRECTX_RENDERING_title() {
        return _selectedLanguage.Get_SETTINGS_SCREENS_USE_DIRECTX_RENDERING_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_label() {
        return _selectedLanguage.Get_RECORDING_WINDOW_DESTINATION_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title() {
        return _selectedLanguage.Get_SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_AUDIO_PLAYLIST_title() {
        return _selectedLanguage.Get_PLAYLIST_ACTION_AUDIO_PLAYLIST_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC() {
        return _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_WIDTH() {
        return _selectedLanguage.Get_GLOBAL_WIDTH();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_TRANSITION_BUTTON_tooltip() {
        return _selectedLanguage.Get_PROPS_TRANSITION_BUTTON_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_NEW_THEME_FOLDER_title() {
        return _selectedLanguage.Get_THEMES_MENU_NEW_THEME_FOLDER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title() {
        return _selectedLanguage.Get_MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title() {
        return _selectedLanguage.Get_TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVS_description() {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_SONY_BVS_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MEDIA_HEADER_title() {
        return _selectedLanguage.Get_ACTION_PALETTE_MEDIA_HEADER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND() {
        return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title() {
        return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PREVIEW_NO_value() {
        return _selectedLanguage.Get_PROINTELLIGENCE_PREVIEW_NO_value();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title() {
        return _selectedLanguage.Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message() {
        return _selectedLanguage.Get_RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DUPLICATE_MACRO_COLLECTION_title() {
        return _selectedLanguage.Get_UNDO_DUPLICATE_MACRO_COLLECTION_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message(object p0) {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_SLIDE_title() {
        return _selectedLanguage.Get_PROINTELLIGENCE_LIVE_TARGET_SLIDE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PORT_title() {
        return _selectedLanguage.Get_SETTINGS_NETWORK_PORT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_SET_NAME() {
        return _selectedLanguage.Get_UNDO_MASK_SET_NAME();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BULB_SIZE_name() {
        return _selectedLanguage.Get_EFFECT_PARAMETER_BULB_SIZE_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_MARKETING_description() {
        return _selectedLanguage.Get_SETTINGS_RESI_MARKETING_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_APPLY_PRESET() {
        return _selectedLanguage.Get_UNDO_EFFECTS_APPLY_PRESET();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title() {
        return _selectedLanguage.Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_title() {
        return _selectedLanguage.Get_FILL_LINK_VELREREL_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title() {
        return _selectedLanguage.Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEXT_STYLE_CANCELLING_label() {
        return _selectedLanguage.Get_APPLY_TEXT_STYLE_CANCELLING_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STREAM_WINDOW_NEW_VIDEO_title() {
        return _selectedLanguage.Get_STREAM_WINDOW_NEW_VIDEO_title();
    }
}
