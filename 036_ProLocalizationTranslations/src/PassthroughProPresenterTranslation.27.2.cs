using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title()
	{
		return "USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title()
	{
		return "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_FIRST_SIGN_IN_label()
	{
		return "REGISTRATION_FIRST_SIGN_IN_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_ALPHA_INVERTED()
	{
		return "UNDO_MEDIA_SET_ALPHA_INVERTED";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_IP_ADDRESS_title()
	{
		return "SETTINGS_NETWORK_IP_ADDRESS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_SIGN_IN_REQUIRED_message()
	{
		return "STICKERS_SIGN_IN_REQUIRED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title()
	{
		return "SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label()
	{
		return "SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation()
	{
		return "PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title()
	{
		return "KEYMAPPING_PREFERENCES_PREDICATE_ANY_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title()
	{
		return "CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title()
	{
		return "IMPORT_POWERPOINT_OPTIONS_ALERT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title()
	{
		return "AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title()
	{
		return "PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title()
	{
		return "PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm()
	{
		return "SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PROP_INSPECTOR_RESIZE_alert()
	{
		return "EDITOR_PROP_INSPECTOR_RESIZE_alert";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title()
	{
		return "KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title()
	{
		return "SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title()
	{
		return "MEDIA_END_BEHAVIOR_HOLD_LAST_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_REPLACE_plural()
	{
		return "UNDO_EFFECTS_REPLACE_plural";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title()
	{
		return "MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label()
	{
		return "PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY()
	{
		return "UNDO_CANVAS_ELEMENT_SHADOW_OPACITY";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message()
	{
		return "EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_REPLACE_plural()
	{
		return "UNDO_PRESET_REPLACE_plural";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_ICON_TINT()
	{
		return "UNDO_CLEAR_GROUP_ICON_TINT";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title()
	{
		return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_PAGE_title()
	{
		return "SETTINGS_APLAY_PAGE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title()
	{
		return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_FONTS_title()
	{
		return "ISSUE_RESOLVER_FONTS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_PATH_POINT_TOGGLE()
	{
		return "UNDO_CANVAS_PATH_POINT_TOGGLE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title()
	{
		return "SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title()
	{
		return "SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title()
	{
		return "SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title()
	{
		return "SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title()
	{
		return "REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info()
	{
		return "LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title()
	{
		return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD()
	{
		return "SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message()
	{
		return "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label()
	{
		return "RECORDING_WINDOW_HLS_ADDRESS_INVALID_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name()
	{
		return "LIBRARY_PLAYLIST_NEW_LIBRARY_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label()
	{
		return "BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title()
	{
		return "SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation()
	{
		return "PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL()
	{
		return "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip()
	{
		return "PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title()
	{
		return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_IMAGE()
	{
		return "MEDIA_FILL_TYPE_IMAGE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_CAPTURE_EVENT_title()
	{
		return "CALENDAR_VIEW_CAPTURE_EVENT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title()
	{
		return "BIBLE_SETTINGS_BIBLES_GET_BIBLES_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title()
	{
		return "MAIN_MENU_HELP_FIND_MY_MOUSE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description()
	{
		return "SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message()
	{
		return "REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_REMOVE_FOLDER_title()
	{
		return "THEMES_MENU_REMOVE_FOLDER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title()
	{
		return "MAIN_MENU_EDITOR_TEXT_SMALLER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message()
	{
		return "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title()
	{
		return "RESI_STREAM_UPLOAD_HEALTH_ERROR_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_PREFERENCES_label()
	{
		return "RECORDING_WINDOW_RESI_PREFERENCES_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title()
	{
		return "LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title()
	{
		return "TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PROCORE_message(object p0, object p1)
	{
		return "IMPORT_ERROR_PROCORE_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title()
	{
		return "RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label()
	{
		return "RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title()
	{
		return "SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title()
	{
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_ADD_plural()
	{
		return "UNDO_PROPS_ADD_plural";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_SHOW_title()
	{
		return "TEST_PATTERN_WINDOW_SHOW_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR()
	{
		return "UNDO_TEXT_STYLES_SET_SHADOW_BLUR";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(object p0)
	{
		return "SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label()
	{
		return "IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label()
	{
		return "ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject()
	{
		return "UNIFIED_ONBOARDING_PARTIAL_REPORT_subject";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_PRESENTATION_UNAVAILABLE_message()
	{
		return "CLOUD_PRESENTATION_UNAVAILABLE_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(object p0)
	{
		return "WORKSPACE_STARTUP_ACTIVATION_ALERT_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_ADD_TOKEN_title()
	{
		return "MESSAGES_ADD_TOKEN_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT()
	{
		return "UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title()
	{
		return "THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description()
	{
		return "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_PROPS_title()
	{
		return "ACTION_TYPE_CLEAR_PROPS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_MIGRATION_ALERT_info()
	{
		return "IMPORT_MIGRATION_ALERT_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(object p0, object p1)
	{
		return "MACROS_TRIGGER_ON_STARTUP_WARNING_informative";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_MEDIA_title()
	{
		return "EDITOR_MENU_INSERT_MEDIA_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_NEW_EVENT_name()
	{
		return "CALENDAR_VIEW_NEW_EVENT_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip()
	{
		return "TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title()
	{
		return "UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(object p0)
	{
		return "EXPORT_TO_PRODISPLAY_OVERWRITE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label()
	{
		return "AUDIENCE_LOOKS_VIDEO_INPUT_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title()
	{
		return "UNIFIED_ONBOARDING_JOIN_LIST_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title()
	{
		return "TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_CONNECTIVITY_NOTE_label()
	{
		return "APLAY_STREAM_CONNECTIVITY_NOTE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_20_tooltip()
	{
		return "TRANSPORT_GO_TO_START_20_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title()
	{
		return "MESSAGES_WINDOW_TOKEN_CLOCK_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0)
	{
		return "SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button()
	{
		return "LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name()
	{
		return "EFFECT_PARAMETER_COLOR_SEPARATION_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_RECOVERY_RESTART_BUTTON_title()
	{
		return "CRASH_RECOVERY_RESTART_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_MOTION_name()
	{
		return "EFFECT_PARAMETER_MOTION_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title()
	{
		return "GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title";
	}
}
