/*
 * Implements the translation interface by answering every lookup with its own key rather than a
 * translated phrase. Each getter returns a string literal equal to the method name with the
 * leading "Get_" removed. The class holds no fields, so calls share no state, need no particular
 * order and cannot affect one another. Methods that take object parameters ignore them, so no
 * argument is ever placed into the returned text. A caller that shows these results will display
 * raw keys wherever user-facing text would normally appear.
 */
namespace Pro.Localization.Translations;

/// <summary>
/// A localization implementation that returns the key itself.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// The key is the method name minus the "Get_" prefix, so
    /// Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title yields
    /// "TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title". Every getter in this class follows the same
    /// rule, so the expected result of any method can be read straight from its name.
    /// </summary>
    public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title()
    {
        return "TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title";
    }

    /// <summary>
    /// The "_plural" suffix is only part of the key text. No count is passed in, so this method
    /// returns the same string whatever quantity the caller has in mind.
    /// </summary>
    public string Get_UNDO_MACRO_ACTIONS_ADD_plural()
    {
        return "UNDO_MACRO_ACTIONS_ADD_plural";
    }

    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label()
    {
        return "RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label";
    }

    /// <summary>
    /// Results are fixed, non-empty literals and are never null. Callers can concatenate or measure
    /// them without a null check.
    /// </summary>
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip()
    {
        return "BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip";
    }

    public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title()
    {
        return "TRANSITIONS_DIRECTION_MIDDLE_CENTER_title";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description";
    }

    /// <summary>
    /// The returned literal is a compile-time constant. Repeated calls therefore give equal
    /// strings, and comparing the result with the same key spelled elsewhere matches.
    /// </summary>
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA()
    {
        return "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA";
    }

    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INACTIVE_label()
    {
        return "SETTINGS_SCREENS_TIMING_SOURCE_INACTIVE_label";
    }

    public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE()
    {
        return "SYNCED_FONTS_REASON_CANNOT_READ_FILE";
    }

    public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI()
    {
        return "GLOBAL_VIDEO_INPUT_TYPE_NDI";
    }

    public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_message()
    {
        return "APLAY_IMPORT_ALERT_PLAYLIST_GONE_message";
    }

    public string Get_ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title()
    {
        return "ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title";
    }

    public string Get_AUDIO_BIN_HEADER_title()
    {
        return "AUDIO_BIN_HEADER_title";
    }

    /// <summary>
    /// The p0 argument is never read, and the key comes back with no placeholder filled in. Because
    /// p0 is unused, passing null raises no exception here.
    /// </summary>
    public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message(object p0)
    {
        return "PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message";
    }

    public string Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip()
    {
        return "MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip";
    }

    /// <summary>
    /// Letter case is kept exactly as written, so this key ends in "_toolTip". That differs from
    /// keys ending in "_tooltip", and an ordinal comparison treats the two as different strings.
    /// </summary>
    public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip()
    {
        return "MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip";
    }

    public string Get_ATTACH_FILE_HEADER_label()
    {
        return "ATTACH_FILE_HEADER_label";
    }

    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title()
    {
        return "SETTINGS_DEVICES_SERIAL_INPUT_NONE_title";
    }

    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY()
    {
        return "UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY";
    }

    public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural()
    {
        return "UNDO_CALENDAR_EVENT_REMOVE_plural";
    }

    public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_ADD";
    }

    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title()
    {
        return "AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title";
    }

    public string Get_SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title()
    {
        return "SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title";
    }

    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES()
    {
        return "UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES";
    }

    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title()
    {
        return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title";
    }

    public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status()
    {
        return "PROINTELLIGENCE_CHANGES_STOPPED_status";
    }

    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title()
    {
        return "MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title";
    }

    public string Get_UNDO_EFFECTS_VARIABLE_SET_VALUE()
    {
        return "UNDO_EFFECTS_VARIABLE_SET_VALUE";
    }

    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title()
    {
        return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title";
    }

    public string Get_UNDO_PRESET_INSERT_plural()
    {
        return "UNDO_PRESET_INSERT_plural";
    }

    /// <summary>
    /// As with the other single-argument getters, p0 is discarded. For any value of p0, including
    /// null, the result is "RESI_STREAM_STATUS_FORMAT_label".
    /// </summary>
    public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0)
    {
        return "RESI_STREAM_STATUS_FORMAT_label";
    }

    public string Get_UNDO_AUDIENCE_LOOK_NAME()
    {
        return "UNDO_AUDIENCE_LOOK_NAME";
    }

    public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_button()
    {
        return "SETTINGS_NETWORK_API_NEW_TOKEN_button";
    }

    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title";
    }

    public string Get_EFFECT_BLUR_name()
    {
        return "EFFECT_BLUR_name";
    }

    public string Get_ACTION_TYPE_CLEAR_SLIDE_title()
    {
        return "ACTION_TYPE_CLEAR_SLIDE_title";
    }

    /// <summary>
    /// SET_OUT_POINT here and SET_END_POINT further down are separate methods with separate
    /// literals. They return different strings even though both concern audio media properties.
    /// </summary>
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT()
    {
        return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT";
    }

    public string Get_CLEAR_GROUPS_MESSAGES_LAYER_title()
    {
        return "CLEAR_GROUPS_MESSAGES_LAYER_title";
    }

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label";
    }

    public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_description()
    {
        return "NEW_FEATURE_EXPORT_TO_PRODISPLAY_description";
    }

    public string Get_USER_FEEDBACK_EMAIL_INVALID_tooltip()
    {
        return "USER_FEEDBACK_EMAIL_INVALID_tooltip";
    }

    public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_title()
    {
        return "LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_title";
    }

    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title()
    {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title";
    }

    public string Get_EFFECT_PARAMETER_WIND_name()
    {
        return "EFFECT_PARAMETER_WIND_name";
    }

    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_subtitle()
    {
        return "PROINTELLIGENCE_APPROVAL_AUTO_subtitle";
    }

    public string Get_UNDO_TRANSITION_DISABLE()
    {
        return "UNDO_TRANSITION_DISABLE";
    }

    public string Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title()
    {
        return "TEXT_LINK_SLIDE_COUNT_TOTAL_title";
    }

    public string Get_EDITOR_MENU_ALIGN_RIGHT_title()
    {
        return "EDITOR_MENU_ALIGN_RIGHT_title";
    }

    public string Get_EDITOR_OUTLINE_STAGE_PROPS_label()
    {
        return "EDITOR_OUTLINE_STAGE_PROPS_label";
    }

    public string Get_UNDO_PLAYBACK_MARKER_ADD_plural()
    {
        return "UNDO_PLAYBACK_MARKER_ADD_plural";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_BUTTON_title()
    {
        return "SETTINGS_DEVICES_DMX_MAP_BUTTON_title";
    }

    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME_label()
    {
        return "ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME_label";
    }

    /// <summary>
    /// The returned text copies the method name letter for letter. Any tool that matches these keys
    /// against a resource table must use exactly this spelling.
    /// </summary>
    public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title()
    {
        return "SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title";
    }

    public string Get_IMPORT_TEXT_PRESENTATION_THEME_label()
    {
        return "IMPORT_TEXT_PRESENTATION_THEME_label";
    }

    public string Get_SETTINGS_DEVICES_ARTNET_NET_label()
    {
        return "SETTINGS_DEVICES_ARTNET_NET_label";
    }

    public string Get_GLOBAL_ENABLE_title()
    {
        return "GLOBAL_ENABLE_title";
    }

    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title()
    {
        return "EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title";
    }

    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info()
    {
        return "LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info";
    }

    public string Get_UNDO_CREATE_PROP_COLLECTION_title()
    {
        return "UNDO_CREATE_PROP_COLLECTION_title";
    }

    public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_title()
    {
        return "SETTINGS_APLAY_AUTO_CHECK_UPDATES_title";
    }

    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description";
    }

    public string Get_STICKERS_PREVIOUS_BUTTON_help()
    {
        return "STICKERS_PREVIOUS_BUTTON_help";
    }

    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label()
    {
        return "CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label";
    }

    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_FORMAT_title()
    {
        return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_FORMAT_title";
    }

    public string Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title()
    {
        return "TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title";
    }

    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS()
    {
        return "UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS";
    }

    public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title()
    {
        return "SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title";
    }

    /// <summary>
    /// Four arguments are accepted and none is used. With p0 through p3 set to, say, 3, 10, "MB"
    /// and 30, the result is still just
    /// "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format", with no numbers inserted.
    /// </summary>
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format(object p0, object p1, object p2, object p3)
    {
        return "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format";
    }

    public string Get_BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info()
    {
        return "BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info";
    }

    public string Get_CONNECTED_APPS_ERROR_NOT_SUPPORTED_title()
    {
        return "CONNECTED_APPS_ERROR_NOT_SUPPORTED_title";
    }

    public string Get_REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title()
    {
        return "REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title";
    }

    public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label()
    {
        return "TEST_PATTERN_IDENTIFY_SCREENS_label";
    }

    public string Get_FOLDER_PERMISSION_ALERT_info()
    {
        return "FOLDER_PERMISSION_ALERT_info";
    }

    public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title()
    {
        return "RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title";
    }

    public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
    {
        return "LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title";
    }

    public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title()
    {
        return "ACTION_TYPE_CLEAR_VIDEO_INPUT_title";
    }

    /// <summary>
    /// Because p0 is dropped, two calls with different values for it return identical strings. A
    /// loading label built this way cannot show which item is loading.
    /// </summary>
    public string Get_MEDIA_BIN_LOADING_NAMED_label(object p0)
    {
        return "MEDIA_BIN_LOADING_NAMED_label";
    }

    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLUE_label()
    {
        return "SCREEN_CONFIGURATION_COLOR_TAB_BLUE_label";
    }

    public string Get_ISSUE_RESOLVER_COLUMN_FONT_RESOLUTION()
    {
        return "ISSUE_RESOLVER_COLUMN_FONT_RESOLUTION";
    }

    /// <summary>
    /// The key is returned verbatim, with no change of case or spelling. The upper-case body and
    /// the lower-case "_title" suffix both appear exactly as in the method name.
    /// </summary>
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title()
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title";
    }

    public string Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title()
    {
        return "TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title";
    }

    /// <summary>
    /// The trailing 14 is part of the key text, not an index. No numbered lookup or arithmetic
    /// happens, so this method always returns the same string.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_14()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_14";
    }

    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label";
    }

    public string Get_ACTION_TYPE_HLS_STREAM_MEDIA_title()
    {
        return "ACTION_TYPE_HLS_STREAM_MEDIA_title";
    }

    public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_button()
    {
        return "PROINTELLIGENCE_NO_ENTITLEMENT_button";
    }

    public string Get_GLOBAL_QUIT()
    {
        return "GLOBAL_QUIT";
    }

    public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_title()
    {
        return "AUDIO_PREFERENCES_MUTE_BUTTON_title";
    }

    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title()
    {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title";
    }

    public string Get_THEMES_POPOVER_ADD_NEW_SLIDE_tooltip()
    {
        return "THEMES_POPOVER_ADD_NEW_SLIDE_tooltip";
    }

    public string Get_WELCOME_WINDOW_APPENDIX_FORUMS_title()
    {
        return "WELCOME_WINDOW_APPENDIX_FORUMS_title";
    }

    public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT()
    {
        return "UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT";
    }

    public string Get_SETTINGS_ACCOUNT_LEARN_MORE_BUTTON_title()
    {
        return "SETTINGS_ACCOUNT_LEARN_MORE_BUTTON_title";
    }

    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title()
    {
        return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title";
    }

    public string Get_TRANSITIONS_DISPERSION_BLUR_name()
    {
        return "TRANSITIONS_DISPERSION_BLUR_name";
    }

    /// <summary>
    /// The p0 parameter is present so the signature matches the interface member being implemented.
    /// The body never reads it, so the returned key omits whatever device name or value the caller
    /// passes.
    /// </summary>
    public string Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(object p0)
    {
        return "SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title";
    }

    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label";
    }

    public string Get_RESOURCE_BUNDLE_CHECK_FAILED_info()
    {
        return "RESOURCE_BUNDLE_CHECK_FAILED_info";
    }

    public string Get_MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title()
    {
        return "MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title";
    }

    public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title()
    {
        return "SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title";
    }

    public string Get_UNDO_MESSAGES_NETWORK_VISIBILITY()
    {
        return "UNDO_MESSAGES_NETWORK_VISIBILITY";
    }

    /// <summary>
    /// Returns its own literal, distinct from the OUT_POINT key above. Callers relying on these
    /// strings to tell the two undo entries apart still get different text.
    /// </summary>
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT()
    {
        return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT";
    }

    /// <summary>
    /// The final getter follows the same rule as the rest: it reads and changes no state. Calling
    /// it any number of times, in any order relative to the other methods, gives
    /// "MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_CHOOSE_FOLDER_title".
    /// </summary>
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_CHOOSE_FOLDER_title()
    {
        return "MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_CHOOSE_FOLDER_title";
    }
}
