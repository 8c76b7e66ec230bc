using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description() => """COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_FOLDER_label() => """PLAYLIST_ACCESSIBILITY_FOLDER_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_title() => """SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title() => """REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_OUTPUT_CHANNEL_label() => """CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_OUTPUT_CHANNEL_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_ROOM_title() => """MESSAGES_WINDOW_TOKEN_ROOM_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_CAUTION_title() => """TEXT_LINK_CAPTURE_STATUS_CAUTION_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link() => """UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural() => """UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PRESENTATION_NOTES_title() => """PRINT_OPTIONS_PRESENTATION_NOTES_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_STAGE_title() => """PROINTELLIGENCE_LIVE_TARGET_STAGE_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOGO_BOUNCE_TEST_PATTERN_SPEED_label() => """LOGO_BOUNCE_TEST_PATTERN_SPEED_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_title() => """MAIN_MENU_APPLICATION_SETTINGS_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SETTINGS_label() => """WELCOME_WINDOW_MIGRATE_SETTINGS_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title() => """TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title() => """SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_NONE_title() => """SETTINGS_IMPORT_DURATION_TYPE_NONE_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_DOCUMENT_NOT_FOUND_title() => """IMPORT_POWERPOINT_ERROR_DOCUMENT_NOT_FOUND_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MACROS() => """LEGACY_MIGRATION_SHORTFALL_KIND_MACROS""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NONE_AVAILABLE_IN_CATEGORY_label(object p0) => """TRANSITIONS_NONE_AVAILABLE_IN_CATEGORY_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label() => """REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title() => """MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title() => """MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_SET_plural() => """UNDO_DOCUMENT_SLIDE_SET_plural""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_description() => """MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_description""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label() => """SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message() => """LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_RIGHT_TABSTOP_title() => """EDITOR_ADD_RIGHT_TABSTOP_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description() => """MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REPLACE_plural() => """UNDO_SLIDE_ELEMENT_REPLACE_plural""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_CLOSE_WINDOW_title() => """MAIN_MENU_FILE_CLOSE_WINDOW_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_CLOSE_BUTTON_title() => """APLAY_IMPORT_ALERT_CLOSE_BUTTON_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title() => """SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DEFAULT_WORKSPACE_name() => """CLOUDWORKSPACE_DEFAULT_WORKSPACE_name""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P306_title() => """RECORDING_WINDOW_ENCODING_1080P306_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_NAME_label() => """ACTION_PALETTE_HLS_STREAM_NAME_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_FREE_BADGE_label() => """STICKERS_FREE_BADGE_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label() => """CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_WEB_label() => """TOOLBAR_EDITOR_WEB_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INVALID_HLS_STREAM_title() => """CUE_INSPECTOR_INVALID_HLS_STREAM_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_NAME_title() => """MESSAGES_WINDOW_TOKEN_NAME_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGIN_UNAVAILABLE_message() => """SETTINGS_APLAY_LOGIN_UNAVAILABLE_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message() => """SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_LICENSE_BUTTON_title() => """BIBLE_HEADER_LICENSE_BUTTON_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_MOVE() => """UNDO_PROPS_GROUP_MOVE""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SYSTEM_CLOCK_SET_DATE_STYLE() => """UNDO_SYSTEM_CLOCK_SET_DATE_STYLE""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_CONTROLLER_title() => """SETTINGS_NETWORK_CONTROLLER_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title() => """SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message() => """PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_message() => """LEGACY_SOURCE_CHANGED_KEEP_FAILED_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINE_title() => """EDITOR_MENU_DELETE_GUIDELINE_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title() => """UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title() => """MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_NEW_PRESET_WINDOW_title() => """RECORDING_WINDOW_NEW_PRESET_WINDOW_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title() => """SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CENTER_CIRCLE_title() => """TEST_PATTERN_WINDOW_CENTER_CIRCLE_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label() => """CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_INSERT_plural() => """UNDO_AUDIENCE_LOOK_INSERT_plural""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_BEHAVIOR_title() => """EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_BEHAVIOR_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title() => """MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_title() => """EXPORT_TO_PRODISPLAY_NAME_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GROUP_SET_COLOR() => """UNDO_GROUP_SET_COLOR""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label() => """DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural() => """UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title() => """SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_REMOVE_plural() => """UNDO_PLAYLIST_ITEM_REMOVE_plural""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RIPPLE_SIDE_name() => """EFFECT_RIPPLE_SIDE_name""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip() => """MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_SUBJECT_label() => """USER_FEEDBACK_FORM_SUBJECT_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ALL_label() => """TRANSITIONS_ALL_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN() => """UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message() => """LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_TABLE_VIEW_tooltip() => """MEDIA_BIN_TOOLBAR_TABLE_VIEW_tooltip""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_PLAY_tooltip() => """PRESENTATION_HEADER_TIMELINE_PLAY_tooltip""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATE_FAILED_message() => """CONNECTED_APPS_CREATE_FAILED_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_MOVE_plural() => """SETTINGS_GROUPS_UNDO_MOVE_plural""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_title() => """LEGACY_SOURCE_CHANGED_KEEP_FAILED_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_ATTACHMENT_DOWNLOAD_FAILED_message(object p0) => """PCO_ATTACHMENT_DOWNLOAD_FAILED_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title() => """SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_all() => """UNIFIED_ONBOARDING_PARTIAL_COUNT_all""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_label() => """REGISTRATION_SEAT_ACTIVATED_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name(object p0, object p1) => """LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title() => """SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_END_DRAWING_title() => """EDITOR_MENU_END_DRAWING_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_GROUP_DEFAULT_name() => """LABEL_PREFERENCES_GROUP_DEFAULT_name""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_BOTTOM_CENTER_title() => """TRANSITIONS_DIRECTION_BOTTOM_CENTER_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info(object p0) => """SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title() => """TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title() => """SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title() => """KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title() => """TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_label() => """EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title() => """PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_INSTALL_LATER_BUTTON_title() => """RESI_PREFERENCES_INSTALL_LATER_BUTTON_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description(object p0) => """IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_info() => """DOCUMENT_FIRST_PUBLISH_REFUSED_info""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label() => """EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_message() => """REGISTRATION_SUBSCRIPTION_EXPIRED_message""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title() => """EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title() => """MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() => """SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_TCP_HEADER_title() => """SETTINGS_NETWORK_TCP_HEADER_title""";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title() => """MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title""";
}
