using System;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(global::System.Object p0)
    {
        return "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title()
    {
        return "PLAYBACK_MARKER_DATA_LINK_DESTINATION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title()
    {
        return "SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE()
    {
        return "UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_SECTION_title()
    {
        return "SETTINGS_RESI_ENCODER_SECTION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title()
    {
        return "SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip()
    {
        return "MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_PAGE_title()
    {
        return "SETTINGS_GENERAL_PAGE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_SERVER_GENERIC()
    {
        return "MULTITRACKS_ERROR_SERVER_GENERIC";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name()
    {
        return "EFFECT_PARAMETER_SNOWFALL_DENSITY_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title()
    {
        return "TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NDI_STATUS_ADAPTER_DISCONNECTED_label()
    {
        return "SETTINGS_NETWORK_NDI_STATUS_ADAPTER_DISCONNECTED_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title()
    {
        return "RECORDING_WINDOW_CODEC_NOTCHLC_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(global::System.Object p0)
    {
        return "KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip()
    {
        return "PRESENTATION_HEADER_TIMELINE_STOP_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RENAME_MENU_ITEM_title()
    {
        return "GLOBAL_RENAME_MENU_ITEM_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label()
    {
        return "INPUT_PREFERENCES_AUDIO_MODE_ON_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title()
    {
        return "RECORDING_DISK_SPACE_STATUS_CRITICAL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label()
    {
        return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_EDIT_title()
    {
        return "IMPORT_TEXT_EDIT_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DIRECTION_name()
    {
        return "EFFECT_PARAMETER_DIRECTION_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title()
    {
        return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
    {
        return "USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_HEADER_label()
    {
        return "TEXT_STYLE_POPOVER_FONT_HEADER_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip()
    {
        return "PRESENTATION_HEADER_ARRANGEMENTS_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR()
    {
        return "UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label()
    {
        return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED()
    {
        return "UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY()
    {
        return "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_message()
    {
        return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label()
    {
        return "ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title()
    {
        return "ACTION_PALETTE_INTERACTIVE_HEADER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_STREAM_FAILED_label()
    {
        return "TRANSPORT_STREAM_FAILED_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_TEXT_INSPECTOR_TAB_title()
    {
        return "EDITOR_TEXT_INSPECTOR_TAB_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message()
    {
        return "RECORDING_DISK_SPACE_CRITICAL_ALERT_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title()
    {
        return "LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STORAGE_REQUIRED_title()
    {
        return "UNIFIED_ONBOARDING_STORAGE_REQUIRED_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title()
    {
        return "MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_STATUS_label()
    {
        return "MEDIA_MANAGEMENT_STATUS_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title()
    {
        return "UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title()
    {
        return "ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WHATSNEW_HEADER_title()
    {
        return "WHATSNEW_HEADER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description()
    {
        return "COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link()
    {
        return "UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY()
    {
        return "UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label()
    {
        return "SETTINGS_ACCOUNT_ROW_SIGN_IN_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE()
    {
        return "UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title()
    {
        return "BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title()
    {
        return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
    {
        return "RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_21()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_21";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NDI_LIMIT_ADAPTER_title()
    {
        return "SETTINGS_NETWORK_NDI_LIMIT_ADAPTER_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip()
    {
        return "BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(global::System.Object p0)
    {
        return "CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING()
    {
        return "UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label()
    {
        return "SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_DELAY_title()
    {
        return "TEST_PATTERN_AUDIO_DELAY_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_RESET_title()
    {
        return "ACTION_PALETTE_TIMER_RESET_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title()
    {
        return "TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label()
    {
        return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title()
    {
        return "SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE_MIRRORED()
    {
        return "UNDO_SCREEN_REMOVE_MIRRORED";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title()
    {
        return "SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title()
    {
        return "IMPORT_POWERPOINT_ERROR_CORE_ERROR_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_HOTKEY()
    {
        return "UNDO_DOCUMENT_CUE_SET_HOTKEY";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label()
    {
        return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip()
    {
        return "KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label()
    {
        return "ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title()
    {
        return "LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title()
    {
        return "PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message(global::System.Object p0)
    {
        return "THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ANGLE_name()
    {
        return "EFFECT_PARAMETER_ANGLE_name";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title()
    {
        return "SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title()
    {
        return "FILE_PANEL_LOCATION_NOT_RESPONDING_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_HIDE_title()
    {
        return "EDITOR_MENU_HIDE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title()
    {
        return "SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title()
    {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title()
    {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DURATION()
    {
        return "UNDO_AUDIENCE_LOOK_DURATION";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label()
    {
        return "WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message(global::System.Object p0)
    {
        return "IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title()
    {
        return "MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_PENDING_status()
    {
        return "PROINTELLIGENCE_ITEM_PENDING_status";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_title()
    {
        return "FILL_LINK_VELREREL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_UP_TO_DATE_label()
    {
        return "UPDATES_UP_TO_DATE_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_REMOVE()
    {
        return "UNDO_PLAYLIST_REMOVE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE()
    {
        return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label()
    {
        return "SCREEN_CONFIGURATION_COLUMN_COUNT_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title()
    {
        return "MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE()
    {
        return "ISSUE_RESOLVER_COLUMN_FONT_ISSUE";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title()
    {
        return "AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_VIDEO_INPUT()
    {
        return "UNDO_AUDIENCE_LOOK_ENABLE_VIDEO_INPUT";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_PROGRESS_OPENING_label()
    {
        return "IMPORT_POWERPOINT_PROGRESS_OPENING_label";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_LEVEL_title()
    {
        return "SETTINGS_AUDIO_SDI_NDI_LEVEL_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title()
    {
        return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title()
    {
        return "ACTION_PALETTE_TIMER_STOP_AND_RESET_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_MISSING_SONG_ID()
    {
        return "SONGSELECT_ERROR_MISSING_SONG_ID";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title()
    {
        return "SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
    {
        return "CONNECTED_APPS_REVOKE_FAILED_message";
    }
}
