namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt() => "SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_SKIP_FORWARD_15_tooltip() => "TRANSPORT_SKIP_FORWARD_15_tooltip";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ABORT_BUTTON_title() => "UBIQUITY_ABORT_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DOOR_name() => "TRANSITIONS_DOOR_name";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_AUDIO_TYPE() => "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_AUDIO_TYPE";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_SUBMENU_title() => "MAIN_MENU_EDITOR_TEXT_SUBMENU_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE() => "UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title() => "RESI_STREAM_UPLOAD_HEALTH_ERROR_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_BY_WORD() => "UNDO_EDITOR_TEXT_SET_BAR_BY_WORD";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip() => "TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SAME_NAME_ALERT_message() => "PRESENTATION_SAME_NAME_ALERT_message";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title() => "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title() => "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button() => "SETTINGS_NETWORK_API_RECENT_ACTIVITY_button";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message() => "CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE() => "UNDO_SCREEN_SET_ARRANGEMENT_TYPE";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P306_title() => "RECORDING_WINDOW_ENCODING_1080P306_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title() => "RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip() => "SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_tooltip() => "BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_tooltip";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_WEB_title() => "EDITOR_MENU_INSERT_WEB_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title() => "MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_NAME_label() => "ACTION_PALETTE_HLS_STREAM_NAME_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_PLAYBACK_MARKER_OBJECT_tooltip() => "TOOLBAR_EDITOR_INSERT_PLAYBACK_MARKER_OBJECT_tooltip";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title() => "TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button() => "ACTION_PALETTE_HLS_STREAM_CANCEL_button";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title() => "SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_USER_title() => "SETTINGS_MULTITRACKS_USER_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR() => "UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_NOTES_PRESERVE_FORMAT_title() => "TEXT_LINK_SLIDE_NOTES_PRESERVE_FORMAT_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SANDFALL_name() => "TRANSITIONS_SANDFALL_name";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_CLOSE_PATH_title() => "EDITOR_MENU_CLOSE_PATH_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_CHORD_CHART_title() => "FILL_LINK_CHORD_CHART_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title() => "RESI_STREAM_ERROR_CODE_FOLDER_START_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE() => "SYNCED_FONTS_REASON_MICROSOFT_OFFICE";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title() => "USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_CUSTOM_title() => "PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_CUSTOM_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_STRIP_message() => "PROINTELLIGENCE_APPROVAL_STRIP_message";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural() => "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_PRESENTATION_BACKGROUND_BUTTON_tooltip() => "SIDEBAR_CLEAR_PRESENTATION_BACKGROUND_BUTTON_tooltip";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_COMPLETE_label() => "CLOUDWORKSPACE_IMPORT_PROGRESS_COMPLETE_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title() => "SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_NONE_label() => "SETTINGS_UPDATES_AVAILABLE_UPDATES_NONE_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message() => "THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_SELECT_THEMES_label() => "EXPORT_THEMES_SELECT_THEMES_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label() => "EDITOR_SHAPE_VISIBILITY_LINK_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title() => "RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder() => "EDITOR_PROP_INSPECTOR_NAME_placeholder";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title() => "AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CURRENT_title() => "CALENDAR_VIEW_CURRENT_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title() => "IMPORT_PREFERENCES_DURATION_TYPE_NONE_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MASK_EDIT_title() => "AUDIENCE_LOOKS_MASK_EDIT_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title() => "ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label() => "SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_NOT_SUBMITTED_label() => "USER_FEEDBACK_NOT_SUBMITTED_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title() => "PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_RECOVERY_CLOSE_BUTTON_title() => "CRASH_RECOVERY_CLOSE_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_NEW_THEME_title() => "THEMES_MENU_NEW_THEME_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0) => "MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label() => "SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_PUBLISHER_label() => "IMPORT_EDITOR_COPYRIGHT_PUBLISHER_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT() => "UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title() => "SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title() => "MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object p0) => "WORKSPACE_FORCED_LOCAL_CONVERSION_info";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_MOVE() => "UNDO_DOCUMENT_SLIDE_MOVE";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title() => "LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_MESSAGES_title() => "MAIN_MENU_VIEW_MESSAGES_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_title() => "WELCOME_WINDOW_APPENDIX_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title() => "MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title() => "SETTINGS_DEVICES_SERIAL_PARITY_ODD_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title() => "MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NDI_RESTART_BUTTON_title() => "SETTINGS_NETWORK_NDI_RESTART_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SHAPE_title() => "EDITOR_MENU_INSERT_SHAPE_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PROPERTIES_BUTTON_tooltip() => "EFFECT_PROPERTIES_BUTTON_tooltip";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_status() => "UNIFIED_ONBOARDING_JOINING_status";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title() => "APLAY_STREAM_COVER_NOT_RESPONDING_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_DOCUMENT_title() => "ACTION_TYPE_DOCUMENT_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PICASSO_name() => "EFFECT_PICASSO_name";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title() => "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM() => "UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title() => "RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_START_BUTTON_title() => "MIGRATION_WINDOW_START_BUTTON_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title() => "MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NAME() => "GLOBAL_NAME";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label() => "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message() => "REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message() => "UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title() => "MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK() => "UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title() => "SETTINGS_AUDIO_SDI_NDI_ENABLE_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title() => "CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label() => "RADAR_TEST_PATTERN_GRID_SPACING_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_LOADING_label() => "THEMES_MENU_LOADING_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title() => "MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_MENU_title() => "MAIN_MENU_CALENDAR_MENU_title";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message() => "USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label() => "WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT() => "UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT";

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD() => "UNDO_COMMUNICATIONS_DEVICE_ADD";
}
