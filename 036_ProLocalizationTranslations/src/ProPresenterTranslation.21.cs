#nullable disable
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace Pro.Localization.Translations;
public partial class ProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND()
	{
		return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title()
	{
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_CANCELLED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE()
	{
		return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DISK_ENCODING_label()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_DISK_ENCODING_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title()
	{
		return _selectedLanguage.Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label()
	{
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_FONT()
	{
		return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_FONT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label()
	{
		return _selectedLanguage.Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_REMOVE()
	{
		return _selectedLanguage.Get_UNDO_PROPS_REMOVE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE()
	{
		return _selectedLanguage.Get_UNDO_MESSAGES_TIME_TOKEN_STYLE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_VELREREL_LOGIN_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title()
	{
		return _selectedLanguage.Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_subtitle()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_JOINING_subtitle();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title()
	{
		return _selectedLanguage.Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_SCREEN_title()
	{
		return _selectedLanguage.Get_ACTION_TYPE_SCREEN_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2)
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(p0, p1, p2);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_DESTINATION_RTMP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title()
	{
		return _selectedLanguage.Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message()
	{
		return _selectedLanguage.Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR()
	{
		return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0)
	{
		return _selectedLanguage.Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_FILE_EXPORT_THEMES_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description()
	{
		return _selectedLanguage.Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title()
	{
		return _selectedLanguage.Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SETTING_UP_status()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_SETTING_UP_status();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label()
	{
		return _selectedLanguage.Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title()
	{
		return _selectedLanguage.Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info()
	{
		return _selectedLanguage.Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MASK_EDIT_title()
	{
		return _selectedLanguage.Get_AUDIENCE_LOOKS_MASK_EDIT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_ENCODING_label()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_RTMP_ENCODING_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SLIDE_SIZE_INVALID_ALERT_message()
	{
		return _selectedLanguage.Get_SLIDE_SIZE_INVALID_ALERT_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_MOVE_plural()
	{
		return _selectedLanguage.Get_UNDO_MASK_MOVE_plural();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT()
	{
		return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_NO_PARAMETERS_label()
	{
		return _selectedLanguage.Get_EFFECT_NO_PARAMETERS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0)
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message()
	{
		return _selectedLanguage.Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title()
	{
		return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title()
	{
		return _selectedLanguage.Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message()
	{
		return _selectedLanguage.Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_SAVE_TO_HEADER_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label()
	{
		return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_SIZE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message()
	{
		return _selectedLanguage.Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SCRATCHES_name()
	{
		return _selectedLanguage.Get_EFFECT_PARAMETER_SCRATCHES_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0)
	{
		return _selectedLanguage.Get_IMPORT_ERROR_IMPORT_FAILED_info(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title()
	{
		return _selectedLanguage.Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc()
	{
		return _selectedLanguage.Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip()
	{
		return _selectedLanguage.Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION()
	{
		return _selectedLanguage.Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_ADVANCED_HEADER_title()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_ADVANCED_HEADER_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title()
	{
		return _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title()
	{
		return _selectedLanguage.Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_BUTTON_tooltip()
	{
		return _selectedLanguage.Get_EDITOR_GUIDELINES_BUTTON_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title()
	{
		return _selectedLanguage.Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_RESI_DEST_GROUP_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title()
	{
		return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title()
	{
		return _selectedLanguage.Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT()
	{
		return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_NO_MATCHES_text()
	{
		return _selectedLanguage.Get_STICKERS_WINDOW_NO_MATCHES_text();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title()
	{
		return _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_WINDOW_MENU_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_WINDOW_MENU_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title()
	{
		return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_TURN_STOPPED_message()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_TURN_STOPPED_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title()
	{
		return _selectedLanguage.Get_EDITOR_LIVE_EDIT_CHECKBOX_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info()
	{
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button()
	{
		return _selectedLanguage.Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_PAGE_title()
	{
		return _selectedLanguage.Get_SETTINGS_GENERAL_PAGE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label()
	{
		return _selectedLanguage.Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name()
	{
		return _selectedLanguage.Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title()
	{
		return _selectedLanguage.Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title()
	{
		return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_MENU_title()
	{
		return _selectedLanguage.Get_MEDIA_BEHAVIOR_MENU_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label()
	{
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_HISTORY_label()
	{
		return _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_HISTORY_label();
	}
}
