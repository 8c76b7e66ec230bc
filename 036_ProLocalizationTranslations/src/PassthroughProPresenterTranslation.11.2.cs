using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation:IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_AUDIO_COUNTDOWN_title()
		=> "TEXT_LINK_AUDIO_COUNTDOWN_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_ACTION_NONE_title()
		=> "CALENDAR_VIEW_EVENT_ACTION_NONE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE()
		=> "UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title()
		=> "AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format(object @p0, object @p1)
		=> "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title()
		=> "AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title()
		=> "SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER()
		=> "UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER()
		=> "UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title()
		=> "MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title()
		=> "KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OFFSET()
		=> "UNDO_TEXT_STYLES_SET_SHADOW_OFFSET";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_SLIDE_DELIMITER_label()
		=> "IMPORT_TEXT_SLIDE_DELIMITER_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_ALL_BUTTON_tooltip()
		=> "SIDEBAR_CLEAR_ALL_BUTTON_tooltip";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label()
		=> "CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title()
		=> "INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip()
		=> "CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title()
		=> "MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_WINDOW_NEW_MACRO_name()
		=> "MACROS_WINDOW_NEW_MACRO_name";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_PAGE_title()
		=> "SETTINGS_LABELS_PAGE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_GROUP_label()
		=> "TOOLBAR_EDITOR_GROUP_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title()
		=> "MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_NAME()
		=> "UNDO_CALENDAR_EVENT_SET_NAME";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label()
		=> "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_REMOVE()
		=> "SETTINGS_LABELS_UNDO_REMOVE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label()
		=> "EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural()
		=> "UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title()
		=> "MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE()
		=> "UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title()
		=> "SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_SECTION_title()
		=> "SETTINGS_AUDIO_MAIN_SECTION_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT()
		=> "UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label()
		=> "SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info()
		=> "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSED_SYNC_title()
		=> "CLOUDWORKSPACE_PAUSED_SYNC_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title()
		=> "FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_SET()
		=> "UNDO_UUID_ARRANGEMENT_ELEMENT_SET";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
		=> "SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button()
		=> "UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_ENABLE_title()
		=> "MAIN_MENU_SCREEN_ENABLE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label()
		=> "REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_PRESENTATION_THEME_label()
		=> "IMPORT_TEXT_PRESENTATION_THEME_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_NONE_PLACEHOLDER_title()
		=> "VISIBILITY_LINK_NONE_PLACEHOLDER_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message(object @p0)
		=> "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label()
		=> "SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label()
		=> "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP()
		=> "UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title()
		=> "WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_8()
		=> "UNIFIED_ONBOARDING_FUN_LINE_8";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title()
		=> "APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_STRIKETHROUGH()
		=> "UNDO_EDITOR_TEXT_SET_STRIKETHROUGH";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_WINDOW_WINDOWS_title()
		=> "CUE_INSPECTOR_WINDOW_WINDOWS_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_SLIDE_LABEL_label()
		=> "TOOLBAR_EDITOR_SLIDE_LABEL_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_1080P6024_title()
		=> "RECORDING_WINDOW_ENCODING_1080P6024_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title()
		=> "PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title()
		=> "MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label()
		=> "LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SET_MACRO_COLLECTION_NAME_title()
		=> "UNDO_SET_MACRO_COLLECTION_NAME_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PRESENTATION_NOTES_title()
		=> "TEXT_LINK_PRESENTATION_NOTES_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title()
		=> "ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description()
		=> "SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label()
		=> "EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info()
		=> "SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_SLIDE_OBJECT_title()
		=> "VISIBILITY_LINK_SLIDE_OBJECT_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title()
		=> "LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_BACKGROUND_title()
		=> "ACTION_TYPE_CLEAR_BACKGROUND_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ITEM_SKIPPED_status()
		=> "PROINTELLIGENCE_ITEM_SKIPPED_status";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(object @p0)
		=> "MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title()
		=> "LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER()
		=> "UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title()
		=> "TEXT_LINK_CURRENT_SLIDE_TEXT_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_VERSE_title()
		=> "BIBLE_VERSE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status()
		=> "PROINTELLIGENCE_CHANGES_STOPPED_status";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_WINDOW_ADD_MACROS_label()
		=> "MACROS_WINDOW_ADD_MACROS_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(object @p0)
		=> "SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title()
		=> "LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title()
		=> "TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_MARKERS_tooltip()
		=> "TRANSPORT_MARKERS_tooltip";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title()
		=> "MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS()
		=> "UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description()
		=> "IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_LIBRARIES_title()
		=> "MIGRATION_WINDOW_OPTIONS_LIBRARIES_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_name()
		=> "LIBRARY_PLAYLIST_NEW_PRESENTATION_name";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label()
		=> "SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title()
		=> "SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_LOGO_label()
		=> "ABOUT_PROPRESENTER_LOGO_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title()
		=> "IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_NEW_PRESENTATION_label()
		=> "CONTIGUOUS_VIEW_NEW_PRESENTATION_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_MOVE()
		=> "UNDO_SCREEN_MOVE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAYSCALE_TEST_PATTERN_title()
		=> "GRAYSCALE_TEST_PATTERN_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label()
		=> "TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION()
		=> "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM_title()
		=> "MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_Y_POSITION_label()
		=> "EDITOR_FOOTER_Y_POSITION_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_RENAME_MENU_ITEM_title()
		=> "GLOBAL_RENAME_MENU_ITEM_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SELECT_ALL_title()
		=> "MAIN_MENU_EDIT_SELECT_ALL_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_title(object @p0)
		=> "GLOBAL_GENERIC_FILE_NOT_LOCATED_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INTEGRATION_LOGIN_LOAD_FAILED_message()
		=> "INTEGRATION_LOGIN_LOAD_FAILED_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_TOP()
		=> "UNDO_EDITOR_TEXT_MARGIN_SET_TOP";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title()
		=> "LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG_title()
		=> "MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG_title";
}
