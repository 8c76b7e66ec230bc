using System.CodeDom.Compiler;

namespace Pro.Localization.Translations {
	public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_LIGHT_Y_name() => "EFFECT_PARAMETER_LIGHT_Y_name";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_UNAVAILABLE_title() => "APLAY_STREAM_COVER_UNAVAILABLE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message() => "EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message(object p0) => "EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title() => "THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO() => "PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info(object p0) => "RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_SINGLE_PROP_MODE_BUTTON_tooltip() => "PROP_SINGLE_PROP_MODE_BUTTON_tooltip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_0_tooltip() => "TRANSPORT_GO_TO_START_0_tooltip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title() => "BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE() => "UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_REPLACE_plural() => "UNDO_CALENDAR_EVENT_REPLACE_plural";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_FOOTER_description() => "MEDIA_BEHAVIOR_CONVERT_FOOTER_description";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_LOADING_PROGRESS_title() => "WORKSPACE_LOADING_PROGRESS_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_FONT_SIZE() => "UNDO_TEXT_STYLES_SET_FONT_SIZE";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_EFFECT_REPLACE_plural() => "UNDO_MEDIA_EFFECT_REPLACE_plural";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title() => "APLAY_IMPORT_ALERT_PLAYLIST_GONE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_toolTip() => "MAIN_TOOLBAR_REFLOW_BUTTON_toolTip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(object p0) => "AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT() => "UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title() => "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SAVE() => "GLOBAL_SAVE";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED() => "UNDO_SLIDE_TEXT_SCROLLING_ENABLED";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label() => "BLEND_GRID_TEST_PATTERN_SHOW_GRID_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip() => "PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation() => "WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message(object p0) => "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip() => "SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE() => "RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_HEADER_label() => "DOWNLOADS_POPOVER_HEADER_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_GENERIC_ERROR_title() => "LOCALWORKSPACE_GENERIC_ERROR_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title() => "WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE() => "UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_NOT_A_FONT() => "SYNCED_FONTS_REASON_NOT_A_FONT";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_RESIZE_title() => "PRESENTATION_HEADER_RESIZE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY() => "UNDO_SLIDE_BUILD_SET_SLIDE_DELAY";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label() => "IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_PAUSE_title() => "MEDIA_MANAGEMENT_PAUSE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_BREAK_MODE_NEW_LINE_label() => "IMPORT_TEXT_BREAK_MODE_NEW_LINE_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format(object p0) => "LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(object p0, object p1) => "USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_CURRENT_SLIDE_IMAGE_title() => "FILL_LINK_CURRENT_SLIDE_IMAGE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip() => "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title() => "KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title() => "IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR() => "UNDO_MEDIA_SET_TRIGGER_BEHAVIOR";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title() => "PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_DOTS_name() => "EFFECT_DOTS_name";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CONFIGURE_SCREENS_subtitle() => "ONBOARDING_CONFIGURE_SCREENS_subtitle";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR() => "UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title() => "INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip() => "MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title() => "SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label() => "RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title() => "LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label() => "ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title() => "MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title() => "AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title() => "SETTINGS_DEVICES_CONNECT_VIA_ANY_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title() => "LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_COUNTDOWN_TIMER_title() => "TEXT_LINK_COUNTDOWN_TIMER_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION() => "UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CLEAR_GROUP_ADD() => "UNDO_CLEAR_GROUP_ADD";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER() => "UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message(object p0) => "LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_REFERENCE_title() => "BIBLE_REFERENCE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT() => "UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INTEGRATIONS_PAGE_title() => "SETTINGS_INTEGRATIONS_PAGE_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(object p0) => "STICKERS_MISSING_DOWNLOAD_DETAILS_error";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label() => "SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_START_ALL_BUTTON_title() => "TIMERS_WINDOW_START_ALL_BUTTON_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label() => "MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title() => "TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(object p0) => "IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle() => "MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS() => "UNDO_CANVAS_ELEMENT_FEATHER_RADIUS";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PLASMA_name() => "EFFECT_PLASMA_name";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_ZOOM_MENU_ITEM_title(object p0) => "EDITOR_ZOOM_MENU_ITEM_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_FOOTER_SAVE_AS_label() => "BIBLE_FOOTER_SAVE_AS_label";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message() => "UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_EFFECT_REPLACE() => "UNDO_MEDIA_EFFECT_REPLACE";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_STEPS_format(object p0) => "PROINTELLIGENCE_STEPS_format";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH() => "UNDO_TEXT_STYLES_SET_STROKE_WIDTH";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title() => "PLACEHOLDER_ITEMS_HEADER_UNLINK_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_IMPORT_title() => "IMPORT_TEXT_IMPORT_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title() => "RECORDING_BUTTON_CONTEXT_MENU_WARNING_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_UNDO_KEY_MAPPING() => "KEYMAPPING_UNDO_KEY_MAPPING";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_LOCK_title() => "EDITOR_MENU_LOCK_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_90_tooltip() => "TRANSPORT_GO_TO_START_90_tooltip";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title() => "FILE_PANEL_LOCATION_NOT_RESPONDING_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message() => "RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_INSERT() => "UNDO_CALENDAR_EVENT_INSERT";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TICKER_SOURCE_RSS_FEED_title() => "TEXT_TICKER_SOURCE_RSS_FEED_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_TEXT_ANIMATIONS_title() => "NEW_FEATURE_TEXT_ANIMATIONS_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title() => "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description() => "LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_MEDIA_BIN_title() => "MAIN_MENU_VIEW_MEDIA_BIN_title";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message() => "LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message";
	}
}
