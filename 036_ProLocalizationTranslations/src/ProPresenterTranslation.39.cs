namespace Pro.Localization.Translations
{
    /// <summary>
    /// Can be used to translate the resource classes.
    /// </summary>
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description()
        {
            return _selectedLanguage.Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title()
        {
            return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label()
        {
            return _selectedLanguage.Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0)
        {
            return _selectedLanguage.Get_WORKSPACE_MIGRATION_DOWNLOADING_message(p0);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_BLUE_name()
        {
            return _selectedLanguage.Get_EFFECT_PARAMETER_BLUE_name();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_JOIN_CREATE_link();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title()
        {
            return _selectedLanguage.Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_UNLICENSED_SUCCESS_label()
        {
            return _selectedLanguage.Get_REGISTRATION_UNLICENSED_SUCCESS_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CONTINUE_title()
        {
            return _selectedLanguage.Get_ONBOARDING_CONTINUE_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_ADD()
        {
            return _selectedLanguage.Get_UNDO_TIMERS_ADD();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title()
        {
            return _selectedLanguage.Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1)
        {
            return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(p0, p1);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip()
        {
            return _selectedLanguage.Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_TEXT_INSPECTOR_TAB_title()
        {
            return _selectedLanguage.Get_EDITOR_TEXT_INSPECTOR_TAB_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_title()
        {
            return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_COMPLETION_TARGET_FIRST_title()
        {
            return _selectedLanguage.Get_MEDIA_COMPLETION_TARGET_FIRST_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_HEADER_text()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_FORM_HEADER_text();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_ITALIC()
        {
            return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_ITALIC();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc()
        {
            return _selectedLanguage.Get_SETTINGS_SCREENS_BIT_DEPTH_desc();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title()
        {
            return _selectedLanguage.Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_15()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_15();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_CHANGES_UNDOING_status();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PIXELS_title()
        {
            return _selectedLanguage.Get_GLOBAL_PIXELS_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title()
        {
            return _selectedLanguage.Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_NEW_COLOR_name()
        {
            return _selectedLanguage.Get_EFFECT_PARAMETER_NEW_COLOR_name();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_UPDATE_button()
        {
            return _selectedLanguage.Get_APP_OUTDATED_UPDATE_button();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_subtitle()
        {
            return _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_subtitle();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_EMPTY_COLLECTION_title()
        {
            return _selectedLanguage.Get_STICKERS_EMPTY_COLLECTION_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0)
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(p0);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(object p0)
        {
            return _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(p0);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title()
        {
            return _selectedLanguage.Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_COLOR_KEY_name()
        {
            return _selectedLanguage.Get_EFFECT_COLOR_KEY_name();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_HEADER_COLLECTION_POPUP_title()
        {
            return _selectedLanguage.Get_PROPS_HEADER_COLLECTION_POPUP_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name()
        {
            return _selectedLanguage.Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_UPDATE_title()
        {
            return _selectedLanguage.Get_APLAY_IMPORT_ALERT_UPDATE_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADE_title()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADE_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1)
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(p0, p1);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title()
        {
            return _selectedLanguage.Get_ACTION_PALETTE_TIMER_RESET_AND_START_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUPS_SET_HOTKEY()
        {
            return _selectedLanguage.Get_UNDO_GROUPS_SET_HOTKEY();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TWOCOLOR_name()
        {
            return _selectedLanguage.Get_EFFECT_TWOCOLOR_name();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip()
        {
            return _selectedLanguage.Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_MOVE()
        {
            return _selectedLanguage.Get_UNDO_MESSAGES_MOVE();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1)
        {
            return _selectedLanguage.Get_LICENSE_WINDOW_VERSION_label(p0, p1);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title()
        {
            return _selectedLanguage.Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title()
        {
            return _selectedLanguage.Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OBJECT_LIST_HEADER_label()
        {
            return _selectedLanguage.Get_EDITOR_OBJECT_LIST_HEADER_label();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ADD()
        {
            return _selectedLanguage.Get_UNDO_PLAYBACK_MARKER_ADD();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_MULTIPLE_VALUES()
        {
            return _selectedLanguage.Get_GLOBAL_MULTIPLE_VALUES();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0)
        {
            return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_info(p0);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SIGN_IN_message()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_SIGN_IN_message();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title()
        {
            return _selectedLanguage.Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title()
        {
            return _selectedLanguage.Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1)
        {
            return _selectedLanguage.Get_EDITOR_POPOVER_SQUARE_label(p0, p1);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_APPROVAL_AUTO_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title()
        {
            return _selectedLanguage.Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_TOKENS_HEADER_title()
        {
            return _selectedLanguage.Get_CONNECTED_APPS_TOKENS_HEADER_title();
        }
    }
}
