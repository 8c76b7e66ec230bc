#nullable enable
namespace Pro.Localization.Translations;

using System;
using System.CodeDom.Compiler;

public partial class ProPresenterTranslation : IProPresenterTranslation {
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info(Object p0) => _selectedLanguage.Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title() => _selectedLanguage.Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(Object p0) => _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(Object p0) => _selectedLanguage.Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label() => _selectedLanguage.Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_MESSAGES_ADD() => _selectedLanguage.Get_UNDO_MESSAGES_ADD();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title() => _selectedLanguage.Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_ARTNET_SUBNET_label() => _selectedLanguage.Get_SETTINGS_DEVICES_ARTNET_SUBNET_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(Object p0) => _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title() => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DOCUMENT_CUE_APPLY_THEME() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_APPLY_THEME();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title() => _selectedLanguage.Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title() => _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title() => _selectedLanguage.Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title() => _selectedLanguage.Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT() => _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder() => _selectedLanguage.Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title() => _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle() => _selectedLanguage.Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title() => _selectedLanguage.Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label() => _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_PARAMETER_LIGHT_Y_name() => _selectedLanguage.Get_EFFECT_PARAMETER_LIGHT_Y_name();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APLAY_STREAM_COVER_UNAVAILABLE_title() => _selectedLanguage.Get_APLAY_STREAM_COVER_UNAVAILABLE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message(Object p0) => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title() => _selectedLanguage.Get_THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO() => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info(Object p0) => _selectedLanguage.Get_RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROP_SINGLE_PROP_MODE_BUTTON_tooltip() => _selectedLanguage.Get_PROP_SINGLE_PROP_MODE_BUTTON_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TRANSPORT_GO_TO_START_0_tooltip() => _selectedLanguage.Get_TRANSPORT_GO_TO_START_0_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title() => _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_CALENDAR_EVENT_REPLACE_plural() => _selectedLanguage.Get_UNDO_CALENDAR_EVENT_REPLACE_plural();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_BEHAVIOR_CONVERT_FOOTER_description() => _selectedLanguage.Get_MEDIA_BEHAVIOR_CONVERT_FOOTER_description();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WORKSPACE_LOADING_PROGRESS_title() => _selectedLanguage.Get_WORKSPACE_LOADING_PROGRESS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_TEXT_STYLES_SET_FONT_SIZE() => _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_FONT_SIZE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_MEDIA_EFFECT_REPLACE_plural() => _selectedLanguage.Get_UNDO_MEDIA_EFFECT_REPLACE_plural();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title() => _selectedLanguage.Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_TOOLBAR_REFLOW_BUTTON_toolTip() => _selectedLanguage.Get_MAIN_TOOLBAR_REFLOW_BUTTON_toolTip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(Object p0) => _selectedLanguage.Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_GLOBAL_SAVE() => _selectedLanguage.Get_GLOBAL_SAVE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED() => _selectedLanguage.Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label() => _selectedLanguage.Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip() => _selectedLanguage.Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation() => _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message(Object p0) => _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip() => _selectedLanguage.Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE() => _selectedLanguage.Get_RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_DOWNLOADS_POPOVER_HEADER_label() => _selectedLanguage.Get_DOWNLOADS_POPOVER_HEADER_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LOCALWORKSPACE_GENERIC_ERROR_title() => _selectedLanguage.Get_LOCALWORKSPACE_GENERIC_ERROR_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title() => _selectedLanguage.Get_WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SYNCED_FONTS_REASON_NOT_A_FONT() => _selectedLanguage.Get_SYNCED_FONTS_REASON_NOT_A_FONT();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_HEADER_RESIZE_title() => _selectedLanguage.Get_PRESENTATION_HEADER_RESIZE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY() => _selectedLanguage.Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label() => _selectedLanguage.Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MEDIA_MANAGEMENT_PAUSE_title() => _selectedLanguage.Get_MEDIA_MANAGEMENT_PAUSE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_TEXT_BREAK_MODE_NEW_LINE_label() => _selectedLanguage.Get_IMPORT_TEXT_BREAK_MODE_NEW_LINE_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format(Object p0) => _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format(p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(Object p0, Object p1) => _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(p0, p1);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_FILL_LINK_CURRENT_SLIDE_IMAGE_title() => _selectedLanguage.Get_FILL_LINK_CURRENT_SLIDE_IMAGE_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title() => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title() => _selectedLanguage.Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR() => _selectedLanguage.Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title() => _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_EFFECT_DOTS_name() => _selectedLanguage.Get_EFFECT_DOTS_name();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ONBOARDING_CONFIGURE_SCREENS_subtitle() => _selectedLanguage.Get_ONBOARDING_CONFIGURE_SCREENS_subtitle();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR() => _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title() => _selectedLanguage.Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip() => _selectedLanguage.Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title() => _selectedLanguage.Get_SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label() => _selectedLanguage.Get_RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title() => _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label() => _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title() => _selectedLanguage.Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title() => _selectedLanguage.Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title() => _selectedLanguage.Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_TEXT_LINK_COUNTDOWN_TIMER_title() => _selectedLanguage.Get_TEXT_LINK_COUNTDOWN_TIMER_title();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION();
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public String Get_UNDO_CLEAR_GROUP_ADD() => _selectedLanguage.Get_UNDO_CLEAR_GROUP_ADD();
}
