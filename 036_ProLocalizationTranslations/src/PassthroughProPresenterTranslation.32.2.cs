using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// Returns the translation key directly.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_LOGIN_BUTTON_title()
        => "SETTINGS_SONGSELECT_LOGIN_BUTTON_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE()
        => "UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title()
        => "SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_PREVIOUS_BUTTON_help()
        => "STICKERS_PREVIOUS_BUTTON_help";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS()
        => "UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_WAVE_DISSOLVE_name()
        => "TRANSITIONS_WAVE_DISSOLVE_name";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_RENEWED_VISION_STATUS_title()
        => "MAIN_MENU_HELP_RENEWED_VISION_STATUS_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title()
        => "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label()
        => "EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_RENAME()
        => "SETTINGS_LABELS_UNDO_RENAME";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_MENU_ITEM_title()
        => "PROINTELLIGENCE_MENU_ITEM_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label()
        => "DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_title()
        => "SETTINGS_PAGE_NETWORK_LINK_GROUP_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_label()
        => "MAIN_TOOLBAR_AUDIENCE_BUTTON_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_COLOR_SWAP_name()
        => "EFFECT_COLOR_SWAP_name";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title()
        => "REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(object p0)
        => "LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label()
        => "CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PIXEL_UNIT()
        => "GLOBAL_PIXEL_UNIT";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button()
        => "ACTION_PALETTE_HLS_STREAM_CANCEL_button";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_PERCENTAGE_label(object p0)
        => "IMPORT_PROGRESS_PERCENTAGE_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title()
        => "MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip()
        => "CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title()
        => "MAIN_MENU_HELP_REPORT_AN_ISSUE_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message()
        => "CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_DEFAULT_NAME_title()
        => "CLEAR_GROUPS_DEFAULT_NAME_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title()
        => "CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title()
        => "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_UPDATES_MISSED_message()
        => "PROINTELLIGENCE_UPDATES_MISSED_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_LABEL_COLOR_title()
        => "FILL_LINK_LABEL_COLOR_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title()
        => "DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR()
        => "UNDO_CANVAS_ELEMENT_SHADOW_COLOR";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title()
        => "SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message()
        => "EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title()
        => "PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TEST_PATTERN_TEXT_label()
        => "TEXT_TEST_PATTERN_TEXT_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_title()
        => "TEXT_LINK_CAPTURE_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_VIDEO()
        => "MEDIA_FILL_TYPE_VIDEO";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WHATSNEW_GET_STARTED_BUTTON_title()
        => "WHATSNEW_GET_STARTED_BUTTON_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title()
        => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title()
        => "MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title()
        => "PRESENTATION_TOOLBAR_TRUNCATE_END_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title()
        => "SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title()
        => "EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROMPT_placeholder()
        => "PROINTELLIGENCE_PROMPT_placeholder";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ENABLED()
        => "UNDO_TEXT_STYLES_SET_SHADOW_ENABLED";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title()
        => "ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT()
        => "PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(object p0)
        => "LEGACY_MIGRATION_SHORTFALL_KIND_THEMES";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label()
        => "MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_tooltip()
        => "PRESENTATION_TOOLBAR_GRID_VIEW_tooltip";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title()
        => "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label()
        => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title()
        => "EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label()
        => "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title()
        => "ACTION_TYPE_CLEAR_ANNOUNCEMENT_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL()
        => "UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(object p0)
        => "EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title()
        => "PRINT_OPTIONS_PRESENTATION_INFORMATION_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label()
        => "SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label()
        => "SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_label(object p0)
        => "RECORDING_WINDOW_START_CAPTURE_ERROR_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label()
        => "EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title()
        => "APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button()
        => "LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title()
        => "MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title()
        => "RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title()
        => "SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title()
        => "COMMUNICATION_DEVICE_FAIRPLAY_MP70_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_STATUS_label()
        => "MEDIA_MANAGEMENT_STATUS_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(object p0)
        => "LIBRARY_PRESENTATION_REMOVE_REFUSED_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title()
        => "WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGIN_BUTTON_title()
        => "SETTINGS_APLAY_LOGIN_BUTTON_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message()
        => "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info(object p0)
        => "MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title()
        => "FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(object p0)
        => "LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(object p0)
        => "REGISTRATION_ERROR_UNKNOWN_ALERT_info";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label()
        => "WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label()
        => "SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_ADD()
        => "UNDO_MESSAGES_ADD";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title()
        => "MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title()
        => "PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info()
        => "LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_SUBNET_label()
        => "SETTINGS_DEVICES_ARTNET_SUBNET_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(object p0)
        => "PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label()
        => "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title()
        => "KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_APPLY_THEME()
        => "UNDO_DOCUMENT_CUE_APPLY_THEME";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title()
        => "SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title()
        => "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title()
        => "MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title()
        => "CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT()
        => "LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder()
        => "APLAY_PLAYLIST_BROWSER_SEARCH_placeholder";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title()
        => "DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle()
        => "UNIFIED_ONBOARDING_SETTING_UP_subtitle";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title()
        => "PROPS_CONTEXTUAL_MENU_MOVE_TO_title";

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label()
        => "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label";
}
