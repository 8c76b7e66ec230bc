using System.CodeDom.Compiler;
using Pro.Common.Localization;

namespace Pro.Localization.Translations;

/// <summary>
/// A Pseudotranslation that simply return the resource string name
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH()
    {
        return "LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist()
    {
        return "IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title()
    {
        return "TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message()
    {
        return "CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REMOVE_plural()
    {
        return "UNDO_MEDIA_EFFECT_REMOVE_plural";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title()
    {
        return "SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title()
    {
        return "EDITOR_MENU_INSERT_SYSTEM_CLOCK_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TOON_name()
    {
        return "EFFECT_TOON_name";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title()
    {
        return "PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title()
    {
        return "MEDIA_TRIGGER_LAYER_BACKGROUND_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_description()
    {
        return "CLOUDWORKSPACE_CONVERSION_WARNING_description";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title()
    {
        return "WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DONE()
    {
        return "GLOBAL_DONE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title()
    {
        return "MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(object? p0)
    {
        return "EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title()
    {
        return "TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle()
    {
        return "UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object? p0)
    {
        return "CLOUDWORKSPACE_DOWNLOAD_PREPARING_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title()
    {
        return "ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME()
    {
        return "UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL()
    {
        return "UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_OUT_subtitle()
    {
        return "EDITOR_BUILD_OUT_subtitle";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR()
    {
        return "UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title()
    {
        return "DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING()
    {
        return "UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_WORKSPACE_HEADER_title()
    {
        return "TOOLBAR_WORKSPACE_HEADER_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button()
    {
        return "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object? p0)
    {
        return "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title()
    {
        return "PRESENTATION_CONTEXT_MENU_GROUP_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title()
    {
        return "SETTINGS_RESI_ACCOUNT_ORGANIZATION_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title()
    {
        return "LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_10()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_10";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_RANDOMNESS_name()
    {
        return "EFFECT_PARAMETER_RANDOMNESS_name";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_heading()
    {
        return "APP_BOOTSTRAP_ALERT_heading";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object? p0)
    {
        return "CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH()
    {
        return "UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object? p0)
    {
        return "EDITOR_BUILD_START_TYPE_AFTER_BUILD_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT()
    {
        return "PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED()
    {
        return "SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER()
    {
        return "UNDO_RALVAVIA_SET_SONG_NUMBER";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label()
    {
        return "EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message()
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title()
    {
        return "SETTINGS_APLAY_DOWNLOAD_LIBRARY_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_title()
    {
        return "SETTINGS_NETWORK_NETWORK_NAME_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LOADING_NAMED_label(object? p0)
    {
        return "MEDIA_BIN_LOADING_NAMED_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title()
    {
        return "LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TAGS_title()
    {
        return "EXPORT_TO_PRODISPLAY_TAGS_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label()
    {
        return "EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE()
    {
        return "UNDO_EDITOR_TEXT_SHADOW_ENABLE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT()
    {
        return "UNDO_EDITOR_TEXT_LIST_SET_INDENT";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title()
    {
        return "MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title()
    {
        return "KEYMAPPING_PREFERENCES_FILTER_UNUSED_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title()
    {
        return "MESSAGES_WINDOW_SHOW_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label()
    {
        return "CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_HARDWARE_label()
    {
        return "SETTINGS_DEVICES_HARDWARE_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_APPLICATION_NAME()
    {
        return "GLOBAL_APPLICATION_NAME";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text()
    {
        return "PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title()
    {
        return "ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_CLEAR_title()
    {
        return "MEDIA_END_BEHAVIOR_CLEAR_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title()
    {
        return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button()
    {
        return "IN_APP_NOTIFICATIONS_MARK_ALL_READ_button";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title()
    {
        return "PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title()
    {
        return "MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title()
    {
        return "CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc()
    {
        return "SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info()
    {
        return "BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title()
    {
        return "SETTINGS_AUDIO_SDI_NDI_SECTION_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL()
    {
        return "UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title()
    {
        return "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title()
    {
        return "WELCOME_WINDOW_MIGRATE_HELP_LINK_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title()
    {
        return "SETTINGS_RESI_ACCOUNT_MANAGE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP()
    {
        return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title()
    {
        return "MESSAGES_WINDOW_HIDE_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object? p0)
    {
        return "CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title()
    {
        return "RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING()
    {
        return "UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label()
    {
        return "WELCOME_WINDOW_MIGRATE_PLAYLISTS_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_TO_LOGO_title()
    {
        return "SIDEBAR_CLEAR_TO_LOGO_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_HEADER_title()
    {
        return "TIMERS_HEADER_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title()
    {
        return "MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message()
    {
        return "CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NO_INTERNET_CONNECTION_message()
    {
        return "GLOBAL_NO_INTERNET_CONNECTION_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title()
    {
        return "TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note()
    {
        return "SETTINGS_PROINTELLIGENCE_PRIVACY_note";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_IMPORT_ICON_title()
    {
        return "CLEAR_GROUPS_IMPORT_ICON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title()
    {
        return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name()
    {
        return "PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title()
    {
        return "SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label()
    {
        return "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label()
    {
        return "REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title()
    {
        return "AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_GROW_title()
    {
        return "TEXT_ANIMATION_MOTION_GROW_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL()
    {
        return "UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE()
    {
        return "UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object? p0)
    {
        return "PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title()
    {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DESELECT_ALL_title()
    {
        return "MAIN_MENU_EDIT_DESELECT_ALL_title";
    }
}
