using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title() => _selectedLanguage.Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title() => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object p0) => _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title() => _selectedLanguage.Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status() => _selectedLanguage.Get_PROINTELLIGENCE_CHANGES_UNDONE_status();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title() => _selectedLanguage.Get_REGISTRATION_ERROR_DELETE_LICENSE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title() => _selectedLanguage.Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title() => _selectedLanguage.Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object p0) => _selectedLanguage.Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() => _selectedLanguage.Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description() => _selectedLanguage.Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title() => _selectedLanguage.Get_ACTION_TYPE_FOREGROUND_MEDIA_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title() => _selectedLanguage.Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label() => _selectedLanguage.Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROLINK_ENABLE() => _selectedLanguage.Get_UNDO_PROLINK_ENABLE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title() => _selectedLanguage.Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message() => _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P3015_title() => _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_720P3015_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_RELINK_MEDIA_title() => _selectedLanguage.Get_CUE_INSPECTOR_RELINK_MEDIA_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(object p0) => _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title() => _selectedLanguage.Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title() => _selectedLanguage.Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label() => _selectedLanguage.Get_MESSAGES_WINDOW_NETWORK_ALERT_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_VELREREL_title() => _selectedLanguage.Get_SETTINGS_INTEGRATIONS_VELREREL_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge() => _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label() => _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label() => _selectedLanguage.Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title() => _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_HEADER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message() => _selectedLanguage.Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label() => _selectedLanguage.Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title() => _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_EMAIL_INVALID_tooltip() => _selectedLanguage.Get_USER_FEEDBACK_EMAIL_INVALID_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title() => _selectedLanguage.Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle() => _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN() => _selectedLanguage.Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_NET_label() => _selectedLanguage.Get_SETTINGS_DEVICES_ARTNET_NET_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_PLURAL_label() => _selectedLanguage.Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_PLURAL_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_COMMAND_FAILED_message() => _selectedLanguage.Get_PROINTELLIGENCE_COMMAND_FAILED_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label() => _selectedLanguage.Get_RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_ISSUE_line(object p0, object p1) => _selectedLanguage.Get_SYNCED_FONTS_ISSUE_line(p0, p1);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title() => _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title() => _selectedLanguage.Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT() => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CUBE_name() => _selectedLanguage.Get_TRANSITIONS_CUBE_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_PRESENTATION_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_PRESENTATION_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BY_GROUP_title() => _selectedLanguage.Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BY_GROUP_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_INSERT() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_INSERT();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title() => _selectedLanguage.Get_BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label() => _selectedLanguage.Get_CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_label() => _selectedLanguage.Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title() => _selectedLanguage.Get_SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_CONNECT_title() => _selectedLanguage.Get_SETTINGS_DEVICE_CONNECT_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_message(object p0) => _selectedLanguage.Get_REGISTRATION_PAYMENT_FAILED_message(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DATA_INITIALIZATION_ERROR_message(object p0) => _selectedLanguage.Get_DATA_INITIALIZATION_ERROR_message(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_OPACITY() => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_OPACITY();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip(object p0) => _selectedLanguage.Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_FALLBACK_message(object p0) => _selectedLanguage.Get_WORKSPACE_LAUNCH_FALLBACK_message(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_START_ALL_BUTTON_tooltip() => _selectedLanguage.Get_TIMERS_WINDOW_START_ALL_BUTTON_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SLIDE_GENERATION_CANCELLED_title() => _selectedLanguage.Get_BIBLE_SLIDE_GENERATION_CANCELLED_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_IDENTIFY_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_IDENTIFY_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_message() => _selectedLanguage.Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_ALERT_message() => _selectedLanguage.Get_MEDIA_SAME_NAME_ALERT_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title() => _selectedLanguage.Get_REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_INSTRUCTIONS_label() => _selectedLanguage.Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_INSTRUCTIONS_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_title() => _selectedLanguage.Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc() => _selectedLanguage.Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title() => _selectedLanguage.Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_SKIP_BACKWARD_15_tooltip() => _selectedLanguage.Get_TRANSPORT_SKIP_BACKWARD_15_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TEXT_label() => _selectedLanguage.Get_TOOLBAR_EDITOR_TEXT_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_WRITE_OVER_title() => _selectedLanguage.Get_FILE_CONFLICT_WRITE_OVER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_HOTKEY_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_HOTKEY_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip() => _selectedLanguage.Get_SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_VIDEO_INPUT_LAYER_title() => _selectedLanguage.Get_CLEAR_GROUPS_VIDEO_INPUT_LAYER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_IN_BUTTON_text() => _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_SIGN_IN_BUTTON_text();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_FREE_TAB_title() => _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_FREE_TAB_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title() => _selectedLanguage.Get_APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label() => _selectedLanguage.Get_RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_LOOP_DISTANCE_label() => _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_LOOP_DISTANCE_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message(object p0) => _selectedLanguage.Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title() => _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SELECT() => _selectedLanguage.Get_GLOBAL_SELECT();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title(object p0) => _selectedLanguage.Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label() => _selectedLanguage.Get_PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info() => _selectedLanguage.Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info();
    }
}
