using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label()
	{
		return "MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_TOP_CENTER_title()
	{
		return "TRANSITIONS_DIRECTION_TOP_CENTER_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title()
	{
		return "EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_label()
	{
		return "MAIN_TOOLBAR_REFLOW_BUTTON_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label()
	{
		return "SETTINGS_ACCOUNT_UNLICENSED_VERSION_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0)
	{
		return "DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title()
	{
		return "ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message()
	{
		return "APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button()
	{
		return "UNIFIED_ONBOARDING_SIGN_IN_SKIP_button";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip()
	{
		return "MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_RULER_BUTTON_tooltip()
	{
		return "EDITOR_RULER_BUTTON_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label()
	{
		return "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title()
	{
		return "SCREEN_CONFIGURATION_NEW_SYPHON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural()
	{
		return "UNDO_COMMUNICATIONS_DEVICE_ADD_plural";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title()
	{
		return "LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural()
	{
		return "UNDO_SLIDE_GUIDELINE_REMOVE_plural";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title()
	{
		return "IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0)
	{
		return "PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0)
	{
		return "EXPORT_ERROR_SAVE_SLIDE_IMAGE_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_CUE_name()
	{
		return "LIBRARY_PLAYLIST_NEW_CUE_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder()
	{
		return "EDITOR_PROP_INSPECTOR_NAME_placeholder";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_NEXT_SLIDE_title()
	{
		return "TEXT_LINK_NEXT_SLIDE_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more()
	{
		return "CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1)
	{
		return "CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label()
	{
		return "RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_FORM_SEND_BUTTON_title()
	{
		return "CRASH_REPORT_FORM_SEND_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info()
	{
		return "TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_GROUPING_WORD_title()
	{
		return "TEXT_ANIMATION_GROUPING_WORD_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title()
	{
		return "ACTION_TYPE_CLEAR_AUDIO_SHORT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label()
	{
		return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label()
	{
		return "SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_CUT_OUT()
	{
		return "UNDO_EDITOR_TEXT_SET_CUT_OUT";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION()
	{
		return "MULTITRACKS_ERROR_INVALID_AUTHORIZATION";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PROPS()
	{
		return "LEGACY_MIGRATION_SHORTFALL_KIND_PROPS";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title()
	{
		return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label()
	{
		return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PURCHASE_BIBLES_title()
	{
		return "REGISTRATION_ERROR_PURCHASE_BIBLES_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
	{
		return "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_EDGE_OUTLINE_name()
	{
		return "EFFECT_EDGE_OUTLINE_name";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PRINTING_MESSAGE_label()
	{
		return "PRINT_OPTIONS_PRINTING_MESSAGE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_NOTIFICATION_title()
	{
		return "MESSAGES_NOTIFICATION_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_FORM_COULD_NOT_SEND_message()
	{
		return "CRASH_REPORT_FORM_COULD_NOT_SEND_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label()
	{
		return "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info()
	{
		return "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_INTERNAL_FORM_HEADER_text()
	{
		return "USER_FEEDBACK_INTERNAL_FORM_HEADER_text";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_FORCE_CRASH_title()
	{
		return "MAIN_MENU_HELP_FORCE_CRASH_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN()
	{
		return "LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_ANGLE_CONTROL_title()
	{
		return "TEXT_STYLE_POPOVER_SHADOW_ANGLE_CONTROL_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES(object p0)
	{
		return "LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message()
	{
		return "LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE()
	{
		return "UNDO_COMMUNICATIONS_DEVICE_REMOVE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_HELPER_NEVER_STARTED_ALERT_message()
	{
		return "HELPER_NEVER_STARTED_ALERT_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title()
	{
		return "SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_FORMAT_label(object p0)
	{
		return "RESI_STREAM_ERROR_FORMAT_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_MOVED_WHILE_OPEN_info()
	{
		return "APP_MOVED_WHILE_OPEN_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_VARIABLE_SET_VALUE()
	{
		return "UNDO_EFFECTS_VARIABLE_SET_VALUE";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SOURCE_label()
	{
		return "RECORDING_WINDOW_SOURCE_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message()
	{
		return "CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title()
	{
		return "SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_PRESENTATION_title()
	{
		return "ACTION_TYPE_PRESENTATION_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_STAR()
	{
		return "GLOBAL_SHAPE_STAR";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_PRESENTATION_TAB_tooltip()
	{
		return "TRANSPORT_PRESENTATION_TAB_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_description()
	{
		return "NEW_FEATURE_EXPORT_TO_PRODISPLAY_description";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_VIDEO_INPUT_tooltip()
	{
		return "PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_VIDEO_INPUT_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_LIVE_EDIT_CHECKBOX_tooltip()
	{
		return "EDITOR_LIVE_EDIT_CHECKBOX_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ADD_TEXT_title()
	{
		return "EDITOR_MENU_ADD_TEXT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_AUDIO_title()
	{
		return "PROINTELLIGENCE_LIVE_TARGET_AUDIO_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_PARTIAL_title()
	{
		return "APLAY_IMPORT_ALERT_PARTIAL_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WHATSNEW_VIEW_ALL_CHANGES_LINK_text()
	{
		return "WHATSNEW_VIEW_ALL_CHANGES_LINK_text";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_THUMBNAIL_VIEW_title()
	{
		return "PRINT_OPTIONS_THUMBNAIL_VIEW_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_RESI_title()
	{
		return "SETTINGS_INTEGRATIONS_RESI_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title()
	{
		return "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_JOIN_link()
	{
		return "UNIFIED_ONBOARDING_WELCOME_JOIN_link";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUTS_title()
	{
		return "SETTINGS_INPUTS_AUDIO_INPUTS_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title()
	{
		return "SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DAMAGED_DOCUMENT_info(object p0)
	{
		return "DAMAGED_DOCUMENT_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label()
	{
		return "REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message()
	{
		return "CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_COLOR_TRIGGERS()
	{
		return "UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_COLOR_TRIGGERS";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_message()
	{
		return "EXPORT_TO_PRODISPLAY_UPLOADING_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_DURATION_DAY_title()
	{
		return "PLAYLIST_HEADER_DURATION_DAY_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_IMPORT_FAILED_ERROR_title()
	{
		return "MIGRATION_IMPORT_FAILED_ERROR_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title(object p0)
	{
		return "LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_MCP_URL_title()
	{
		return "CONNECTED_APPS_MCP_URL_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_SONGSELECT_title()
	{
		return "SETTINGS_INTEGRATIONS_SONGSELECT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title()
	{
		return "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_TRANSITION()
	{
		return "UNDO_PROPS_GROUP_TRANSITION";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title()
	{
		return "SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_OVERWRITE_button()
	{
		return "MEDIA_SAME_NAME_OVERWRITE_button";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_TEXT_title()
	{
		return "MAIN_MENU_FILE_EXPORT_TEXT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_SPEED_label()
	{
		return "RADAR_TEST_PATTERN_SPEED_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_EDIT_menu()
	{
		return "MEDIA_BIN_HLS_STREAM_EDIT_menu";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
	{
		return "SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS()
	{
		return "UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label()
	{
		return "SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_TAB_tooltip()
	{
		return "PROPS_TAB_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_DELETE_THEME_info()
	{
		return "THEMES_ALERT_DELETE_THEME_info";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title()
	{
		return "ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message()
	{
		return "LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_COPY_tooltip()
	{
		return "PROINTELLIGENCE_COPY_tooltip";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message()
	{
		return "EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title()
	{
		return "ACTION_TYPE_CLEAR_MEDIA_SHORT_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_MOVE_TO_TRASH_title()
	{
		return "PLAYLIST_GLOBAL_MOVE_TO_TRASH_title";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title()
	{
		return "ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title";
	}

}
