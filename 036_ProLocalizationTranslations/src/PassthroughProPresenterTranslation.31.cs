using System.CodeDom.Compiler;
using Pro.Localization;

namespace Pro.Localization.Translations;

/// <summary>
/// Implementation that returns translation keys verbatim.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title() { return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT() { return "UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label() { return "SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title() { return "PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message() { return "MEDIA_BEHAVIOR_CONVERT_CHOICE_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_TILE_name() { return "EFFECT_TILE_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0) { return "PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_ENCODING_720P3010_title() { return "RECORDING_WINDOW_ENCODING_720P3010_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info() { return "REGISTRATION_SUBSCRIPTION_EXPIRED_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title() { return "REGISTRATION_HOSTS_FILE_ALERT_QUIT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title() { return "APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GRAPHIC_FILL_GRADIENT_title() { return "GRAPHIC_FILL_GRADIENT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR() { return "UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label() { return "SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0) { return "KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TEXT_STYLES_SET_FONT() { return "UNDO_TEXT_STYLES_SET_FONT"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button() { return "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_SAME_NAME_NEW_VERSION_button() { return "PRESENTATION_SAME_NAME_NEW_VERSION_button"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title() { return "MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES() { return "LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_ALERT_DELETE_THEME_info() { return "THEMES_ALERT_DELETE_THEME_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_ACTION_label() { return "SETTINGS_DEVICES_ACTION_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title() { return "APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format(object p0, object p1) { return "CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUD_COMING_SOON_SIGN_UP_BUTTON_title() { return "CLOUD_COMING_SOON_SIGN_UP_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_RESI_ENCODER_SCHEDULE_label(object p0) { return "SETTINGS_RESI_ENCODER_SCHEDULE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title() { return "TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_title() { return "PCO_PLAN_BROWSER_SELECT_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_NEW_PRESENTATION_SIZE_label() { return "NEW_PRESENTATION_SIZE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_NDI_STATUS_ADDRESS_CHANGED_label() { return "SETTINGS_NETWORK_NDI_STATUS_ADDRESS_CHANGED_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label() { return "SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_PREPARING_title() { return "EXPORT_TO_PRODISPLAY_PREPARING_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE() { return "UNDO_MESSAGES_TIME_TOKEN_STYLE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title() { return "MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title() { return "SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name(object p0, object p1) { return "LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message() { return "MEDIA_BIN_DELETE_MEDIA_ALERT_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_WINDOW_WINDOWS_title() { return "CUE_INSPECTOR_WINDOW_WINDOWS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title() { return "SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS() { return "SETTINGS_FEATURE_FLAGS_RESET_FLAGS"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info() { return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title() { return "GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DUPLICATE_PROP_COLLECTION_title() { return "UNDO_DUPLICATE_PROP_COLLECTION_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title() { return "EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SYSTEM_CLOCK_SET_DATE_STYLE() { return "UNDO_SYSTEM_CLOCK_SET_DATE_STYLE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title() { return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL() { return "UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_PORT_title() { return "SETTINGS_PAGE_NETWORK_LINK_MEMBER_PORT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_FADE_BLACK_name() { return "TRANSITIONS_FADE_BLACK_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title() { return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_GLOSSY_LIGHT_name() { return "TRANSITIONS_GLOSSY_LIGHT_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message() { return "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_MENU_MOVE_TO_title() { return "THEMES_MENU_MOVE_TO_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR() { return "UNDO_CANVAS_ELEMENT_STROKE_COLOR"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural() { return "UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label() { return "EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SAVE_PRESENTATION_ERROR_info(object p0) { return "BIBLE_SAVE_PRESENTATION_ERROR_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message() { return "REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_info() { return "LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_title() { return "WELCOME_WINDOW_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TAB_title() { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_TAB_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED() { return "UNDO_SLIDE_TEXT_SCROLLING_ENABLED"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular() { return "UNIFIED_ONBOARDING_PARTIAL_COUNT_singular"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEST_PATTERN_AUDIO_DELAY_label() { return "TEST_PATTERN_AUDIO_DELAY_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title() { return "LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label() { return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message() { return "RESI_UPDATE_MANAGER_INSTALL_UPDATE_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title() { return "MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label() { return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_GO_TO_END_90_tooltip() { return "TRANSPORT_GO_TO_END_90_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_BOLD_title() { return "MAIN_MENU_EDITOR_TEXT_BOLD_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title() { return "SETTINGS_NETWORK_TCP_CONNECTION_PORT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label() { return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() { return "SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_EMPTY_title() { return "PROINTELLIGENCE_EMPTY_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title() { return "LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message() { return "APLAY_STREAM_COVER_NOT_RESPONDING_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message() { return "CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title() { return "APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_HLS_ADDRESS_label() { return "RECORDING_WINDOW_HLS_ADDRESS_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip() { return "PROINTELLIGENCE_HISTORY_DELETE_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SCREEN_REPLACE_plural() { return "UNDO_SCREEN_REPLACE_plural"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_OUTPUT_COUNT_label() { return "SCREEN_CONFIGURATION_OUTPUT_COUNT_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description() { return "IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title() { return "AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label() { return "CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title() { return "MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip() { return "PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label() { return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SYNCED_FONTS_NOT_SHARED_label(object p0) { return "SYNCED_FONTS_NOT_SHARED_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title() { return "RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(object p0) { return "PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_WINDOW_ZOOM_windows_title() { return "MAIN_MENU_WINDOW_ZOOM_windows_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label() { return "CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT() { return "UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message() { return "UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip() { return "MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label() { return "PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REFLOW_EDITOR_title() { return "REFLOW_EDITOR_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title"; }
}
