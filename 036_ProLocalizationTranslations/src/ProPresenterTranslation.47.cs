namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name()
    {
        return _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title()
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label()
    {
        return _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title()
    {
        return _selectedLanguage.Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_GROW_title()
    {
        return _selectedLanguage.Get_TEXT_ANIMATION_MOTION_GROW_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL()
    {
        return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object p0)
    {
        return _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title()
    {
        return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DESELECT_ALL_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDIT_DESELECT_ALL_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_REMOVE()
    {
        return _selectedLanguage.Get_UNDO_PLAYBACK_MARKER_REMOVE();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title()
    {
        return _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_CURRENT_SLIDE_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title()
    {
        return _selectedLanguage.Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_WINDOW_title()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_WINDOW_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title()
    {
        return _selectedLanguage.Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_KALEIDOSCOPE_1_name()
    {
        return _selectedLanguage.Get_EFFECT_KALEIDOSCOPE_1_name();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title()
    {
        return _selectedLanguage.Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PROCONTENT_NAME()
    {
        return _selectedLanguage.Get_GLOBAL_PROCONTENT_NAME();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_HEADER_title()
    {
        return _selectedLanguage.Get_SETTINGS_NETWORK_API_HEADER_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_PREVIOUS_TICKET_label()
    {
        return _selectedLanguage.Get_USER_FEEDBACK_PREVIOUS_TICKET_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE()
    {
        return _selectedLanguage.Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(object p0)
    {
        return _selectedLanguage.Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_AMOUNT_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_AMOUNT_name();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_COLOR_BURN_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_COLOR_BURN_name();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_REMOVE()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_SLIDE_REMOVE();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title()
    {
        return _selectedLanguage.Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip()
    {
        return _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title()
    {
        return _selectedLanguage.Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title()
    {
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_BLOG_title()
    {
        return _selectedLanguage.Get_WELCOME_WINDOW_APPENDIX_BLOG_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label(object p0, object p1)
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label(p0, p1);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_title()
    {
        return _selectedLanguage.Get_CLOUD_ONBOARDING_ERROR_ALERT_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_SIGN_UP_title()
    {
        return _selectedLanguage.Get_REGISTRATION_FIRST_SIGN_UP_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_VELREREL_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_VIEW_VELREREL_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_BOTTOM_LEFT_title()
    {
        return _selectedLanguage.Get_TRANSITIONS_DIRECTION_BOTTOM_LEFT_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_EMPTY_title()
    {
        return _selectedLanguage.Get_APLAY_PLAYLIST_PICKER_EMPTY_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OFFSET()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SHADOW_OFFSET();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_MAKE_EDITABLE_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_MAKE_EDITABLE_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip()
    {
        return _selectedLanguage.Get_PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS()
    {
        return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_THEME_LIGHT_title()
    {
        return _selectedLanguage.Get_FILL_LINK_VELREREL_THEME_LIGHT_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_IMPORT_FAILED_description()
    {
        return _selectedLanguage.Get_IMPORT_ERROR_IMPORT_FAILED_description();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_FOLDER_WINDOW_title()
    {
        return _selectedLanguage.Get_THEMES_CREATE_FOLDER_WINDOW_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_USE_DEFAULT_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_TRANSITIONS_USE_DEFAULT_BUTTON_tooltip();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_AUDIO_BUTTON_title()
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_AUDIO_BUTTON_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title()
    {
        return _selectedLanguage.Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_DOWNLOAD_CONTENT_title()
    {
        return _selectedLanguage.Get_ONBOARDING_DOWNLOAD_CONTENT_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title()
    {
        return _selectedLanguage.Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_DELETE_CUES_title()
    {
        return _selectedLanguage.Get_PLAYLIST_GLOBAL_DELETE_CUES_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME()
    {
        return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_30_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_GO_TO_END_30_tooltip();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(object p0)
    {
        return _selectedLanguage.Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_title()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_EMAIL_label()
    {
        return _selectedLanguage.Get_USER_FEEDBACK_FORM_EMAIL_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description(object p0)
    {
        return _selectedLanguage.Get_MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description(p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_COLOR()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_COLOR();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title()
    {
        return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(object p0)
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_OUTPUT_RESIZE()
    {
        return _selectedLanguage.Get_UNDO_OUTPUT_RESIZE();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title()
    {
        return _selectedLanguage.Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title()
    {
        return _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECT_ENABLE()
    {
        return _selectedLanguage.Get_UNDO_EFFECT_ENABLE();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_NAME_label()
    {
        return _selectedLanguage.Get_USER_FEEDBACK_FORM_NAME_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label()
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NO_SELECTION()
    {
        return _selectedLanguage.Get_GLOBAL_NO_SELECTION();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_DONE_title()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_STEP_DONE_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_FORM_DESCRIPTION_label()
    {
        return _selectedLanguage.Get_CRASH_REPORT_FORM_DESCRIPTION_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label()
    {
        return _selectedLanguage.Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(object p0)
    {
        return _selectedLanguage.Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NOISY_ZOOM_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_NOISY_ZOOM_name();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info()
    {
        return _selectedLanguage.Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_plural()
    {
        return _selectedLanguage.Get_UNDO_TIMERS_SET_plural();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title()
    {
        return _selectedLanguage.Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title();
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label()
    {
        return _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label();
    }
}
