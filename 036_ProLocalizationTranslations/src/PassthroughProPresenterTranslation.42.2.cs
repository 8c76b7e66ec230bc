using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_REMOVE()
        {
            return "UNDO_PLAYBACK_MARKER_REMOVE";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural()
        {
            return "UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status()
        {
            return "PROINTELLIGENCE_PROPOSAL_EXPIRED_status";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title()
        {
            return "LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CURRENT_SLIDE_title()
        {
            return "TEXT_LINK_CURRENT_SLIDE_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title()
        {
            return "EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_WINDOW_title()
        {
            return "PROINTELLIGENCE_WINDOW_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title()
        {
            return "TIMECODE_ERROR_TOO_MANY_SECTIONS_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_KALEIDOSCOPE_1_name()
        {
            return "EFFECT_KALEIDOSCOPE_1_name";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title()
        {
            return "SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PROCONTENT_NAME()
        {
            return "GLOBAL_PROCONTENT_NAME";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_HEADER_title()
        {
            return "SETTINGS_NETWORK_API_HEADER_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_PREVIOUS_TICKET_label()
        {
            return "USER_FEEDBACK_PREVIOUS_TICKET_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE()
        {
            return "ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(object p0)
        {
            return "WORKSPACE_INSUFFICIENT_DISK_ERROR_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_AMOUNT_name()
        {
            return "EFFECT_PARAMETER_AMOUNT_name";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_COLOR_BURN_name()
        {
            return "TRANSITIONS_COLOR_BURN_name";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_REMOVE()
        {
            return "UNDO_DOCUMENT_SLIDE_REMOVE";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip()
        {
            return "TRANSPORT_ANNOUNCEMENTS_TAB_tooltip";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title()
        {
            return "ACTION_TYPE_CLEAR_SLIDE_SHORT_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip()
        {
            return "TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label()
        {
            return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title()
        {
            return "MESSAGES_WINDOW_TOKEN_MESSAGE_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title()
        {
            return "PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label()
        {
            return "SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_APPENDIX_BLOG_title()
        {
            return "WELCOME_WINDOW_APPENDIX_BLOG_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label(object p0, object p1)
        {
            return "EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_ERROR_ALERT_title()
        {
            return "CLOUD_ONBOARDING_ERROR_ALERT_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SIGN_UP_title()
        {
            return "REGISTRATION_FIRST_SIGN_UP_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_VELREREL_title()
        {
            return "MAIN_MENU_VIEW_VELREREL_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_BOTTOM_LEFT_title()
        {
            return "TRANSITIONS_DIRECTION_BOTTOM_LEFT_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_PICKER_EMPTY_title()
        {
            return "APLAY_PLAYLIST_PICKER_EMPTY_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info()
        {
            return "IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OFFSET()
        {
            return "UNDO_CANVAS_ELEMENT_SHADOW_OFFSET";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_MAKE_EDITABLE_title()
        {
            return "EDITOR_MENU_MAKE_EDITABLE_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip()
        {
            return "PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS()
        {
            return "UNDO_AUDIENCE_LOOK_DISABLE_PROPS";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY()
        {
            return "UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_THEME_LIGHT_title()
        {
            return "FILL_LINK_VELREREL_THEME_LIGHT_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_IMPORT_FAILED_description()
        {
            return "IMPORT_ERROR_IMPORT_FAILED_description";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_FOLDER_WINDOW_title()
        {
            return "THEMES_CREATE_FOLDER_WINDOW_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE()
        {
            return "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_USE_DEFAULT_BUTTON_tooltip()
        {
            return "TRANSITIONS_USE_DEFAULT_BUTTON_tooltip";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_AUDIO_BUTTON_title()
        {
            return "RECORDING_WINDOW_AUDIO_BUTTON_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title()
        {
            return "EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_DOWNLOAD_CONTENT_title()
        {
            return "ONBOARDING_DOWNLOAD_CONTENT_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title()
        {
            return "MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_DELETE_CUES_title()
        {
            return "PLAYLIST_GLOBAL_DELETE_CUES_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME()
        {
            return "UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_30_tooltip()
        {
            return "TRANSPORT_GO_TO_END_30_tooltip";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button()
        {
            return "UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(object p0)
        {
            return "PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_title()
        {
            return "UNIFIED_ONBOARDING_WELCOME_CLOUD_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_EMAIL_label()
        {
            return "USER_FEEDBACK_FORM_EMAIL_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description(object p0)
        {
            return "MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_COLOR()
        {
            return "UNDO_EDITOR_TEXT_SET_COLOR";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title()
        {
            return "VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(object p0)
        {
            return "CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_OUTPUT_RESIZE()
        {
            return "UNDO_OUTPUT_RESIZE";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label()
        {
            return "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title()
        {
            return "APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title()
        {
            return "MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title()
        {
            return "LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECT_ENABLE()
        {
            return "UNDO_EFFECT_ENABLE";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_NAME_label()
        {
            return "USER_FEEDBACK_FORM_NAME_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label()
        {
            return "LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NO_SELECTION()
        {
            return "GLOBAL_NO_SELECTION";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_DONE_title()
        {
            return "UNIFIED_ONBOARDING_STEP_DONE_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_DESCRIPTION_label()
        {
            return "CRASH_REPORT_FORM_DESCRIPTION_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message()
        {
            return "SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title()
        {
            return "MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label()
        {
            return "EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(object p0)
        {
            return "EDITOR_SHAPE_VIDEO_INPUT_NAME_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NOISY_ZOOM_name()
        {
            return "TRANSITIONS_NOISY_ZOOM_name";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title()
        {
            return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info()
        {
            return "SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_plural()
        {
            return "UNDO_TIMERS_SET_plural";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title()
        {
            return "PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label()
        {
            return "PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEP_RUNNING_status()
        {
            return "PROINTELLIGENCE_STEP_RUNNING_status";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder()
        {
            return "ACTION_PALETTE_HLS_STREAM_URL_placeholder";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_PAGE_title()
        {
            return "SETTINGS_RESI_PAGE_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label()
        {
            return "SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_TAGS_description()
        {
            return "EXPORT_TO_PRODISPLAY_TAGS_description";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message()
        {
            return "UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title()
        {
            return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title()
        {
            return "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title()
        {
            return "APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NO_FAVORITES_label()
        {
            return "TRANSITIONS_NO_FAVORITES_label";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message()
        {
            return "UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title()
        {
            return "SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title()
        {
            return "SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title()
        {
            return "EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_RENAME_REFUSED_message(object p0, object p1)
        {
            return "DOCUMENT_RENAME_REFUSED_message";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(object p0)
        {
            return "BOOTSTRAP_INTERNAL_FAILURE_ALERT_info";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_title()
        {
            return "RESI_CONTROL_ACTIVATE_STREAM_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info()
        {
            return "UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_REMOVE()
        {
            return "UNDO_EFFECTS_REMOVE";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOADING_subtext(object p0, object p1)
        {
            return "CLOUDWORKSPACE_DOWNLOADING_subtext";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_DAKTRONICS_title()
        {
            return "COMMUNICATION_DEVICE_DAKTRONICS_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
        {
            return "SETTINGS_LABELS_COLOR_COLUMN_HEADER_title";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_PROPS_LAYER_title()
        {
            return "CLEAR_GROUPS_PROPS_LAYER_title";
        }
    }
}
