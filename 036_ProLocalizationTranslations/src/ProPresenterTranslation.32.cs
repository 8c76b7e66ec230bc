using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation
    : IProPresenterTranslation
{

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SWING_ANGLE_name() => _selectedLanguage.Get_EFFECT_PARAMETER_SWING_ANGLE_name();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_ZOOM_BUTTON_tooltip() => _selectedLanguage.Get_EDITOR_ZOOM_BUTTON_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message() => _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder() => _selectedLanguage.Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_title() => _selectedLanguage.Get_FILEIO_ERROR_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RETRY_tooltip() => _selectedLanguage.Get_PROINTELLIGENCE_RETRY_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS() => _selectedLanguage.Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA() => _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0) => _selectedLanguage.Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_EDIT_title() => _selectedLanguage.Get_IMPORT_TEXT_EDIT_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LIBRARY_ADD_ITEM() => _selectedLanguage.Get_UNDO_LIBRARY_ADD_ITEM();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_DELAY_label() => _selectedLanguage.Get_TEST_PATTERN_AUDIO_DELAY_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label() => _selectedLanguage.Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title() => _selectedLanguage.Get_GLOBAL_DO_NOT_SHOW_AGAIN_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title() => _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LOGO_HEADER_title() => _selectedLanguage.Get_SETTINGS_GENERAL_LOGO_HEADER_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_RESUME_SYNC_title() => _selectedLanguage.Get_CLOUDWORKSPACE_RESUME_SYNC_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title() => _selectedLanguage.Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SHARPNESS_name() => _selectedLanguage.Get_EFFECT_PARAMETER_SHARPNESS_name();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description() => _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PURCHASE_WINDOW_title() => _selectedLanguage.Get_PURCHASE_WINDOW_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip() => _selectedLanguage.Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label() => _selectedLanguage.Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CONFIGURE_SCREENS_title() => _selectedLanguage.Get_ONBOARDING_CONFIGURE_SCREENS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description() => _selectedLanguage.Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title() => _selectedLanguage.Get_SETTINGS_APLAY_LOGOUT_BUTTON_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE() => _selectedLanguage.Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_LINK_MEDIA_tooltip() => _selectedLanguage.Get_MEDIA_BIN_LINK_MEDIA_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title() => _selectedLanguage.Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_title() => _selectedLanguage.Get_UPDATES_NEW_VERSION_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label() => _selectedLanguage.Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title() => _selectedLanguage.Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name() => _selectedLanguage.Get_EFFECT_PARAMETER_WHITE_LIGHTS_name();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message() => _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title() => _selectedLanguage.Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label() => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_MARKETING_description() => _selectedLanguage.Get_SETTINGS_SONGSELECT_MARKETING_description();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title() => _selectedLanguage.Get_REGISTRATION_ERROR_MANAGE_BIBLES_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title() => _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description() => _selectedLanguage.Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title() => _selectedLanguage.Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_GUIDELINE_MOVE() => _selectedLanguage.Get_UNDO_CANVAS_GUIDELINE_MOVE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title() => _selectedLanguage.Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title() => _selectedLanguage.Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name() => _selectedLanguage.Get_TRANSITIONS_CHRISTMAS_MAGIC_name();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE() => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED() => _selectedLanguage.Get_UNDO_DATA_LINK_VISIBILITY_ENABLED();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip() => _selectedLanguage.Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESOURCE_BUNDLE_CHECK_FAILED_message() => _selectedLanguage.Get_RESOURCE_BUNDLE_CHECK_FAILED_message();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title() => _selectedLanguage.Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_ROUTING_title() => _selectedLanguage.Get_SETTINGS_AUDIO_ROUTING_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT() => _selectedLanguage.Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button() => _selectedLanguage.Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title() => _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_RADAR_COLOR_label() => _selectedLanguage.Get_RADAR_TEST_PATTERN_RADAR_COLOR_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_FIRST_ACTIVATE_label() => _selectedLanguage.Get_REGISTRATION_FIRST_ACTIVATE_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_NAME() => _selectedLanguage.Get_UNDO_TIMERS_SET_NAME();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ() => _selectedLanguage.Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_title() => _selectedLanguage.Get_RECORDING_WINDOW_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_ADD() => _selectedLanguage.Get_UNDO_DOCUMENT_SLIDE_ADD();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title() => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_MOVE() => _selectedLanguage.Get_UNDO_DOCUMENT_SLIDE_MOVE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TICKER_SOURCE_FILE_title() => _selectedLanguage.Get_TEXT_TICKER_SOURCE_FILE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_PAGES_format(object p0, object p1) => _selectedLanguage.Get_PROINTELLIGENCE_ATTACH_PAGES_format(p0, p1);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip() => _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INVALID_FILE_info(object p0) => _selectedLanguage.Get_IMPORT_ERROR_INVALID_FILE_info(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title() => _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_UNLOCK_title() => _selectedLanguage.Get_EDITOR_MENU_UNLOCK_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title() => _selectedLanguage.Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object p0) => _selectedLanguage.Get_IMPORT_ERROR_PERMISSION_DENIED_description(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object p0) => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_subtitle() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_subtitle();
}
