using System.CodeDom.Compiler;
using Pro.Common;

#pragma warning disable 162

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation:IProPresenterTranslation{
	#region method Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label(){
		return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label();
	}//end method Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label
	#endregion
	
	#region method Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label(){
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label();
	}//end method Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label
	#endregion
	
	#region method Get_UNIFIED_ONBOARDING_FUN_LINE_17 implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_17(){
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_17();
	}//end method Get_UNIFIED_ONBOARDING_FUN_LINE_17
	#endregion
	
	#region method Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title(){
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title();
	}//end method Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title
	#endregion
	
	#region method Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip(){
		return _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip();
	}//end method Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip
	#endregion
	
	#region method Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label(){
		return _selectedLanguage.Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label();
	}//end method Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label
	#endregion
	
	#region method Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title(){
		return _selectedLanguage.Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title();
	}//end method Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title
	#endregion
	
	#region method Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip(){
		return _selectedLanguage.Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip();
	}//end method Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip
	#endregion
	
	#region method Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title(){
		return _selectedLanguage.Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title();
	}//end method Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title
	#endregion
	
	#region method Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS(){
		return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS();
	}//end method Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS
	#endregion
	
	#region method Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label(){
		return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label();
	}//end method Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label
	#endregion
	
	#region method Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip(){
		return _selectedLanguage.Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip();
	}//end method Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip
	#endregion
	
	#region method Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip(){
		return _selectedLanguage.Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip();
	}//end method Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip
	#endregion
	
	#region method Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(object p0){
		return _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(p0);
	}//end method Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label
	#endregion
	
	#region method Get_USER_FEEDBACK_NO_NETWORK_text implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_USER_FEEDBACK_NO_NETWORK_text(){
		return _selectedLanguage.Get_USER_FEEDBACK_NO_NETWORK_text();
	}//end method Get_USER_FEEDBACK_NO_NETWORK_text
	#endregion
	
	#region method Get_UNDO_MACRO_ACTIONS_ADD_plural implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_ADD_plural(){
		return _selectedLanguage.Get_UNDO_MACRO_ACTIONS_ADD_plural();
	}//end method Get_UNDO_MACRO_ACTIONS_ADD_plural
	#endregion
	
	#region method Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message(){
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message();
	}//end method Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message
	#endregion
	
	#region method Get_WELCOME_WINDOW_SETTINGS_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_title(){
		return _selectedLanguage.Get_WELCOME_WINDOW_SETTINGS_title();
	}//end method Get_WELCOME_WINDOW_SETTINGS_title
	#endregion
	
	#region method Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title(){
		return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title();
	}//end method Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title
	#endregion
	
	#region method Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label(){
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label();
	}//end method Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label
	#endregion
	
	#region method Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT(){
		return _selectedLanguage.Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT();
	}//end method Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT
	#endregion
	
	#region method Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label(){
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label();
	}//end method Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label
	#endregion
	
	#region method Get_PROINTELLIGENCE_PROPOSAL_WAITING_status implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status(){
		return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_WAITING_status();
	}//end method Get_PROINTELLIGENCE_PROPOSAL_WAITING_status
	#endregion
	
	#region method Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label(){
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label();
	}//end method Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label
	#endregion
	
	#region method Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title(){
		return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title();
	}//end method Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title
	#endregion
	
	#region method Get_REGISTRATION_LEGACY_MIGRATE_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_REGISTRATION_LEGACY_MIGRATE_label(){
		return _selectedLanguage.Get_REGISTRATION_LEGACY_MIGRATE_label();
	}//end method Get_REGISTRATION_LEGACY_MIGRATE_label
	#endregion
	
	#region method Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title(){
		return _selectedLanguage.Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title();
	}//end method Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title
	#endregion
	
	#region method Get_SETTINGS_SCREENS_RENDER_FORMAT_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title(){
		return _selectedLanguage.Get_SETTINGS_SCREENS_RENDER_FORMAT_title();
	}//end method Get_SETTINGS_SCREENS_RENDER_FORMAT_title
	#endregion
	
	#region method Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title(){
		return _selectedLanguage.Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title();
	}//end method Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title
	#endregion
	
	#region method Get_MEDIA_BIN_IMPORT_MEDIA_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MEDIA_BIN_IMPORT_MEDIA_label(){
		return _selectedLanguage.Get_MEDIA_BIN_IMPORT_MEDIA_label();
	}//end method Get_MEDIA_BIN_IMPORT_MEDIA_label
	#endregion
	
	#region method Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0){
		return _selectedLanguage.Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(p0);
	}//end method Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message
	#endregion
	
	#region method Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title(){
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title();
	}//end method Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title
	#endregion
	
	#region method Get_TEST_PATTERN_WINDOW_FOCUS_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_FOCUS_title(){
		return _selectedLanguage.Get_TEST_PATTERN_WINDOW_FOCUS_title();
	}//end method Get_TEST_PATTERN_WINDOW_FOCUS_title
	#endregion
	
	#region method Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label(){
		return _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label();
	}//end method Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label
	#endregion
	
	#region method Get_PROINTELLIGENCE_APPROVE_BUTTON_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title(){
		return _selectedLanguage.Get_PROINTELLIGENCE_APPROVE_BUTTON_title();
	}//end method Get_PROINTELLIGENCE_APPROVE_BUTTON_title
	#endregion
	
	#region method Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label(){
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label();
	}//end method Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label
	#endregion
	
	#region method Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE(){
		return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE();
	}//end method Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE
	#endregion
	
	#region method Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label(){
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label();
	}//end method Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label
	#endregion
	
	#region method Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title(){
		return _selectedLanguage.Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title();
	}//end method Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title
	#endregion
	
	#region method Get_GLOBAL_SKIP implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_GLOBAL_SKIP(){
		return _selectedLanguage.Get_GLOBAL_SKIP();
	}//end method Get_GLOBAL_SKIP
	#endregion
	
	#region method Get_MAIN_MENU_VIEW_SLIDE_VIEW_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title(){
		return _selectedLanguage.Get_MAIN_MENU_VIEW_SLIDE_VIEW_title();
	}//end method Get_MAIN_MENU_VIEW_SLIDE_VIEW_title
	#endregion
	
	#region method Get_GLOBAL_NONE implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_GLOBAL_NONE(){
		return _selectedLanguage.Get_GLOBAL_NONE();
	}//end method Get_GLOBAL_NONE
	#endregion
	
	#region method Get_EFFECT_PARAMETER_CELLS_name implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CELLS_name(){
		return _selectedLanguage.Get_EFFECT_PARAMETER_CELLS_name();
	}//end method Get_EFFECT_PARAMETER_CELLS_name
	#endregion
	
	#region method Get_SETTINGS_DEVICE_DISCONNECT_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICE_DISCONNECT_title(){
		return _selectedLanguage.Get_SETTINGS_DEVICE_DISCONNECT_title();
	}//end method Get_SETTINGS_DEVICE_DISCONNECT_title
	#endregion
	
	#region method Get_TEXT_LINK_RSS_FEED_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TEXT_LINK_RSS_FEED_title(){
		return _selectedLanguage.Get_TEXT_LINK_RSS_FEED_title();
	}//end method Get_TEXT_LINK_RSS_FEED_title
	#endregion
	
	#region method Get_PRESENTATION_CONTEXT_MENU_EDIT_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title(){
		return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_EDIT_title();
	}//end method Get_PRESENTATION_CONTEXT_MENU_EDIT_title
	#endregion
	
	#region method Get_UNDO_CLEAR_GROUP_REMOVE implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_REMOVE(){
		return _selectedLanguage.Get_UNDO_CLEAR_GROUP_REMOVE();
	}//end method Get_UNDO_CLEAR_GROUP_REMOVE
	#endregion
	
	#region method Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip(){
		return _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip();
	}//end method Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip
	#endregion
	
	#region method Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message(){
		return _selectedLanguage.Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message();
	}//end method Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message
	#endregion
	
	#region method Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label(){
		return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label();
	}//end method Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label
	#endregion
	
	#region method Get_RECORDING_WINDOW_CODEC_HAPQ_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPQ_title(){
		return _selectedLanguage.Get_RECORDING_WINDOW_CODEC_HAPQ_title();
	}//end method Get_RECORDING_WINDOW_CODEC_HAPQ_title
	#endregion
	
	#region method Get_STICKERS_NEXT_BUTTON_help implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_STICKERS_NEXT_BUTTON_help(){
		return _selectedLanguage.Get_STICKERS_NEXT_BUTTON_help();
	}//end method Get_STICKERS_NEXT_BUTTON_help
	#endregion
	
	#region method Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip(){
		return _selectedLanguage.Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip();
	}//end method Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip
	#endregion
	
	#region method Get_WORKSPACE_LAUNCH_FALLBACK_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_WORKSPACE_LAUNCH_FALLBACK_title(){
		return _selectedLanguage.Get_WORKSPACE_LAUNCH_FALLBACK_title();
	}//end method Get_WORKSPACE_LAUNCH_FALLBACK_title
	#endregion
	
	#region method Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA(){
		return _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA();
	}//end method Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA
	#endregion
	
	#region method Get_APP_MOVED_WHILE_OPEN_message implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_APP_MOVED_WHILE_OPEN_message(){
		return _selectedLanguage.Get_APP_MOVED_WHILE_OPEN_message();
	}//end method Get_APP_MOVED_WHILE_OPEN_message
	#endregion
	
	#region method Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural(){
		return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural();
	}//end method Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural
	#endregion
	
	#region method Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label(){
		return _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label();
	}//end method Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label
	#endregion
	
	#region method Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message(){
		return _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message();
	}//end method Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message
	#endregion
	
	#region method Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title(){
		return _selectedLanguage.Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title();
	}//end method Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title
	#endregion
	
	#region method Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label(){
		return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label();
	}//end method Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label
	#endregion
	
	#region method Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE(){
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE();
	}//end method Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE
	#endregion
	
	#region method Get_GLOBAL_Y_COORDINATE implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_GLOBAL_Y_COORDINATE(){
		return _selectedLanguage.Get_GLOBAL_Y_COORDINATE();
	}//end method Get_GLOBAL_Y_COORDINATE
	#endregion
	
	#region method Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title(){
		return _selectedLanguage.Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title();
	}//end method Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title
	#endregion
	
	#region method Get_UNDO_PLAYLIST_SET_NAME implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_PLAYLIST_SET_NAME(){
		return _selectedLanguage.Get_UNDO_PLAYLIST_SET_NAME();
	}//end method Get_UNDO_PLAYLIST_SET_NAME
	#endregion
	
	#region method Get_PROINTELLIGENCE_ATTACH_PARTIAL_message implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0,object p1){
		return _selectedLanguage.Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(p0,p1);
	}//end method Get_PROINTELLIGENCE_ATTACH_PARTIAL_message
	#endregion
	
	#region method Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description(){
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description();
	}//end method Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description
	#endregion
	
	#region method Get_UNDO_PRESET_DELETE implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_PRESET_DELETE(){
		return _selectedLanguage.Get_UNDO_PRESET_DELETE();
	}//end method Get_UNDO_PRESET_DELETE
	#endregion
	
	#region method Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title(){
		return _selectedLanguage.Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title();
	}//end method Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title
	#endregion
	
	#region method Get_TEST_PATTERN_WINDOW_GRID_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_GRID_title(){
		return _selectedLanguage.Get_TEST_PATTERN_WINDOW_GRID_title();
	}//end method Get_TEST_PATTERN_WINDOW_GRID_title
	#endregion
	
	#region method Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title(){
		return _selectedLanguage.Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title();
	}//end method Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title
	#endregion
	
	#region method Get_ACTION_TYPE_UNKNOWN_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_ACTION_TYPE_UNKNOWN_title(){
		return _selectedLanguage.Get_ACTION_TYPE_UNKNOWN_title();
	}//end method Get_ACTION_TYPE_UNKNOWN_title
	#endregion
	
	#region method Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label(){
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label();
	}//end method Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label
	#endregion
	
	#region method Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR(){
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR();
	}//end method Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR
	#endregion
	
	#region method Get_ACTION_TYPE_CLEAR_AUDIO_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_AUDIO_title(){
		return _selectedLanguage.Get_ACTION_TYPE_CLEAR_AUDIO_title();
	}//end method Get_ACTION_TYPE_CLEAR_AUDIO_title
	#endregion
	
	#region method Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title(){
		return _selectedLanguage.Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title();
	}//end method Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title
	#endregion
	
	#region method Get_EDITOR_POPOVER_POLYGON_SIDES_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_POPOVER_POLYGON_SIDES_title(){
		return _selectedLanguage.Get_EDITOR_POPOVER_POLYGON_SIDES_title();
	}//end method Get_EDITOR_POPOVER_POLYGON_SIDES_title
	#endregion
	
	#region method Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label(){
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label();
	}//end method Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label
	#endregion
	
	#region method Get_MAIN_MENU_FILE_NEW_PRESENTATION_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title(){
		return _selectedLanguage.Get_MAIN_MENU_FILE_NEW_PRESENTATION_title();
	}//end method Get_MAIN_MENU_FILE_NEW_PRESENTATION_title
	#endregion
	
	#region method Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description(){
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description();
	}//end method Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description
	#endregion
	
	#region method Get_MAIN_MENU_FILE_PRINT_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_MENU_FILE_PRINT_title(){
		return _selectedLanguage.Get_MAIN_MENU_FILE_PRINT_title();
	}//end method Get_MAIN_MENU_FILE_PRINT_title
	#endregion
	
	#region method Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label(){
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label();
	}//end method Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label
	#endregion
	
	#region method Get_MAIN_TOOLBAR_SEARCH_BUTTON_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label(){
		return _selectedLanguage.Get_MAIN_TOOLBAR_SEARCH_BUTTON_label();
	}//end method Get_MAIN_TOOLBAR_SEARCH_BUTTON_label
	#endregion
	
	#region method Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label(){
		return _selectedLanguage.Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label();
	}//end method Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label
	#endregion
	
	#region method Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder(){
		return _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder();
	}//end method Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder
	#endregion
	
	#region method Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0,object p1){
		return _selectedLanguage.Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(p0,p1);
	}//end method Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format
	#endregion
	
	#region method Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title(){
		return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title();
	}//end method Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title
	#endregion
	
	#region method Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE(){
		return _selectedLanguage.Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE();
	}//end method Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE
	#endregion
	
	#region method Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title(){
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title();
	}//end method Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title
	#endregion
	
	#region method Get_EFFECT_PARAMETER_COLOR_COUNT_name implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_COUNT_name(){
		return _selectedLanguage.Get_EFFECT_PARAMETER_COLOR_COUNT_name();
	}//end method Get_EFFECT_PARAMETER_COLOR_COUNT_name
	#endregion
	
	#region method Get_EXPORT_THEMES_FILE_name implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_EXPORT_THEMES_FILE_name(){
		return _selectedLanguage.Get_EXPORT_THEMES_FILE_name();
	}//end method Get_EXPORT_THEMES_FILE_name
	#endregion
	
	#region method Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip(){
		return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip();
	}//end method Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip
	#endregion
	
	#region method Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label(){
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label();
	}//end method Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label
	#endregion
	
	#region method Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message(){
		return _selectedLanguage.Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message();
	}//end method Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message
	#endregion
	
	#region method Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT(){
		return _selectedLanguage.Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT();
	}//end method Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT
	#endregion
	
	#region method Get_UNDO_TRANSITION_PRESET_SET_NAME implementation
	
	[GeneratedCode("Pro.Common.SourceGenerator","1.0.0.0")]
	public string Get_UNDO_TRANSITION_PRESET_SET_NAME(){
		return _selectedLanguage.Get_UNDO_TRANSITION_PRESET_SET_NAME();
	}//end method Get_UNDO_TRANSITION_PRESET_SET_NAME
	#endregion
	

}//end class ProPresenterTranslation

#pragma warning restore 162
