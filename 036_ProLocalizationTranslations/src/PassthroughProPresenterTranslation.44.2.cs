using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title() => "WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title() => "MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip() => "SETTINGS_GENERAL_COPYRIGHT_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_HARDWARE_SERIAL_title() => "SETTINGS_DEVICES_HARDWARE_SERIAL_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_title() => "APLAY_PLAYLIST_BROWSER_EMPTY_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_tooltip() => "PRESENTATION_TOOLBAR_EASY_VIEW_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MESSAGES_NOTIFICATION_SHOW_NOW_BUTTON_title() => "MESSAGES_NOTIFICATION_SHOW_NOW_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title() => "AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GROUPS_UNDO_ADD_plural() => "SETTINGS_GROUPS_UNDO_ADD_plural";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_LIVE_TARGET_TIMERS_title() => "PROINTELLIGENCE_LIVE_TARGET_TIMERS_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_REMOVE_title() => "GLOBAL_REMOVE_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title() => "ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_title() => "TIMERS_WINDOW_STOP_ALL_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title() => "TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_SUPPORT_FILES_PATH_title() => "SETTINGS_GENERAL_SUPPORT_FILES_PATH_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_UPDATE_LATER_button() => "CLOUDWORKSPACE_UPDATE_LATER_button";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_message() => "REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_message";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title() => "SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE() => "UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_info() => "TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_info";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_INSPECTOR_SCROLLING_title() => "TEXT_INSPECTOR_SCROLLING_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title() => "SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR() => "UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip() => "STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_LOOK_BUTTON_toolTip(object p0) => "MAIN_TOOLBAR_LOOK_BUTTON_toolTip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_OPACITY_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_OPACITY_label";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_HISTORY_title() => "PROINTELLIGENCE_HISTORY_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title() => "MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_LOOSEN_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description(object p0) => "WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_MULTITRACKS_FAILED_Message(object p0) => "PRESENTATION_MULTITRACKS_FAILED_Message";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_title() => "SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_COPY_STYLE_BUTTON_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_COPY_STYLE_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT() => "MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label(object p0) => "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_CENTER() => "UNDO_EDITOR_TEXT_ALIGNMENT_CENTER";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_ACTION_ACCEPT_ON_title() => "SETTINGS_DEVICES_ACTION_ACCEPT_ON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_WAITING_MINUTES_format(object p0) => "PROINTELLIGENCE_WAITING_MINUTES_format";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_VELREREL_LOGOUT_BUTTON_title() => "SETTINGS_VELREREL_LOGOUT_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title() => "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_MULTIPLE_ISSUES_tooltip() => "PRESENTATION_HEADER_MULTIPLE_ISSUES_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MEDIA_SET_CROP_ENABLED() => "UNDO_MEDIA_SET_CROP_ENABLED";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_ADD_BUTTON_tooltip() => "TIMERS_ADD_BUTTON_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_FOOTER_ADD_VERSE_BUTTON_title() => "BIBLE_FOOTER_ADD_VERSE_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message(object p0) => "THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title() => "TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_SET_NOTES() => "UNDO_DOCUMENT_PRESENTATION_SET_NOTES";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_THEME_BUTTON_toolTip() => "MAIN_TOOLBAR_THEME_BUTTON_toolTip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title() => "PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_HLS_STREAM_WINDOW_title() => "ACTION_PALETTE_HLS_STREAM_WINDOW_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title() => "SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_TIMELINE_LOOP_tooltip() => "PRESENTATION_HEADER_TIMELINE_LOOP_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title() => "MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APP_OUTDATED_ALERT_message() => "APP_OUTDATED_ALERT_message";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_MEDIA_PAGE_title() => "SETTINGS_MEDIA_PAGE_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_definition() => "INPUT_PREFERENCES_AUDIO_MODE_OFF_definition";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_RESI_ACCOUNT_STATUS_title() => "SETTINGS_RESI_ACCOUNT_STATUS_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_ENABLE_title() => "SETTINGS_NETWORK_ENABLE_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_APLAY_MARKETING_MEDIA_description() => "SETTINGS_APLAY_MARKETING_MEDIA_description";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MACROS_MOVE_plural() => "UNDO_MACROS_MOVE_plural";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_STEPS_COLLAPSED_value() => "PROINTELLIGENCE_STEPS_COLLAPSED_value";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMECODE_WINDOW_CUE_IDENTIFIER_title(object p0, object p1) => "TIMECODE_WINDOW_CUE_IDENTIFIER_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_ANIMATION_MOTION_SHRINK_title() => "TEXT_ANIMATION_MOTION_SHRINK_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_BUTTON_title() => "SETTINGS_PAGE_NETWORK_LINK_JOIN_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_RED_name() => "EFFECT_PARAMETER_RED_name";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_NOTES_placeholder() => "PRESENTATION_HEADER_NOTES_placeholder";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_PLAY_tooltip() => "TRANSPORT_PLAY_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_DOOR_name() => "TRANSITIONS_DOOR_name";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(object p0) => "KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more() => "CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMECODE_POPUP_CHANNEL_label() => "TIMECODE_POPUP_CHANNEL_label";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PLAYBACK_MARKER_REMOVE_plural() => "UNDO_PLAYBACK_MARKER_REMOVE_plural";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MIGRATION_WINDOW_title() => "MIGRATION_WINDOW_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT() => "UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ERROR_SET_LOOP_DURATION() => "ERROR_SET_LOOP_DURATION";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format(object p0, object p1, object p2, object p3) => "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_STYLE_POPOVER_STROKE_WIDTH_CONTROL_title() => "TEXT_STYLE_POPOVER_STROKE_WIDTH_CONTROL_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKERS_ADD_BUTTON_title() => "PLAYBACK_MARKERS_ADD_BUTTON_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_DISK_SPACE_STATUS_LOW_title() => "RECORDING_DISK_SPACE_STATUS_LOW_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PLAYLIST_title() => "BIBLE_FOOTER_SAVE_AS_MENU_PLAYLIST_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKERS_EDIT_MARKERS_title() => "PLAYBACK_MARKERS_EDIT_MARKERS_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_HELP_RELEASE_NOTES_title() => "MAIN_MENU_HELP_RELEASE_NOTES_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message(object p0, object p1) => "CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label() => "RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title() => "TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message() => "SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description(object p0) => "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label() => "SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_SLIDE_OBJECT_title() => "TEXT_LINK_SLIDE_OBJECT_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ERROR_SET_LOOP_COUNT() => "ERROR_SET_LOOP_COUNT";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_RENDERING_HEADER_title() => "SETTINGS_SCREENS_RENDERING_HEADER_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_CALCULATING_SIZE_title(object p0) => "CLOUDWORKSPACE_CALCULATING_SIZE_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_MIGRATE_label() => "WELCOME_WINDOW_MIGRATE_label";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ISSUE_RESOLVER_CANCEL() => "ISSUE_RESOLVER_CANCEL";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CALENDAR_DISABLE() => "UNDO_CALENDAR_DISABLE";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_API_TOKEN_NAME_title() => "SETTINGS_NETWORK_API_TOKEN_NAME_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info(object p0) => "LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_button() => "CLOUDWORKSPACE_CONVERSION_WARNING_button";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title() => "SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_SELECT_ELEMENT_title() => "EDITOR_MENU_SELECT_ELEMENT_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title() => "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_GUIDELINE_INSERT_plural() => "UNDO_SLIDE_GUIDELINE_INSERT_plural";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_message() => "APLAY_IMPORT_ALERT_PLAYLIST_GONE_message";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_STEP_WORKSPACE_title() => "UNIFIED_ONBOARDING_STEP_WORKSPACE_title";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_RETRIGGER_BEHAVIOR_label() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_RETRIGGER_BEHAVIOR_label";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_title() => "SETTINGS_DEVICE_SETTINGS_PAGE_title";
    }
}
