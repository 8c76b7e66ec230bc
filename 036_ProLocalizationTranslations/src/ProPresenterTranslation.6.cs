using Pro.Localization.Translations;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_PRESENTATION_THEME_label()
	{
		return _selectedLanguage.Get_NEW_PRESENTATION_THEME_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION()
	{
		return _selectedLanguage.Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_STALKER_title()
	{
		return _selectedLanguage.Get_COMMUNICATION_DEVICE_STALKER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_USER_title()
	{
		return _selectedLanguage.Get_SETTINGS_MULTITRACKS_USER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_TAB_title()
	{
		return _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_TAB_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SQUARE_WIPE_name()
	{
		return _selectedLanguage.Get_TRANSITIONS_SQUARE_WIPE_name();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW()
	{
		return _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label()
	{
		return _selectedLanguage.Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message()
	{
		return _selectedLanguage.Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS()
	{
		return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0)
	{
		return _selectedLanguage.Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME()
	{
		return _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_NEW_VERSION_title()
	{
		return _selectedLanguage.Get_FILE_CONFLICT_NEW_VERSION_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title()
	{
		return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ADD_plural()
	{
		return _selectedLanguage.Get_UNDO_PLAYLIST_ADD_plural();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message()
	{
		return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title()
	{
		return _selectedLanguage.Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title()
	{
		return _selectedLanguage.Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MASK_INSPECTOR_SIZE_title()
	{
		return _selectedLanguage.Get_EDITOR_MASK_INSPECTOR_SIZE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title()
	{
		return _selectedLanguage.Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_RECOVERY_title()
	{
		return _selectedLanguage.Get_CRASH_RECOVERY_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip()
	{
		return _selectedLanguage.Get_MACROS_TRIGGER_ON_STARTUP_tooltip();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title()
	{
		return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title()
	{
		return _selectedLanguage.Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip()
	{
		return _selectedLanguage.Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE()
	{
		return _selectedLanguage.Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title()
	{
		return _selectedLanguage.Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label()
	{
		return _selectedLanguage.Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_DURATION_HOUR_title()
	{
		return _selectedLanguage.Get_PLAYLIST_HEADER_DURATION_HOUR_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_HEADER_label()
	{
		return _selectedLanguage.Get_ATTACH_FILE_HEADER_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OUTLINE_STAGE_MASKS_label()
	{
		return _selectedLanguage.Get_EDITOR_OUTLINE_STAGE_MASKS_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message()
	{
		return _selectedLanguage.Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title()
	{
		return _selectedLanguage.Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0)
	{
		return _selectedLanguage.Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info()
	{
		return _selectedLanguage.Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title()
	{
		return _selectedLanguage.Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_HEADER_name();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS()
	{
		return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message()
	{
		return _selectedLanguage.Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
	{
		return _selectedLanguage.Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0)
	{
		return _selectedLanguage.Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object p0)
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title()
	{
		return _selectedLanguage.Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info()
	{
		return _selectedLanguage.Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_RESUME_BUTTON_title()
	{
		return _selectedLanguage.Get_GLOBAL_RESUME_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_SCOREBOT_title()
	{
		return _selectedLanguage.Get_COMMUNICATION_DEVICE_SCOREBOT_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip()
	{
		return _selectedLanguage.Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title()
	{
		return _selectedLanguage.Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title()
	{
		return _selectedLanguage.Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TICKER_SOURCE_TEXT_title()
	{
		return _selectedLanguage.Get_TEXT_TICKER_SOURCE_TEXT_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_LIGATURES()
	{
		return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_LIGATURES();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_info()
	{
		return _selectedLanguage.Get_REGISTRATION_PAYMENT_FAILED_info();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_OPEN_DEVICES_title()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_OPEN_DEVICES_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title()
	{
		return _selectedLanguage.Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_PAGE_title()
	{
		return _selectedLanguage.Get_SETTINGS_SCREENS_PAGE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_CENTER_LINES_title()
	{
		return _selectedLanguage.Get_TEST_PATTERN_WINDOW_CENTER_LINES_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0)
	{
		return _selectedLanguage.Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label()
	{
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_IMPORT_AUDIO_label()
	{
		return _selectedLanguage.Get_AUDIO_BIN_IMPORT_AUDIO_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title()
	{
		return _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1)
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(p0, p1);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_MESSAGES_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_VIEW_MESSAGES_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label()
	{
		return _selectedLanguage.Get_REGISTRATION_ACTIVATING_PROPRESENTER_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_TRANSITION()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_TRANSITION();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message()
	{
		return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FADE_WHITE_name()
	{
		return _selectedLanguage.Get_TRANSITIONS_FADE_WHITE_name();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LINES_TEST_PATTERN_title()
	{
		return _selectedLanguage.Get_LINES_TEST_PATTERN_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title()
	{
		return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0)
	{
		return _selectedLanguage.Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object p0)
	{
		return _selectedLanguage.Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_ENABLE_RENDERING()
	{
		return _selectedLanguage.Get_UNDO_SCREEN_ENABLE_RENDERING();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
	{
		return _selectedLanguage.Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_9()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_9();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_TEXT()
	{
		return _selectedLanguage.Get_UNDO_GLOBAL_TEXT();
	}
}
