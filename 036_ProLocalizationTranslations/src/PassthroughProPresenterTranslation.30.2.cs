namespace Pro.Localization.Translations;
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TRANSITIONS_DURATION_label() => "TRANSITIONS_DURATION_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE() => "UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label() => "EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title() => "LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(object p0) => "UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_FINALIZING_message(object p0) => "WORKSPACE_MIGRATION_FINALIZING_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_MIGRATE_label() => "SETTINGS_ACCOUNT_MIGRATE_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_REMOVE_plural() => "UNDO_MACRO_ACTIONS_REMOVE_plural";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label() => "RECORDING_WINDOW_STARTING_STREAM_BUTTON_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description() => "COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title() => "SETTINGS_AUDIO_WAVE_OUT_HEADER_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title() => "CUE_INSPECTOR_INVALID_LIVE_VIDEO_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title() => "SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title() => "CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title() => "PLAYBACK_MARKER_DATA_LINK_DESTINATION_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle() => "ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MESSAGES_WINDOW_REQUEST_title() => "MESSAGES_WINDOW_REQUEST_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title() => "MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_1() => "UNIFIED_ONBOARDING_FUN_LINE_1";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR() => "LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(object p0, object p1) => "SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TRANSITIONS_MAGNETIC_FILINGS_name() => "TRANSITIONS_MAGNETIC_FILINGS_name";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH() => "UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label() => "DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip() => "PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message() => "LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT() => "UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button() => "CLOUD_ONBOARDING_RETURNING_USERS_BACK_button";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_WELCOME_label() => "REGISTRATION_INACTIVE_SEAT_WELCOME_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_ADD_plural() => "SETTINGS_LABELS_UNDO_ADD_plural";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_OVERRUN_ENABLE() => "UNDO_TIMERS_SET_OVERRUN_ENABLE";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_title() => "CUE_INSPECTOR_EFFECTS_TAB_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_TOOLBAR_STICKERS_BUTTON_label() => "MAIN_TOOLBAR_STICKERS_BUTTON_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(object p0) => "PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title() => "REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular() => "LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title() => "EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_HLS_STREAM_PLURAL() => "MEDIA_FILL_TYPE_HLS_STREAM_PLURAL";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_GLOBAL_SHAPE_TEXT() => "GLOBAL_SHAPE_TEXT";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text() => "USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_50FPS_title() => "RECORDING_WINDOW_FRAMERATE_50FPS_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip() => "MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title() => "MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title() => "ACTION_TYPE_GO_TO_NEXT_TIMER_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext() => "SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_TIMERS_REMOVE() => "UNDO_TIMERS_REMOVE";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL() => "SYNCED_FONTS_REASON_NOT_SHARED_GENERAL";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message() => "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title() => "SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_NO_LIMIT() => "UNDO_TIMERS_SET_NO_LIMIT";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title() => "CALENDAR_VIEW_CAPTURE_EVENT_START_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL() => "UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_NOT_REGISTERED() => "SYNCED_FONTS_REASON_NOT_REGISTERED";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title() => "LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EFFECT_COLOR_POSTERIZE_name() => "EFFECT_COLOR_POSTERIZE_name";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_PUBLISHER() => "UNDO_RALVAVIA_SET_PUBLISHER";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title() => "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message() => "MEDIA_BIN_DELETE_MEDIA_ALERT_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(object p0) => "REGISTRATION_WELCOME_ORGANIZATION_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label() => "RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message() => "THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ACTION_CONNECT_TO_title() => "SETTINGS_DEVICES_ACTION_CONNECT_TO_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label() => "SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MIGRATION_PROGRESS_SETTINGS_STARTING() => "MIGRATION_PROGRESS_SETTINGS_STARTING";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition() => "INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message() => "IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message() => "CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility() => "PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title() => "MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message() => "RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt() => "SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title() => "AUDIENCE_LOOKS_SAVE_MENU_RESET_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label() => "SCREEN_CONFIGURATION_COLOR_TAB_RED_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION() => "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title() => "CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_APLAY_PRODUCT_PAGE_LINK_title() => "SETTINGS_APLAY_PRODUCT_PAGE_LINK_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label() => "SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title() => "WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_GLOBAL_CONTINUE_BUTTON_title() => "GLOBAL_CONTINUE_BUTTON_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_MODE() => "UNDO_TIMERS_SET_MODE";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label() => "SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_MEDIA_EFFECT_INSERT() => "UNDO_MEDIA_EFFECT_INSERT";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_VELREREL_MARKETING_description() => "SETTINGS_VELREREL_MARKETING_description";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_MENU_DISTRIBUTE_title() => "EDITOR_MENU_DISTRIBUTE_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_FILE_CONFLICT_title() => "FILE_CONFLICT_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICES_CONNECT_VIA_title() => "SETTINGS_DEVICES_CONNECT_VIA_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_GLOBAL_KEEP_title() => "GLOBAL_KEEP_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_SUCCEEDED_status() => "CONNECTED_APPS_ACTIVITY_SUCCEEDED_status";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_REGISTRATION_FIRST_SIGN_IN_title() => "REGISTRATION_FIRST_SIGN_IN_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_title() => "SETTINGS_NETWORK_STAGE_APP_PASSWORD_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title() => "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title() => "MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_message() => "KEYMAPPING_PREFERENCES_RESET_WARNING_message";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition() => "SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS() => "UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_GROUPS_SET_COLOR() => "UNDO_GROUPS_SET_COLOR";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title(object p0) => "PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTHS(object p0) => "UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTHS";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_THEMES_MENU_NEW_THEME_title() => "THEMES_MENU_NEW_THEME_title";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_APLAY_REFRESH_ALERT_UNREADABLE_message() => "APLAY_REFRESH_ALERT_UNREADABLE_message";
}
