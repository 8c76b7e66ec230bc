#nullable enable

using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title() => "SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label() => "CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_ENABLE_title() => "SETTINGS_NETWORK_ENABLE_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title() => "IMPORT_POWERPOINT_CORE_ERROR_CALL_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_UNDO_REMOVE() => "SETTINGS_DEVICE_UNDO_REMOVE";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label() => "SCREEN_CONFIGURATION_SCREEN_COLOR_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL() => "UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title() => "ACTION_TYPE_CLEAR_SLIDE_SHORT_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message() => "EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NO_INTERNET_CONNECTION_message() => "GLOBAL_NO_INTERNET_CONNECTION_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title() => "REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title() => "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_ROUNDNESS_label(object p0) => "EDITOR_POPOVER_ROUNDNESS_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title() => "SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title() => "EDITOR_MENU_INSERT_CAPTURE_STATUS_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GRID_COLOR_label() => "EDITOR_GRID_COLOR_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label() => "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title() => "TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_LOADING_title() => "APLAY_PLAYLIST_BROWSER_LOADING_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_CREATING_WAIT_message() => "CONNECTED_APPS_CREATING_WAIT_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_AUDIO_BITRATE_label() => "RECORDING_WINDOW_ENCODING_AUDIO_BITRATE_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title() => "MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_FALLBACK_message(object p0) => "WORKSPACE_LAUNCH_FALLBACK_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description() => "MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title() => "UNIFIED_ONBOARDING_STEP_UPGRADE_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_NETWORK_PORT_label() => "SETTINGS_DEVICES_NETWORK_PORT_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info() => "WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title() => "MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title() => "ACTION_TYPE_AUDIO_STREAM_MEDIA_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip() => "TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title() => "MIGRATION_WINDOW_OPTIONS_MEDIA_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message() => "LEGACY_MIGRATION_START_FRESH_RELAUNCH_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title() => "APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_label() => "CUE_INSPECTOR_INFO_TAB_GAMMA_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label() => "SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TEXT_label() => "TOOLBAR_EDITOR_TEXT_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title() => "RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STREAM_WINDOW_NEW_AUDIO_title() => "STREAM_WINDOW_NEW_AUDIO_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_COPY_ACTION() => "GLOBAL_COPY_ACTION";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title() => "MAIN_MENU_EDITOR_TEXT_UNDERLINE_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_CALENDAR_title() => "MAIN_MENU_VIEW_CALENDAR_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_TRANSITIONS_title() => "PRESENTATION_CONTEXT_MENU_TRANSITIONS_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip() => "PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_APPENDIX_BLOG_title() => "WELCOME_WINDOW_APPENDIX_BLOG_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title() => "MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip() => "EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PRESENTATION_EDITOR_title() => "MAIN_MENU_VIEW_PRESENTATION_EDITOR_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PAGE_title_alternate() => "SETTINGS_APLAY_PAGE_title_alternate";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0) => "EDITOR_BUILD_START_TYPE_AFTER_BUILD_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title() => "MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title() => "APLAY_IMPORT_ALERT_PLAYLIST_GONE_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button() => "CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1) => "CLOUDWORKSPACE_TRANSFER_FILES_detail";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label() => "EXPORT_TO_PRODISPLAY_FOOTER_READY_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder() => "ACTION_PALETTE_HLS_STREAM_URL_placeholder";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title() => "CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title() => "PCO_PLAN_BROWSER_REFRESH_BUTTON_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title() => "ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button() => "AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title() => "TEXT_LINK_SLIDE_COUNT_CURRENT_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_BUTTON_tooltip() => "EDITOR_GUIDELINES_BUTTON_tooltip";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_label() => "WELCOME_WINDOW_MIGRATE_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DUPLICATE_MENU_ITEM_title() => "GLOBAL_DUPLICATE_MENU_ITEM_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_COPYRIGHT_label() => "BIBLE_INFO_VIEW_COPYRIGHT_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE() => "SYNCED_FONTS_REASON_FILE_TOO_LARGE";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LICENSE_VERSION_info() => "REGISTRATION_LICENSE_VERSION_info";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_PLAYLISTS_HEADER_label() => "MEDIA_BIN_PLAYLISTS_HEADER_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label() => "SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation() => "WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description() => "MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_MENU_title() => "MEDIA_BEHAVIOR_MENU_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MULTITRACKS_FAILED_Message(object p0) => "PRESENTATION_MULTITRACKS_FAILED_Message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_COUNTDOWN_TIMER_title() => "TEXT_LINK_COUNTDOWN_TIMER_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SIZE() => "UNDO_DOCUMENT_SIZE";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0) => "EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label() => "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title() => "TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO() => "UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_GRAY_INVERT_name() => "EFFECT_GRAY_INVERT_name";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_MEDIA_RELINK_info() => "IMPORT_ERROR_MEDIA_RELINK_info";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_ALERT_message() => "REGISTRATION_ERROR_ALERT_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label() => "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_NEW_LOOK_name() => "AUDIENCE_LOOKS_NEW_LOOK_name";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title() => "FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(object p0) => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STREAM_WINDOW_NEW_VIDEO_title() => "STREAM_WINDOW_NEW_VIDEO_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title() => "UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_ADD_BUTTON_tooltip() => "PROPS_ADD_BUTTON_tooltip";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title() => "KEYMAPPING_PREFERENCES_FILTER_MENU_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip() => "AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_THEMES_title() => "PRESENTATION_CONTEXT_MENU_THEMES_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural() => "UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info(object p0) => "RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message() => "PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_CRT_MONITOR_name() => "EFFECT_CRT_MONITOR_name";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SIGN_IN_message() => "PROINTELLIGENCE_SIGN_IN_message";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUDIO_COUNTDOWN_title() => "TEXT_LINK_AUDIO_COUNTDOWN_title";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext(object p0, object p1) => "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext";
    }
}
