using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// A passthrough implementation of IProPresenterTranslation that returns the translation keys as-is.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title()
    {
        return "MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label()
    {
        return "CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title()
    {
        return "SETTINGS_SONGSELECT_LOGOUT_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name()
    {
        return "TRANSITIONS_RANDOM_SQUARES_FLICKER_name";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_SCALING_SECTION_title()
    {
        return "SETTINGS_IMPORT_SCALING_SECTION_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title()
    {
        return "EXPORT_TO_PRODISPLAY_DONE_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_ACTIVATION_RESTORED_message()
    {
        return "WORKSPACE_ACTIVATION_RESTORED_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label()
    {
        return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_LEFT_title()
    {
        return "EDITOR_MENU_ALIGN_LEFT_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label()
    {
        return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title()
    {
        return "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_AUDIO_SECTION_title()
    {
        return "SETTINGS_IMPORT_AUDIO_SECTION_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOPPING_title()
    {
        return "RESI_STREAM_STATUS_STOPPING_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL()
    {
        return "UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0)
    {
        return "CLEAR_GROUPS_NAME_ALREADY_EXISTS_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE()
    {
        return "UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title()
    {
        return "SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD()
    {
        return "UNDO_PLAYLIST_ITEM_ADD";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_GUIDELINE_REPLACE()
    {
        return "UNDO_SLIDE_GUIDELINE_REPLACE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label()
    {
        return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_MENU_title()
    {
        return "MAIN_MENU_HELP_MENU_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL()
    {
        return "UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title()
    {
        return "EDITOR_MENU_DISTRIBUTE_EVENLY_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(object p0)
    {
        return "STICKERS_COLLECTION_COUNT_SINGULAR_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label()
    {
        return "USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title()
    {
        return "SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(object p0, object p1)
    {
        return "SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name()
    {
        return "TRANSITIONS_CHRISTMAS_ORNAMENTS_name";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button()
    {
        return "CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_5_tooltip()
    {
        return "TRANSPORT_GO_TO_END_5_tooltip";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title()
    {
        return "REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_18()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_18";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title()
    {
        return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular()
    {
        return "UNIFIED_ONBOARDING_PARTIAL_COUNT_singular";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_VIGNETTE_name()
    {
        return "EFFECT_PARAMETER_VIGNETTE_name";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title()
    {
        return "ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_KBPS_label()
    {
        return "RECORDING_WINDOW_BITRATE_KBPS_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_BIBLES_title()
    {
        return "MAIN_MENU_VIEW_BIBLES_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title()
    {
        return "ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_INSERT_plural()
    {
        return "UNDO_MEDIA_EFFECT_INSERT_plural";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title()
    {
        return "LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title()
    {
        return "TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title()
    {
        return "PRESENTATION_CONTEXT_MENU_DISABLE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title()
    {
        return "PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_LOGIN_title()
    {
        return "GLOBAL_LOGIN_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_message()
    {
        return "APP_BOOTSTRAP_ALERT_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label()
    {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint()
    {
        return "ACTION_PALETTE_HLS_STREAM_URL_hint";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip()
    {
        return "MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message()
    {
        return "EDITOR_MULTITRACKS_LICENSED_EXPIRED_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description()
    {
        return "CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info()
    {
        return "PREFERENCES_ALERT_NETWORK_ERROR_info";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title()
    {
        return "MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
    {
        return "RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder()
    {
        return "EDITOR_SHAPE_DEFAULT_TEXT_placeholder";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message()
    {
        return "KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_ICON_title()
    {
        return "CLEAR_GROUPS_ICON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE()
    {
        return "UNDO_CALENDAR_EVENT_REMOVE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label()
    {
        return "PLAYLIST_ACCESSIBILITY_PCO_HEADER_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message()
    {
        return "PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
    {
        return "CONNECTED_APPS_REVOKE_FAILED_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title()
    {
        return "VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_MEDIA_title()
    {
        return "GRAPHIC_FILL_MEDIA_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_FAILED_status()
    {
        return "PROINTELLIGENCE_ITEM_FAILED_status";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
    {
        return "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
    {
        return "RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_ACTION_PALETTE_title()
    {
        return "MAIN_MENU_VIEW_ACTION_PALETTE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural()
    {
        return "UNDO_PLAYLIST_ITEM_MOVE_plural";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
    {
        return "SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label()
    {
        return "STAGE_WINDOW_STAGE_MESSAGE_NOTE_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label()
    {
        return "BIBLE_SETTINGS_BIBLES_INSTALLED_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label()
    {
        return "PRESENTATION_HOTKEY_DIALOG_HOTKEY_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title()
    {
        return "PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message()
    {
        return "EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_FROM_TIME()
    {
        return "UNDO_TIMERS_SET_FROM_TIME";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_UNDO_MOVE()
    {
        return "SETTINGS_DEVICE_UNDO_MOVE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_title()
    {
        return "APLAY_PLAYLIST_BROWSER_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title()
    {
        return "EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title()
    {
        return "SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
    {
        return "TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title()
    {
        return "RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
    {
        return "SETTINGS_GROUPS_NAME_COLUMN_HEADER_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_ENABLE()
    {
        return "UNDO_CALENDAR_ENABLE";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
    {
        return "RESI_PREFERENCES_INSTALL_NOW_BUTTON_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TEST_PATTERN_title()
    {
        return "TEXT_TEST_PATTERN_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label()
    {
        return "MIGRATION_WINDOW_LIBRARY_EXPLANATION_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
    {
        return "MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip()
    {
        return "MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
    {
        return "UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
    {
        return "TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
    {
        return "CONNECTED_APPS_EXPIRES_format";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
    {
        return "LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
    {
        return "EDITOR_POPOVER_STAR_POINT_COUNT_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_COLOR_label()
    {
        return "LINES_TEST_PATTERN_COLOR_label";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
    {
        return "MAIN_MENU_EDITOR_TEXT_UNDERLINE_title";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
    {
        return "EDITOR_MENU_DELETE_GUIDELINES_title";
    }
}
