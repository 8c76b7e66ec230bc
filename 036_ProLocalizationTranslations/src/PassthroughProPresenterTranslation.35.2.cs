using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_KEY_name()
	{
		return "EFFECT_COLOR_KEY_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_HEADER_COLLECTION_POPUP_title()
	{
		return "PROPS_HEADER_COLLECTION_POPUP_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name()
	{
		return "EFFECT_PARAMETER_SNOWFALL_DENSITY_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title()
	{
		return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_UPDATE_title()
	{
		return "APLAY_IMPORT_ALERT_UPDATE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADE_title()
	{
		return "UNIFIED_ONBOARDING_UPGRADE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label()
	{
		return "PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title()
	{
		return "TEXT_LINK_CAPTURE_ELAPSED_TIME_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description()
	{
		return "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1)
	{
		return "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title()
	{
		return "ACTION_PALETTE_TIMER_RESET_AND_START_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GROUPS_SET_HOTKEY()
	{
		return "UNDO_GROUPS_SET_HOTKEY";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_TWOCOLOR_name()
	{
		return "EFFECT_TWOCOLOR_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip()
	{
		return "MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_MOVE()
	{
		return "UNDO_MESSAGES_MOVE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label()
	{
		return "CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title()
	{
		return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1)
	{
		return "LICENSE_WINDOW_VERSION_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title()
	{
		return "SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title()
	{
		return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title()
	{
		return "NEW_FEATURE_STICKERS_BY_PROCONTENT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description()
	{
		return "LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OBJECT_LIST_HEADER_label()
	{
		return "EDITOR_OBJECT_LIST_HEADER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_ADD()
	{
		return "UNDO_PLAYBACK_MARKER_ADD";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title()
	{
		return "MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MULTIPLE_VALUES()
	{
		return "GLOBAL_MULTIPLE_VALUES";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT()
	{
		return "UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0)
	{
		return "LEGACY_MIGRATION_SHORTFALL_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SIGN_IN_message()
	{
		return "PROINTELLIGENCE_SIGN_IN_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title()
	{
		return "MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title()
	{
		return "REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE()
	{
		return "UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title()
	{
		return "PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title()
	{
		return "SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title()
	{
		return "SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title()
	{
		return "MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title()
	{
		return "CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1)
	{
		return "EDITOR_POPOVER_SQUARE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title()
	{
		return "PROINTELLIGENCE_APPROVAL_AUTO_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title()
	{
		return "AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_TOKENS_HEADER_title()
	{
		return "CONNECTED_APPS_TOKENS_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_title()
	{
		return "IMPORT_PROGRESS_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_CLEAR_HEADER_title()
	{
		return "ACTION_PALETTE_CLEAR_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P3014_title()
	{
		return "RECORDING_WINDOW_ENCODING_720P3014_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural()
	{
		return "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_label()
	{
		return "IMPORT_EDITOR_COPYRIGHT_DISPLAY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message(object p0)
	{
		return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_START_title()
	{
		return "RESI_STREAM_ERROR_CODE_CENTRAL_START_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_USER_title()
	{
		return "SETTINGS_VELREREL_USER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_DISTORTION_name()
	{
		return "EFFECT_PARAMETER_COLOR_DISTORTION_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PERMISSION_DENIED_info()
	{
		return "IMPORT_ERROR_PERMISSION_DENIED_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(object p0)
	{
		return "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_PREPARING_title()
	{
		return "EXPORT_TO_PRODISPLAY_PREPARING_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL()
	{
		return "UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label()
	{
		return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CONVERT_TO_CLOUD_learn_more()
	{
		return "CLOUD_ONBOARDING_RETURNING_USERS_CONVERT_TO_CLOUD_learn_more";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title()
	{
		return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title()
	{
		return "ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FORMAT()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FORMAT";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button()
	{
		return "CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_title()
	{
		return "RESI_STREAM_ERROR_CODE_UNKNOWN_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS()
	{
		return "UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label()
	{
		return "RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label()
	{
		return "PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label()
	{
		return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message()
	{
		return "UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label()
	{
		return "SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label()
	{
		return "RADAR_TEST_PATTERN_BACKGROUND_COLOR_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title()
	{
		return "MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder()
	{
		return "THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title(object p0)
	{
		return "SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS(object p0)
	{
		return "LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title()
	{
		return "LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_NAME_placeholder()
	{
		return "SCREEN_CONFIGURATION_SCREEN_NAME_placeholder";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label(object p0)
	{
		return "PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_CHANNEL_COUNT_title()
	{
		return "SETTINGS_AUDIO_CHANNEL_COUNT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_REMOVE()
	{
		return "UNDO_SLIDE_ELEMENT_REMOVE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip()
	{
		return "PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TRANSITION_DISABLE()
	{
		return "UNDO_TRANSITION_DISABLE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title()
	{
		return "IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_NOT_ENGAGED_title()
	{
		return "TIMECODE_WINDOW_STATE_NOT_ENGAGED_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message()
	{
		return "CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label()
	{
		return "CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SANDFALL_name()
	{
		return "TRANSITIONS_SANDFALL_name";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_COLOR_label()
	{
		return "EDITOR_GRID_COLOR_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title()
	{
		return "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title()
	{
		return "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP()
	{
		return "UNDO_EDITOR_TEXT_ALIGNMENT_TOP";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE()
	{
		return "UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title()
	{
		return "UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(object p0, object p1)
	{
		return "MEDIA_MANAGEMENT_STATUS_PROCESSING_message";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_RADIUS_label(object p0)
	{
		return "EDITOR_POPOVER_RADIUS_label";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title()
	{
		return "PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_HIDE_title()
	{
		return "EDITOR_MENU_HIDE_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button()
	{
		return "PROINTELLIGENCE_APPROVAL_AUTO_button";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info()
	{
		return "REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title()
	{
		return "ACTION_PALETTE_INTERACTIVE_HEADER_title";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title()
	{
		return "EXPORT_TO_PRODISPLAY_ERROR_ALERT_title";
	}
}
