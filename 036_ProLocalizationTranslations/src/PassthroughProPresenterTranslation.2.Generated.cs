using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_SIZE_label() => "IMPORT_TEXT_DESTINATION_SIZE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_RESUME_BUTTON_title() => "GLOBAL_RESUME_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LEGACY_MIGRATE_label() => "REGISTRATION_LEGACY_MIGRATE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_ADD_button() => "ACTION_PALETTE_HLS_STREAM_ADD_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NONE_AVAILABLE_label() => "TRANSITIONS_NONE_AVAILABLE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message() => "SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_PATH_CLOSE() => "UNDO_CANVAS_PATH_CLOSE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_LIVE_BUTTON_label() => "MAIN_TOOLBAR_LIVE_BUTTON_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title() => "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_REMOVE() => "SETTINGS_LABELS_UNDO_REMOVE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title() => "WELCOME_WINDOW_SETTINGS_ANALYTICS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title() => "MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label() => "PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_NO_MATCHES_message(object p0) => "STICKERS_WINDOW_NO_MATCHES_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title() => "MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_title() => "RESI_STREAM_ERROR_CODE_UNKNOWN_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS() => "UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_ALL() => "GLOBAL_ALL";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_LOCATION_title() => "EXPORT_TO_PRODISPLAY_LOCATION_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info() => "DOWNLOADS_CLEAR_INCOMPLETE_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more() => "CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_NO_MACROS_title() => "CALENDAR_VIEW_NO_MACROS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(object p0) => "LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_BITRATE_PIXEL_label() => "RECORDING_WINDOW_BITRATE_PIXEL_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title() => "LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_KEEP_button() => "LEGACY_SOURCE_CHANGED_KEEP_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label() => "DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_TO_LOGO_title() => "ACTION_TYPE_CLEAR_TO_LOGO_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title() => "SETTINGS_MEDIA_CLEANUP_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext() => "LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description() => "NEW_FEATURE_TEXT_ANIMATIONS_description";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_RESOLVE_FONTS_title() => "PRESENTATION_HEADER_RESOLVE_FONTS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label() => "PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_PAUSE_title() => "MEDIA_MANAGEMENT_PAUSE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title() => "SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message() => "RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_TEXT_ANIMATIONS_title() => "NEW_FEATURE_TEXT_ANIMATIONS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label() => "DEVICES_PREFERENCES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title() => "SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_DONE_button() => "SETTINGS_NETWORK_API_DONE_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NDI_ADAPTER_HELP_label() => "SETTINGS_NETWORK_NDI_ADAPTER_HELP_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0) => "EDITOR_SHAPE_FILL_LINK_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME() => "PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title() => "SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_ACTION_NONE_title() => "CALENDAR_VIEW_EVENT_ACTION_NONE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle() => "MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info() => "PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message() => "PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title() => "MEDIA_TRIGGER_LAYER_BACKGROUND_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title() => "WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title() => "MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_MOVE() => "UNDO_PROPS_MOVE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_STOPPING_title() => "RESI_STREAM_STATUS_STOPPING_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label() => "SETTINGS_INPUTS_AUDIO_MODE_OFF_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1) => "SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description() => "SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_PROPS_title() => "ACTION_TYPE_CLEAR_PROPS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE() => "UNDO_SYSTEM_CLOCK_SET_TIME_STYLE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title() => "EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_label() => "THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_ENABLED() => "UNDO_CANVAS_ELEMENT_CHORD_PRO_ENABLED";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_POSTERIZE_name() => "EFFECT_COLOR_POSTERIZE_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label() => "RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title() => "TIMECODE_WINDOW_STATE_PLAYING_ERROR_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_STOP_RECORD_tooltip() => "PRESENTATION_HEADER_TIMELINE_STOP_RECORD_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEATS_label() => "CALENDAR_VIEW_EVENT_REPEATS_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_CUE_IDENTIFIER_title(object p0, object p1) => "TIMECODE_WINDOW_CUE_IDENTIFIER_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_WIPE_name() => "TRANSITIONS_WIPE_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_MOVE() => "UNDO_SCREEN_MOVE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label() => "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FLIP_name() => "TRANSITIONS_FLIP_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label() => "IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_DELETE() => "UNDO_PRESET_DELETE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title() => "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title() => "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_HEADER_label() => "EDITOR_PRESENTATION_SLIDE_NOTES_HEADER_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label() => "MESSAGES_WINDOW_ADD_MESSAGE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_title() => "RESI_CONTROL_ACTIVATE_STREAM_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_STAGE_MESSAGE_label() => "STAGE_WINDOW_STAGE_MESSAGE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRIVILEGED_HELPER_AUTHORIZATION_info(object p0, object p1, object p2, object p3, object p4) => "PRIVILEGED_HELPER_AUTHORIZATION_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message() => "TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label() => "PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title() => "MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info() => "IMPORT_ERROR_TEMPORARY_DIRECTORY_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_RELINK_MEDIA_title() => "CUE_INSPECTOR_RELINK_MEDIA_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OBJECT_LIST_HEADER_label() => "EDITOR_OBJECT_LIST_HEADER_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_PROPS_label() => "AUDIENCE_LOOKS_PROPS_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title() => "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT() => "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_LIVE_title() => "AUDIENCE_LOOKS_LIVE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_message() => "REGISTRATION_SUBSCRIPTION_EXPIRED_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_13() => "UNIFIED_ONBOARDING_FUN_LINE_13";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip() => "PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title() => "RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_APLAY_label() => "PLAYLIST_ACCESSIBILITY_APLAY_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT() => "MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message() => "MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_VDCP_description() => "COMMUNICATION_DEVICE_VDCP_description";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label() => "CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label() => "TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title() => "MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle() => "UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle";
}
