namespace Pro.Localization.Translations
{
    using System.CodeDom.Compiler;

    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label()
        {
            return _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT()
        {
            return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_VDCP_title()
        {
            return _selectedLanguage.Get_COMMUNICATION_DEVICE_VDCP_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP()
        {
            return _selectedLanguage.Get_UNDO_MACRO_TRIGGER_ON_STARTUP();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip()
        {
            return _selectedLanguage.Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title()
        {
            return _selectedLanguage.Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_ACTIONS_ADD()
        {
            return _selectedLanguage.Get_UNDO_MACRO_ACTIONS_ADD();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_JUMP_LATEST_button()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_JUMP_LATEST_button();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title()
        {
            return _selectedLanguage.Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE()
        {
            return _selectedLanguage.Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE();
        }

        /// <inheritdoc cref="Translation"/>
        /// <param name="p0">number_of_settings:number</param>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0)
        {
            return _selectedLanguage.Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(p0);
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_SHAKE_name()
        {
            return _selectedLanguage.Get_EFFECT_SHAKE_name();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_COLLECTION_DEFAULT_name()
        {
            return _selectedLanguage.Get_PROP_COLLECTION_DEFAULT_name();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label()
        {
            return _selectedLanguage.Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip()
        {
            return _selectedLanguage.Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE()
        {
            return _selectedLanguage.Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_UNKNOWN()
        {
            return _selectedLanguage.Get_GLOBAL_UNKNOWN();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_INVALID_FILE_description()
        {
            return _selectedLanguage.Get_IMPORT_ERROR_INVALID_FILE_description();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural()
        {
            return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUTOMATION_UNDO_CONNECTED_APP_name()
        {
            return _selectedLanguage.Get_AUTOMATION_UNDO_CONNECTED_APP_name();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title()
        {
            return _selectedLanguage.Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_PAUSE_SYNC_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title()
        {
            return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_title()
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_title();
        }

        /// <inheritdoc cref="Translation"/>
        /// <param name="p0">name:string</param>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0)
        {
            return _selectedLanguage.Get_WORKSPACE_MIGRATION_PREPARING_message(p0);
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON()
        {
            return _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_EMPTY_SHORT_message()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_EMPTY_SHORT_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message()
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_NO_MARKERS_label()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKERS_NO_MARKERS_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title()
        {
            return _selectedLanguage.Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title();
        }

        /// <inheritdoc cref="Translation"/>
        /// <param name="p0">number:number</param>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0)
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(p0);
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title();
        }

        /// <inheritdoc cref="Translation"/>
        /// <param name="p0">resultCode:number</param>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0)
        {
            return _selectedLanguage.Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(p0);
        }

        /// <inheritdoc cref="Translation"/>
        /// <param name="p0">numAllowed:number</param>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(object p0)
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(p0);
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title()
        {
            return _selectedLanguage.Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GRID_SUBDIVISIONS_label()
        {
            return _selectedLanguage.Get_EDITOR_GRID_SUBDIVISIONS_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_WINDOW_NEW_PROP_name()
        {
            return _selectedLanguage.Get_PROPS_WINDOW_NEW_PROP_name();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title()
        {
            return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_LAST_USED_format(object p0)
        {
            return _selectedLanguage.Get_CONNECTED_APPS_LAST_USED_format(p0);
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_EDIT_THEME_title()
        {
            return _selectedLanguage.Get_THEMES_MENU_EDIT_THEME_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_HEADER_title()
        {
            return _selectedLanguage.Get_AUDIO_BIN_HEADER_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title()
        {
            return _selectedLanguage.Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RTMP_KEY_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_RTMP_KEY_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_ADD_plural()
        {
            return _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_ADD_plural();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_FOOTER_HEIGHT_label()
        {
            return _selectedLanguage.Get_EDITOR_FOOTER_HEIGHT_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title()
        {
            return _selectedLanguage.Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_DOCUMENT_URL_info(object p0)
        {
            return _selectedLanguage.Get_EXPORT_ERROR_DOCUMENT_URL_info(p0);
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_ATTACH_LIMIT_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title()
        {
            return _selectedLanguage.Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title()
        {
            return _selectedLanguage.Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message()
        {
            return _selectedLanguage.Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message()
        {
            return _selectedLanguage.Get_SETTINGS_APLAY_LOGOUT_FAILED_message();
        }

        /// <inheritdoc cref="Translation"/>
        /// <param name="p0">bundleName:string</param>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0)
        {
            return _selectedLanguage.Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(p0);
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button()
        {
            return _selectedLanguage.Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message()
        {
            return _selectedLanguage.Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title()
        {
            return _selectedLanguage.Get_MEDIA_HARDWARE_DECODING_DISABLED_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SIGN_IN_label()
        {
            return _selectedLanguage.Get_REGISTRATION_FIRST_SIGN_IN_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_ALPHA_INVERTED()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_SET_ALPHA_INVERTED();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_IP_ADDRESS_title()
        {
            return _selectedLanguage.Get_SETTINGS_NETWORK_IP_ADDRESS_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_SIGN_IN_REQUIRED_message()
        {
            return _selectedLanguage.Get_STICKERS_SIGN_IN_REQUIRED_message();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation()
        {
            return _selectedLanguage.Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title()
        {
            return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title()
        {
            return _selectedLanguage.Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm()
        {
            return _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_RESIZE_alert()
        {
            return _selectedLanguage.Get_EDITOR_PROP_INSPECTOR_RESIZE_alert();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title()
        {
            return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title()
        {
            return _selectedLanguage.Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title()
        {
            return _selectedLanguage.Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_REPLACE_plural()
        {
            return _selectedLanguage.Get_UNDO_EFFECTS_REPLACE_plural();
        }

        /// <inheritdoc cref="Translation"/>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title()
        {
            return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title();
        }
    }
}
