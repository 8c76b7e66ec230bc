using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Pro.Common;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
#region Delegating methods
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip() => _selectedLanguage.Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WELCOME_WELCOME_label() => _selectedLanguage.Get_REGISTRATION_WELCOME_WELCOME_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_HLS_STREAM_title() => _selectedLanguage.Get_ACTION_TYPE_HLS_STREAM_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title() => _selectedLanguage.Get_MAIN_MENU_FILE_NEW_PLAYLIST_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0) => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message() => _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label() => _selectedLanguage.Get_SETTINGS_RESI_ENCODER_INSTALLING_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title() => _selectedLanguage.Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle() => _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info() => _selectedLanguage.Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label() => _selectedLanguage.Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_SOCIAL_DESCRIPTION_title() => _selectedLanguage.Get_RESI_SOCIAL_DESCRIPTION_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description() => _selectedLanguage.Get_SETTINGS_APLAY_MARKETING_TAGLINE_description();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message() => _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title() => _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip() => _selectedLanguage.Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_OUT_title() => _selectedLanguage.Get_EDITOR_BUILD_OUT_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip() => _selectedLanguage.Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG() => _selectedLanguage.Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT() => _selectedLanguage.Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION() => _selectedLanguage.Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message() => _selectedLanguage.Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title() => _selectedLanguage.Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title() => _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_ALERT_title(object p0) => _selectedLanguage.Get_MEDIA_SAME_NAME_ALERT_title(p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip() => _selectedLanguage.Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip() => _selectedLanguage.Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title() => _selectedLanguage.Get_USER_FEEDBACK_INTERNAL_WINDOW_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_WELCOME_SIGN_IN_title() => _selectedLanguage.Get_ONBOARDING_WELCOME_SIGN_IN_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title() => _selectedLanguage.Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip() => _selectedLanguage.Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATE_CHANNEL_RELEASE_MENU_title() => _selectedLanguage.Get_UPDATE_CHANNEL_RELEASE_MENU_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder() => _selectedLanguage.Get_CALENDAR_VIEW_EVENT_NAME_placeholder();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title() => _selectedLanguage.Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title() => _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0) => _selectedLanguage.Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0) => _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title() => _selectedLanguage.Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_STRING_LENGTH_name() => _selectedLanguage.Get_EFFECT_PARAMETER_STRING_LENGTH_name();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_ALIGNMENT() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_ALIGNMENT();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_REMOVE_THEME_title() => _selectedLanguage.Get_THEMES_MENU_REMOVE_THEME_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELAY_label() => _selectedLanguage.Get_EDITOR_BUILD_DELAY_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc() => _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title() => _selectedLanguage.Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label() => _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title() => _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(object p0) => _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_RALVAVIA_title() => _selectedLanguage.Get_TEXT_LINK_RALVAVIA_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title() => _selectedLanguage.Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label() => _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip() => _selectedLanguage.Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FLIP_name() => _selectedLanguage.Get_TRANSITIONS_FLIP_name();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title() => _selectedLanguage.Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title() => _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label() => _selectedLanguage.Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title() => _selectedLanguage.Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title() => _selectedLanguage.Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_ORDER_label() => _selectedLanguage.Get_EDITOR_BUILD_ORDER_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title() => _selectedLanguage.Get_EDITOR_BUILD_DEFAULT_TRANSITION_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info() => _selectedLanguage.Get_DOWNLOADS_CLEAR_INCOMPLETE_info();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title() => _selectedLanguage.Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_DETAIL_title() => _selectedLanguage.Get_MESSAGES_DETAIL_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0,object p1) => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(p0,p1);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IN_APP_NOTIFICATIONS_title() => _selectedLanguage.Get_IN_APP_NOTIFICATIONS_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_LIVE_label() => _selectedLanguage.Get_RECORDING_BUTTON_LIVE_label();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title() => _selectedLanguage.Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_REVEAL_name() => _selectedLanguage.Get_TRANSITIONS_REVEAL_name();

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title() => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title();
#endregion
}
