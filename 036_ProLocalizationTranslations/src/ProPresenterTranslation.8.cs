namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

/// <summary>
/// A type-safe string helper for ProPresenter.
/// </summary>
public partial class ProPresenterTranslation : IProPresenterTranslation {
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title() {
		return _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_TITLE_label() {
		return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_TITLE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_AFTER_PREVIOUS_BUILD_title() {
		return _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_AFTER_PREVIOUS_BUILD_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_INTRO_message() {
		return _selectedLanguage.Get_SETTINGS_NETWORK_API_INTRO_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title() {
		return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_APPLY_MEDIA_ACTION_title() {
		return _selectedLanguage.Get_THEMES_MENU_APPLY_MEDIA_ACTION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_POPOVER_OPTIONS_BUTTON_title() {
		return _selectedLanguage.Get_AUDIO_INPUT_ACTION_POPOVER_OPTIONS_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES() {
		return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_OUTPUT() {
		return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_OUTPUT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_COMPLETE_label() {
		return _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_COMPLETE_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_info(object p0) {
		return _selectedLanguage.Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_info(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title() {
		return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_ADD_TO_title() {
		return _selectedLanguage.Get_THEMES_MENU_ADD_TO_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_OVERRUN_title() {
		return _selectedLanguage.Get_TIMERS_WINDOW_OVERRUN_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR() {
		return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title() {
		return _selectedLanguage.Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_AUDIENCE_LOOK_title() {
		return _selectedLanguage.Get_ACTION_TYPE_AUDIENCE_LOOK_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709() {
		return _selectedLanguage.Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title() {
		return _selectedLanguage.Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME() {
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title() {
		return _selectedLanguage.Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext() {
		return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message() {
		return _selectedLanguage.Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_ARTIST() {
		return _selectedLanguage.Get_UNDO_RALVAVIA_SET_ARTIST();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_RESI_BEGIN_STREAM_EVENT_WINDOW_title() {
		return _selectedLanguage.Get_RECORDING_RESI_BEGIN_STREAM_EVENT_WINDOW_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message() {
		return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS() {
		return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title() {
		return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_INSERT_plural() {
		return _selectedLanguage.Get_UNDO_SCREEN_INSERT_plural();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_MEMORY_DUMP_title() {
		return _selectedLanguage.Get_ATTACH_FILE_TYPE_MEMORY_DUMP_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title() {
		return _selectedLanguage.Get_TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_AUDIO_TAB_tooltip() {
		return _selectedLanguage.Get_TRANSPORT_AUDIO_TAB_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_PICKER_EMPTY_message() {
		return _selectedLanguage.Get_APLAY_PLAYLIST_PICKER_EMPTY_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message(object p0) {
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_FEATURE_REQUEST_title() {
		return _selectedLanguage.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_FEATURE_REQUEST_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_title() {
		return _selectedLanguage.Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_SEARCH_ERROR_message() {
		return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_LIBRARY_SEARCH_ERROR_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_tooltip() {
		return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() {
		return _selectedLanguage.Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_RBG_ADJUST_name() {
		return _selectedLanguage.Get_EFFECT_RBG_ADJUST_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_LOCATION_description() {
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_LOCATION_description();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label() {
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_REGISTER_BUTTON_title() {
		return _selectedLanguage.Get_SETTINGS_ACCOUNT_REGISTER_BUTTON_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FIREFLIES_name() {
		return _selectedLanguage.Get_TRANSITIONS_FIREFLIES_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_BULLET_label() {
		return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_BULLET_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_title() {
		return _selectedLanguage.Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_label() {
		return _selectedLanguage.Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_message() {
		return _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_ERROR_message();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_RENDER_FORMAT_label() {
		return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_RENDER_FORMAT_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LIGHT_X_name() {
		return _selectedLanguage.Get_EFFECT_PARAMETER_LIGHT_X_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_REQUIRES_METAL_info() {
		return _selectedLanguage.Get_APP_REQUIRES_METAL_info();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHINESE_SIMPLIFIED() {
		return _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_CHINESE_SIMPLIFIED();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_MOVE_REDO_REFUSED_message(object p0, object p1) {
		return _selectedLanguage.Get_LIBRARY_MOVE_REDO_REFUSED_message(p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_ERROR_INVALID_CHARACTERS_title() {
		return _selectedLanguage.Get_TIMECODE_ERROR_INVALID_CHARACTERS_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SOURCE_BUTTON_NO_SELECTION_title() {
		return _selectedLanguage.Get_RECORDING_WINDOW_SOURCE_BUTTON_NO_SELECTION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_ENABLED_tooltip() {
		return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_ENABLED_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDES_label(object p0, object p1) {
		return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDES_label(p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_PORTUGUESE_BRAZIL() {
		return _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_PORTUGUESE_BRAZIL();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_EFFECT_REMOVE() {
		return _selectedLanguage.Get_UNDO_MEDIA_EFFECT_REMOVE();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_ENABLED() {
		return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_ENABLED();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_PLACEHOLDER_title() {
		return _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_PLACEHOLDER_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUT_action_title() {
		return _selectedLanguage.Get_INPUT_PREFERENCES_UNDO_ADD_INPUT_action_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title() {
		return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_HISTORY_UNTITLED_title() {
		return _selectedLanguage.Get_PROINTELLIGENCE_HISTORY_UNTITLED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CENTER_X_name() {
		return _selectedLanguage.Get_EFFECT_PARAMETER_CENTER_X_name();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS() {
		return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_MIDDLE_LEFT_title() {
		return _selectedLanguage.Get_TRANSITIONS_DIRECTION_MIDDLE_LEFT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_RESUME_title() {
		return _selectedLanguage.Get_MEDIA_MANAGEMENT_RESUME_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button() {
		return _selectedLanguage.Get_AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_title() {
		return _selectedLanguage.Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP() {
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT() {
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_toolTip() {
		return _selectedLanguage.Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_toolTip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_REFRESH_BUTTON_tooltip() {
		return _selectedLanguage.Get_APLAY_PLAYLIST_REFRESH_BUTTON_tooltip();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format(object p0) {
		return _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_SLIDES_AS_IMAGES_title() {
		return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_SLIDES_AS_IMAGES_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_TIMECODE_TEXT_title() {
		return _selectedLanguage.Get_TEXT_LINK_TIMECODE_TEXT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description() {
		return _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_title() {
		return _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title(object p0) {
		return _selectedLanguage.Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title(p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_EMPTY_NAME_ALERT_title() {
		return _selectedLanguage.Get_SCREEN_CONFIGURATION_SYPHON_ERROR_EMPTY_NAME_ALERT_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY() {
		return _selectedLanguage.Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_SET_BACKGROUND_COLOR() {
		return _selectedLanguage.Get_UNDO_SCREEN_SET_BACKGROUND_COLOR();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label() {
		return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title() {
		return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_FINISHED_title() {
		return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_FINISHED_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET() {
		return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DISMISS() {
		return _selectedLanguage.Get_GLOBAL_DISMISS();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title() {
		return _selectedLanguage.Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_SCREEN_label() {
		return _selectedLanguage.Get_TEST_PATTERN_SCREEN_label();
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_IMPORT_FAILED_ERROR_description() {
		return _selectedLanguage.Get_MIGRATION_IMPORT_FAILED_ERROR_description();
	}
}
