using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_DOWNLOAD_label(object p0, object p1)
	{
		return "UPDATES_NEW_VERSION_DOWNLOAD_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_title()
	{
		return "ONBOARDING_CREATE_WORKSPACE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title()
	{
		return "VISIBILITY_LINK_AUDIO_COUNTDOWN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name()
	{
		return "LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_ACTION()
	{
		return "UNDO_CALENDAR_EVENT_SET_ACTION";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title()
	{
		return "DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title()
	{
		return "SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_REFLECTIVENESS_name()
	{
		return "EFFECT_PARAMETER_REFLECTIVENESS_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_REVOKE_CONFIRM_format(object p0)
	{
		return "SETTINGS_NETWORK_API_REVOKE_CONFIRM_format";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_EDIT_BUTTON_label()
	{
		return "MAIN_TOOLBAR_EDIT_BUTTON_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title()
	{
		return "SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_ADD_NEW_SLIDE_tooltip()
	{
		return "THEMES_POPOVER_ADD_NEW_SLIDE_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title()
	{
		return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_message()
	{
		return "CLOUDWORKSPACE_SYNC_STATUS_ERROR_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title()
	{
		return "PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title()
	{
		return "ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_KALEIDOSCOPE_2_name()
	{
		return "EFFECT_KALEIDOSCOPE_2_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title()
	{
		return "CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title()
	{
		return "MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ADD_SEATS_BUTTON_title()
	{
		return "SETTINGS_ACCOUNT_ADD_SEATS_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NO_CLEAR_GROUPS_title()
	{
		return "CLEAR_GROUPS_NO_CLEAR_GROUPS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SCREEN_PREVIEW_title()
	{
		return "EDITOR_MENU_INSERT_SCREEN_PREVIEW_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CUT_toolip()
	{
		return "TRANSITIONS_CUT_toolip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_REFLOW_BREAK()
	{
		return "UNDO_SLIDE_REFLOW_BREAK";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_tooltip()
	{
		return "AUDIO_PREFERENCES_MUTE_BUTTON_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description()
	{
		return "SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title()
	{
		return "PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_LINKED_OBJECT_title()
	{
		return "GRAPHIC_FILL_LINKED_OBJECT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label()
	{
		return "SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DELETE_ALL_title()
	{
		return "GLOBAL_DELETE_ALL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_ADD_plural()
	{
		return "UNDO_DOCUMENT_SLIDE_ADD_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title()
	{
		return "MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_DESCRIPTION()
	{
		return "UNDO_CALENDAR_EVENT_SET_DESCRIPTION";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_title()
	{
		return "SETTINGS_NETWORK_API_NEW_TOKEN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_ACTIVATED_WELCOME_label()
	{
		return "REGISTRATION_SEAT_ACTIVATED_WELCOME_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_ICON()
	{
		return "UNDO_CLEAR_GROUP_ICON";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_ERROR_title()
	{
		return "TIMECODE_WINDOW_STATE_ERROR_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NO_BUTTON_title()
	{
		return "GLOBAL_NO_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title()
	{
		return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title()
	{
		return "PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label()
	{
		return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM_title()
	{
		return "PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_UNDO_BUTTON_title()
	{
		return "PROINTELLIGENCE_UNDO_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_NETWORK_OFF_message()
	{
		return "SETTINGS_NETWORK_API_NETWORK_OFF_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PROP_INSPECTOR_TAB_title()
	{
		return "EDITOR_PROP_INSPECTOR_TAB_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title()
	{
		return "APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message(object p0)
	{
		return "LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_NEW_INPUT_title()
	{
		return "INPUT_PREFERENCES_NEW_INPUT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESOURCE_BUNDLE_CHECK_FAILED_info()
	{
		return "RESOURCE_BUNDLE_CHECK_FAILED_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_HEADER_title()
	{
		return "CONNECTED_APPS_ACTIVITY_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title()
	{
		return "SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_LOGIN_BUTTON_title()
	{
		return "APLAY_IMPORT_ALERT_LOGIN_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_DURATION_label()
	{
		return "CUE_INSPECTOR_INFO_TAB_DURATION_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_CHECKING_message()
	{
		return "UNIFIED_ONBOARDING_CLOUD_CHECKING_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_CUE_title()
	{
		return "MEDIA_COMPLETION_TARGET_CUE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_INSERT_plural()
	{
		return "UNDO_EFFECTS_INSERT_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label()
	{
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format(object p0)
	{
		return "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title()
	{
		return "SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_ARTIST_label()
	{
		return "IMPORT_EDITOR_COPYRIGHT_ARTIST_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE()
	{
		return "UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_TOKEN_CREATED_title()
	{
		return "SETTINGS_NETWORK_API_TOKEN_CREATED_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM_title_no_ellipsis()
	{
		return "LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM_title_no_ellipsis";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING_title()
	{
		return "WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_LABEL_title()
	{
		return "TEXT_LINK_SLIDE_LABEL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label()
	{
		return "PRESENTATION_FOOTER_TIMELINE_DURATION_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING()
	{
		return "UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip()
	{
		return "MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message()
	{
		return "CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BACKGROUND_COLOR()
	{
		return "UNDO_SLIDE_BACKGROUND_COLOR";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label()
	{
		return "SCREEN_CONFIGURATION_DEVICE_COUNT_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title()
	{
		return "LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description()
	{
		return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip()
	{
		return "DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message()
	{
		return "RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title()
	{
		return "AUDIO_VIDEO_SYNC_TEST_PATTERN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title()
	{
		return "MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_REMOVE_plural()
	{
		return "UNDO_AUDIENCE_LOOK_REMOVE_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title()
	{
		return "DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_GAMMA_name()
	{
		return "EFFECT_PARAMETER_GAMMA_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOCUMENT_REMOVE_REFUSED_message(object p0)
	{
		return "DOCUMENT_REMOVE_REFUSED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label()
	{
		return "IMPORT_EDITOR_COPYRIGHT_AUTHOR_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
	{
		return "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title()
	{
		return "BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRY_90_DAYS_title()
	{
		return "CONNECTED_APPS_EXPIRY_90_DAYS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title()
	{
		return "SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name()
	{
		return "SCREEN_CONFIGURATION_STAGE_SCREEN_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description()
	{
		return "SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DIRECTX_ALERT_message()
	{
		return "DIRECTX_ALERT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message()
	{
		return "SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title()
	{
		return "SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title()
	{
		return "SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT()
	{
		return "UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title()
	{
		return "THEMES_MENU_NEW_THEME_FROM_SELECTION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_message()
	{
		return "PROINTELLIGENCE_NO_ENTITLEMENT_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title()
	{
		return "AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message()
	{
		return "EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info()
	{
		return "SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LIST_SEPARATOR()
	{
		return "GLOBAL_LIST_SEPARATOR";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title()
	{
		return "EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button()
	{
		return "PROINTELLIGENCE_SHOW_SUGGESTIONS_button";
	}
}
