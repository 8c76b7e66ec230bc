using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title() { return "MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title() { return "SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUT_NEW_INPUT_title() { return "SETTINGS_INPUT_NEW_INPUT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GROUP_SET_COLOR() { return "UNDO_GROUP_SET_COLOR"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_PERCENTAGE_label(object p0) { return "IMPORT_PROGRESS_PERCENTAGE_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label() { return "IMPORT_EDITOR_COPYRIGHT_YEAR_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title() { return "LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title() { return "EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message() { return "LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER() { return "UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_EVERSAN_title() { return "COMMUNICATION_DEVICE_EVERSAN_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_ACTIONS_REMOVE() { return "UNDO_MACRO_ACTIONS_REMOVE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_BACKGROUND_MEDIA_title() { return "ACTION_TYPE_BACKGROUND_MEDIA_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title() { return "THEMES_MENU_NEW_THEME_FROM_SELECTION_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NDI_STATUS_ADAPTER_UNAVAILABLE_label() { return "SETTINGS_NETWORK_NDI_STATUS_ADAPTER_UNAVAILABLE_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_DRY_RUN_title() { return "CONNECTED_APPS_DRY_RUN_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME() { return "UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_ERROR_title() { return "TEXT_LINK_CAPTURE_STATUS_ERROR_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title() { return "INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip() { return "AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title() { return "AUDIO_INPUT_ACTION_DISPLAY_NAME_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title() { return "ACTION_PALETTE_TIMER_RESET_AND_START_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message() { return "LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_EDIT_THEME_title() { return "THEMES_MENU_EDIT_THEME_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label() { return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES() { return "LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label() { return "CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_REFRESH_BUTTON_tooltip() { return "APLAY_PLAYLIST_REFRESH_BUTTON_tooltip"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title() { return "SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP() { return "UNDO_MACRO_TRIGGER_ON_STARTUP"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_ACTIONS_CLEARED_info(object p0) { return "UNDO_ACTIONS_CLEARED_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_FLICKER_name() { return "EFFECT_PARAMETER_FLICKER_name"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_TIMECODE_title() { return "EDITOR_MENU_INSERT_TIMECODE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label() { return "LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_JUGS_title() { return "COMMUNICATION_DEVICE_JUGS_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title() { return "LIBRARY_PLAYLIST_PRINT_ITEM_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_RADIUS_label(object p0) { return "EDITOR_POPOVER_RADIUS_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LINK_MEDIA_tooltip() { return "MEDIA_BIN_LINK_MEDIA_tooltip"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object p0) { return "RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CANDLE_name() { return "TRANSITIONS_CANDLE_name"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title() { return "SETTINGS_INPUTS_NDI_INPUT_PAGE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_MOVED_WHILE_OPEN_info() { return "APP_MOVED_WHILE_OPEN_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title() { return "PRESENTATION_CONTEXT_MENU_EDIT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label() { return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label() { return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title() { return "MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_DATE_FORMAT_title() { return "MESSAGES_WINDOW_SYSTEM_CLOCK_DATE_FORMAT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_FAILED_status() { return "PROINTELLIGENCE_PROPOSAL_FAILED_status"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_RESTORE_title() { return "MAIN_MENU_WINDOW_RESTORE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN() { return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0) { return "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title() { return "SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message() { return "EXPORT_TO_PRODISPLAY_NAME_BLANK_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_REQUIRES_METAL_message() { return "APP_REQUIRES_METAL_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title() { return "MEDIA_SAME_NAME_APPLY_TO_ALL_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP() { return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST() { return "MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(object p0) { return "LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message() { return "GLOBAL_INVALID_IP_ADDRESS_ERROR_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_title() { return "PRINT_OPTIONS_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ALL_title() { return "ACTION_TYPE_CLEAR_ALL_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label() { return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_COMES_WITH_WINDOWS() { return "SYNCED_FONTS_REASON_COMES_WITH_WINDOWS"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_OVERRUN_title() { return "TIMERS_WINDOW_OVERRUN_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_ICON_label() { return "MACROS_CONTEXTUAL_MENU_ICON_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title() { return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message() { return "CLOUD_ONBOARDING_ERROR_ALERT_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title() { return "SETTINGS_APLAY_DOWNLOAD_LIBRARY_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION() { return "UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title() { return "TIMECODE_WINDOW_STATE_NO_INPUT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_title() { return "WELCOME_WINDOW_SETTINGS_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message() { return "EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PREVIOUS_tooltip() { return "GLOBAL_PREVIOUS_tooltip"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title() { return "EXPORT_TO_PRODISPLAY_DONE_BUTTON_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label() { return "SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_CACHES_ALERT_message() { return "CLEAR_CACHES_ALERT_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title() { return "SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR() { return "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECT_ENABLE() { return "UNDO_EFFECT_ENABLE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_NOTES() { return "UNDO_DOCUMENT_PRESENTATION_SET_NOTES"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title() { return "PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_DELETE_CUES_ALERT_message() { return "AUDIO_BIN_DELETE_CUES_ALERT_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WATERMARK_ALERT_info() { return "REGISTRATION_WATERMARK_ALERT_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME() { return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0) { return "IMPORT_PROGRESS_MIGRATING_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition() { return "SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_ADD() { return "SETTINGS_GROUPS_UNDO_ADD"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message() { return "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message() { return "APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_EDIT_LOOKS_title() { return "PRESENTATION_HEADER_EDIT_LOOKS_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label() { return "SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title() { return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_STALKER_title() { return "COMMUNICATION_DEVICE_STALKER_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description() { return "SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE() { return "UNDO_CANVAS_ELEMENT_SHADOW_ANGLE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title() { return "RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title() { return "TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SLIDE_label() { return "AUDIENCE_LOOKS_SLIDE_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOLDER_PERMISSION_ALERT_message(object p0) { return "FOLDER_PERMISSION_ALERT_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title() { return "PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title() { return "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title() { return "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title"; }
}
