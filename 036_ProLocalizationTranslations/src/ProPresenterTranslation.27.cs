using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_RESIZE_ITEM_title()
	{
		return _selectedLanguage.Get_PRESENTATION_RESIZE_ITEM_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_SHOW_title()
	{
		return _selectedLanguage.Get_CLEAR_GROUPS_SHOW_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_REFLOW_MERGE()
	{
		return _selectedLanguage.Get_UNDO_SLIDE_REFLOW_MERGE();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS()
	{
		return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_CONNECTING_label()
	{
		return _selectedLanguage.Get_TRANSPORT_CONNECTING_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_IMPORT_LOGO_title()
	{
		return _selectedLanguage.Get_TEST_PATTERN_IMPORT_LOGO_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(object p0, object p1)
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(p0, p1);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MUSIC_KEY_MAJOR()
	{
		return _selectedLanguage.Get_GLOBAL_MUSIC_KEY_MAJOR();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_MIDI_title()
	{
		return _selectedLanguage.Get_COMMUNICATION_DEVICE_MIDI_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description()
	{
		return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_TAB_tooltip()
	{
		return _selectedLanguage.Get_MESSAGES_TAB_tooltip();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_DELAY_title()
	{
		return _selectedLanguage.Get_SETTINGS_AUDIO_MAIN_DELAY_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_AUDIO_LEVEL_UNIT()
	{
		return _selectedLanguage.Get_GLOBAL_AUDIO_LEVEL_UNIT();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder()
	{
		return _selectedLanguage.Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_UP_TO_DATE_label()
	{
		return _selectedLanguage.Get_UPDATES_UP_TO_DATE_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1)
	{
		return _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_info(p0, p1);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_X_POSITION_label()
	{
		return _selectedLanguage.Get_EDITOR_FOOTER_X_POSITION_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0)
	{
		return _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label()
	{
		return _selectedLanguage.Get_MESSAGES_WINDOW_ADD_MESSAGE_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION()
	{
		return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PRESENTATION();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_message(object p0)
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_message(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_PAGE_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_PAGE_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_WINDOW_title()
	{
		return _selectedLanguage.Get_CRASH_REPORT_WINDOW_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title()
	{
		return _selectedLanguage.Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_DELETE_plural()
	{
		return _selectedLanguage.Get_UNDO_PRESET_DELETE_plural();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title()
	{
		return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_TEXT_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_INSERT_TEXT_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title()
	{
		return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ENABLE_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip()
	{
		return _selectedLanguage.Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P606_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_720P606_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip()
	{
		return _selectedLanguage.Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural()
	{
		return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip()
	{
		return _selectedLanguage.Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description()
	{
		return _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH()
	{
		return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info()
	{
		return _selectedLanguage.Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label()
	{
		return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_RHOMBUS()
	{
		return _selectedLanguage.Get_GLOBAL_SHAPE_RHOMBUS();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0)
	{
		return _selectedLanguage.Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title()
	{
		return _selectedLanguage.Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title()
	{
		return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LOCKED()
	{
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_LOCKED();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title()
	{
		return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_HUE_name()
	{
		return _selectedLanguage.Get_EFFECT_PARAMETER_HUE_name();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_SCREEN_PREVIEW_title()
	{
		return _selectedLanguage.Get_FILL_LINK_SCREEN_PREVIEW_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_message()
	{
		return _selectedLanguage.Get_UPDATES_CHECK_FAILED_message();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(object p0)
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0)
	{
		return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0)
	{
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_GROUP_title()
	{
		return _selectedLanguage.Get_EDITOR_MENU_INSERT_GROUP_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title()
	{
		return _selectedLanguage.Get_SETTINGS_IMPORT_IMAGE_SECTION_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERTING_title()
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERTING_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip()
	{
		return _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_title()
	{
		return _selectedLanguage.Get_COMMUNICATION_DEVICE_AMP_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title()
	{
		return _selectedLanguage.Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message()
	{
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button()
	{
		return _selectedLanguage.Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info()
	{
		return _selectedLanguage.Get_AUDIO_BIN_DELETE_CUES_ALERT_info();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title()
	{
		return _selectedLanguage.Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message()
	{
		return _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title()
	{
		return _selectedLanguage.Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_MOVE()
	{
		return _selectedLanguage.Get_SETTINGS_GROUPS_UNDO_MOVE();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label()
	{
		return _selectedLanguage.Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label()
	{
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title()
	{
		return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title()
	{
		return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title()
	{
		return _selectedLanguage.Get_PRINT_OPTIONS_PREVIEW_BUTTON_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_60_tooltip()
	{
		return _selectedLanguage.Get_TRANSPORT_GO_TO_START_60_tooltip();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label()
	{
		return _selectedLanguage.Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(object p0)
	{
		return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_WARP_name()
	{
		return _selectedLanguage.Get_TRANSITIONS_COLOR_WARP_name();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title()
	{
		return _selectedLanguage.Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_PUSH_name()
	{
		return _selectedLanguage.Get_TRANSITIONS_COLOR_PUSH_name();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title()
	{
		return _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title()
	{
		return _selectedLanguage.Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_SEPIA_name()
	{
		return _selectedLanguage.Get_EFFECT_SEPIA_name();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title()
	{
		return _selectedLanguage.Get_CLEAR_GROUPS_PRESENTATION_LAYER_title();
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0)
	{
		return _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(p0);
	}

	/// <inheritdoc />
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title()
	{
		return _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title();
	}
}
