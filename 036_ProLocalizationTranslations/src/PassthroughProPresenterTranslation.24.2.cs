using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// Implementation of <see cref="IProPresenterTranslation"/> that returns each key verbatim.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description() { return "SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_RHOMBUS() { return "GLOBAL_SHAPE_RHOMBUS"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0) { return "PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title() { return "EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title() { return "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LOCKED() { return "UNDO_CANVAS_ELEMENT_LOCKED"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title() { return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_HUE_name() { return "EFFECT_PARAMETER_HUE_name"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_SCREEN_PREVIEW_title() { return "FILL_LINK_SCREEN_PREVIEW_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title() { return "SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title() { return "SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_CHECK_FAILED_message() { return "UPDATES_CHECK_FAILED_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(object p0) { return "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0) { return "KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title() { return "SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0) { return "UNIFIED_ONBOARDING_PARTIAL_COUNT_plural"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title() { return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_GROUP_title() { return "EDITOR_MENU_INSERT_GROUP_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title() { return "SETTINGS_IMPORT_IMAGE_SECTION_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERTING_title() { return "CLOUDWORKSPACE_CONVERTING_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip() { return "TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_AMP_title() { return "COMMUNICATION_DEVICE_AMP_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label() { return "SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title() { return "SETTINGS_NETWORK_TCP_CONNECTION_PORT_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message() { return "LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button() { return "IN_APP_NOTIFICATIONS_MARK_AS_READ_button"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info() { return "AUDIO_BIN_DELETE_CUES_ALERT_info"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title() { return "SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message() { return "USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title() { return "TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_MOVE() { return "SETTINGS_GROUPS_UNDO_MOVE"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label() { return "EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title() { return "RECORDING_WINDOW_CODEC_HAPQAlpha_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title() { return "SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title() { return "MAIN_MENU_HELP_VIDEO_TUTORIALS_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title() { return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title() { return "PRINT_OPTIONS_PREVIEW_BUTTON_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_60_tooltip() { return "TRANSPORT_GO_TO_START_60_tooltip"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label() { return "RECORDING_WINDOW_START_CAPTURE_BUTTON_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(object p0) { return "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_COLOR_WARP_name() { return "TRANSITIONS_COLOR_WARP_name"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title() { return "LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_COLOR_PUSH_name() { return "TRANSITIONS_COLOR_PUSH_name"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title() { return "MAIN_MENU_FILE_IMPORT_SONGSELECT_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title() { return "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_SEPIA_name() { return "EFFECT_SEPIA_name"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title() { return "CLEAR_GROUPS_PRESENTATION_LAYER_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0) { return "LEGACY_SOURCE_CHANGED_PREVIOUS_name"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title() { return "RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label() { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TEMPLATE_title() { return "MESSAGES_WINDOW_TEMPLATE_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_VERSION_label() { return "ABOUT_PROPRESENTER_VERSION_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_info() { return "LEGACY_MIGRATION_FAILURE_ALERT_info"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_DESTINATION_PRESENTATION_title() { return "PRESENTATION_HEADER_DESTINATION_PRESENTATION_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description() { return "SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SIGN_IN_title() { return "PROINTELLIGENCE_SIGN_IN_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name() { return "PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message() { return "MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_HALFTONE_name() { return "EFFECT_HALFTONE_name"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_title() { return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_description() { return "MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_description"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_DISABLE_IDENTIFY_BUTTON_title() { return "AUDIENCE_LOOKS_DISABLE_IDENTIFY_BUTTON_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LABEL_TEXT() { return "UNDO_LABEL_TEXT"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_CENTER_title() { return "EDITOR_MENU_ALIGN_CENTER_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_FILE_PATH_label() { return "CUE_INSPECTOR_INFO_TAB_FILE_PATH_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ADD_plural() { return "UNDO_PLAYBACK_MARKER_ADD_plural"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message(object p0) { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_ELECTRO_MECH_title() { return "COMMUNICATION_DEVICE_ELECTRO_MECH_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_MULTIPLE_ERRORS_message() { return "EXPORT_ERROR_MULTIPLE_ERRORS_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ENABLED() { return "UNDO_CANVAS_ELEMENT_SHADOW_ENABLED"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_label() { return "IMPORT_TEXT_DESTINATION_LIBRARY_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message() { return "USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY() { return "UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_MUSIC_KEY() { return "UNDO_DOCUMENT_MUSIC_KEY"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_LOOP_TO_BEGINNING_CHECKBOX_title() { return "ACTION_PALETTE_GO_TO_NEXT_TIMER_LOOP_TO_BEGINNING_CHECKBOX_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button() { return "CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_MEDIA_ACTION_tooltip() { return "THEMES_POPOVER_MEDIA_ACTION_tooltip"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER() { return "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_SETTINGS_subtitle() { return "MEDIA_BEHAVIOR_WORKSPACE_SETTINGS_subtitle"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_NEXT_SLIDE_IMAGE_title() { return "FILL_LINK_NEXT_SLIDE_IMAGE_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label() { return "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_OUTLINE_PRESENTATION_label() { return "EDITOR_OUTLINE_PRESENTATION_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_UNDO_SET_SELECTION_title() { return "PLAYLIST_ACTION_UNDO_SET_SELECTION_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_GET_STARTED_title() { return "REGISTRATION_WELCOME_GET_STARTED_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES() { return "UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_OPEN_MESSAGES_title() { return "ACTION_PALETTE_OPEN_MESSAGES_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD() { return "SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message() { return "TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_ADD_BUTTON_tooltip() { return "MACROS_ADD_BUTTON_tooltip"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_FILTER_FIELD_placeholder() { return "GLOBAL_FILTER_FIELD_placeholder"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_OFFLINE_message() { return "PROINTELLIGENCE_OFFLINE_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message() { return "SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_NOTES_title() { return "TEXT_LINK_CURRENT_SLIDE_NOTES_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_ADD_PREVIOUS_VERSE_BUTTON_tooltip() { return "BIBLE_FOOTER_ADD_PREVIOUS_VERSE_BUTTON_tooltip"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label() { return "SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title() { return "MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description() { return "PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_MACROS_title() { return "SYNC_PREFERENCES_SYNC_OPTION_MACROS_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title() { return "MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_FORUMS_title() { return "WELCOME_WINDOW_APPENDIX_FORUMS_title"; }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value() { return "EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value"; }
}
