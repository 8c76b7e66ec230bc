using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// A translation that just returns the base translation keys.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_AV()
	{
		return "GLOBAL_VIDEO_INPUT_TYPE_AV";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPAlpha_title()
	{
		return "RECORDING_WINDOW_CODEC_HAPAlpha_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME()
	{
		return "UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info()
	{
		return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS()
	{
		return "UNDO_CANVAS_ELEMENT_SHADOW_RADIUS";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_CRT_MONITOR_name()
	{
		return "EFFECT_CRT_MONITOR_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title()
	{
		return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_REMOVE_plural()
	{
		return "UNDO_PLAYLIST_REMOVE_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DUST_name()
	{
		return "TRANSITIONS_DUST_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOGO_BOUNCE_TEST_PATTERN_title()
	{
		return "LOGO_BOUNCE_TEST_PATTERN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REDO_title(object p0)
	{
		return "REDO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip()
	{
		return "PROINTELLIGENCE_NEW_CONVERSATION_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(object p0)
	{
		return "LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label()
	{
		return "CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_PROGRESS_EXPORTING_label(object p0)
	{
		return "EXPORT_PROGRESS_EXPORTING_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_REMOVE_plural()
	{
		return "UNDO_MESSAGES_REMOVE_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label()
	{
		return "SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label()
	{
		return "SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_17()
	{
		return "UNIFIED_ONBOARDING_FUN_LINE_17";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title()
	{
		return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip()
	{
		return "PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label()
	{
		return "LICENSE_WINDOW_EULA_INSTRUCTIONS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title()
	{
		return "CONNECTED_APPS_ERROR_RATE_LIMITED_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip()
	{
		return "AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title()
	{
		return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS()
	{
		return "LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label()
	{
		return "SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip()
	{
		return "MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip()
	{
		return "PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(object p0)
	{
		return "BIBLE_SETTINGS_BIBLES_IN_USE_BY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_NO_NETWORK_text()
	{
		return "USER_FEEDBACK_NO_NETWORK_text";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_ADD_plural()
	{
		return "UNDO_MACRO_ACTIONS_ADD_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message()
	{
		return "LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_title()
	{
		return "WELCOME_WINDOW_SETTINGS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title()
	{
		return "SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label()
	{
		return "EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT()
	{
		return "UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label()
	{
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status()
	{
		return "PROINTELLIGENCE_PROPOSAL_WAITING_status";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label()
	{
		return "EXPORT_TO_PRODISPLAY_FOOTER_READY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title()
	{
		return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LEGACY_MIGRATE_label()
	{
		return "REGISTRATION_LEGACY_MIGRATE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title()
	{
		return "IMPORT_PREFERENCES_DURATION_TYPE_NONE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title()
	{
		return "SETTINGS_SCREENS_RENDER_FORMAT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title()
	{
		return "WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_IMPORT_MEDIA_label()
	{
		return "MEDIA_BIN_IMPORT_MEDIA_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0)
	{
		return "MEDIA_MANAGEMENT_STATUS_PAUSED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title()
	{
		return "UNIFIED_ONBOARDING_WELCOME_LOCAL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_FOCUS_title()
	{
		return "TEST_PATTERN_WINDOW_FOCUS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label()
	{
		return "ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title()
	{
		return "PROINTELLIGENCE_APPROVE_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label()
	{
		return "EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE()
	{
		return "UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label()
	{
		return "SETTINGS_ACCOUNT_UNLOCK_CODE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title()
	{
		return "TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SKIP()
	{
		return "GLOBAL_SKIP";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title()
	{
		return "MAIN_MENU_VIEW_SLIDE_VIEW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NONE()
	{
		return "GLOBAL_NONE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CELLS_name()
	{
		return "EFFECT_PARAMETER_CELLS_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_DISCONNECT_title()
	{
		return "SETTINGS_DEVICE_DISCONNECT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_RSS_FEED_title()
	{
		return "TEXT_LINK_RSS_FEED_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title()
	{
		return "PRESENTATION_CONTEXT_MENU_EDIT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_REMOVE()
	{
		return "UNDO_CLEAR_GROUP_REMOVE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip()
	{
		return "TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message()
	{
		return "PCO_LIVE_NOT_LOGGED_IN_ALERT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label()
	{
		return "PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPQ_title()
	{
		return "RECORDING_WINDOW_CODEC_HAPQ_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_NEXT_BUTTON_help()
	{
		return "STICKERS_NEXT_BUTTON_help";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip()
	{
		return "STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_LAUNCH_FALLBACK_title()
	{
		return "WORKSPACE_LAUNCH_FALLBACK_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA()
	{
		return "LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_MOVED_WHILE_OPEN_message()
	{
		return "APP_MOVED_WHILE_OPEN_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural()
	{
		return "UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label()
	{
		return "WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message()
	{
		return "PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title()
	{
		return "PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label()
	{
		return "PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE()
	{
		return "UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_Y_COORDINATE()
	{
		return "GLOBAL_Y_COORDINATE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title()
	{
		return "SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_SET_NAME()
	{
		return "UNDO_PLAYLIST_SET_NAME";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0, object p1)
	{
		return "PROINTELLIGENCE_ATTACH_PARTIAL_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description()
	{
		return "SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_DELETE()
	{
		return "UNDO_PRESET_DELETE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title()
	{
		return "MAIN_MENU_APPLICATION_HIDE_PRO_mac_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_GRID_title()
	{
		return "TEST_PATTERN_WINDOW_GRID_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title()
	{
		return "IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_UNKNOWN_title()
	{
		return "ACTION_TYPE_UNKNOWN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label()
	{
		return "SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR()
	{
		return "UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_AUDIO_title()
	{
		return "ACTION_TYPE_CLEAR_AUDIO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title()
	{
		return "TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_POLYGON_SIDES_title()
	{
		return "EDITOR_POPOVER_POLYGON_SIDES_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label()
	{
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title()
	{
		return "MAIN_MENU_FILE_NEW_PRESENTATION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description()
	{
		return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_PRINT_title()
	{
		return "MAIN_MENU_FILE_PRINT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label()
	{
		return "SCREEN_CONFIGURATION_SCREEN_COLOR_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label()
	{
		return "MAIN_TOOLBAR_SEARCH_BUTTON_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label()
	{
		return "REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder()
	{
		return "WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0, object p1)
	{
		return "SETTINGS_UPDATES_DATE_LAST_UPDATED_format";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title()
	{
		return "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE()
	{
		return "EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title()
	{
		return "EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_COUNT_name()
	{
		return "EFFECT_PARAMETER_COLOR_COUNT_name";
	}
}
