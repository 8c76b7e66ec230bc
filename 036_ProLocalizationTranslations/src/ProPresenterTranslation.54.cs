using System.CodeDom.Compiler;
using Pro.Common;
// ReSharper disable InconsistentNaming
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST()
        => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME()
        => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message()
        => _selectedLanguage.Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title()
        => _selectedLanguage.Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_PAST_title()
        => _selectedLanguage.Get_CALENDAR_VIEW_PAST_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_title()
        => _selectedLanguage.Get_WELCOME_WINDOW_APPENDIX_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label()
        => _selectedLanguage.Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message()
        => _selectedLanguage.Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title()
        => _selectedLanguage.Get_SCREEN_CONFIGURATION_COLOR_TAB_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_label()
        => _selectedLanguage.Get_EDITOR_BUILD_DELIVERY_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_title()
        => _selectedLanguage.Get_PROINTELLIGENCE_CHANGES_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label()
        => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label()
        => _selectedLanguage.Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title()
        => _selectedLanguage.Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title()
        => _selectedLanguage.Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title()
        => _selectedLanguage.Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE()
        => _selectedLanguage.Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural()
        => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MULTIPLE_ERRORS_message()
        => _selectedLanguage.Get_GLOBAL_MULTIPLE_ERRORS_message();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_description()
        => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_NAME_description();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title()
        => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION()
        => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_REMOVE()
        => _selectedLanguage.Get_UNDO_MACROS_REMOVE();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_APPLY_TO_ALL_title()
        => _selectedLanguage.Get_FILE_CONFLICT_APPLY_TO_ALL_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title()
        => _selectedLanguage.Get_APLAY_STREAM_COVER_NOT_RESPONDING_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title()
        => _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object? p0)
        => _selectedLanguage.Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(p0);
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title()
        => _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title()
        => _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title()
        => _selectedLanguage.Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title()
        => _selectedLanguage.Get_TRANSITIONS_DIRECTION_TOP_LEFT_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name()
        => _selectedLanguage.Get_EFFECT_PARAMETER_PARTICLE_SIZE_name();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_TRIGGER()
        => _selectedLanguage.Get_UNDO_PROPS_TRIGGER();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_info()
        => _selectedLanguage.Get_REGISTRATION_WATERMARK_ALERT_info();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title()
        => _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title()
        => _selectedLanguage.Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title()
        => _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip()
        => _selectedLanguage.Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_HLS_STREAM()
        => _selectedLanguage.Get_MEDIA_FILL_TYPE_HLS_STREAM();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ROSSTALK_title()
        => _selectedLanguage.Get_COMMUNICATION_DEVICE_ROSSTALK_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title()
        => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_NEVER_USED_message()
        => _selectedLanguage.Get_CONNECTED_APPS_NEVER_USED_message();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title()
        => _selectedLanguage.Get_VISIBILITY_LINK_CAPTURE_SESSION_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_MESSAGES_title()
        => _selectedLanguage.Get_ACTION_TYPE_CLEAR_MESSAGES_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object? p0)
        => _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(p0);
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR()
        => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_10_tooltip()
        => _selectedLanguage.Get_TRANSPORT_GO_TO_START_10_tooltip();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_DELAY_title()
        => _selectedLanguage.Get_TEST_PATTERN_AUDIO_DELAY_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_IN_label()
        => _selectedLanguage.Get_SETTINGS_ACCOUNT_SIGN_IN_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL()
        => _selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title()
        => _selectedLanguage.Get_CONNECTED_APPS_ERROR_TIMEOUT_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object? p0)
        => _selectedLanguage.Get_CLOUDWORKSPACE_DELETED_ALERT_info(p0);
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_NO_THEMES_label()
        => _selectedLanguage.Get_THEMES_POPOVER_NO_THEMES_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title()
        => _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title()
        => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PREVIOUS_tooltip()
        => _selectedLanguage.Get_GLOBAL_PREVIOUS_tooltip();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now()
        => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label()
        => _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title()
        => _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DISSOLVE_toolip()
        => _selectedLanguage.Get_TRANSITIONS_DISSOLVE_toolip();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object? p0)
        => _selectedLanguage.Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(p0);
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title()
        => _selectedLanguage.Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
        => _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label()
        => _selectedLanguage.Get_SCREEN_CONFIGURATION_ROW_COUNT_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
        => _selectedLanguage.Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title()
        => _selectedLanguage.Get_LIBRARY_PLAYLIST_PRINT_ITEM_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_OES_title()
        => _selectedLanguage.Get_COMMUNICATION_DEVICE_OES_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_label()
        => _selectedLanguage.Get_MEDIA_BIN_OUTLINE_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label()
        => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label()
        => _selectedLanguage.Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title()
        => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_DETAILS_title()
        => _selectedLanguage.Get_USER_FEEDBACK_DETAILS_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message()
        => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_SEE_ALL_action()
        => _selectedLanguage.Get_STICKERS_WINDOW_SEE_ALL_action();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
        => _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
        => _selectedLanguage.Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
        => _selectedLanguage.Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
        => _selectedLanguage.Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_10_tooltip()
        => _selectedLanguage.Get_TRANSPORT_GO_TO_END_10_tooltip();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_DATE()
        => _selectedLanguage.Get_UNDO_CALENDAR_EVENT_SET_DATE();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
        => _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
        => _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
        => _selectedLanguage.Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
        => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
        => _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
        => _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
        => _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object? p0)
        => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(p0);
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
        => _selectedLanguage.Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_RADIAL_BLUR_name()
        => _selectedLanguage.Get_EFFECT_RADIAL_BLUR_name();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
        => _selectedLanguage.Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
        => _selectedLanguage.Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
        => _selectedLanguage.Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
        => _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label();
    
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
        => _selectedLanguage.Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title();
}
