using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title() =>
        _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MACRO_SELECTION_FIELD_title() =>
        _selectedLanguage.Get_ACTION_PALETTE_MACRO_SELECTION_FIELD_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_STATCREW_title() =>
        _selectedLanguage.Get_COMMUNICATION_DEVICE_STATCREW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_NEW_title() =>
        _selectedLanguage.Get_PROCONTENT_PLAYLIST_NEW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR() =>
        _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title() =>
        _selectedLanguage.Get_MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title() =>
        _selectedLanguage.Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_THINKING_format(object p0) =>
        _selectedLanguage.Get_PROINTELLIGENCE_THINKING_format(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title() =>
        _selectedLanguage.Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PASSWORD_title() =>
        _selectedLanguage.Get_SETTINGS_NETWORK_PASSWORD_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility() =>
        _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(object p0, object p1) =>
        _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING() =>
        _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder() =>
        _selectedLanguage.Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title() =>
        _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title() =>
        _selectedLanguage.Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_DISABLED_SLIDE_title() =>
        _selectedLanguage.Get_PRINT_OPTIONS_DISABLED_SLIDE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title() =>
        _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(object p0) =>
        _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title() =>
        _selectedLanguage.Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label() =>
        _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_TYPE() =>
        _selectedLanguage.Get_UNDO_SLIDE_TEXT_REVEAL_SET_TYPE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info(object p0) =>
        _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label() =>
        _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_HIDE() =>
        _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_HIDE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_QUIT() =>
        _selectedLanguage.Get_GLOBAL_QUIT();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BLEND_COLOR_name() =>
        _selectedLanguage.Get_EFFECT_PARAMETER_BLEND_COLOR_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_BIBLE_SET_REFERENCE() =>
        _selectedLanguage.Get_UNDO_BIBLE_SET_REFERENCE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NO_PLAYLISTS_title() =>
        _selectedLanguage.Get_CALENDAR_VIEW_NO_PLAYLISTS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title() =>
        _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info() =>
        _selectedLanguage.Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DISK_CODEC_label() =>
        _selectedLanguage.Get_RECORDING_WINDOW_DISK_CODEC_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_KALEIDOSCOPE_3_name() =>
        _selectedLanguage.Get_EFFECT_KALEIDOSCOPE_3_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(object p0) =>
        _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info() =>
        _selectedLanguage.Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status() =>
        _selectedLanguage.Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ADVANCED_toolip() =>
        _selectedLanguage.Get_TRANSITIONS_ADVANCED_toolip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_RESET_ALL_title() =>
        _selectedLanguage.Get_SCREEN_CONFIGURATION_CORNER_PIN_RESET_ALL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title() =>
        _selectedLanguage.Get_REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title() =>
        _selectedLanguage.Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title() =>
        _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_title() =>
        _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_CUSTOM_title() =>
        _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_CUSTOM_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title() =>
        _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip() =>
        _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title() =>
        _selectedLanguage.Get_PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_UNFINISHED_CAPTURE_MESSAGE_title() =>
        _selectedLanguage.Get_RECORDING_UNFINISHED_CAPTURE_MESSAGE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title() =>
        _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title() =>
        _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_PARTIAL_message() =>
        _selectedLanguage.Get_APLAY_IMPORT_ALERT_PARTIAL_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_START_CREATING_EXPLORE_label() =>
        _selectedLanguage.Get_WELCOME_WINDOW_START_CREATING_EXPLORE_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_START_title() =>
        _selectedLanguage.Get_ACTION_PALETTE_TIMER_START_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ASIO_HEADER_title() =>
        _selectedLanguage.Get_SETTINGS_AUDIO_ASIO_HEADER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title() =>
        _selectedLanguage.Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MTID_label(object p0) =>
        _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MTID_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title() =>
        _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_MOVE() =>
        _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_MOVE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message() =>
        _selectedLanguage.Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO() =>
        _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(object p0) =>
        _selectedLanguage.Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RATE_LIMITED_message(object p0) =>
        _selectedLanguage.Get_PROINTELLIGENCE_RATE_LIMITED_message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title() =>
        _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR() =>
        _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title() =>
        _selectedLanguage.Get_MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title() =>
        _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_COLOR_FILTER_name() =>
        _selectedLanguage.Get_EFFECT_COLOR_FILTER_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_MARKETING_label() =>
        _selectedLanguage.Get_RESI_CAPTURE_SETTINGS_MARKETING_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title() =>
        _selectedLanguage.Get_MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_label() =>
        _selectedLanguage.Get_RECORDING_WINDOW_RTMP_ADDRESS_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_NEW_LOOK_name() =>
        _selectedLanguage.Get_AUDIENCE_LOOKS_NEW_LOOK_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP() =>
        _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_label() =>
        _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_GAMMA_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEMPLATE_CANCELLING_label(object p0) =>
        _selectedLanguage.Get_APPLY_TEMPLATE_CANCELLING_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_THEME_SLIDE_INSPECTOR_TAB_title() =>
        _selectedLanguage.Get_EDITOR_THEME_SLIDE_INSPECTOR_TAB_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title() =>
        _selectedLanguage.Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message() =>
        _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title() =>
        _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title() =>
        _selectedLanguage.Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message(object p0) =>
        _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label() =>
        _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_MESSAGE_title() =>
        _selectedLanguage.Get_ACTION_TYPE_MESSAGE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_ZOOM_mac_title() =>
        _selectedLanguage.Get_MAIN_MENU_WINDOW_ZOOM_mac_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_NO_ACTIVITY_message() =>
        _selectedLanguage.Get_CONNECTED_APPS_NO_ACTIVITY_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TIMECODE_label() =>
        _selectedLanguage.Get_TOOLBAR_EDITOR_TIMECODE_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_AUDIO_BIN_title() =>
        _selectedLanguage.Get_MAIN_MENU_VIEW_AUDIO_BIN_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_PROGRESS_LOADING_title(object p0) =>
        _selectedLanguage.Get_APLAY_IMPORT_PROGRESS_LOADING_title(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_message(object p0) =>
        _selectedLanguage.Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label() =>
        _selectedLanguage.Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description();
}
