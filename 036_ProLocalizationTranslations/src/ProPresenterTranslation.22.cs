
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label()
	{
		return _selectedLanguage.Get_RADAR_TEST_PATTERN_GRID_SPACING_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0)
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name()
	{
		return _selectedLanguage.Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_SCALING_SECTION_title()
	{
		return _selectedLanguage.Get_SETTINGS_IMPORT_SCALING_SECTION_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title()
	{
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_ACTIVATION_RESTORED_message()
	{
		return _selectedLanguage.Get_WORKSPACE_ACTIVATION_RESTORED_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_LEFT_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_ALIGN_LEFT_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_AUDIO_SECTION_title()
	{
		return _selectedLanguage.Get_SETTINGS_IMPORT_AUDIO_SECTION_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_STOPPING_title()
	{
		return _selectedLanguage.Get_RESI_STREAM_STATUS_STOPPING_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL()
	{
		return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0)
	{
		return _selectedLanguage.Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_ADD()
	{
		return _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_ADD();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_REPLACE()
	{
		return _selectedLanguage.Get_UNDO_SLIDE_GUIDELINE_REPLACE();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_MENU_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_HELP_MENU_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL()
	{
		return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(object p0)
	{
		return _selectedLanguage.Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(p0);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label()
	{
		return _selectedLanguage.Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(object p0, object p1)
	{
		return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(p0, p1);
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name()
	{
		return _selectedLanguage.Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_5_tooltip()
	{
		return _selectedLanguage.Get_TRANSPORT_GO_TO_END_5_tooltip();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title()
	{
		return _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_18()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_18();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_VIGNETTE_name()
	{
		return _selectedLanguage.Get_EFFECT_PARAMETER_VIGNETTE_name();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_BITRATE_KBPS_label()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_BITRATE_KBPS_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_BIBLES_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_VIEW_BIBLES_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title()
	{
		return _selectedLanguage.Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_EFFECT_INSERT_plural()
	{
		return _selectedLanguage.Get_UNDO_MEDIA_EFFECT_INSERT_plural();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title()
	{
		return _selectedLanguage.Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title()
	{
		return _selectedLanguage.Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title()
	{
		return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_DISABLE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title()
	{
		return _selectedLanguage.Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LOGIN_title()
	{
		return _selectedLanguage.Get_GLOBAL_LOGIN_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_BOOTSTRAP_ALERT_message()
	{
		return _selectedLanguage.Get_APP_BOOTSTRAP_ALERT_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_URL_hint();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip()
	{
		return _selectedLanguage.Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message()
	{
		return _selectedLanguage.Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info()
	{
		return _selectedLanguage.Get_PREFERENCES_ALERT_NETWORK_ERROR_info();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title()
	{
		return _selectedLanguage.Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder()
	{
		return _selectedLanguage.Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message()
	{
		return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_ICON_title()
	{
		return _selectedLanguage.Get_CLEAR_GROUPS_ICON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_REMOVE()
	{
		return _selectedLanguage.Get_UNDO_CALENDAR_EVENT_REMOVE();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label()
	{
		return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
	{
		return _selectedLanguage.Get_CONNECTED_APPS_REVOKE_FAILED_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title()
	{
		return _selectedLanguage.Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_MEDIA_title()
	{
		return _selectedLanguage.Get_GRAPHIC_FILL_MEDIA_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ITEM_FAILED_status()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_ITEM_FAILED_status();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
	{
		return _selectedLanguage.Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_ACTION_PALETTE_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_VIEW_ACTION_PALETTE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural()
	{
		return _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_MOVE_plural();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label()
	{
		return _selectedLanguage.Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label()
	{
		return _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label()
	{
		return _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title()
	{
		return _selectedLanguage.Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message()
	{
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_FROM_TIME()
	{
		return _selectedLanguage.Get_UNDO_TIMERS_SET_FROM_TIME();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_UNDO_MOVE()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICE_UNDO_MOVE();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_BROWSER_title()
	{
		return _selectedLanguage.Get_APLAY_PLAYLIST_BROWSER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
	{
		return _selectedLanguage.Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title()
	{
		return _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
	{
		return _selectedLanguage.Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_ENABLE()
	{
		return _selectedLanguage.Get_UNDO_CALENDAR_ENABLE();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
	{
		return _selectedLanguage.Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TEST_PATTERN_title()
	{
		return _selectedLanguage.Get_TEXT_TEST_PATTERN_title();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label()
	{
		return _selectedLanguage.Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label();
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
	{
		return _selectedLanguage.Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip();
	}

}
