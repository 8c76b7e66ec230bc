/*
##############################################################################
THIS FILE IS GENERATED AND SHOULD NOT BE MANUALLY MODIFIED
##############################################################################
*/
using Pro.Common;
using System;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_RESIZE_title() => "PRESENTATION_HEADER_RESIZE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_REMOVE_plural() => "SETTINGS_GROUPS_UNDO_REMOVE_plural";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_KEEP_BOTH_button() => "MEDIA_SAME_NAME_KEEP_BOTH_button";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_STAGE_title() => "ACTION_TYPE_STAGE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(System.Object p0, System.Object p1) => "KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME() => "UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_POLYGON() => "GLOBAL_SHAPE_POLYGON";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_MEDIA_title() => "GRAPHIC_FILL_MEDIA_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label() => "SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_REFRESH_ALERT_UNREADABLE_message() => "APLAY_REFRESH_ALERT_UNREADABLE_message";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title() => "COMMUNICATION_DEVICE_FAIRPLAY_MP70_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title() => "MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip() => "CRASH_REPORT_FIELD_REQUIRED_tooltip";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder() => "ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME() => "UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SCOREBOT_title() => "COMMUNICATION_DEVICE_SCOREBOT_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title() => "VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title() => "PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_MULTITRACKS_title() => "SETTINGS_INTEGRATIONS_MULTITRACKS_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE() => "UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_NO_UNDO_title() => "PROINTELLIGENCE_RISK_NO_UNDO_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_MOVE_plural() => "UNDO_DOCUMENT_SLIDE_MOVE_plural";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status() => "PROINTELLIGENCE_PROPOSAL_WAITING_status";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label() => "TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_ROOM_title() => "MESSAGES_WINDOW_TOKEN_ROOM_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(System.Object p0) => "AUDIO_PREFERENCES_AUDIO_CHANNEL_name";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_BUNDLE_PROGRESS_SAVING_label() => "EXPORT_BUNDLE_PROGRESS_SAVING_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION() => "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title() => "TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title() => "RECORDING_WINDOW_CODEC_PRORES_4444_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title() => "MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(System.Object p0) => "APLAY_IMPORT_PROGRESS_IMPORTING_message";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label() => "UNIFIED_ONBOARDING_JOINING_WORKSPACE_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_RECORD_tooltip() => "PRESENTATION_HEADER_TIMELINE_RECORD_tooltip";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title() => "SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title() => "SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title() => "TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title() => "MAIN_MENU_APPLICATION_SERVICES_mac_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title() => "RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_LENS_DISTORTION_name() => "EFFECT_LENS_DISTORTION_name";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label() => "RADAR_TEST_PATTERN_BACKGROUND_COLOR_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button() => "LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS() => "UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT() => "UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_CONTROLLER_title() => "SETTINGS_NETWORK_CONTROLLER_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_description() => "NEW_FEATURE_HLS_MEDIA_ACTIONS_description";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_PROPS_SHORT_title() => "ACTION_TYPE_CLEAR_PROPS_SHORT_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title() => "TRANSITIONS_DIRECTION_TOP_LEFT_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title() => "SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_ROUTING_PROPRESENTER_CHANNEL_label() => "SETTINGS_INPUTS_ROUTING_PROPRESENTER_CHANNEL_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title() => "SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_SLIDE_NOTES_title() => "PRINT_OPTIONS_SLIDE_NOTES_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title() => "ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_prompt() => "SETTINGS_NETWORK_STAGE_APP_PASSWORD_prompt";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title() => "VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(System.Object p0) => "PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title() => "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_PLACEHOLDER_name() => "SCREEN_CONFIGURATION_PLACEHOLDER_name";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEND_BUTTON_tooltip() => "PROINTELLIGENCE_SEND_BUTTON_tooltip";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural() => "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_ITALIC() => "UNDO_EDITOR_TEXT_SET_ITALIC";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_OVERWRITE_button() => "MEDIA_SAME_NAME_OVERWRITE_button";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title() => "APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_FAILED_status() => "PROINTELLIGENCE_CHANGES_FAILED_status";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_HEADER_text() => "CRASH_REPORT_FORM_HEADER_text";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(System.Object p0) => "MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label() => "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title() => "PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title() => "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DISABLE_title() => "GLOBAL_DISABLE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NONE() => "GLOBAL_NONE";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_VIDEO_INPUT_title() => "VISIBILITY_LINK_VIDEO_INPUT_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label() => "EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label() => "EDITOR_OUTLINE_STAGE_LAYOUTS_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_title() => "PLAYBACK_MARKER_DATA_LINK_TYPE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label() => "NEW_PRESENTATION_ADD_TO_PLAYLIST_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_UNAVAILABLE_title() => "APLAY_STREAM_COVER_UNAVAILABLE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(System.Object p0) => "REGISTRATION_WELCOME_ORGANIZATION_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_STAGE_title() => "PRESENTATION_CONTEXT_MENU_ADD_ACTION_STAGE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SHOW_BUTTON_label() => "MAIN_TOOLBAR_SHOW_BUTTON_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND() => "UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title() => "PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_FORMAT_JPEG_label() => "EXPORT_IMAGES_FORMAT_JPEG_label";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SLIDE_SIZE_INVALID_ALERT_info(System.Object p0, System.Object p1) => "SLIDE_SIZE_INVALID_ALERT_info";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title() => "KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message() => "EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info() => "REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_WEB() => "MEDIA_FILL_TYPE_WEB";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS() => "UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_SLIDE_GRID_CELL_accessibilityLabel(System.Object p0) => "PRESENTATION_SLIDE_GRID_CELL_accessibilityLabel";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message() => "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message() => "SCREEN_CAPTURE_RTMP_INVALID_windows_message";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title() => "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_name() => "SCREEN_CONFIGURATION_SCREEN_name";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_title() => "ACTION_TYPE_CLEAR_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement() => "PROINTELLIGENCE_PROPOSAL_WAITING_announcement";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_REMOVE_THEME_title() => "THEMES_MENU_REMOVE_THEME_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_IRIS_name() => "TRANSITIONS_IRIS_name";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title() => "RECORDING_WINDOW_SAVE_TO_HEADER_title";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_NEXT_TEXT_DELAY_name() => "EFFECT_PARAMETER_NEXT_TEXT_DELAY_name";
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility() => "PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility";
    }
}
