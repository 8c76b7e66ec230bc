namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;
public partial class ProPresenterTranslation : IProPresenterTranslation
{
     [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info() => _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title() => _selectedLanguage.Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_COLLECTION_DEFAULT_name() => _selectedLanguage.Get_MACRO_COLLECTION_DEFAULT_name();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title() => _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message() => _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(object p0) => _selectedLanguage.Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH() => _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist() => _selectedLanguage.Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title() => _selectedLanguage.Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message() => _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REMOVE_plural() => _selectedLanguage.Get_UNDO_MEDIA_EFFECT_REMOVE_plural();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title() => _selectedLanguage.Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TOON_name() => _selectedLanguage.Get_EFFECT_TOON_name();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title() => _selectedLanguage.Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title() => _selectedLanguage.Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_description() => _selectedLanguage.Get_CLOUDWORKSPACE_CONVERSION_WARNING_description();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title() => _selectedLanguage.Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DONE() => _selectedLanguage.Get_GLOBAL_DONE();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title() => _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(object p0) => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title() => _selectedLanguage.Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle() => _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object p0) => _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title() => _selectedLanguage.Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME() => _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL() => _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_OUT_subtitle() => _selectedLanguage.Get_EDITOR_BUILD_OUT_subtitle();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title() => _selectedLanguage.Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING() => _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_WORKSPACE_HEADER_title() => _selectedLanguage.Get_TOOLBAR_WORKSPACE_HEADER_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button() => _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0) => _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_GROUP_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title() => _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title() => _selectedLanguage.Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_10() => _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_10();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_RANDOMNESS_name() => _selectedLanguage.Get_EFFECT_PARAMETER_RANDOMNESS_name();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_heading() => _selectedLanguage.Get_APP_BOOTSTRAP_ALERT_heading();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0) => _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH() => _selectedLanguage.Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0) => _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT() => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED() => _selectedLanguage.Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER() => _selectedLanguage.Get_UNDO_RALVAVIA_SET_SONG_NUMBER();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message() => _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title() => _selectedLanguage.Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_title() => _selectedLanguage.Get_SETTINGS_NETWORK_NETWORK_NAME_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LOADING_NAMED_label(object p0) => _selectedLanguage.Get_MEDIA_BIN_LOADING_NAMED_label(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TAGS_title() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_TAGS_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title() => _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title() => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title() => _selectedLanguage.Get_MESSAGES_WINDOW_SHOW_BUTTON_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label() => _selectedLanguage.Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_HARDWARE_label() => _selectedLanguage.Get_SETTINGS_DEVICES_HARDWARE_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_APPLICATION_NAME() => _selectedLanguage.Get_GLOBAL_APPLICATION_NAME();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text() => _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title() => _selectedLanguage.Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_CLEAR_title() => _selectedLanguage.Get_MEDIA_END_BEHAVIOR_CLEAR_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title() => _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button() => _selectedLanguage.Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title() => _selectedLanguage.Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title() => _selectedLanguage.Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc() => _selectedLanguage.Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info() => _selectedLanguage.Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title() => _selectedLanguage.Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL() => _selectedLanguage.Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title() => _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title() => _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title() => _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_MANAGE_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title() => _selectedLanguage.Get_MESSAGES_WINDOW_HIDE_BUTTON_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object p0) => _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(p0);
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title() => _selectedLanguage.Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING() => _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label() => _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_TO_LOGO_title() => _selectedLanguage.Get_SIDEBAR_CLEAR_TO_LOGO_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_HEADER_title() => _selectedLanguage.Get_TIMERS_HEADER_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message() => _selectedLanguage.Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NO_INTERNET_CONNECTION_message() => _selectedLanguage.Get_GLOBAL_NO_INTERNET_CONNECTION_message();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title() => _selectedLanguage.Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note() => _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_IMPORT_ICON_title() => _selectedLanguage.Get_CLEAR_GROUPS_IMPORT_ICON_title();
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title() => _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title();
}
