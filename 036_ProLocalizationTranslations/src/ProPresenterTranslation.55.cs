using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip() => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_CALENDAR_ENABLE_title() => _selectedLanguage.Get_MAIN_MENU_CALENDAR_ENABLE_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_INSPECTOR_TAB_title() => _selectedLanguage.Get_EDITOR_BUILD_INSPECTOR_TAB_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title() => _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLEAR_GROUPS_NAME_title() => _selectedLanguage.Get_CLEAR_GROUPS_NAME_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_CREATE_BUTTON_title() => _selectedLanguage.Get_GLOBAL_CREATE_BUTTON_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title() => _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title() => _selectedLanguage.Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0) => _selectedLanguage.Get_IMPORT_PROGRESS_MIGRATING_label(p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN() => _selectedLanguage.Get_ISSUE_RESOLVER_FONTS_UNKNOWN();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0) => _selectedLanguage.Get_THEMES_ALERT_DELETE_FOLDER_message(p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label() => _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_INPUT_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title() => _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0) => _selectedLanguage.Get_PROINTELLIGENCE_STEPS_FAILED_format(p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label() => _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_ANIMATE_name() => _selectedLanguage.Get_EFFECT_PARAMETER_ANIMATE_name();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_FLICKER_name() => _selectedLanguage.Get_EFFECT_PARAMETER_FLICKER_name();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_BIN_TAB_tooltip() => _selectedLanguage.Get_AUDIO_BIN_TAB_tooltip();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip() => _selectedLanguage.Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_ENCODING_360P304_title() => _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_360P304_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info() => _selectedLanguage.Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED() => _selectedLanguage.Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0) => _selectedLanguage.Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title() => _selectedLanguage.Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title() => _selectedLanguage.Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label() => _selectedLanguage.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label() => _selectedLanguage.Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title() => _selectedLanguage.Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1) => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(p0, p1);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_ANIMATION_MOTION_DOWN_title() => _selectedLanguage.Get_TEXT_ANIMATION_MOTION_DOWN_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title() => _selectedLanguage.Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title() => _selectedLanguage.Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CLEAR_GROUP_MOVE() => _selectedLanguage.Get_UNDO_CLEAR_GROUP_MOVE();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_SET_NAME() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_NAME();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title() => _selectedLanguage.Get_PROINTELLIGENCE_ATTACH_BUTTON_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title() => _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info() => _selectedLanguage.Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip() => _selectedLanguage.Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROPS_WINDOW_ADD_PROP_label() => _selectedLanguage.Get_PROPS_WINDOW_ADD_PROP_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(object p0, object p1) => _selectedLanguage.Get_UNDO_STEP_PARTIALLY_REFUSED_message(p0, p1);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_NEW_TIMER_name() => _selectedLanguage.Get_TIMERS_WINDOW_NEW_TIMER_name();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle() => _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title() => _selectedLanguage.Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title() => _selectedLanguage.Get_EDITOR_MENU_PASTE_TEXT_STYLE_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label() => _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(object p0) => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label() => _selectedLanguage.Get_MAIN_TOOLBAR_STAGE_BUTTON_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_REMOVE_MIRRORED() => _selectedLanguage.Get_UNDO_SCREEN_REMOVE_MIRRORED();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info() => _selectedLanguage.Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title() => _selectedLanguage.Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message() => _selectedLanguage.Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_PROPOSAL_title() => _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SAVE_AS_title() => _selectedLanguage.Get_GLOBAL_SAVE_AS_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip() => _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title() => _selectedLanguage.Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title() => _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_CAPTURE_STATUS_label() => _selectedLanguage.Get_TOOLBAR_EDITOR_CAPTURE_STATUS_label();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title() => _selectedLanguage.Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip() => _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_windows_title() => _selectedLanguage.Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_windows_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message() => _selectedLanguage.Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title() => _selectedLanguage.Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip() => _selectedLanguage.Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title() => _selectedLanguage.Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title() => _selectedLanguage.Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_DISSOLVE_name() => _selectedLanguage.Get_TRANSITIONS_DISSOLVE_name();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_STEP_STORAGE_title() => _selectedLanguage.Get_UNIFIED_ONBOARDING_STEP_STORAGE_title();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART();

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title() => _selectedLanguage.Get_SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title();
}
