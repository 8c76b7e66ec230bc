namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM()
        {
            return "UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title()
        {
            return "UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message()
        {
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_EDIT_BUTTON_title()
        {
            return "MESSAGES_EDIT_BUTTON_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER()
        {
            return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN()
        {
            return "UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title()
        {
            return "ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title()
        {
            return "SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title()
        {
            return "LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_EDIT_MEDIA_title()
        {
            return "EDITOR_MENU_EDIT_MEDIA_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label()
        {
            return "MESSAGES_WINDOW_NETWORK_ALERT_label";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_18()
        {
            return "UNIFIED_ONBOARDING_FUN_LINE_18";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title()
        {
            return "ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_ALERT_message()
        {
            return "MEDIA_SAME_NAME_ALERT_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label()
        {
            return "SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title()
        {
            return "GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title()
        {
            return "TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0)
        {
            return "ABOUT_PROPRESENTER_COPYRIGHT_label";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description()
        {
            return "SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title()
        {
            return "DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message(object p0)
        {
            return "LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS()
        {
            return "MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEND_BLOCKED_hint()
        {
            return "PROINTELLIGENCE_SEND_BLOCKED_hint";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
        {
            return "PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ALL_label()
        {
            return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ALL_label";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_DONE_title()
        {
            return "UNIFIED_ONBOARDING_STEP_DONE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PASTE_AND_MATCH_STYLE_ACTION()
        {
            return "GLOBAL_PASTE_AND_MATCH_STYLE_ACTION";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_title()
        {
            return "MAIN_MENU_APPLICATION_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_NEXT_SLIDE_IMAGE_title()
        {
            return "FILL_LINK_NEXT_SLIDE_IMAGE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_TAB_tooltip()
        {
            return "AUDIO_BIN_TAB_tooltip";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_message()
        {
            return "REGISTRATION_NO_SEATS_AVAILABLE_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_title()
        {
            return "TEST_PATTERN_WINDOW_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
        {
            return "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title()
        {
            return "RECORDING_BUTTON_CONTEXT_MENU_WARNING_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip()
        {
            return "STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle()
        {
            return "ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR()
        {
            return "UNDO_EFFECTS_VARIABLE_SET_COLOR";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SCOREBIRD_title()
        {
            return "COMMUNICATION_DEVICE_SCOREBIRD_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title()
        {
            return "AUDIO_VIDEO_SYNC_TEST_PATTERN_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info()
        {
            return "TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APPLY_TEXT_STYLE_PROGRESS_label(object p0)
        {
            return "APPLY_TEXT_STYLE_PROGRESS_label";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_LABEL_title()
        {
            return "TEXT_LINK_SLIDE_LABEL_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message()
        {
            return "BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title()
        {
            return "KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_SCALING_FOREGROUND_title()
        {
            return "SETTINGS_IMPORT_SCALING_FOREGROUND_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title()
        {
            return "SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title()
        {
            return "EDITOR_PROP_INSPECTOR_BACKGROUND_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_SIZE_name()
        {
            return "EFFECT_PARAMETER_LIGHT_SIZE_name";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title()
        {
            return "SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info()
        {
            return "WORKSPACE_REGISTRY_UNREADABLE_ALERT_info";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button()
        {
            return "CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_toolTip()
        {
            return "MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_toolTip";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title()
        {
            return "MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_STATUS_title()
        {
            return "SETTINGS_RESI_ACCOUNT_STATUS_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0)
        {
            return "WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title()
        {
            return "MAIN_MENU_HELP_REPORT_AN_ISSUE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT()
        {
            return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_BUTTON_tooltip()
        {
            return "EDITOR_ZOOM_BUTTON_tooltip";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER()
        {
            return "LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_REPLACE_BUTTON_title()
        {
            return "EFFECT_REPLACE_BUTTON_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0)
        {
            return "WORKSPACE_MIGRATION_DOWNLOADING_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_COLOR()
        {
            return "UNDO_EDITOR_TEXT_SET_GRADIENT_COLOR";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS(object p0)
        {
            return "LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative(object p0, object p1)
        {
            return "RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_MIGRATING_message(object p0)
        {
            return "WORKSPACE_MIGRATION_MIGRATING_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status()
        {
            return "PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title()
        {
            return "MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_MIDDLE_LEFT_title()
        {
            return "TRANSITIONS_DIRECTION_MIDDLE_LEFT_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_MENU_title()
        {
            return "MAIN_MENU_SCREEN_MENU_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title()
        {
            return "RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title()
        {
            return "PRESENTATION_RESIZE_CUSTOM_SIZE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title()
        {
            return "IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_MOVE()
        {
            return "UNDO_TIMERS_MOVE";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message(object p0)
        {
            return "UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title()
        {
            return "SETTINGS_SCREENS_SHOW_KEYNOTE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip()
        {
            return "CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_SLIDE_title()
        {
            return "PROINTELLIGENCE_LIVE_TARGET_SLIDE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title()
        {
            return "SETTINGS_SONGSELECT_LOGOUT_BUTTON_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title()
        {
            return "CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_Y_name()
        {
            return "EFFECT_PARAMETER_LIGHT_Y_name";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CONFIGURE_SCREENS_title()
        {
            return "ONBOARDING_CONFIGURE_SCREENS_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2)
        {
            return "PROINTELLIGENCE_PARTIAL_format";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info()
        {
            return "REGISTRATION_ERROR_BIBLE_NOT_FOUND_info";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_NAME()
        {
            return "UNDO_DOCUMENT_CUE_SET_NAME";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_PROGRESS_MIDI_STARTING()
        {
            return "MIGRATION_PROGRESS_MIDI_STARTING";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert()
        {
            return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title()
        {
            return "MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_REMOVE()
        {
            return "SETTINGS_GROUPS_UNDO_REMOVE";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_WIDTH_label()
        {
            return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_WIDTH_label";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title()
        {
            return "SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_HEXAGON_name()
        {
            return "EFFECT_HEXAGON_name";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title()
        {
            return "PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ALIGN_BOTTOM_title()
        {
            return "EDITOR_MENU_ALIGN_BOTTOM_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_TARGET_format(object p0)
        {
            return "PROINTELLIGENCE_RISK_LIVE_TARGET_format";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT()
        {
            return "UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title()
        {
            return "SCREEN_CONFIGURATION_TEST_PATTERNS_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0)
        {
            return "SETTINGS_SEARCH_RESULTS_EMPTY_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title()
        {
            return "PROINTELLIGENCE_CANCEL_BUTTON_title";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_ICON()
        {
            return "UNDO_CLEAR_GROUP_ICON";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description(object p0)
        {
            return "WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_SUBJECT_placeholder()
        {
            return "USER_FEEDBACK_FORM_SUBJECT_placeholder";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message()
        {
            return "PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
        {
            return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME";
        }
    }
}
