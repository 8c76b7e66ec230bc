using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(Object p0) => _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY() => _selectedLanguage.Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LEGACY_MIGRATION_SHORTFALL_OK_button() => _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_OK_button();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_UPDATES_PAGE_title() => _selectedLanguage.Get_SETTINGS_UPDATES_PAGE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_WINDOW_title() => _selectedLanguage.Get_USER_FEEDBACK_WINDOW_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title() => _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_INTEGRATION_LOGIN_LOAD_FAILED_title() => _selectedLanguage.Get_INTEGRATION_LOGIN_LOAD_FAILED_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(Object p0) => _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle() => _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title() => _selectedLanguage.Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label() => _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_TOOLBAR_MORE_BUTTON_label() => _selectedLanguage.Get_MAIN_TOOLBAR_MORE_BUTTON_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_FILL_LINK_SLIDE_OBJECT_title() => _selectedLanguage.Get_FILL_LINK_SLIDE_OBJECT_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_THEMES_SELECT_THEMES_label() => _selectedLanguage.Get_EXPORT_THEMES_SELECT_THEMES_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_MENU_MOVE_BACKWARD_title() => _selectedLanguage.Get_EDITOR_MENU_MOVE_BACKWARD_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message() => _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEST_PATTERN_HIDE_title() => _selectedLanguage.Get_TEST_PATTERN_HIDE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message() => _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_TIMERS_REMOVE_plural() => _selectedLanguage.Get_UNDO_TIMERS_REMOVE_plural();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title() => _selectedLanguage.Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title() => _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description() => _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSITIONS_FADE_DARK_name() => _selectedLanguage.Get_TRANSITIONS_FADE_DARK_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_APPLICATION_PREFERENCES_title() => _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title() => _selectedLanguage.Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title() => _selectedLanguage.Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title() => _selectedLanguage.Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label() => _selectedLanguage.Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_IMAGES_title() => _selectedLanguage.Get_EXPORT_IMAGES_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title() => _selectedLanguage.Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APP_REQUIRES_METAL_message() => _selectedLanguage.Get_APP_REQUIRES_METAL_message();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MESSAGES_WINDOW_NEW_MESSAGE_name() => _selectedLanguage.Get_MESSAGES_WINDOW_NEW_MESSAGE_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_REGISTRATION_REMOTE_SIGNED_OUT_info() => _selectedLanguage.Get_REGISTRATION_REMOTE_SIGNED_OUT_info();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(Object p0) => _selectedLanguage.Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MACROS_CONTEXTUAL_MENU_COLOR_label() => _selectedLanguage.Get_MACROS_CONTEXTUAL_MENU_COLOR_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TOOLBAR_EDITOR_TIMER_label() => _selectedLanguage.Get_TOOLBAR_EDITOR_TIMER_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder() => _selectedLanguage.Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_CONTEXT_MENU_THEMES_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_THEMES_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_LABELS_ADD_LABEL_title() => _selectedLanguage.Get_SETTINGS_LABELS_ADD_LABEL_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title() => _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title() => _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WELCOME_WINDOW_MIGRATE_BUTTON_title() => _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_BUTTON_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title() => _selectedLanguage.Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_FUN_LINE_14() => _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_14();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title() => _selectedLanguage.Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_PLAYLIST_ITEM_REMOVE() => _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_REMOVE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_FUN_LINE_6() => _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_6();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS(Object p0) => _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title(Object p0) => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(Object p0) => _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title() => _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title() => _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title() => _selectedLanguage.Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DOCUMENT_CUE_REMOVE_plural() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_REMOVE_plural();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RECORDING_WINDOW_DESTINATION_RESI_title() => _selectedLanguage.Get_RECORDING_WINDOW_DESTINATION_RESI_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label() => _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label() => _selectedLanguage.Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TIMECODE_POPUP_NODEVICE_title() => _selectedLanguage.Get_TIMECODE_POPUP_NODEVICE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_SLIDE_BUILD_MOVE() => _selectedLanguage.Get_UNDO_SLIDE_BUILD_MOVE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK() => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GLOBAL_SHAPE_ELLIPSE() => _selectedLanguage.Get_GLOBAL_SHAPE_ELLIPSE();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_PARAMETER_BRIGHT_COLOR_name() => _selectedLanguage.Get_EFFECT_PARAMETER_BRIGHT_COLOR_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_OPEN_PROPS_title() => _selectedLanguage.Get_ACTION_PALETTE_OPEN_PROPS_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION() => _selectedLanguage.Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title() => _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help() => _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_title(Object p0) => _selectedLanguage.Get_UNDO_title(p0);

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title() => _selectedLanguage.Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_INTEGRATIONS_LOGGED_IN_title() => _selectedLanguage.Get_SETTINGS_INTEGRATIONS_LOGGED_IN_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description() => _selectedLanguage.Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSITIONS_RANDOM_PIXELS_name() => _selectedLanguage.Get_TRANSITIONS_RANDOM_PIXELS_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_PARAMETER_BRIGHTNESS_name() => _selectedLanguage.Get_EFFECT_PARAMETER_BRIGHTNESS_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title() => _selectedLanguage.Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEST_PATTERN_WINDOW_BLEND_GRID_title() => _selectedLanguage.Get_TEST_PATTERN_WINDOW_BLEND_GRID_title();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_HLS_STREAM_URL_label() => _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_URL_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name() => _selectedLanguage.Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL();

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title() => _selectedLanguage.Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title();
}
