namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description()
	{
		return "SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_AUDIO_label()
	{
		return "RECORDING_WINDOW_AUDIO_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title()
	{
		return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_DISK_title()
	{
		return "RECORDING_WINDOW_DESTINATION_DISK_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON()
	{
		return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title()
	{
		return "IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0)
	{
		return "CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message()
	{
		return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label()
	{
		return "MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(object p0)
	{
		return "CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_PROGRESS_MIDI_STARTING()
	{
		return "MIGRATION_PROGRESS_MIDI_STARTING";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title()
	{
		return "CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_INSERT()
	{
		return "UNDO_SLIDE_ELEMENT_INSERT";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_COLUMNS_label()
	{
		return "PRINT_OPTIONS_COLUMNS_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title()
	{
		return "CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title()
	{
		return "RECORDING_WINDOW_CODEC_PRORES_4444_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0)
	{
		return "SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD()
	{
		return "UNDO_DOCUMENT_PRESENTATION_GROUP_ADD";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel()
	{
		return "STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label()
	{
		return "AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_MENU_title()
	{
		return "MAIN_MENU_EDITOR_MENU_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL()
	{
		return "UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(object p0)
	{
		return "MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info()
	{
		return "IMPORT_ERROR_FAILED_TO_IMPORT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title()
	{
		return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_CONTINUE_DRAWING_title()
	{
		return "EDITOR_MENU_CONTINUE_DRAWING_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING()
	{
		return "SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(object p0)
	{
		return "SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info()
	{
		return "REGISTRATION_ERROR_DEACTIVATED_ALERT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_PROGRESS_label(object p0, object p1, object p2)
	{
		return "EXPORT_IMAGES_PROGRESS_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message()
	{
		return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT()
	{
		return "UNDO_DATA_LINK_TEXT_SLIDE_COUNT";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title()
	{
		return "RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_SET_NAME()
	{
		return "UNDO_MACRO_SET_NAME";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_RESET_info()
	{
		return "PREFERENCES_ALERT_RESET_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label()
	{
		return "PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_POINT_UNIT()
	{
		return "GLOBAL_POINT_UNIT";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder()
	{
		return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_WELCOME_label()
	{
		return "REGISTRATION_UNLICENSED_WELCOME_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title()
	{
		return "SETTINGS_APLAY_WAITING_FOR_BROWSER_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0)
	{
		return "LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title()
	{
		return "REGISTRATION_INACTIVE_SEAT_CONTINUE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI()
	{
		return "GLOBAL_VIDEO_INPUT_TYPE_NDI";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0)
	{
		return "REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title()
	{
		return "IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_MEDIA_RELINK_description()
	{
		return "IMPORT_ERROR_MEDIA_RELINK_description";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_GENERIC_ERROR_message()
	{
		return "LOCALWORKSPACE_GENERIC_ERROR_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_title()
	{
		return "CUE_INSPECTOR_INFO_TAB_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_SET_plural";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title()
	{
		return "MACROS_CONTEXTUAL_MENU_MOVE_TO_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description()
	{
		return "SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description()
	{
		return "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_COPY_ACTION()
	{
		return "GLOBAL_COPY_ACTION";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_THEME_label()
	{
		return "IMPORT_EDITOR_THEME_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt()
	{
		return "SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title()
	{
		return "AUDIO_PREFERENCES_HEADER_MAIN_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title()
	{
		return "SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING()
	{
		return "IMPORT_POWERPOINT_PROGRESS_FINALIZING";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title()
	{
		return "NEW_FEATURE_EXPORT_TO_PRODISPLAY_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label()
	{
		return "SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title()
	{
		return "MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE()
	{
		return "UNDO_CANVAS_ELEMENT_SHADOW_ANGLE";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_REMOVE()
	{
		return "UNDO_DOCUMENT_CUE_REMOVE";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title()
	{
		return "AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NO_RECENTS_label()
	{
		return "TRANSITIONS_NO_RECENTS_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MESSAGES_label()
	{
		return "AUDIENCE_LOOKS_MESSAGES_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL()
	{
		return "UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_SET()
	{
		return "UNDO_PLAYLIST_ITEM_SET";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title()
	{
		return "SETTINGS_IMPORT_DURATION_TYPE_TIME_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title()
	{
		return "MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label()
	{
		return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL()
	{
		return "MEDIA_FILL_TYPE_VIDEO_PLURAL";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1)
	{
		return "SLIDE_SIZE_INVALID_ALERT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA()
	{
		return "GLOBAL_VIDEO_INPUT_TYPE_AJA";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title()
	{
		return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title()
	{
		return "SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label()
	{
		return "SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MASK_label()
	{
		return "AUDIENCE_LOOKS_MASK_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title()
	{
		return "SETTINGS_DEVICES_SERIAL_INPUT_DTR_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0)
	{
		return "EDITOR_BUILD_START_TYPE_WITH_BUILD_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title()
	{
		return "BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_CITP_title()
	{
		return "COMMUNICATION_DEVICE_CITP_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE()
	{
		return "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_PLAYLIST_title()
	{
		return "PLAYLIST_GLOBAL_PLAYLIST_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM()
	{
		return "UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_MAIN_label()
	{
		return "TEST_PATTERN_AUDIO_MAIN_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title()
	{
		return "MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS()
	{
		return "LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message()
	{
		return "LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0)
	{
		return "REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title()
	{
		return "FILL_LINK_VELREREL_TIME_FORMAT_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info()
	{
		return "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_MOSAIC_name()
	{
		return "TRANSITIONS_MOSAIC_name";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_TIMERS_title()
	{
		return "MAIN_MENU_VIEW_TIMERS_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_AUDIENCE_title()
	{
		return "GLOBAL_AUDIENCE_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title()
	{
		return "SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label()
	{
		return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip()
	{
		return "PROINTELLIGENCE_ATTACH_BUTTON_tooltip";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC()
	{
		return "GLOBAL_VIDEO_INPUT_TYPE_GENERIC";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT()
	{
		return "UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle()
	{
		return "UNIFIED_ONBOARDING_PARTIAL_subtitle";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_PARSING_label()
	{
		return "IMPORT_TEXT_PARSING_label";
	}
}
