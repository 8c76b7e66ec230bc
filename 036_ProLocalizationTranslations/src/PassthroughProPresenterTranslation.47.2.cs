using System.CodeDom.Compiler;

namespace Pro.Localization.Translations {
	/// <summary>
	/// A passthrough implementation that returns the translation keys as-is with no modifications.
	/// </summary>
	/// <remarks>
	/// Used in the unit tests
	/// </remarks>
	public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MACROS_CONTEXTUAL_MENU_ICON_label() { return "MACROS_CONTEXTUAL_MENU_ICON_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION() { return "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title() { return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_WIPE_name() { return "TRANSITIONS_WIPE_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title() { return "TRANSITIONS_NEW_FAVORITE_WINDOW_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE() { return "UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title() { return "RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(object p0) { return "IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info() { return "PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title() { return "PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS() { return "UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title() { return "REFLOW_EDITOR_INSERT_SLIDE_BREAK_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button() { return "LEGACY_MIGRATION_START_FRESH_RELAUNCH_button"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UPDATES_NEW_VERSION_SKIP_title() { return "UPDATES_NEW_VERSION_SKIP_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_ERROR_DOCUMENT_LOAD_info(object p0) { return "EXPORT_ERROR_DOCUMENT_LOAD_info"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_STREAM_STATUS_START_CHECK_title() { return "RESI_STREAM_STATUS_START_CHECK_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM() { return "UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() { return "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VELREREL_ITEMS_HEADER_UPLOAD_title() { return "VELREREL_ITEMS_HEADER_UPLOAD_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_LANGUAGE_SELECTOR_title() { return "SETTINGS_GENERAL_LANGUAGE_SELECTOR_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title() { return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled() { return "TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING() { return "UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_INPUT_ACTION_ERROR_tooltip() { return "AUDIO_INPUT_ACTION_ERROR_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip() { return "PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title() { return "SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title() { return "BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip() { return "MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CAPTURE_ACTION_NO_PRESETS_title() { return "CAPTURE_ACTION_NO_PRESETS_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description() { return "SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(object p0, object p1) { return "SETTINGS_MEDIA_CLEANUP_WAITING_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title() { return "GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title() { return "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL() { return "LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label() { return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_RESI_ENCODER_NAME_title() { return "SETTINGS_RESI_ENCODER_NAME_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UBIQUITY_ICLOUD_ESSENTIALS_message() { return "UBIQUITY_ICLOUD_ESSENTIALS_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message() { return "EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message() { return "RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_AMOEBA_name() { return "TRANSITIONS_AMOEBA_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_SET_ENABLED() { return "UNDO_DOCUMENT_CUE_SET_ENABLED"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip() { return "PROINTELLIGENCE_HISTORY_DELETE_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_CHORD_CHART_label() { return "TOOLBAR_EDITOR_CHORD_CHART_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_ROTATE() { return "UNDO_CANVAS_ELEMENT_ROTATE"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip() { return "MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(object p0) { return "UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title() { return "SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_NEW_PRESENTATION_SIZE_label() { return "NEW_PRESENTATION_SIZE_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message(object p0) { return "EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title() { return "LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title() { return "TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_IRIS_name() { return "TRANSITIONS_IRIS_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SONGSELECT_USER_title() { return "SETTINGS_SONGSELECT_USER_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name() { return "TRANSITIONS_CHRISTMAS_LIGHTS_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip() { return "PRESENTATION_HEADER_SLIDE_SHOW_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title() { return "MAIN_MENU_APPLICATION_SERVICES_mac_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title() { return "THEMES_MENU_ADD_SELECTION_TO_THEME_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip() { return "PROINTELLIGENCE_STOP_BUTTON_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE() { return "UNDO_SLIDE_BUILD_SET_START_TYPE"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name() { return "TRANSITIONS_KALEIDOSCOPE_WIPE_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info() { return "REGISTRATION_ERROR_NOT_FOUND_ALERT_info"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_GUIDELINE_INSERT() { return "UNDO_SLIDE_GUIDELINE_INSERT"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title() { return "AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_HEXAGON_name() { return "EFFECT_HEXAGON_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message() { return "IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title() { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle() { return "UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_NO_INTERNET_CONNECTION_info() { return "GLOBAL_NO_INTERNET_CONNECTION_info"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title() { return "EDITOR_MENU_INSERT_CUSTOM_SHAPE_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MESSAGES_REMOVE() { return "UNDO_MESSAGES_REMOVE"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES() { return "UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label() { return "SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message() { return "USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_ACTIVATION_RESTORED_title() { return "WORKSPACE_ACTIVATION_RESTORED_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_MANAGEMENT_STATUS_IDLE_message() { return "MEDIA_MANAGEMENT_STATUS_IDLE_message"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_NONE_SELECTED_title() { return "TRANSITIONS_NONE_SELECTED_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title() { return "MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title() { return "ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0) { return "TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title() { return "MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title() { return "EDITOR_MENU_INSERT_SLIDE_NOTES_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label() { return "TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(object p0) { return "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PLAYLIST_REMOVE() { return "UNDO_PLAYLIST_REMOVE"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title() { return "RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label() { return "PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title() { return "TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_TOLERANCE_name() { return "EFFECT_PARAMETER_TOLERANCE_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title() { return "PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0) { return "PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info() { return "SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_EDITOR_TITLE_label() { return "IMPORT_EDITOR_TITLE_label"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_OPEN_MACROS_title() { return "ACTION_PALETTE_OPEN_MACROS_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip() { return "MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title() { return "PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title() { return "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_PUSH_name() { return "TRANSITIONS_PUSH_name"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title() { return "VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title"; }
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title"; }
	}
}
