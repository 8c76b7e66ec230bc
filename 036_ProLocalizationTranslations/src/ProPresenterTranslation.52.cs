using System;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_PARTIAL_note()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_note();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title()
    {
        return _selectedLanguage.Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MULTITRACKS_ERROR_SERVER_GENERIC()
    {
        return _selectedLanguage.Get_MULTITRACKS_ERROR_SERVER_GENERIC();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title()
    {
        return _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_PROINTELLIGENCE_RISK_LINK_title()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_RISK_LINK_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(Object p0)
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_TRANSITIONS_FADE_BRIGHT_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_FADE_BRIGHT_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_GROUPS_UNDO_REMOVE_plural()
    {
        return _selectedLanguage.Get_SETTINGS_GROUPS_UNDO_REMOVE_plural();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EFFECT_PARAMETER_LENGTH_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_LENGTH_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title()
    {
        return _selectedLanguage.Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_UPGRADING_footer()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_footer();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE()
    {
        return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title()
    {
        return _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_INPUT_NEW_INPUT_title()
    {
        return _selectedLanguage.Get_SETTINGS_INPUT_NEW_INPUT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title()
    {
        return _selectedLanguage.Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(Object p0)
    {
        return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_UPGRADING_subtitle()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_subtitle();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_EFFECTS_REMOVE_plural()
    {
        return _selectedLanguage.Get_UNDO_EFFECTS_REMOVE_plural();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(Object p0)
    {
        return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_APLAY_PORTAL_LINK_title()
    {
        return _selectedLanguage.Get_SETTINGS_APLAY_PORTAL_LINK_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_VISIBILITY_LINK_VIDEO_INPUT_title()
    {
        return _selectedLanguage.Get_VISIBILITY_LINK_VIDEO_INPUT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(Object p0)
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_RESI_STREAM_STATUS_STARTED_title()
    {
        return _selectedLanguage.Get_RESI_STREAM_STATUS_STARTED_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SCREEN_CONFIGURATION_SCREEN_name()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_SCREEN_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title()
    {
        return _selectedLanguage.Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE()
    {
        return _selectedLanguage.Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label()
    {
        return _selectedLanguage.Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION()
    {
        return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message()
    {
        return _selectedLanguage.Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(Object p0)
    {
        return _selectedLanguage.Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title()
    {
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_ACTION_TYPE_CLEAR_MEDIA_title()
    {
        return _selectedLanguage.Get_ACTION_TYPE_CLEAR_MEDIA_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_WORKSPACE_MIGRATION_PROGRESS_title()
    {
        return _selectedLanguage.Get_WORKSPACE_MIGRATION_PROGRESS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_THEMES_POPOVER_ROOT_THEME_title()
    {
        return _selectedLanguage.Get_THEMES_POPOVER_ROOT_THEME_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_ACTION_TYPE_MEDIA_title()
    {
        return _selectedLanguage.Get_ACTION_TYPE_MEDIA_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title()
    {
        return _selectedLanguage.Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EDITOR_PROP_INSPECTOR_TRANSITION_title()
    {
        return _selectedLanguage.Get_EDITOR_PROP_INSPECTOR_TRANSITION_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MACROS_CONTEXTUAL_MENU_ICON_label()
    {
        return _selectedLanguage.Get_MACROS_CONTEXTUAL_MENU_ICON_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_TRANSITIONS_WIPE_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_WIPE_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title()
    {
        return _selectedLanguage.Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE()
    {
        return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title()
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(Object p0)
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info()
    {
        return _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title()
    {
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title()
    {
        return _selectedLanguage.Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button()
    {
        return _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UPDATES_NEW_VERSION_SKIP_title()
    {
        return _selectedLanguage.Get_UPDATES_NEW_VERSION_SKIP_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EXPORT_ERROR_DOCUMENT_LOAD_info(Object p0)
    {
        return _selectedLanguage.Get_EXPORT_ERROR_DOCUMENT_LOAD_info(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_RESI_STREAM_STATUS_START_CHECK_title()
    {
        return _selectedLanguage.Get_RESI_STREAM_STATUS_START_CHECK_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
    {
        return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_VELREREL_ITEMS_HEADER_UPLOAD_title()
    {
        return _selectedLanguage.Get_VELREREL_ITEMS_HEADER_UPLOAD_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_GENERAL_LANGUAGE_SELECTOR_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_LANGUAGE_SELECTOR_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title()
    {
        return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled()
    {
        return _selectedLanguage.Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING()
    {
        return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_AUDIO_INPUT_ACTION_ERROR_tooltip()
    {
        return _selectedLanguage.Get_AUDIO_INPUT_ACTION_ERROR_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip()
    {
        return _selectedLanguage.Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title()
    {
        return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_CAPTURE_ACTION_NO_PRESETS_title()
    {
        return _selectedLanguage.Get_CAPTURE_ACTION_NO_PRESETS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(Object p0, Object p1)
    {
        return _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title()
    {
        return _selectedLanguage.Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title()
    {
        return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL()
    {
        return _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
    public String Get_SETTINGS_RESI_ENCODER_NAME_title()
    {
        return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_NAME_title();
    }
}
