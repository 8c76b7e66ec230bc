namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PAGE_title_alternate() => "SETTINGS_APLAY_PAGE_title_alternate";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_NEW_PROP_NAME_title() => "EDITOR_PROP_NEW_PROP_NAME_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD() => "UNDO_PLAYBACK_MARKER_ACTIONS_ADD";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BOLD_title() => "MAIN_MENU_EDITOR_TEXT_BOLD_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_GRAY_name() => "TRANSITIONS_FADE_GRAY_name";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_info(object p0) => "SHOW_DIRECTORY_PERMISSION_REQUIRED_info";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title() => "FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label() => "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_PUBLISHER_label() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_PUBLISHER_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_LAST_MARKER_title() => "TOOLBAR_EDITOR_PLAYBACK_LAST_MARKER_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_LOGGED_OUT_title() => "SETTINGS_INTEGRATIONS_LOGGED_OUT_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_THUMBNAIL_title() => "MEDIA_BIN_TABLE_VIEW_COLUMN_THUMBNAIL_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_label() => "TOOLBAR_EDITOR_SCREEN_PREVIEW_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_COMES_WITH_WINDOWS() => "SYNCED_FONTS_REASON_COMES_WITH_WINDOWS";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_OUTPUT_COUNT_label() => "SCREEN_CONFIGURATION_OUTPUT_COUNT_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_ERROR_tooltip() => "PLAYLIST_ACTION_ERROR_tooltip";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title() => "UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_COPY_button() => "SETTINGS_NETWORK_API_COPY_button";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_title() => "SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES() => "LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SELECT_HARDWARE_title() => "SETTINGS_DEVICES_SELECT_HARDWARE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_SAVE_AS_label() => "EXPORT_IMAGES_SAVE_AS_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RENAME_PRESET_WINDOW_title() => "RECORDING_WINDOW_RENAME_PRESET_WINDOW_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ACTION_title() => "CALENDAR_VIEW_EVENT_ACTION_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail(object p0) => "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_label() => "RECORDING_WINDOW_SAVE_TO_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_CONTINUE_title() => "ONBOARDING_WELCOME_CONTINUE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_label() => "SETTINGS_DEVICES_SERIAL_PARITY_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LABEL_COLOR() => "UNDO_LABEL_COLOR";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_title() => "SETTINGS_DEVICES_DMX_MAP_PLAY_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_MASTER_title() => "PRESENTATION_HEADER_ARRANGEMENTS_MENU_MASTER_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_STROBE_name() => "EFFECT_STROBE_name";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SONY_BVS_title() => "COMMUNICATION_DEVICE_SONY_BVS_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label() => "DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title() => "MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_DISABLE() => "UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_DISABLE";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_SHOW_GRID_label() => "RADAR_TEST_PATTERN_SHOW_GRID_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_BUTTON_title() => "SETTINGS_DEVICES_MIDI_MAP_BUTTON_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_MCP_CONFIG_title() => "CONNECTED_APPS_MCP_CONFIG_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SCREEN_ASSIGNMENTS() => "UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SCREEN_ASSIGNMENTS";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label() => "CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_CLOSE_BUTTON_title() => "CRASH_RECOVERY_CLOSE_BUTTON_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_message() => "GLOBAL_GENERIC_FILE_NOT_LOCATED_message";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_PROCONTENT_BUTTON_toolTip() => "MAIN_TOOLBAR_PROCONTENT_BUTTON_toolTip";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description() => "MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_LEFT() => "UNDO_EDITOR_TEXT_MARGIN_SET_LEFT";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TEST_PATTERNS_title() => "MAIN_MENU_VIEW_TEST_PATTERNS_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_AUDIO_TYPE() => "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_AUDIO_TYPE";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT() => "UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_ELEMENT_MATCHING_NAME_PLACEHOLDER_title() => "TEXT_LINK_ELEMENT_MATCHING_NAME_PLACEHOLDER_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_LEVEL_title() => "SETTINGS_AUDIO_MAIN_LEVEL_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_TARGET_format(object p0) => "PROINTELLIGENCE_RISK_LIVE_TARGET_format";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_STOP_RECORD_tooltip() => "PRESENTATION_HEADER_TIMELINE_STOP_RECORD_tooltip";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT() => "UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_RED_ABBREVIATION_title() => "TEST_PATTERN_WINDOW_CUSTOM_COLOR_RED_ABBREVIATION_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_info(object p0, object p1, object p2, object p3) => "SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_info";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title() => "ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_DOWNLOADING_message() => "UBIQUITY_ICLOUD_DOWNLOADING_message";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_MOVE_plural() => "UNDO_PROPS_MOVE_plural";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SHOW_BUTTON_label() => "MAIN_TOOLBAR_SHOW_BUTTON_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_informative(object p0, object p1) => "RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_informative";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STOP_ERROR_title() => "RESI_STREAM_STATUS_STOP_ERROR_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_title() => "CUE_INSPECTOR_AUDIO_TAB_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM() => "UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_message() => "SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_message";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_AND_BLUR_title() => "MEDIA_SCALE_BEHAVIOR_SCALE_AND_BLUR_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_STRING_LIGHTS_name() => "TRANSITIONS_STRING_LIGHTS_name";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_NONE_title() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_NONE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_title() => "WELCOME_WINDOW_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_DEVICE_title() => "SETTINGS_DEVICES_DEVICE_BEHAVIOR_DEVICE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_MOVE_plural() => "UNDO_DOCUMENT_SLIDE_MOVE_plural";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLUE_label() => "SCREEN_CONFIGURATION_COLOR_TAB_BLUE_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_WIDTH_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_WIDTH_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_STROKE_ENABLE() => "UNDO_EDITOR_TEXT_STROKE_ENABLE";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_NO_PRESET_label() => "RECORDING_WINDOW_NO_PRESET_label";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_COMPLETION_TARGET_NONE_title() => "MEDIA_COMPLETION_TARGET_NONE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SIGN_IN_button() => "PROINTELLIGENCE_SIGN_IN_button";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_NOISE_LEVEL_name() => "EFFECT_PARAMETER_NOISE_LEVEL_name";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_NAME_ALREADY_EXISTS_message(object p0) => "THEMES_ALERT_NAME_ALREADY_EXISTS_message";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_ENABLE() => "UNDO_DATA_LINK_TEXT_ENABLE";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button() => "CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REPLACE_plural() => "UNDO_DOCUMENT_CUE_REPLACE_plural";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_LEVEL_title() => "SETTINGS_AUDIO_INSPECTOR_LEVEL_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CZECH() => "LANGUAGE_PREFERENCES_LANGUAGE_CZECH";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title() => "EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title() => "SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_60FPS_title() => "RECORDING_WINDOW_FRAMERATE_60FPS_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title() => "PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title() => "MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title() => "EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_TOOLBAR_FAILED_tooltip() => "PROINTELLIGENCE_TOOLBAR_FAILED_tooltip";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_HEADER_text() => "CRASH_REPORT_FORM_HEADER_text";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title() => "LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_title() => "SETTINGS_PAGE_NETWORK_LINK_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_REMOVE_plural() => "UNDO_MASK_REMOVE_plural";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_NEW_MASK_NAME_title() => "EDITOR_MASK_NEW_MASK_NAME_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(object p0) => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_7() => "UNIFIED_ONBOARDING_FUN_LINE_7";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title() => "PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title() => "SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_title() => "TIMERS_WINDOW_RESET_ALL_BUTTON_title";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CREATE_subtitle() => "UNIFIED_ONBOARDING_CREATE_subtitle";

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description() => "UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description";

    }
}
