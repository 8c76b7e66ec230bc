using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(object p0) =>
        _selectedLanguage.Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label() =>
        _selectedLanguage.Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS() =>
        _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(object p0, object p1) =>
        _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label() =>
        _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGN_IN_WAITING_message() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_SIGN_IN_WAITING_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_ENDS_label() =>
        _selectedLanguage.Get_CALENDAR_VIEW_EVENT_ENDS_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title() =>
        _selectedLanguage.Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_REMOVE_plural() =>
        _selectedLanguage.Get_SETTINGS_LABELS_UNDO_REMOVE_plural();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_GLOBAL_title() =>
        _selectedLanguage.Get_TEXT_LINK_PRESENTATION_GLOBAL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST() =>
        _selectedLanguage.Get_UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title() =>
        _selectedLanguage.Get_TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title() =>
        _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_ADD() =>
        _selectedLanguage.Get_UNDO_CANVAS_PATH_POINT_ADD();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_MODE_title() =>
        _selectedLanguage.Get_AUDIO_INPUT_ACTION_UNDO_SET_MODE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title() =>
        _selectedLanguage.Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME() =>
        _selectedLanguage.Get_UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message() =>
        _selectedLanguage.Get_KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_UPDATE_title(object p0) =>
        _selectedLanguage.Get_MEDIA_BEHAVIOR_UPDATE_title(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label() =>
        _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_DONT_REPLACE() =>
        _selectedLanguage.Get_ISSUE_RESOLVER_FONTS_DONT_REPLACE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NEXT_TEXT_DELAY_name() =>
        _selectedLanguage.Get_EFFECT_PARAMETER_NEXT_TEXT_DELAY_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_LT_title() =>
        _selectedLanguage.Get_RECORDING_WINDOW_CODEC_PRORES_422_LT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOADING_title(object p0) =>
        _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOADING_title(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title() =>
        _selectedLanguage.Get_ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title() =>
        _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_CLEAR_MAP_BUTTON_title() =>
        _selectedLanguage.Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_CLEAR_MAP_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE_ALL() =>
        _selectedLanguage.Get_UNDO_CALENDAR_EVENT_REMOVE_ALL();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message() =>
        _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title() =>
        _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title() =>
        _selectedLanguage.Get_MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip() =>
        _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_HARDWARE_SERIAL_title() =>
        _selectedLanguage.Get_SETTINGS_DEVICES_HARDWARE_SERIAL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_title() =>
        _selectedLanguage.Get_APLAY_PLAYLIST_BROWSER_EMPTY_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_tooltip() =>
        _selectedLanguage.Get_PRESENTATION_TOOLBAR_EASY_VIEW_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_NOTIFICATION_SHOW_NOW_BUTTON_title() =>
        _selectedLanguage.Get_MESSAGES_NOTIFICATION_SHOW_NOW_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title() =>
        _selectedLanguage.Get_AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_ADD_plural() =>
        _selectedLanguage.Get_SETTINGS_GROUPS_UNDO_ADD_plural();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_TIMERS_title() =>
        _selectedLanguage.Get_PROINTELLIGENCE_LIVE_TARGET_TIMERS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_REMOVE_title() =>
        _selectedLanguage.Get_GLOBAL_REMOVE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title() =>
        _selectedLanguage.Get_ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_title() =>
        _selectedLanguage.Get_TIMERS_WINDOW_STOP_ALL_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title() =>
        _selectedLanguage.Get_TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_SUPPORT_FILES_PATH_title() =>
        _selectedLanguage.Get_SETTINGS_GENERAL_SUPPORT_FILES_PATH_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UPDATE_LATER_button() =>
        _selectedLanguage.Get_CLOUDWORKSPACE_UPDATE_LATER_button();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_message() =>
        _selectedLanguage.Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title() =>
        _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE() =>
        _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_info() =>
        _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_title() =>
        _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title() =>
        _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR() =>
        _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip() =>
        _selectedLanguage.Get_STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_LOOK_BUTTON_toolTip(object p0) =>
        _selectedLanguage.Get_MAIN_TOOLBAR_LOOK_BUTTON_toolTip(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_OPACITY_label() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_OPACITY_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_HISTORY_title() =>
        _selectedLanguage.Get_PROINTELLIGENCE_HISTORY_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title() =>
        _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description(object p0) =>
        _selectedLanguage.Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MULTITRACKS_FAILED_Message(object p0) =>
        _selectedLanguage.Get_PRESENTATION_MULTITRACKS_FAILED_Message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_title() =>
        _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_COPY_STYLE_BUTTON_title() =>
        _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_COPY_STYLE_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT() =>
        _selectedLanguage.Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label(object p0) =>
        _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_CENTER() =>
        _selectedLanguage.Get_UNDO_EDITOR_TEXT_ALIGNMENT_CENTER();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ACTION_ACCEPT_ON_title() =>
        _selectedLanguage.Get_SETTINGS_DEVICES_ACTION_ACCEPT_ON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_WAITING_MINUTES_format(object p0) =>
        _selectedLanguage.Get_PROINTELLIGENCE_WAITING_MINUTES_format(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_LOGOUT_BUTTON_title() =>
        _selectedLanguage.Get_SETTINGS_VELREREL_LOGOUT_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title() =>
        _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_MULTIPLE_ISSUES_tooltip() =>
        _selectedLanguage.Get_PRESENTATION_HEADER_MULTIPLE_ISSUES_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_CROP_ENABLED() =>
        _selectedLanguage.Get_UNDO_MEDIA_SET_CROP_ENABLED();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_ADD_BUTTON_tooltip() =>
        _selectedLanguage.Get_TIMERS_ADD_BUTTON_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_ADD_VERSE_BUTTON_title() =>
        _selectedLanguage.Get_BIBLE_FOOTER_ADD_VERSE_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message(object p0) =>
        _selectedLanguage.Get_THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title() =>
        _selectedLanguage.Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_NOTES() =>
        _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_SET_NOTES();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_THEME_BUTTON_toolTip() =>
        _selectedLanguage.Get_MAIN_TOOLBAR_THEME_BUTTON_toolTip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title() =>
        _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_WINDOW_title() =>
        _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_WINDOW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title() =>
        _selectedLanguage.Get_SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_LOOP_tooltip() =>
        _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_LOOP_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title() =>
        _selectedLanguage.Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_OUTDATED_ALERT_message() =>
        _selectedLanguage.Get_APP_OUTDATED_ALERT_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_PAGE_title() =>
        _selectedLanguage.Get_SETTINGS_MEDIA_PAGE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_definition() =>
        _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_definition();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_STATUS_title() =>
        _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_STATUS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_ENABLE_title() =>
        _selectedLanguage.Get_SETTINGS_NETWORK_ENABLE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_MARKETING_MEDIA_description() =>
        _selectedLanguage.Get_SETTINGS_APLAY_MARKETING_MEDIA_description();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACROS_MOVE_plural() =>
        _selectedLanguage.Get_UNDO_MACROS_MOVE_plural();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEPS_COLLAPSED_value() =>
        _selectedLanguage.Get_PROINTELLIGENCE_STEPS_COLLAPSED_value();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_CUE_IDENTIFIER_title(object p0, object p1) =>
        _selectedLanguage.Get_TIMECODE_WINDOW_CUE_IDENTIFIER_title(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_SHRINK_title() =>
        _selectedLanguage.Get_TEXT_ANIMATION_MOTION_SHRINK_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_BUTTON_title() =>
        _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_RED_name() =>
        _selectedLanguage.Get_EFFECT_PARAMETER_RED_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_NOTES_placeholder() =>
        _selectedLanguage.Get_PRESENTATION_HEADER_NOTES_placeholder();
}
