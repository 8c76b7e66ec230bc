using System.CodeDom.Compiler;
using Pro.Common.Localization;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title()
	{
		return _selectedLanguage.Get_EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_60FPS_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_FRAMERATE_60FPS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title()
	{
		return _selectedLanguage.Get_PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title()
	{
		return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title()
	{
		return _selectedLanguage.Get_EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_TOOLBAR_FAILED_tooltip()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_TOOLBAR_FAILED_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_FORM_HEADER_text()
	{
		return _selectedLanguage.Get_CRASH_REPORT_FORM_HEADER_text();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title()
	{
		return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_title()
	{
		return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_REMOVE_plural()
	{
		return _selectedLanguage.Get_UNDO_MASK_REMOVE_plural();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MASK_NEW_MASK_NAME_title()
	{
		return _selectedLanguage.Get_EDITOR_MASK_NEW_MASK_NAME_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(object p0)
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_7()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_7();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title()
	{
		return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_title()
    {
        return _selectedLanguage.Get_TIMERS_WINDOW_RESET_ALL_BUTTON_title();
    }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_subtitle()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_CREATE_subtitle();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_LOGIN_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_SONGSELECT_LOGIN_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_PREVIOUS_BUTTON_help()
	{
		return _selectedLanguage.Get_STICKERS_PREVIOUS_BUTTON_help();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS()
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_WAVE_DISSOLVE_name()
	{
		return _selectedLanguage.Get_TRANSITIONS_WAVE_DISSOLVE_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_MELVOVIO_STATUS_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_HELP_MELVOVIO_STATUS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_RENAME()
	{
		return _selectedLanguage.Get_SETTINGS_LABELS_UNDO_RENAME();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_MENU_ITEM_title()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_MENU_ITEM_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_title()
	{
		return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_label()
	{
		return _selectedLanguage.Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_SWAP_name()
	{
		return _selectedLanguage.Get_EFFECT_COLOR_SWAP_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title()
	{
		return _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(object p0)
	{
		return _selectedLanguage.Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PIXEL_UNIT()
	{
		return _selectedLanguage.Get_GLOBAL_PIXEL_UNIT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button()
	{
		return _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_PERCENTAGE_label(object p0)
	{
		return _selectedLanguage.Get_IMPORT_PROGRESS_PERCENTAGE_label(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_DEFAULT_NAME_title()
	{
		return _selectedLanguage.Get_CLEAR_GROUPS_DEFAULT_NAME_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title()
	{
		return _selectedLanguage.Get_CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title()
	{
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_UPDATES_MISSED_message()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_UPDATES_MISSED_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_LABEL_COLOR_title()
	{
		return _selectedLanguage.Get_FILL_LINK_LABEL_COLOR_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title()
	{
		return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message()
	{
		return _selectedLanguage.Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title()
	{
		return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TEST_PATTERN_TEXT_label()
	{
		return _selectedLanguage.Get_TEXT_TEST_PATTERN_TEXT_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_title()
	{
		return _selectedLanguage.Get_TEXT_LINK_CAPTURE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_VIDEO()
	{
		return _selectedLanguage.Get_MEDIA_FILL_TYPE_VIDEO();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WHATSNEW_GET_STARTED_BUTTON_title()
	{
		return _selectedLanguage.Get_WHATSNEW_GET_STARTED_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title()
	{
		return _selectedLanguage.Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROMPT_placeholder()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_PROMPT_placeholder();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ENABLED()
	{
		return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_SHADOW_ENABLED();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title()
	{
		return _selectedLanguage.Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT()
	{
		return _selectedLanguage.Get_PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(object p0)
	{
		return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label()
	{
		return _selectedLanguage.Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_tooltip()
	{
		return _selectedLanguage.Get_PRESENTATION_TOOLBAR_GRID_VIEW_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title()
	{
		return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title()
	{
		return _selectedLanguage.Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title()
	{
		return _selectedLanguage.Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL()
	{
		return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(object p0)
	{
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title()
	{
		return _selectedLanguage.Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_label(object p0)
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_START_CAPTURE_ERROR_label(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title()
	{
		return _selectedLanguage.Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button()
	{
		return _selectedLanguage.Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title()
	{
		return _selectedLanguage.Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title()
	{
		return _selectedLanguage.Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_label()
	{
		return _selectedLanguage.Get_MEDIA_MANAGEMENT_STATUS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(object p0)
	{
		return _selectedLanguage.Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title()
	{
		return _selectedLanguage.Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_LOGIN_BUTTON_title()
	{
		return _selectedLanguage.Get_SETTINGS_APLAY_LOGIN_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message()
	{
		return _selectedLanguage.Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message();
	}
}
