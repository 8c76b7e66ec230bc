using System.CodeDom.Compiler;
using Pro.Common;
using Pro.Localization;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_LINE_HEIGHT() => "UNDO_EDITOR_TEXT_SET_LINE_HEIGHT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title() => "SETTINGS_AUDIO_SOLO_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_title() => "LEGACY_SOURCE_CHANGED_KEEP_FAILED_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_WIDTH_label() => "EDITOR_FOOTER_WIDTH_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_ENABLE_title() => "MAIN_MENU_SCREEN_ENABLE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACRO_COLLECTION_DEFAULT_name() => "MACRO_COLLECTION_DEFAULT_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_PAGE_title() => "SETTINGS_DEVICES_PAGE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label() => "MEDIA_BIN_ADD_VIDEO_INPUT_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS() => "UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR() => "UNDO_EDITOR_TEXT_STROKE_SET_COLOR";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_NOISE_LEVEL_name() => "EFFECT_PARAMETER_NOISE_LEVEL_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BOLD() => "UNDO_EDITOR_TEXT_SET_BOLD";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT() => "UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_TIMER_title() => "VISIBILITY_LINK_TIMER_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_YES_BUTTON_title() => "GLOBAL_YES_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message() => "EXPORT_ERROR_CREATE_DIRECTORY_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_NEXT_title() => "MEDIA_COMPLETION_TARGET_NEXT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message() => "LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title() => "MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title() => "MAIN_MENU_APPLICATION_HIDE_PRO_mac_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label() => "CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_Y_COORDINATE() => "GLOBAL_Y_COORDINATE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_DISABLE() => "UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_DISABLE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title() => "MESSAGES_WINDOW_TOKEN_MESSAGE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_MOVE_plural() => "SETTINGS_LABELS_UNDO_MOVE_plural";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_title() => "TIMECODE_WINDOW_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_GENERIC_FILE_NOT_SAVED_title(object? p0) => "GLOBAL_GENERIC_FILE_NOT_SAVED_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_title() => "TIMERS_WINDOW_TIMER_TYPE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST() => "MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title() => "TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message() => "RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUT_action_title() => "INPUT_PREFERENCES_UNDO_ADD_INPUT_action_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info() => "BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_TWINKLE_name() => "EFFECT_PARAMETER_TWINKLE_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button() => "CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ITEM_APPLIED_status() => "PROINTELLIGENCE_ITEM_APPLIED_status";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip() => "SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title() => "NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_TARGETS() => "UNDO_CLEAR_GROUP_TARGETS";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info() => "APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt() => "SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_ODD_title() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_ODD_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH() => "UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message() => "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION() => "UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA() => "LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button() => "IN_APP_NOTIFICATIONS_MARK_AS_READ_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT() => "UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_2() => "UNIFIED_ONBOARDING_FUN_LINE_2";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_INSERT() => "UNDO_SLIDE_GUIDELINE_INSERT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title() => "REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder() => "WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_APPLY_THEME_SLIDE_TO_SELECTION_tooltip() => "THEMES_POPOVER_APPLY_THEME_SLIDE_TO_SELECTION_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_TOKENS_HEADER_title() => "CONNECTED_APPS_TOKENS_HEADER_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS() => "UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_HEADER_label() => "EDITOR_GUIDELINES_ALIGNMENT_GUIDES_HEADER_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_CREATE_DIRECTORY_info(object? p0) => "EXPORT_ERROR_CREATE_DIRECTORY_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title() => "MEDIA_BIN_CONTEXT_MENU_SCALING_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label() => "SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title() => "SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title() => "SETTINGS_RESI_ACCOUNT_REGISTERED_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_360P301_title() => "RECORDING_WINDOW_ENCODING_360P301_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA() => "UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_title() => "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_subtitle() => "UNIFIED_ONBOARDING_UPGRADING_subtitle";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label() => "PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_ARTWORK() => "UNDO_RALVAVIA_SET_ARTWORK";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title() => "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status() => "PROINTELLIGENCE_PROPOSAL_CANCELLED_status";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR() => "UNDO_TEXT_STYLES_SET_STROKE_COLOR";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_SLIDE_DESTINATION_title() => "ACTION_TYPE_SLIDE_DESTINATION_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART() => "UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_ELEMENT_MATCHING_NAME_PLACEHOLDER_title() => "TEXT_LINK_ELEMENT_MATCHING_NAME_PLACEHOLDER_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(object? p0) => "STICKERS_MISSING_DOWNLOAD_DETAILS_error";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_ON_label() => "SETTINGS_INPUTS_AUDIO_MODE_ON_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural() => "UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title() => "REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title() => "SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INVALID_FILE_info(object? p0) => "IMPORT_ERROR_INVALID_FILE_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(object? p0) => "IMPORT_ERROR_FAILED_TO_IMPORT_excess";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_ORGANIZATION_title() => "SETTINGS_APLAY_ORGANIZATION_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_LAST_MARKER_title() => "TOOLBAR_EDITOR_PLAYBACK_LAST_MARKER_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info() => "PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES() => "UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title() => "MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label() => "EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_VELREREL_title() => "MAIN_MENU_VIEW_VELREREL_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION() => "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle() => "ONBOARDING_ADDITIONAL_RESOURCES_subtitle";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_LEFT() => "UNDO_EDITOR_TEXT_MARGIN_SET_LEFT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label() => "UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder() => "TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label() => "EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_BUTTON_title() => "SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message(object? p0, object? p1) => "LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label() => "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title() => "SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title";
}
