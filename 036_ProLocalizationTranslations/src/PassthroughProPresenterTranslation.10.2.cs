using System.CodeDom.Compiler;
using Pro.Common.Localization;
using Pro.Common.Localization.Discovery;
using Pro.Common.Localization.Resources;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object p0)
        {
            return "IMPORT_ERROR_FAILED_TO_IMPORT_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label()
        {
            return "SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title()
        {
            return "MEDIA_COMPLETION_TARGET_RANDOM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title()
        {
            return "EDITOR_RALVAVIA_INSPECTOR_TAB_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title()
        {
            return "PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object p0)
        {
            return "PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title()
        {
            return "CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status()
        {
            return "PROINTELLIGENCE_CHANGES_UNDONE_status";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title()
        {
            return "REGISTRATION_ERROR_DELETE_LICENSE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder()
        {
            return "PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title()
        {
            return "UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title()
        {
            return "SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object p0)
        {
            return "PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title()
        {
            return "ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description()
        {
            return "SETTINGS_APLAY_WAITING_FOR_BROWSER_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title()
        {
            return "ACTION_TYPE_FOREGROUND_MEDIA_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title()
        {
            return "ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label()
        {
            return "UNIFIED_ONBOARDING_JOINING_WORKSPACE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROLINK_ENABLE()
        {
            return "UNDO_PROLINK_ENABLE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title()
        {
            return "APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message()
        {
            return "CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P3015_title()
        {
            return "RECORDING_WINDOW_ENCODING_720P3015_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_RELINK_MEDIA_title()
        {
            return "CUE_INSPECTOR_RELINK_MEDIA_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title()
        {
            return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(object p0)
        {
            return "USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title()
        {
            return "RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title()
        {
            return "UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label()
        {
            return "MESSAGES_WINDOW_NETWORK_ALERT_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip()
        {
            return "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_VELREREL_title()
        {
            return "SETTINGS_INTEGRATIONS_VELREREL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge()
        {
            return "UNIFIED_ONBOARDING_WELCOME_CLOUD_badge";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE()
        {
            return "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label()
        {
            return "SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label()
        {
            return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label()
        {
            return "SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title()
        {
            return "LOCALWORKSPACE_WORKSPACE_HEADER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message()
        {
            return "RESI_UPDATE_MANAGER_INSTALL_UPDATE_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label()
        {
            return "USER_FEEDBACK_FORM_TICKET_NUMBER_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title()
        {
            return "CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_EMAIL_INVALID_tooltip()
        {
            return "USER_FEEDBACK_EMAIL_INVALID_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title()
        {
            return "AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle()
        {
            return "ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN()
        {
            return "UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_NET_label()
        {
            return "SETTINGS_DEVICES_ARTNET_NET_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_PLURAL_label()
        {
            return "SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_PLURAL_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_COMMAND_FAILED_message()
        {
            return "PROINTELLIGENCE_COMMAND_FAILED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label()
        {
            return "RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_ISSUE_line(object p0, object p1)
        {
            return "SYNCED_FONTS_ISSUE_line";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title()
        {
            return "BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS()
        {
            return "UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title()
        {
            return "SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT()
        {
            return "PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CUBE_name()
        {
            return "TRANSITIONS_CUBE_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_PRESENTATION_label()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_PRESENTATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BY_GROUP_title()
        {
            return "PRESENTATION_TOOLBAR_TABLE_VIEW_BY_GROUP_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_INSERT()
        {
            return "UNDO_AUDIENCE_LOOK_INSERT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title()
        {
            return "BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label()
        {
            return "CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_label()
        {
            return "SETTINGS_DEVICES_DEVICE_BEHAVIOR_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title()
        {
            return "SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label()
        {
            return "CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_CONNECT_title()
        {
            return "SETTINGS_DEVICE_CONNECT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_message(object p0)
        {
            return "REGISTRATION_PAYMENT_FAILED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DATA_INITIALIZATION_ERROR_message(object p0)
        {
            return "DATA_INITIALIZATION_ERROR_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_OPACITY()
        {
            return "UNDO_CANVAS_ELEMENT_OPACITY";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip(object p0)
        {
            return "PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_FALLBACK_message(object p0)
        {
            return "WORKSPACE_LAUNCH_FALLBACK_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_START_ALL_BUTTON_tooltip()
        {
            return "TIMERS_WINDOW_START_ALL_BUTTON_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SLIDE_GENERATION_CANCELLED_title()
        {
            return "BIBLE_SLIDE_GENERATION_CANCELLED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_IDENTIFY_title()
        {
            return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_IDENTIFY_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_message()
        {
            return "SHOW_DIRECTORY_PERMISSION_REQUIRED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_ALERT_message()
        {
            return "MEDIA_SAME_NAME_ALERT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title()
        {
            return "REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_INSTRUCTIONS_label()
        {
            return "USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_INSTRUCTIONS_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_title()
        {
            return "AUDIO_PREFERENCES_TEST_TONE_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc()
        {
            return "SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title()
        {
            return "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_SKIP_BACKWARD_15_tooltip()
        {
            return "TRANSPORT_SKIP_BACKWARD_15_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TEXT_label()
        {
            return "TOOLBAR_EDITOR_TEXT_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_WRITE_OVER_title()
        {
            return "FILE_CONFLICT_WRITE_OVER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_HOTKEY_title()
        {
            return "PRESENTATION_CONTEXT_MENU_HOTKEY_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip()
        {
            return "SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_VIDEO_INPUT_LAYER_title()
        {
            return "CLEAR_GROUPS_VIDEO_INPUT_LAYER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_IN_BUTTON_text()
        {
            return "PRO_CONTENT_MEDIA_BIN_SIGN_IN_BUTTON_text";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_FREE_TAB_title()
        {
            return "BIBLE_SETTINGS_BIBLES_FREE_TAB_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title()
        {
            return "APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label()
        {
            return "RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_LOOP_DISTANCE_label()
        {
            return "TEXT_INSPECTOR_SCROLLING_LOOP_DISTANCE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message(object p0)
        {
            return "PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title()
        {
            return "CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SELECT()
        {
            return "GLOBAL_SELECT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title(object p0)
        {
            return "PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label()
        {
            return "PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info()
        {
            return "SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility()
        {
            return "PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_UNDONE_status()
        {
            return "PROINTELLIGENCE_ITEM_UNDONE_status";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE()
        {
            return "UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_SLIDE_NUMBERS_title()
        {
            return "PRINT_OPTIONS_SLIDE_NUMBERS_title";
        }
    }
}
