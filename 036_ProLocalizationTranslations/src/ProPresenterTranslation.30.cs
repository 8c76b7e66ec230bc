using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    #region PRE-GENERATED CODE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label()
        => _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY()
        => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message()
        => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_REPLACE_plural()
        => _selectedLanguage.Get_UNDO_PRESET_REPLACE_plural();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_ICON_TINT()
        => _selectedLanguage.Get_UNDO_CLEAR_GROUP_ICON_TINT();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title()
        => _selectedLanguage.Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PAGE_title()
        => _selectedLanguage.Get_SETTINGS_APLAY_PAGE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title()
        => _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_title()
        => _selectedLanguage.Get_ISSUE_RESOLVER_FONTS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_TOGGLE()
        => _selectedLanguage.Get_UNDO_CANVAS_PATH_POINT_TOGGLE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title()
        => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title()
        => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title()
        => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title()
        => _selectedLanguage.Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title()
        => _selectedLanguage.Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info()
        => _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title()
        => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD()
        => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message()
        => _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label()
        => _selectedLanguage.Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name()
        => _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label()
        => _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title()
        => _selectedLanguage.Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation()
        => _selectedLanguage.Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL()
        => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip()
        => _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title()
        => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_IMAGE()
        => _selectedLanguage.Get_MEDIA_FILL_TYPE_IMAGE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_title()
        => _selectedLanguage.Get_CALENDAR_VIEW_CAPTURE_EVENT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title()
        => _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title()
        => _selectedLanguage.Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description()
        => _selectedLanguage.Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message()
        => _selectedLanguage.Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_REMOVE_FOLDER_title()
        => _selectedLanguage.Get_THEMES_MENU_REMOVE_FOLDER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title()
        => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message()
        => _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title()
        => _selectedLanguage.Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_PREFERENCES_label()
        => _selectedLanguage.Get_RECORDING_WINDOW_RESI_PREFERENCES_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title()
        => _selectedLanguage.Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN()
        => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title()
        => _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PROCORE_message(object p0, object p1)
        => _selectedLanguage.Get_IMPORT_ERROR_PROCORE_message(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title()
        => _selectedLanguage.Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label()
        => _selectedLanguage.Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title()
        => _selectedLanguage.Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title()
        => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_ADD_plural()
        => _selectedLanguage.Get_UNDO_PROPS_ADD_plural();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_SHOW_title()
        => _selectedLanguage.Get_TEST_PATTERN_WINDOW_SHOW_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR()
        => _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(object p0)
        => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label()
        => _selectedLanguage.Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label()
        => _selectedLanguage.Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject()
        => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_PRESENTATION_UNAVAILABLE_message()
        => _selectedLanguage.Get_CLOUD_PRESENTATION_UNAVAILABLE_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(object p0)
        => _selectedLanguage.Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_ADD_TOKEN_title()
        => _selectedLanguage.Get_MESSAGES_ADD_TOKEN_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT()
        => _selectedLanguage.Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title()
        => _selectedLanguage.Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description()
        => _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_PROPS_title()
        => _selectedLanguage.Get_ACTION_TYPE_CLEAR_PROPS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MIGRATION_ALERT_info()
        => _selectedLanguage.Get_IMPORT_MIGRATION_ALERT_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(object p0, object p1)
        => _selectedLanguage.Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_MEDIA_title()
        => _selectedLanguage.Get_EDITOR_MENU_INSERT_MEDIA_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NEW_EVENT_name()
        => _selectedLanguage.Get_CALENDAR_VIEW_NEW_EVENT_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip()
        => _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title()
        => _selectedLanguage.Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(object p0)
        => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label()
        => _selectedLanguage.Get_AUDIENCE_LOOKS_VIDEO_INPUT_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title()
        => _selectedLanguage.Get_UNIFIED_ONBOARDING_JOIN_LIST_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title()
        => _selectedLanguage.Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_CONNECTIVITY_NOTE_label()
        => _selectedLanguage.Get_APLAY_STREAM_CONNECTIVITY_NOTE_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_20_tooltip()
        => _selectedLanguage.Get_TRANSPORT_GO_TO_START_20_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title()
        => _selectedLanguage.Get_MESSAGES_WINDOW_TOKEN_CLOCK_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0)
        => _selectedLanguage.Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button()
        => _selectedLanguage.Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name()
        => _selectedLanguage.Get_EFFECT_PARAMETER_COLOR_SEPARATION_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_RECOVERY_RESTART_BUTTON_title()
        => _selectedLanguage.Get_CRASH_RECOVERY_RESTART_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_MOTION_name()
        => _selectedLanguage.Get_EFFECT_PARAMETER_MOTION_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title()
        => _selectedLanguage.Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AV()
        => _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_TYPE_AV();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_HAPAlpha_title()
        => _selectedLanguage.Get_RECORDING_WINDOW_CODEC_HAPAlpha_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME()
        => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info()
        => _selectedLanguage.Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS()
        => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_CRT_MONITOR_name()
        => _selectedLanguage.Get_EFFECT_CRT_MONITOR_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title()
        => _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_REMOVE_plural()
        => _selectedLanguage.Get_UNDO_PLAYLIST_REMOVE_plural();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DUST_name()
        => _selectedLanguage.Get_TRANSITIONS_DUST_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOGO_BOUNCE_TEST_PATTERN_title()
        => _selectedLanguage.Get_LOGO_BOUNCE_TEST_PATTERN_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REDO_title(object p0)
        => _selectedLanguage.Get_REDO_title(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip()
        => _selectedLanguage.Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(object p0)
        => _selectedLanguage.Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label()
        => _selectedLanguage.Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_PROGRESS_EXPORTING_label(object p0)
        => _selectedLanguage.Get_EXPORT_PROGRESS_EXPORTING_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_REMOVE_plural()
        => _selectedLanguage.Get_UNDO_MESSAGES_REMOVE_plural();

    #endregion
}
