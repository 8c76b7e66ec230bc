using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_title()
    {
        return "MIGRATION_WINDOW_LIBRARY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message()
    {
        return "INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_CLEAR_HEADER_title()
    {
        return "ACTION_PALETTE_CLEAR_HEADER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DEFAULT_title()
    {
        return "MEDIA_BEHAVIOR_DEFAULT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RIPPLE_name()
    {
        return "TRANSITIONS_RIPPLE_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_HUE_name()
    {
        return "EFFECT_PARAMETER_HUE_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title()
    {
        return "SETTINGS_APLAY_WAITING_FOR_BROWSER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ADD_TEXT_OVERLAY_MODE_title()
    {
        return "EDITOR_MENU_ADD_TEXT_OVERLAY_MODE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_ARRANGE()
    {
        return "UNDO_SLIDE_ELEMENT_ARRANGE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_SIGN_UP_title()
    {
        return "ONBOARDING_WELCOME_SIGN_UP_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title(object p0)
    {
        return "PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title()
    {
        return "LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled()
    {
        return "TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_LOGIN_BUTTON_title()
    {
        return "APLAY_IMPORT_ALERT_LOGIN_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
    {
        return "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title(object p0)
    {
        return "MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title()
    {
        return "SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title()
    {
        return "SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE()
    {
        return "UNDO_COMMUNICATIONS_DEVICE_REMOVE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME()
    {
        return "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_subtitle()
    {
        return "ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_subtitle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_REMOVE_plural()
    {
        return "UNDO_AUDIENCE_LOOK_REMOVE_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title()
    {
        return "MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext()
    {
        return "LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_FORMAT_PNG_label()
    {
        return "EXPORT_IMAGES_FORMAT_PNG_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CANCEL_REGISTRATION_title()
    {
        return "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CANCEL_REGISTRATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title()
    {
        return "THUMBNAIL_OVERLAY_RELINK_MEDIA_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title()
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT()
    {
        return "UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ACTIVITY_SUCCEEDED_status()
    {
        return "CONNECTED_APPS_ACTIVITY_SUCCEEDED_status";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title()
    {
        return "CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_AS_title()
    {
        return "AUDIENCE_LOOKS_SAVE_MENU_SAVE_AS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title()
    {
        return "AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_EMPTY_message()
    {
        return "APLAY_PLAYLIST_PICKER_EMPTY_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title()
    {
        return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label()
    {
        return "RECORDING_WINDOW_START_STREAMING_BUTTON_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_OFFLINE_message()
    {
        return "PROINTELLIGENCE_OFFLINE_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
    {
        return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_ADD()
    {
        return "UNDO_CANVAS_PATH_POINT_ADD";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status()
    {
        return "PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
    {
        return "ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_NEW_title()
    {
        return "PROCONTENT_PLAYLIST_NEW_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name()
    {
        return "EFFECT_PARAMETER_COLOR_SEPARATION_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_REMOVE_ALL()
    {
        return "UNDO_PLAYLIST_REMOVE_ALL";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SLIDE_GENERATION_CANCELLED_title()
    {
        return "BIBLE_SLIDE_GENERATION_CANCELLED_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title()
    {
        return "SETTINGS_RESI_ENCODER_CHECK_UPDATE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title()
    {
        return "EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message()
    {
        return "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_NEW_PRESENTATION_label()
    {
        return "CONTIGUOUS_VIEW_NEW_PRESENTATION_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title()
    {
        return "WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_CHANGE_TRANSITION_title()
    {
        return "EDITOR_BUILD_CHANGE_TRANSITION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY()
    {
        return "UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_subtitle()
    {
        return "UNIFIED_ONBOARDING_JOINING_subtitle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_RECOVERY_message()
    {
        return "CRASH_RECOVERY_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_TIMERS_title()
    {
        return "MAIN_MENU_VIEW_TIMERS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular()
    {
        return "LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_TEST_PATTERNS_title()
    {
        return "MAIN_MENU_VIEW_TEST_PATTERNS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_INTERVAL()
    {
        return "DEVICES_PREFERENCES_GLOBAL_CACHE_INTERVAL";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label()
    {
        return "EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_REMOVE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BULB_SIZE_name()
    {
        return "EFFECT_PARAMETER_BULB_SIZE_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LOCKED()
    {
        return "UNDO_CANVAS_ELEMENT_LOCKED";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_title()
    {
        return "SETTINGS_AUDIO_ROUTING_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title()
    {
        return "MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_RECENTS_title()
    {
        return "THEMES_MENU_RECENTS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0)
    {
        return "UNIFIED_ONBOARDING_PARTIAL_COUNT_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0)
    {
        return "TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_ADD_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CELLS_name()
    {
        return "EFFECT_PARAMETER_CELLS_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info()
    {
        return "SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1)
    {
        return "EDITOR_POPOVER_SQUARE_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message()
    {
        return "PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title()
    {
        return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(object p0)
    {
        return "LIBRARY_PRESENTATION_REMOVE_REFUSED_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title()
    {
        return "PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MEDIA_label()
    {
        return "TOOLBAR_EDITOR_MEDIA_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_TRANSITION_BUTTON_tooltip()
    {
        return "MESSAGES_TRANSITION_BUTTON_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description()
    {
        return "MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title()
    {
        return "SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_BACK_title()
    {
        return "GLOBAL_BACK_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message()
    {
        return "LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title()
    {
        return "AUDIENCE_LOOKS_MASK_ADD_NEW_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info()
    {
        return "AUDIO_BIN_DELETE_CUES_ALERT_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title()
    {
        return "SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title()
    {
        return "FILL_LINK_CAPTURE_STATUS_COLOR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_MEDIA_BIN_name()
    {
        return "DAMAGED_DOCUMENT_MEDIA_BIN_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title()
    {
        return "MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_ACTIVATE_label()
    {
        return "REGISTRATION_FIRST_ACTIVATE_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label()
    {
        return "EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_MOVE_plural()
    {
        return "UNDO_TIMERS_MOVE_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT()
    {
        return "MEDIA_FILL_TYPE_VIDEO_INPUT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_UNREGISTER_ALERT_label()
    {
        return "RESI_PREFERENCES_UNREGISTER_ALERT_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title()
    {
        return "TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_HEIGHT()
    {
        return "GLOBAL_HEIGHT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title()
    {
        return "PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_MOVE_plural()
    {
        return "UNDO_PROPS_MOVE_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_REFLECTIONS_name()
    {
        return "EFFECT_PARAMETER_REFLECTIONS_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_SUPERSEDED_description()
    {
        return "MEDIA_BEHAVIOR_CONVERT_SUPERSEDED_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message()
    {
        return "BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message";
    }
}
