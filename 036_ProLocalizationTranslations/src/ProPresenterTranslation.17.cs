using System.CodeDom.Compiler;
namespace Pro.Localization.Translations {
	public partial class ProPresenterTranslation : IProPresenterTranslation {
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK() {
			return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title() {
			return _selectedLanguage.Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label() {
			return _selectedLanguage.Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip() {
			return _selectedLanguage.Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name() {
			return _selectedLanguage.Get_EFFECT_PARAMETER_GRAIN_SIZE_name();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_SET_plural() {
			return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_plural();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title() {
			return _selectedLanguage.Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description() {
			return _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title() {
			return _selectedLanguage.Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title() {
			return _selectedLanguage.Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message() {
			return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip() {
			return _selectedLanguage.Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_IMAGES_FILENAME_placeholder() {
			return _selectedLanguage.Get_EXPORT_IMAGES_FILENAME_placeholder();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural() {
			return _selectedLanguage.Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title() {
			return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_CENTER_Y_name() {
			return _selectedLanguage.Get_EFFECT_PARAMETER_CENTER_Y_name();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WATERMARK_ALERT_message() {
			return _selectedLanguage.Get_REGISTRATION_WATERMARK_ALERT_message();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT() {
			return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0) {
			return _selectedLanguage.Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title() {
			return _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0) {
			return _selectedLanguage.Get_INVALID_FILENAME_INVALID_CHARACTERS_message(p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_ALLOWANCE_USED_message(object p0) {
			return _selectedLanguage.Get_PROINTELLIGENCE_ALLOWANCE_USED_message(p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_RECOVERY_message() {
			return _selectedLanguage.Get_CRASH_RECOVERY_message();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER() {
			return _selectedLanguage.Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TEST_PATTERN_FONT_label() {
			return _selectedLanguage.Get_TEXT_TEST_PATTERN_FONT_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description() {
			return _selectedLanguage.Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label() {
			return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label() {
			return _selectedLanguage.Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label() {
			return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE() {
			return _selectedLanguage.Get_UNDO_MESSAGES_DATE_TOKEN_STYLE();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip() {
			return _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_360P301_title() {
			return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_360P301_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title() {
			return _selectedLanguage.Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(object p0) {
			return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOINING_title() {
			return _selectedLanguage.Get_UNIFIED_ONBOARDING_JOINING_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES() {
			return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_VELREREL_PAGE_title() {
			return _selectedLanguage.Get_SETTINGS_VELREREL_PAGE_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title() {
			return _selectedLanguage.Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip() {
			return _selectedLanguage.Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title() {
			return _selectedLanguage.Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(object p0) {
			return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(object p0, object p1) {
			return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(p0, p1);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_ADOBE_FONTS() {
			return _selectedLanguage.Get_SYNCED_FONTS_REASON_ADOBE_FONTS();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title() {
			return _selectedLanguage.Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label() {
			return _selectedLanguage.Get_MAIN_TOOLBAR_LOOK_BUTTON_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_GLOBAL_SET_TRANSITION() {
			return _selectedLanguage.Get_UNDO_GLOBAL_SET_TRANSITION();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title() {
			return _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR() {
			return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_SWIRL_name() {
			return _selectedLanguage.Get_EFFECT_PARAMETER_SWIRL_name();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label() {
			return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_PREVIOUS_title() {
			return _selectedLanguage.Get_GLOBAL_PREVIOUS_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_IMAGE_BEHAVIOR_title() {
			return _selectedLanguage.Get_SETTINGS_IMPORT_IMAGE_BEHAVIOR_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_PICKER_SEARCH_placeholder() {
			return _selectedLanguage.Get_APLAY_PLAYLIST_PICKER_SEARCH_placeholder();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PLAYLIST_TEMPLATES() {
			return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PLAYLIST_TEMPLATES();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title() {
			return _selectedLanguage.Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_EDIT_LOOKS_title() {
			return _selectedLanguage.Get_PRESENTATION_HEADER_EDIT_LOOKS_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_PASTE_AND_MATCH_STYLE_ACTION() {
			return _selectedLanguage.Get_GLOBAL_PASTE_AND_MATCH_STYLE_ACTION();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_CLEAR_NEXT_SLIDE_MENU_ITEM_title() {
			return _selectedLanguage.Get_CLEAR_GROUPS_CLEAR_NEXT_SLIDE_MENU_ITEM_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_HEADER_title() {
			return _selectedLanguage.Get_MESSAGES_HEADER_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUTS_title() {
			return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUTS_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info(object p0) {
			return _selectedLanguage.Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info(p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME_label() {
			return _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_title() {
			return _selectedLanguage.Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_END_DATE() {
			return _selectedLanguage.Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_END_DATE();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label() {
			return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_PRESENTATION_EDITOR_title() {
			return _selectedLanguage.Get_MAIN_MENU_VIEW_PRESENTATION_EDITOR_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INTEGRATIONS_MULTITRACKS_title() {
			return _selectedLanguage.Get_SETTINGS_INTEGRATIONS_MULTITRACKS_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_MENU_title() {
			return _selectedLanguage.Get_ATTACH_FILE_MENU_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_COLOR_label() {
			return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_COLOR_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_UNREGISTER_ALERT_label() {
			return _selectedLanguage.Get_RESI_PREFERENCES_UNREGISTER_ALERT_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_COPY_SLIDE_GUIDELINE_title() {
			return _selectedLanguage.Get_EDITOR_MENU_COPY_SLIDE_GUIDELINE_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title() {
			return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_tooltip() {
			return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_tooltip();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_ADD_LEFT_TABSTOP_title() {
			return _selectedLanguage.Get_EDITOR_ADD_LEFT_TABSTOP_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SONGSELECT_ERROR_NOT_LOGGED_IN() {
			return _selectedLanguage.Get_SONGSELECT_ERROR_NOT_LOGGED_IN();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_UPLOAD_URL_message() {
			return _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_UPLOAD_URL_message();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_UPDATE_AVAILABLE_tooltip() {
			return _selectedLanguage.Get_APLAY_PLAYLIST_UPDATE_AVAILABLE_tooltip();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_LEARN_MORE_BUTTON_title() {
			return _selectedLanguage.Get_SETTINGS_ACCOUNT_LEARN_MORE_BUTTON_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_TIMECODE_title() {
			return _selectedLanguage.Get_EDITOR_MENU_INSERT_TIMECODE_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_EXPORT_LEGACY_WORKSPACE_title() {
			return _selectedLanguage.Get_MAIN_MENU_FILE_EXPORT_LEGACY_WORKSPACE_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_SELECT_title() {
			return _selectedLanguage.Get_ACTION_PALETTE_TIMER_SELECT_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_BUNDLE_PROGRESS_SAVING_label() {
			return _selectedLanguage.Get_EXPORT_BUNDLE_PROGRESS_SAVING_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_title() {
			return _selectedLanguage.Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DAMAGED_DOCUMENT_MEDIA_BIN_name() {
			return _selectedLanguage.Get_DAMAGED_DOCUMENT_MEDIA_BIN_name();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_NONE_ITEM_title() {
			return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_NONE_ITEM_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_COUNT_title() {
			return _selectedLanguage.Get_TEXT_LINK_SLIDE_COUNT_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_label() {
			return _selectedLanguage.Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MACRO_label() {
			return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MACRO_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_message() {
			return _selectedLanguage.Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_message();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_INSUFFICIENT_ERROR_label() {
			return _selectedLanguage.Get_RECORDING_DISK_SPACE_INSUFFICIENT_ERROR_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label() {
			return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTERED_title() {
			return _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_UNREGISTERED_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CREATION_ERROR_title() {
			return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CREATION_ERROR_title();
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_description() {
			return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_description();
		}
	}
}
