using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title() => "MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SOURCE() => "UNDO_DATA_LINK_TEXT_SOURCE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title() => "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NDI_STATUS_CONFIGURATION_UNREADABLE_label() => "SETTINGS_NETWORK_NDI_STATUS_CONFIGURATION_UNREADABLE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label() => "MIGRATION_WINDOW_LIBRARY_EXPLANATION_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title() => "CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_6() => "UNIFIED_ONBOARDING_FUN_LINE_6";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_MEDIA_title() => "MAIN_MENU_FILE_IMPORT_MEDIA_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message() => "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_MOVED_WHILE_OPEN_message() => "APP_MOVED_WHILE_OPEN_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title() => "SETTINGS_IMPORT_IMAGE_SECTION_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SAME_NAME_USE_EXISTING_button() => "PRESENTATION_SAME_NAME_USE_EXISTING_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SYSTEM_CLOCK_title() => "TEXT_LINK_SYSTEM_CLOCK_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title() => "TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title() => "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS() => "UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title() => "MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MULTIPLE_ERRORS_message() => "GLOBAL_MULTIPLE_ERRORS_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label() => "SETTINGS_DEVICES_SERIAL_INTERFACE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ROSSTALK_title() => "COMMUNICATION_DEVICE_ROSSTALK_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc() => "SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title() => "LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title() => "MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CUT_name() => "TRANSITIONS_CUT_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT() => "UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title() => "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title() => "LEGACY_MIGRATION_START_FRESH_RELAUNCH_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_REVOKE_button() => "SETTINGS_NETWORK_API_REVOKE_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural() => "UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MASK_INSPECTOR_SIZE_title() => "EDITOR_MASK_INSPECTOR_SIZE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() => "DAMAGED_DOCUMENT_AUDIO_BIN_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title() => "CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title() => "SETTINGS_SCREENS_CONFIGURE_SCREENS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_SONGSELECT_title() => "SETTINGS_INTEGRATIONS_SONGSELECT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_OUT() => "UNDO_SLIDE_BUILD_OUT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_PAGE_title() => "SETTINGS_MEDIA_PAGE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_CHORD_CHART_title() => "EDITOR_MENU_INSERT_CHORD_CHART_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label() => "LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label() => "DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_GLOW_name() => "EFFECT_PARAMETER_GLOW_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP() => "UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_END_BEHAVIOR_CLEAR_title() => "MEDIA_END_BEHAVIOR_CLEAR_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility() => "PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PORT_title() => "SETTINGS_NETWORK_PORT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_FILTER_FIELD_placeholder() => "GLOBAL_FILTER_FIELD_placeholder";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label() => "SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message() => "PCO_LIVE_NOT_LOGGED_IN_ALERT_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_EMPTY_SEARCH_TERM() => "SONGSELECT_ERROR_EMPTY_SEARCH_TERM";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button() => "PROINTELLIGENCE_SHOW_SUGGESTIONS_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label(object p0) => "PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title() => "CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0) => "INVALID_FILENAME_INVALID_CHARACTERS_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title() => "AUDIO_PREFERENCES_HEADER_SDI_NDI_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FIREFLIES_name() => "TRANSITIONS_FIREFLIES_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SET_MACRO_COLLECTION_NAME_title() => "UNDO_SET_MACRO_COLLECTION_NAME_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title() => "SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_CHECKING_message() => "UNIFIED_ONBOARDING_CLOUD_CHECKING_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title() => "KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip() => "PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label() => "CUE_INSPECTOR_EFFECTS_TAB_PRESET_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_RESOLUTION_label() => "SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_RESOLUTION_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_REMOVE_ATTACHMENT_tooltip() => "PROINTELLIGENCE_REMOVE_ATTACHMENT_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_title() => "UNIFIED_ONBOARDING_CREATE_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title() => "TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APPLY_TEMPLATE_CANCELLING_label(object p0) => "APPLY_TEMPLATE_CANCELLING_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button() => "UNIFIED_ONBOARDING_SIGN_IN_SKIP_button";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label() => "SETTINGS_DEVICES_ARTNET_UNIVERSE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label() => "BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_ACTIVATION_RESTORED_title() => "WORKSPACE_ACTIVATION_RESTORED_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title() => "REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message() => "LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message() => "SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info() => "PREFERENCES_ALERT_NETWORK_ERROR_info";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format() => "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_EMPTY_SHORT_message() => "PROINTELLIGENCE_EMPTY_SHORT_message";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title() => "BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_SIGN_IN_label() => "EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_SIGN_IN_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip() => "MAIN_TOOLBAR_SEARCH_BUTTON_toolTip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title() => "MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title() => "SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_FORCE_CRASH_title() => "MAIN_MENU_HELP_FORCE_CRASH_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_CRASH_REPORT_title() => "ATTACH_FILE_TYPE_CRASH_REPORT_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_HEADER_text() => "USER_FEEDBACK_FORM_HEADER_text";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip(object p0) => "PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label() => "EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_TRANSITION_BUTTON_tooltip() => "PROPS_TRANSITION_BUTTON_tooltip";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_INVERT_COLORS_title() => "TEST_PATTERN_WINDOW_INVERT_COLORS_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_SEE_ALL_action() => "STICKERS_WINDOW_SEE_ALL_action";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text() => "PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder() => "RECORDING_WINDOW_HLS_ADDRESS_placeholder";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SQUARE_WIPE_name() => "TRANSITIONS_SQUARE_WIPE_name";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_12() => "UNIFIED_ONBOARDING_FUN_LINE_12";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION() => "UNDO_DATA_LINK_TEXT_PRESENTATION";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_IMPORT_ICON_title() => "CLEAR_GROUPS_IMPORT_ICON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_MEDIA_title() => "ACTION_TYPE_MEDIA_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE() => "UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural() => "UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title(object p0) => "PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label() => "SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_title() => "AUDIO_PREFERENCES_TEST_TONE_BUTTON_title";
}
