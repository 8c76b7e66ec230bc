using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label() => "SETTINGS_DEVICES_SERIAL_INTERFACE_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title() => "MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label() => "BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE() => "UNDO_MEDIA_CHANGE_ALPHA_MODE";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title() => "PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT() => "UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title() => "MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME() => "UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_MIDI_description() => "COMMUNICATION_DEVICE_MIDI_description";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1) => "MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label() => "IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_STARS_name() => "EFFECT_STARS_name";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip() => "PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title() => "CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_OPTIONS() => "UNDO_DATA_LINK_TEXT_OPTIONS";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement() => "PROINTELLIGENCE_PROPOSAL_WAITING_announcement";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE() => "SYNCED_FONTS_REASON_MICROSOFT_OFFICE";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_SET_CROP_INSETS() => "UNDO_MEDIA_SET_CROP_INSETS";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message() => "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title() => "UNIFIED_ONBOARDING_STEP_UPGRADE_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_UPCOMING_title() => "CALENDAR_VIEW_UPCOMING_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION() => "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_FLY_IN_name() => "TRANSITIONS_FLY_IN_name";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural() => "UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title() => "LEGACY_SOURCE_CHANGED_UNAVAILABLE_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description() => "MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0) => "WORKSPACE_LOADING_PROGRESS_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_EDIT_BUTTON_title() => "MESSAGES_EDIT_BUTTON_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body() => "SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1) => "EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message() => "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message() => "CLOUD_ONBOARDING_ERROR_ALERT_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0) => "IMPORT_PROGRESS_CONVERTING_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_WINDOW_RESULTS_SECTION_title() => "STICKERS_WINDOW_RESULTS_SECTION_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION() => "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PREFERENCES_WINDOW_title() => "PREFERENCES_WINDOW_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message() => "SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button() => "CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS() => "UNDO_EFFECTS_PRESET_CLEAR_EFFECTS";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0) => "SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label() => "SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title() => "PROINTELLIGENCE_LIVE_TARGET_PROPS_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_FILL_TYPE_WEB() => "MEDIA_FILL_TYPE_WEB";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD() => "UNDO_COMMUNICATIONS_DEVICE_ADD";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name() => "PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title() => "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label() => "CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_STATUS_label() => "MEDIA_BEHAVIOR_STATUS_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title() => "SETTINGS_DEVICES_DMX_MAP_START_TIMER_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description() => "IMPORT_WARNING_UNRESOLVED_MEDIA_description";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title() => "IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message() => "EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS() => "SYNCED_FONTS_REASON_COMES_WITH_MACOS";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR() => "RESI_UPDATE_MANAGER_INSTALL_ERROR";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR() => "UNDO_EFFECTS_VARIABLE_SET_COLOR";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_WELCOME_START_TRIAL_title() => "ONBOARDING_WELCOME_START_TRIAL_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0) => "PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0) => "MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc() => "SETTINGS_SCREENS_SHOW_KEYNOTE_desc";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label() => "TEXT_STYLE_POPOVER_SHADOW_HEADER_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_LIBRARY_MOVE_ITEM() => "UNDO_LIBRARY_MOVE_ITEM";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title() => "CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder() => "CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_GRID_ENABLED_HEADER_label() => "EDITOR_GRID_ENABLED_HEADER_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label() => "TOOLBAR_EDITOR_VELREREL_LIVE_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info() => "RECORDING_DISK_SPACE_CRITICAL_ALERT_info";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title() => "EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_BUILD_INSERT() => "UNDO_SLIDE_BUILD_INSERT";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message() => "PROINTELLIGENCE_HISTORY_EMPTY_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title() => "CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CALENDAR_EVENT_REPLACE() => "UNDO_CALENDAR_EVENT_REPLACE";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GROUPS_UNDO_REMOVE() => "SETTINGS_GROUPS_UNDO_REMOVE";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title() => "SETTINGS_NETWORK_PROREMOTE_HEADER_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS() => "UNDO_AUDIENCE_LOOK_ENABLE_PROPS";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title() => "IMPORT_POWERPOINT_ERROR_LINE2_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_GLOSSY_LIGHT_name() => "TRANSITIONS_GLOSSY_LIGHT_name";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition() => "SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message() => "PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0) => "UPDATES_UP_TO_DATE_VERSION_label";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button() => "MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_THEME() => "UNDO_MESSAGES_THEME";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title() => "ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message() => "APLAY_STREAM_COVER_UNAVAILABLE_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info() => "SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_MENU_RENAME_FOLDER_title() => "THEMES_MENU_RENAME_FOLDER_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE() => "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP() => "UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title() => "CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message() => "EXPORT_ERROR_DOCUMENT_LOAD_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() => "CLOUD_COMING_SOON_PARAGRAPH_1";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() => "UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_MOVE_plural() => "UNDO_MESSAGES_MOVE_plural";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() => "WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_FILL_TYPE_NONE() => "MEDIA_FILL_TYPE_NONE";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) => "LIBRARY_MOVE_UNDO_REFUSED_message";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() => "UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME";
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) => "AUTOMATION_UNDO_BY_PROINTELLIGENCE_label";
}
