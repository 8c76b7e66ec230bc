using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations {
	/// <summary>
	/// A localization utility that just echoes the message keys
	/// </summary>
	public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label() {
			return "LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title() {
			return "PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label() {
			return "COMMUNICATION_ACTION_POPOVER_COMMAND_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message() {
			return "LEGACY_MIGRATION_START_FRESH_RELAUNCH_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title() {
			return "SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE() {
			return "UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title() {
			return "RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title() {
			return "EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_FRAMES_UNIT() {
			return "GLOBAL_VIDEO_FRAMES_UNIT";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title() {
			return "TEXT_LINK_SLIDE_COUNT_CURRENT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(object p0) {
			return "LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title() {
			return "ACTION_PALETTE_TIMER_SET_CONFIGURATION_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title() {
			return "MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_UNHIDE_title() {
			return "CLEAR_GROUPS_UNHIDE_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_ZOOM_FIT_title() {
			return "EDITOR_ZOOM_FIT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(object p0, object p1, object p2, object p3) {
			return "DEVICES_PREFERENCES_DEVICE_STATUS_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0) {
			return "RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural() {
			return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_NETWORK_ERROR_message() {
			return "PREFERENCES_ALERT_NETWORK_ERROR_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title() {
			return "TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FILM_BURN_name() {
			return "TRANSITIONS_FILM_BURN_name";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UBIQUITY_ICLOUD_ESSENTIALS_info() {
			return "UBIQUITY_ICLOUD_ESSENTIALS_info";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title() {
			return "ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_ADJUST_COLOR_name() {
			return "EFFECT_ADJUST_COLOR_name";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip() {
			return "MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_STEP_FORWARD_tooltip() {
			return "TRANSPORT_STEP_FORWARD_tooltip";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label() {
			return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title() {
			return "PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_REMOVE_ALL() {
			return "UNDO_MESSAGES_REMOVE_ALL";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_RISK_CREDITS_title() {
			return "PROINTELLIGENCE_RISK_CREDITS_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST() {
			return "PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME() {
			return "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message() {
			return "LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title() {
			return "REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_PAST_title() {
			return "CALENDAR_VIEW_PAST_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_title() {
			return "WELCOME_WINDOW_APPENDIX_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label() {
			return "EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message() {
			return "REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title() {
			return "SCREEN_CONFIGURATION_COLOR_TAB_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELIVERY_label() {
			return "EDITOR_BUILD_DELIVERY_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_title() {
			return "PROINTELLIGENCE_CHANGES_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label() {
			return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label() {
			return "STAGE_WINDOW_ADD_STAGE_SCREEN_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title() {
			return "TIMECODE_WINDOW_STATE_PLAYING_ERROR_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title() {
			return "SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title() {
			return "WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE() {
			return "UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural() {
			return "UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_MULTIPLE_ERRORS_message() {
			return "GLOBAL_MULTIPLE_ERRORS_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_NAME_description() {
			return "EXPORT_TO_PRODISPLAY_NAME_description";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title() {
			return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION() {
			return "UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACROS_REMOVE() {
			return "UNDO_MACROS_REMOVE";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_CONFLICT_APPLY_TO_ALL_title() {
			return "FILE_CONFLICT_APPLY_TO_ALL_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title() {
			return "APLAY_STREAM_COVER_NOT_RESPONDING_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title() {
			return "VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0) {
			return "PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title() {
			return "PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title() {
			return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title() {
			return "EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title() {
			return "TRANSITIONS_DIRECTION_TOP_LEFT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name() {
			return "EFFECT_PARAMETER_PARTICLE_SIZE_name";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_TRIGGER() {
			return "UNDO_PROPS_TRIGGER";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WATERMARK_ALERT_info() {
			return "REGISTRATION_WATERMARK_ALERT_info";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title() {
			return "MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title() {
			return "SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title() {
			return "RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip() {
			return "SIDEBAR_CLEAR_PROPS_BUTTON_tooltip";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_HLS_STREAM() {
			return "MEDIA_FILL_TYPE_HLS_STREAM";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_ROSSTALK_title() {
			return "COMMUNICATION_DEVICE_ROSSTALK_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title() {
			return "MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_NEVER_USED_message() {
			return "CONNECTED_APPS_NEVER_USED_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title() {
			return "VISIBILITY_LINK_CAPTURE_SESSION_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_MESSAGES_title() {
			return "ACTION_TYPE_CLEAR_MESSAGES_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0) {
			return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR() {
			return "UNDO_CANVAS_ELEMENT_SET_FILL_COLOR";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_10_tooltip() {
			return "TRANSPORT_GO_TO_START_10_tooltip";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_AUDIO_DELAY_title() {
			return "TEST_PATTERN_AUDIO_DELAY_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SIGN_IN_label() {
			return "SETTINGS_ACCOUNT_SIGN_IN_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL() {
			return "MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title() {
			return "CONNECTED_APPS_ERROR_TIMEOUT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0) {
			return "CLOUDWORKSPACE_DELETED_ALERT_info";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_NO_THEMES_label() {
			return "THEMES_POPOVER_NO_THEMES_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title() {
			return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title() {
			return "MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_PREVIOUS_tooltip() {
			return "GLOBAL_PREVIOUS_tooltip";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now() {
			return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label() {
			return "PLAYLIST_ACCESSIBILITY_PCO_SONG_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title() {
			return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DISSOLVE_toolip() {
			return "TRANSITIONS_DISSOLVE_toolip";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) {
			return "LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title() {
			return "ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title() {
			return "SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label() {
			return "SCREEN_CONFIGURATION_ROW_COUNT_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message() {
			return "THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title() {
			return "LIBRARY_PLAYLIST_PRINT_ITEM_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_OES_title() {
			return "COMMUNICATION_DEVICE_OES_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_label() {
			return "MEDIA_BIN_OUTLINE_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label() {
			return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label() {
			return "MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title() {
			return "MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_DETAILS_title() {
			return "USER_FEEDBACK_DETAILS_title";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message() {
			return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_SEE_ALL_action() {
			return "STICKERS_WINDOW_SEE_ALL_action";
		}
	}
}
