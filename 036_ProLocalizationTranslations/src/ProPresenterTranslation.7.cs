using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_LABEL_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_LABEL_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title()
        {
            return _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_SET_COLOR()
        {
            return _selectedLanguage.Get_UNDO_MACRO_SET_COLOR();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title()
        {
            return _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title()
        {
            return _selectedLanguage.Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_GVG100_title()
        {
            return _selectedLanguage.Get_COMMUNICATION_DEVICE_GVG100_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip()
        {
            return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title()
        {
            return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_TURN_FAILED_message()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_TURN_FAILED_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_LOGO_label()
        {
            return _selectedLanguage.Get_TEST_PATTERN_LOGO_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title()
        {
            return _selectedLanguage.Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_LOGIN_WINDOW_title()
        {
            return _selectedLanguage.Get_RESI_LOGIN_WINDOW_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_DRAG_EXPLANATION_label()
        {
            return _selectedLanguage.Get_ACTION_PALETTE_DRAG_EXPLANATION_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOCUS_TEST_PATTERN_GRID_SPACING_label()
        {
            return _selectedLanguage.Get_FOCUS_TEST_PATTERN_GRID_SPACING_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_MISSING_AUDIO_label()
        {
            return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_MISSING_AUDIO_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_RECENTS_title()
        {
            return _selectedLanguage.Get_THEMES_POPOVER_RECENTS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title()
        {
            return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESI_RESOLUTION_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_RESI_RESOLUTION_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_BETA_MENU_title()
        {
            return _selectedLanguage.Get_UPDATE_CHANNEL_BETA_MENU_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_ELAPSED_END_title()
        {
            return _selectedLanguage.Get_TIMERS_WINDOW_ELAPSED_END_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title()
        {
            return _selectedLanguage.Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_LIVE_VIDEO_MEDIA_title()
        {
            return _selectedLanguage.Get_ACTION_TYPE_LIVE_VIDEO_MEDIA_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_button()
        {
            return _selectedLanguage.Get_SETTINGS_NETWORK_API_NEW_TOKEN_button();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip()
        {
            return _selectedLanguage.Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_RENAME_title()
        {
            return _selectedLanguage.Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_RENAME_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_SHOW_MEDIA_ACTIONS_title()
        {
            return _selectedLanguage.Get_PRESENTATION_TOOLBAR_EASY_VIEW_SHOW_MEDIA_ACTIONS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_TAB_tooltip()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKERS_TAB_tooltip();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_VIDEO_COUNTDOWN_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_VIDEO_COUNTDOWN_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_LYRICS()
        {
            return _selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_LYRICS();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_IMPORT_title()
        {
            return _selectedLanguage.Get_IMPORT_EDITOR_IMPORT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_IMPORT()
        {
            return _selectedLanguage.Get_UNDO_GLOBAL_IMPORT();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_PAGE_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_PAGE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_SET_COLOR()
        {
            return _selectedLanguage.Get_UNDO_PLAYBACK_MARKER_SET_COLOR();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_EMPTY_SEARCH_TERM()
        {
            return _selectedLanguage.Get_MULTITRACKS_ERROR_EMPTY_SEARCH_TERM();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_REMOVE()
        {
            return _selectedLanguage.Get_UNDO_SLIDE_BUILD_REMOVE();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_SUBJECT_placeholder()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_FORM_SUBJECT_placeholder();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACRO_COLLECTION_ADD_name()
        {
            return _selectedLanguage.Get_MACRO_COLLECTION_ADD_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title()
        {
            return _selectedLanguage.Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS(object p0)
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt()
        {
            return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_title()
        {
            return _selectedLanguage.Get_AUDIENCE_LOOKS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_info()
        {
            return _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_info();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_message()
        {
            return _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CHANGE_COLOR_title()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CHANGE_COLOR_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_READY_title()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_READY_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label()
        {
            return _selectedLanguage.Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(object p0)
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message()
        {
            return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info()
        {
            return _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_OUT()
        {
            return _selectedLanguage.Get_UNDO_SLIDE_BUILD_OUT();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip()
        {
            return _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_COLUMN_KEY_title()
        {
            return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_COLUMN_KEY_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NO_SEARCH_RESULTS_label()
        {
            return _selectedLanguage.Get_TRANSITIONS_NO_SEARCH_RESULTS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE()
        {
            return _selectedLanguage.Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title()
        {
            return _selectedLanguage.Get_SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_DISCONNECTED_name(object p0)
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_DISCONNECTED_name(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_CONTROLLER_PASSWORD_REQUIRED_title()
        {
            return _selectedLanguage.Get_SETTINGS_NETWORK_PROREMOTE_CONTROLLER_PASSWORD_REQUIRED_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED()
        {
            return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR()
        {
            return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_title()
        {
            return _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_NO_ENTITLEMENT_message()
        {
            return _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_NO_ENTITLEMENT_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LENS_FLARE_name()
        {
            return _selectedLanguage.Get_EFFECT_PARAMETER_LENS_FLARE_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LINES_TEST_PATTERN_BACKGROUND_COLOR_label()
        {
            return _selectedLanguage.Get_LINES_TEST_PATTERN_BACKGROUND_COLOR_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_MORE_tooltip()
        {
            return _selectedLanguage.Get_TOOLBAR_EDITOR_MORE_tooltip();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title()
        {
            return _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder()
        {
            return _selectedLanguage.Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(object p0)
        {
            return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(p0);
        }
    }
}
