namespace Pro.Localization.Translations;

/// <summary>
/// Every key resolves to its own key string.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_title()
    {
        return "UNIFIED_ONBOARDING_PARTIAL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECT_DISABLE()
    {
        return "UNDO_EFFECT_DISABLE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_title()
    {
        return "PROINTELLIGENCE_NO_ENTITLEMENT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label()
    {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title()
    {
        return "TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DARK_COLOR_name()
    {
        return "EFFECT_PARAMETER_DARK_COLOR_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_REMOVE()
    {
        return "UNDO_CANVAS_ELEMENT_REMOVE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_STAGE_title()
    {
        return "ACTION_TYPE_STAGE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_AUTOCLEARTIME()
    {
        return "UNDO_PROPS_AUTOCLEARTIME";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title()
    {
        return "TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title()
    {
        return "PRESENTATION_RESIZE_CUSTOM_SIZE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR()
    {
        return "UNDO_RALVAVIA_SET_COPYRIGHT_YEAR";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title()
    {
        return "MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title()
    {
        return "ACTION_PALETTE_TIMER_CONFIGURATION_END_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title()
    {
        return "SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button()
    {
        return "CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_QUIT_mac_title()
    {
        return "MAIN_MENU_APPLICATION_QUIT_mac_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title()
    {
        return "VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_WINDOW_title()
    {
        return "APLAY_PLAYLIST_PICKER_WINDOW_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text()
    {
        return "PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title()
    {
        return "SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button()
    {
        return "CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title()
    {
        return "MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title()
    {
        return "USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title()
    {
        return "APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PORT_placeholder()
    {
        return "SETTINGS_NETWORK_PORT_placeholder";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title()
    {
        return "SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VALIDATION_INVALID_RANGE_message(object p0, object p1)
    {
        return "VALIDATION_INVALID_RANGE_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_GATHERING_label()
    {
        return "ATTACH_FILE_GATHERING_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_CAPITALIZATION_CONTROL_title()
    {
        return "TEXT_STYLE_POPOVER_FONT_CAPITALIZATION_CONTROL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description()
    {
        return "EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_title()
    {
        return "MAIN_MENU_FILE_IMPORT_POWERPOINT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip()
    {
        return "CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_REFRESH_ALERT_UNREADABLE_title()
    {
        return "APLAY_REFRESH_ALERT_UNREADABLE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title()
    {
        return "MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_OLD_FILM_name()
    {
        return "EFFECT_OLD_FILM_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label()
    {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message()
    {
        return "UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_V2_PASSWORD_REQUIRED_title()
    {
        return "SETTINGS_NETWORK_PROREMOTE_V2_PASSWORD_REQUIRED_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_SEARCH_RESULTS_EMPTY_message(object p0)
    {
        return "PROCONTENT_SEARCH_RESULTS_EMPTY_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_ADD_NEXT_VERSE_BUTTON_tooltip()
    {
        return "BIBLE_FOOTER_ADD_NEXT_VERSE_BUTTON_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label()
    {
        return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title()
    {
        return "SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LANGUAGE_SECTION_title()
    {
        return "SETTINGS_GENERAL_LANGUAGE_SECTION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE()
    {
        return "UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_info()
    {
        return "WORKSPACE_MEDIA_STORE_REPAIRED_info";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_note()
    {
        return "UNIFIED_ONBOARDING_PARTIAL_note";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title()
    {
        return "MEDIA_END_BEHAVIOR_FADE_BLACK_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_SERVER_GENERIC()
    {
        return "MULTITRACKS_ERROR_SERVER_GENERIC";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title()
    {
        return "GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_LINK_title()
    {
        return "PROINTELLIGENCE_RISK_LINK_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(object p0)
    {
        return "EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FADE_BRIGHT_name()
    {
        return "TRANSITIONS_FADE_BRIGHT_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label()
    {
        return "EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_REMOVE_plural()
    {
        return "SETTINGS_GROUPS_UNDO_REMOVE_plural";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title()
    {
        return "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE()
    {
        return "UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENGTH_name()
    {
        return "EFFECT_PARAMETER_LENGTH_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title()
    {
        return "REGISTRATION_HOSTS_FILE_ALERT_QUIT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title()
    {
        return "SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation()
    {
        return "SCREEN_CONFIGURATION_ADD_SCREEN_explanation";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_footer()
    {
        return "UNIFIED_ONBOARDING_UPGRADING_footer";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE()
    {
        return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip()
    {
        return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title()
    {
        return "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title()
    {
        return "MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUT_NEW_INPUT_title()
    {
        return "SETTINGS_INPUT_NEW_INPUT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title()
    {
        return "APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(object p0)
    {
        return "KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_subtitle()
    {
        return "UNIFIED_ONBOARDING_UPGRADING_subtitle";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REMOVE_plural()
    {
        return "UNDO_EFFECTS_REMOVE_plural";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(object p0)
    {
        return "KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip()
    {
        return "PROINTELLIGENCE_TOOLBAR_WORKING_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PORTAL_LINK_title()
    {
        return "SETTINGS_APLAY_PORTAL_LINK_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_VIDEO_INPUT_title()
    {
        return "VISIBILITY_LINK_VIDEO_INPUT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(object p0)
    {
        return "LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title()
    {
        return "ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STARTED_title()
    {
        return "RESI_STREAM_STATUS_STARTED_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_name()
    {
        return "SCREEN_CONFIGURATION_SCREEN_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title()
    {
        return "SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE()
    {
        return "SYNCED_FONTS_REASON_FILE_TOO_LARGE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label()
    {
        return "SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message()
    {
        return "LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION()
    {
        return "UNDO_TEXT_STYLES_SET_CAPITALIZATION";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message()
    {
        return "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(object p0)
    {
        return "MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title()
    {
        return "PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_MEDIA_title()
    {
        return "ACTION_TYPE_CLEAR_MEDIA_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title()
    {
        return "MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_PROGRESS_title()
    {
        return "WORKSPACE_MIGRATION_PROGRESS_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title()
    {
        return "UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title()
    {
        return "IMPORT_POWERPOINT_CORE_ERROR_CALL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_ROOT_THEME_title()
    {
        return "THEMES_POPOVER_ROOT_THEME_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label()
    {
        return "SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT()
    {
        return "UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_MEDIA_title()
    {
        return "ACTION_TYPE_MEDIA_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title()
    {
        return "CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE()
    {
        return "UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title()
    {
        return "EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_TRANSITION_title()
    {
        return "EDITOR_PROP_INSPECTOR_TRANSITION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip()
    {
        return "AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip";
    }
}
