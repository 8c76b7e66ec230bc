using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// A localization implementation that returns the localization key for all localization
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_ELEMENT_REPLACE()
{
    return "UNDO_SLIDE_ELEMENT_REPLACE";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip()
{
    return "CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name()
{
    return "DAMAGED_DOCUMENT_AUDIO_BIN_name";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title()
{
    return "ACTION_TYPE_CLEAR_VIDEO_INPUT_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_PRESENTATION_MENU_title()
{
    return "MAIN_MENU_PRESENTATION_MENU_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_DMX_title()
{
    return "COMMUNICATION_DEVICE_DMX_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title()
{
    return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title()
{
    return "MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label()
{
    return "PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title()
{
    return "ACTION_PALETTE_PROP_SELECTION_FIELD_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0)
{
    return "MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0)
{
    return "SYNCED_FONTS_NOT_LOADED_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title()
{
    return "GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title()
{
    return "SETTINGS_RESI_ACCOUNT_SECTION_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DELETE_PROP_COLLECTION_title()
{
    return "UNDO_DELETE_PROP_COLLECTION_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_GROUP_NAME_title()
{
    return "TEXT_LINK_GROUP_NAME_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text()
{
    return "PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILL_LINK_CHORD_CHART_title()
{
    return "FILL_LINK_CHORD_CHART_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION()
{
    return "UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label()
{
    return "SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label()
{
    return "CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message()
{
    return "SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description()
{
    return "NEW_FEATURE_TEXT_ANIMATIONS_description";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_DEFAULT_title()
{
    return "MEDIA_BEHAVIOR_DEFAULT_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label()
{
    return "PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title()
{
    return "UNDO_MOVE_PROP_COLLECTION_NAME_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_ALIGN_MIDDLE_title()
{
    return "EDITOR_MENU_ALIGN_MIDDLE_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label()
{
    return "SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description()
{
    return "CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0)
{
    return "APLAY_IMPORT_PROGRESS_IMPORTING_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label()
{
    return "MEDIA_BIN_ADD_VIDEO_INPUT_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert()
{
    return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label()
{
    return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE()
{
    return "UNDO_DOCUMENT_CUE_LABEL_SET_TITLE";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILE_CONFLICT_label(object p0)
{
    return "FILE_CONFLICT_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description()
{
    return "CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title()
{
    return "PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1)
{
    return "FILEIO_ERROR_EXCEPTION_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1)
{
    return "CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label()
{
    return "EXPORT_IMAGES_INCLUDE_MEDIA_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title()
{
    return "MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title()
{
    return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip()
{
    return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description()
{
    return "SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_ALL()
{
    return "GLOBAL_ALL";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDITOR_INSERT_title()
{
    return "MAIN_MENU_EDITOR_INSERT_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title()
{
    return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROCONTENT_PLAYLIST_FAVORITES_title()
{
    return "PROCONTENT_PLAYLIST_FAVORITES_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UPDATES_CHECK_FAILED_info()
{
    return "UPDATES_CHECK_FAILED_info";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_REFLECTIONS_name()
{
    return "EFFECT_PARAMETER_REFLECTIONS_name";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT()
{
    return "UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS()
{
    return "UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title()
{
    return "WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title()
{
    return "RECORDING_WINDOW_FRAMERATE_24FPS_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title()
{
    return "LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MULTITRACKS_PAGE_title()
{
    return "SETTINGS_MULTITRACKS_PAGE_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK()
{
    return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title()
{
    return "RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label()
{
    return "USER_FEEDBACK_EXISTING_JIRA_TICKET_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip()
{
    return "PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name()
{
    return "EFFECT_PARAMETER_GRAIN_SIZE_name";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_SET_plural()
{
    return "UNDO_DOCUMENT_CUE_SET_plural";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title()
{
    return "REGISTRATION_FIRST_SKIP_FOR_NOW_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description()
{
    return "MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title()
{
    return "SETTINGS_INPUTS_NDI_INPUT_PAGE_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title()
{
    return "FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message()
{
    return "SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip()
{
    return "MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_IMAGES_FILENAME_placeholder()
{
    return "EXPORT_IMAGES_FILENAME_placeholder";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural()
{
    return "UNDO_SLIDE_GUIDELINE_REPLACE_plural";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title()
{
    return "SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_CENTER_Y_name()
{
    return "EFFECT_PARAMETER_CENTER_Y_name";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_WATERMARK_ALERT_message()
{
    return "REGISTRATION_WATERMARK_ALERT_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT()
{
    return "UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0)
{
    return "RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title()
{
    return "EDITOR_BUILD_START_TYPE_ON_CLICK_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0)
{
    return "INVALID_FILENAME_INVALID_CHARACTERS_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_ALLOWANCE_USED_message(object p0)
{
    return "PROINTELLIGENCE_ALLOWANCE_USED_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CRASH_RECOVERY_message()
{
    return "CRASH_RECOVERY_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER()
{
    return "UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_TEST_PATTERN_FONT_label()
{
    return "TEXT_TEST_PATTERN_FONT_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description()
{
    return "COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label()
{
    return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label()
{
    return "AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label()
{
    return "EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE()
{
    return "UNDO_MESSAGES_DATE_TOKEN_STYLE";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip()
{
    return "CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_ENCODING_360P301_title()
{
    return "RECORDING_WINDOW_ENCODING_360P301_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title()
{
    return "SCREEN_CONFIGURATION_VIDEO_DELAY_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(object p0)
{
    return "KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_JOINING_title()
{
    return "UNIFIED_ONBOARDING_JOINING_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES()
{
    return "UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_VELREREL_PAGE_title()
{
    return "SETTINGS_VELREREL_PAGE_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title()
{
    return "REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip()
{
    return "MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title()
{
    return "MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(object p0)
{
    return "PRESENTATION_QUICK_SEARCH_RALVAVIA_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(object p0, object p1)
{
    return "EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SYNCED_FONTS_REASON_ADOBE_FONTS()
{
    return "SYNCED_FONTS_REASON_ADOBE_FONTS";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title()
{
    return "AUDIENCE_LOOKS_MASK_ADD_NEW_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label()
{
    return "MAIN_TOOLBAR_LOOK_BUTTON_label";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_GLOBAL_SET_TRANSITION()
{
    return "UNDO_GLOBAL_SET_TRANSITION";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title()
{
    return "CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title";
}
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR()
{
    return "UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR";
}
}
