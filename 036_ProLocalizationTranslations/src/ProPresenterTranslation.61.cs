using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LIBRARY_MOVE_ITEM() => _selectedLanguage.Get_UNDO_LIBRARY_MOVE_ITEM();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title() => _selectedLanguage.Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder() => _selectedLanguage.Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_ENABLED_HEADER_label() => _selectedLanguage.Get_EDITOR_GRID_ENABLED_HEADER_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label() => _selectedLanguage.Get_TOOLBAR_EDITOR_VELREREL_LIVE_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info() => _selectedLanguage.Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title() => _selectedLanguage.Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_INSERT() => _selectedLanguage.Get_UNDO_SLIDE_BUILD_INSERT();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message() => _selectedLanguage.Get_PROINTELLIGENCE_HISTORY_EMPTY_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title() => _selectedLanguage.Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_REPLACE() => _selectedLanguage.Get_UNDO_CALENDAR_EVENT_REPLACE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_REMOVE() => _selectedLanguage.Get_SETTINGS_GROUPS_UNDO_REMOVE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title() => _selectedLanguage.Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title() => _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_LINE2_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_GLOSSY_LIGHT_name() => _selectedLanguage.Get_TRANSITIONS_GLOSSY_LIGHT_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message() => _selectedLanguage.Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0) => _selectedLanguage.Get_UPDATES_UP_TO_DATE_VERSION_label(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button() => _selectedLanguage.Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_THEME() => _selectedLanguage.Get_UNDO_MESSAGES_THEME();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title() => _selectedLanguage.Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message() => _selectedLanguage.Get_APLAY_STREAM_COVER_UNAVAILABLE_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info() => _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_RENAME_FOLDER_title() => _selectedLanguage.Get_THEMES_MENU_RENAME_FOLDER_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title() => _selectedLanguage.Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message() => _selectedLanguage.Get_EXPORT_ERROR_DOCUMENT_LOAD_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() => _selectedLanguage.Get_CLOUD_COMING_SOON_PARAGRAPH_1();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_MOVE_plural() => _selectedLanguage.Get_UNDO_MESSAGES_MOVE_plural();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() => _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_NONE() => _selectedLanguage.Get_MEDIA_FILL_TYPE_NONE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) => _selectedLanguage.Get_LIBRARY_MOVE_UNDO_REFUSED_message(p0, p1);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) => _selectedLanguage.Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_REPLACE() => _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_REPLACE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() => _selectedLanguage.Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() => _selectedLanguage.Get_DAMAGED_DOCUMENT_AUDIO_BIN_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title() => _selectedLanguage.Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_MENU_title() => _selectedLanguage.Get_MAIN_MENU_PRESENTATION_MENU_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_DMX_title() => _selectedLanguage.Get_COMMUNICATION_DEVICE_DMX_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title() => _selectedLanguage.Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label() => _selectedLanguage.Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title() => _selectedLanguage.Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0) => _selectedLanguage.Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0) => _selectedLanguage.Get_SYNCED_FONTS_NOT_LOADED_label(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title() => _selectedLanguage.Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title() => _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_SECTION_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DELETE_PROP_COLLECTION_title() => _selectedLanguage.Get_UNDO_DELETE_PROP_COLLECTION_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_GROUP_NAME_title() => _selectedLanguage.Get_TEXT_LINK_GROUP_NAME_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text() => _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_CHORD_CHART_title() => _selectedLanguage.Get_FILL_LINK_CHORD_CHART_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label() => _selectedLanguage.Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message() => _selectedLanguage.Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description() => _selectedLanguage.Get_NEW_FEATURE_TEXT_ANIMATIONS_description();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DEFAULT_title() => _selectedLanguage.Get_MEDIA_BEHAVIOR_DEFAULT_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label() => _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title() => _selectedLanguage.Get_UNDO_MOVE_PROP_COLLECTION_NAME_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_MIDDLE_title() => _selectedLanguage.Get_EDITOR_MENU_ALIGN_MIDDLE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label() => _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description() => _selectedLanguage.Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0) => _selectedLanguage.Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label() => _selectedLanguage.Get_MEDIA_BIN_ADD_VIDEO_INPUT_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert() => _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_label(object p0) => _selectedLanguage.Get_FILE_CONFLICT_label(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description() => _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1) => _selectedLanguage.Get_FILEIO_ERROR_EXCEPTION_message(p0, p1);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1) => _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(p0, p1);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label() => _selectedLanguage.Get_EXPORT_IMAGES_INCLUDE_MEDIA_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip() => _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_ALL() => _selectedLanguage.Get_GLOBAL_ALL();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_INSERT_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_INSERT_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_FAVORITES_title() => _selectedLanguage.Get_PROCONTENT_PLAYLIST_FAVORITES_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_info() => _selectedLanguage.Get_UPDATES_CHECK_FAILED_info();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_REFLECTIONS_name() => _selectedLanguage.Get_EFFECT_PARAMETER_REFLECTIONS_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT() => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title() => _selectedLanguage.Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title() => _selectedLanguage.Get_RECORDING_WINDOW_FRAMERATE_24FPS_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title() => _selectedLanguage.Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_PAGE_title() => _selectedLanguage.Get_SETTINGS_MULTITRACKS_PAGE_title();
}
