using System.CodeDom.Compiler;



namespace Pro.Localization.Translations;



/// <summary>
/// Pass-through implementation of <see cref="IProPresenterTranslation"/> that returns the
/// source-language keys directly.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label()
    {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title()
    {
        return "RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_ADD_BUTTON_tooltip()
    {
        return "PROPS_ADD_BUTTON_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title()
    {
        return "RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_FAILED_status()
    {
        return "PROINTELLIGENCE_CHANGES_FAILED_status";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title()
    {
        return "SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label(object p0)
    {
        return "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_REMOVE_ALL()
    {
        return "UNDO_PLAYLIST_REMOVE_ALL";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_NO_MATCHES_message(object p0)
    {
        return "STICKERS_WINDOW_NO_MATCHES_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SCALE_name()
    {
        return "EFFECT_PARAMETER_SCALE_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS()
    {
        return "UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_SEARCH_title()
    {
        return "PROCONTENT_PLAYLIST_SEARCH_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format(object p0)
    {
        return "LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_MESSAGES_LAYER_title()
    {
        return "CLEAR_GROUPS_MESSAGES_LAYER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_DAKTRONICS_TV_title()
    {
        return "COMMUNICATION_DEVICE_DAKTRONICS_TV_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title()
    {
        return "ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT_PLURAL()
    {
        return "MEDIA_FILL_TYPE_VIDEO_INPUT_PLURAL";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION()
    {
        return "MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip()
    {
        return "KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title()
    {
        return "COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title()
    {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES(object p0)
    {
        return "LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title()
    {
        return "MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_subtitle()
    {
        return "PROINTELLIGENCE_APPROVAL_AUTO_subtitle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS()
    {
        return "UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VIDEO_INPUT_title()
    {
        return "EDITOR_MENU_INSERT_VIDEO_INPUT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PAGE_title()
    {
        return "SETTINGS_ACCOUNT_PAGE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message(object p0, object p1)
    {
        return "USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title()
    {
        return "AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_WINDOWED_OUTPUT_title()
    {
        return "NEW_WINDOWED_OUTPUT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title()
    {
        return "USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label()
    {
        return "EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title()
    {
        return "SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_EDIT_BUTTON_tooltip()
    {
        return "PROPS_EDIT_BUTTON_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME()
    {
        return "THEMES_MENU_REVERT_TO_DEFAULT_THEME";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message()
    {
        return "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title()
    {
        return "EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status()
    {
        return "PROINTELLIGENCE_CHANGES_PARTIAL_status";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label()
    {
        return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_LYRIC_PREVIEW()
    {
        return "SONGSELECT_ERROR_LYRIC_PREVIEW";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_message(object p0)
    {
        return "LEGACY_SOURCE_CHANGED_UNAVAILABLE_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message()
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_PLAY_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION()
    {
        return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message(object p0)
    {
        return "LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_READY_title()
    {
        return "UNIFIED_ONBOARDING_STEP_READY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title()
    {
        return "LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title()
    {
        return "PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description()
    {
        return "IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title()
    {
        return "MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link()
    {
        return "UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label()
    {
        return "BLEND_GRID_TEST_PATTERN_GRID_SPACING_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0)
    {
        return "WORKSPACE_MIGRATION_DOWNLOADING_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_ADD_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BLUE_name()
    {
        return "EFFECT_PARAMETER_BLUE_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link()
    {
        return "UNIFIED_ONBOARDING_JOIN_CREATE_link";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title()
    {
        return "TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title()
    {
        return "MAIN_MENU_APPLICATION_SHOW_ALL_mac_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title()
    {
        return "VELREREL_SWITCH_ACCOUNT_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_SUCCESS_label()
    {
        return "REGISTRATION_UNLICENSED_SUCCESS_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONTINUE_title()
    {
        return "ONBOARDING_CONTINUE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_ADD()
    {
        return "UNDO_TIMERS_ADD";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title()
    {
        return "LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title()
    {
        return "TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1)
    {
        return "SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title()
    {
        return "PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title()
    {
        return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT()
    {
        return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip()
    {
        return "AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_TEXT_INSPECTOR_TAB_title()
    {
        return "EDITOR_TEXT_INSPECTOR_TAB_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_title()
    {
        return "LEGACY_MIGRATION_SHORTFALL_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_COMPLETION_TARGET_FIRST_title()
    {
        return "MEDIA_COMPLETION_TARGET_FIRST_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_HEADER_text()
    {
        return "USER_FEEDBACK_FORM_HEADER_text";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle()
    {
        return "UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title()
    {
        return "CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_ITALIC()
    {
        return "UNDO_EDITOR_TEXT_SET_ITALIC";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation()
    {
        return "WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc()
    {
        return "SETTINGS_SCREENS_BIT_DEPTH_desc";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message()
    {
        return "CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title()
    {
        return "CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_15()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_15";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status()
    {
        return "PROINTELLIGENCE_CHANGES_UNDOING_status";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PIXELS_title()
    {
        return "GLOBAL_PIXELS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title()
    {
        return "PLAYLIST_ACTION_ALWAYS_RETRIGGER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NEW_COLOR_name()
    {
        return "EFFECT_PARAMETER_NEW_COLOR_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_OUTDATED_UPDATE_button()
    {
        return "APP_OUTDATED_UPDATE_button";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_subtitle()
    {
        return "ONBOARDING_CREATE_WORKSPACE_subtitle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_EMPTY_COLLECTION_title()
    {
        return "STICKERS_EMPTY_COLLECTION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title()
    {
        return "TEXT_LINK_PLAYLIST_ITEM_CURRENT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0)
    {
        return "CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(object p0)
    {
        return "PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help()
    {
        return "UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS()
    {
        return "PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title()
    {
        return "SETTINGS_SCREENS_CONFIGURE_SCREENS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title()
    {
        return "TEXT_LINK_CAPTURE_STATUS_INACTIVE_title";
    }
}
