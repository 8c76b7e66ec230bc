/*
 * Supplies localized strings through one public method per string key, all in this part of the
 * partial class. Each method forwards to the method of the same name on the object held in
 * _selectedLanguage and returns its result unchanged. That field is read anew on every call and
 * nothing is cached here, so replacing the object it holds changes what every accessor returns
 * without touching any caller. Methods that take arguments pass them on unaltered and in the same
 * order, leaving any insertion into the text to the object they call. No method here checks for
 * null, falls back to another language or catches exceptions.
 */
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation
{
    /// <summary>
    /// Takes two untyped arguments and hands them on as p0 then p1. Because the order is kept as
    /// given, a caller that swaps them swaps where each value ends up in the returned text. Typing
    /// them as object lets callers pass strings, numbers or other values without first converting
    /// them.
    /// </summary>
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_STATE_NOT_EQUAL_message(
        object p0,
        object p1)
    {
        // The field is read at this moment rather than when the object was built, so a language
        // change made before this call is already reflected in the result.
        return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_STATE_NOT_EQUAL_message(p0, p1);
    }
    /// <summary>
    /// Parameterless accessors like this one add nothing to the text. A null or empty result from
    /// the delegate reaches the caller as is, so callers that need a non-empty string must check it
    /// themselves.
    /// </summary>
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_IPADDRESS_title()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_IPADDRESS_title();
    }
    /// <summary>
    /// The returned text comes entirely from the member of the same name on the selected language.
    /// To change the wording, edit that member rather than this forwarder.
    /// </summary>
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_RESIZE_DISPLAY_MODE()
    {
        return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_RESIZE_DISPLAY_MODE();
    }
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_title()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_title();
    }
    public string Get_GRAPHIC_FILL_COLOR_title()
    {
        return _selectedLanguage.Get_GRAPHIC_FILL_COLOR_title();
    }
    public string Get_DAMAGED_DOCUMENT_title()
    {
        return _selectedLanguage.Get_DAMAGED_DOCUMENT_title();
    }
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_info()
    {
        return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_info();
    }
    public string Get_SETTINGS_DEVICES_NETWORK_TCP_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_NETWORK_TCP_title();
    }
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TAB_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TAB_title();
    }
    /// <summary>
    /// The forwarder and its target must keep exactly the same name and signature. Renaming only
    /// one side stops the call from compiling, so a key rename has to be made on both sides
    /// together.
    /// </summary>
    public string Get_UNDO_TIMERS_SET_TIME_PERIOD()
    {
        return _selectedLanguage.Get_UNDO_TIMERS_SET_TIME_PERIOD();
    }
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_description()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_description();
    }
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_TRANSITION_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_TRANSITION_label();
    }
    public string Get_PROINTELLIGENCE_SEND_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_SEND_BUTTON_tooltip();
    }
    public string Get_RECORDING_BUTTON_DROP_label()
    {
        return _selectedLanguage.Get_RECORDING_BUTTON_DROP_label();
    }
    /// <summary>
    /// Forwards its one argument unchanged. Any formatting of it, such as how a number or date is
    /// turned into text, happens in the called method and not here.
    /// </summary>
    public string Get_SETTINGS_RESI_ENCODER_SCHEDULE_label(
        object p0)
    {
        // p0 is passed by reference as an object. A value type given by the caller is boxed before
        // it reaches this call.
        return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_SCHEDULE_label(p0);
    }
    public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT();
    }
    public string Get_REGISTRATION_ERROR_ALERT_message()
    {
        return _selectedLanguage.Get_REGISTRATION_ERROR_ALERT_message();
    }
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_20()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_20();
    }
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_ALL()
    {
        return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_ALL();
    }
    public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_title();
    }
    public string Get_EFFECT_PARAMETER_ITERATIONS_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_ITERATIONS_name();
    }
    public string Get_SETTINGS_LABELS_UNDO_ADD()
    {
        return _selectedLanguage.Get_SETTINGS_LABELS_UNDO_ADD();
    }
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title();
    }
    public string Get_THUMBNAIL_OVERLAY_MISSING_MEDIA_title()
    {
        return _selectedLanguage.Get_THUMBNAIL_OVERLAY_MISSING_MEDIA_title();
    }
    public string Get_CONNECTED_APPS_ERROR_NOT_FOUND_title()
    {
        return _selectedLanguage.Get_CONNECTED_APPS_ERROR_NOT_FOUND_title();
    }
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ADD_DEVICE_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_ADD_DEVICE_label();
    }
    public string Get_TEXT_LINK_CAPTURE_STATUS_TEXT_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_CAPTURE_STATUS_TEXT_title();
    }
    public string Get_SETTINGS_MEDIA_CLOUD_MANAGE_MEDIA_AUTOMATICALLY_description()
    {
        return _selectedLanguage.Get_SETTINGS_MEDIA_CLOUD_MANAGE_MEDIA_AUTOMATICALLY_description();
    }
    public string Get_ACTION_PALETTE_HLS_STREAM_ADD_button()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_ADD_button();
    }
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_HEADER_label()
    {
        return _selectedLanguage.Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_HEADER_label();
    }
    /// <summary>
    /// Forwards its one argument untouched. Passing null does not stop execution here, because the
    /// argument is never inspected before the call.
    /// </summary>
    public string Get_FILEIO_ERROR_NOT_AUTHORIZED_message(
        object p0)
    {
        // If the called method throws while building the message, the exception passes straight up
        // to the caller, since nothing here catches it.
        return _selectedLanguage.Get_FILEIO_ERROR_NOT_AUTHORIZED_message(p0);
    }
    public string Get_MAIN_MENU_FILE_IMPORT_SUBMENU_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_SUBMENU_title();
    }
    public string Get_DOWNLOADS_CLEAR_INCOMPLETE_message()
    {
        return _selectedLanguage.Get_DOWNLOADS_CLEAR_INCOMPLETE_message();
    }
    public string Get_SETTINGS_AUDIO_TONE_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_AUDIO_TONE_BUTTON_title();
    }
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GREEN_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_COLOR_TAB_GREEN_label();
    }
    public string Get_EFFECT_PARAMETER_EXTRA_SNOWFALL_WIDTH_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_EXTRA_SNOWFALL_WIDTH_name();
    }
    public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_TRASH_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_TRASH_BUTTON_title();
    }
    public string Get_GLOBAL_UNCONFIGURED_title()
    {
        return _selectedLanguage.Get_GLOBAL_UNCONFIGURED_title();
    }
    public string Get_ACTION_PALETTE_MIDI_INTENSITY_SELECTION_FIELD_title()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_MIDI_INTENSITY_SELECTION_FIELD_title();
    }
    public string Get_CUE_INSPECTOR_MEDIA_NOT_FOUND_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_MEDIA_NOT_FOUND_label();
    }
    public string Get_ACTION_PALETTE_STAGE_CHANGE_SLIDE_DESTINATION_title()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_STAGE_CHANGE_SLIDE_DESTINATION_title();
    }
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_description();
    }
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button();
    }
    /// <summary>
    /// The lower-case "windows" segment is part of the key name and must match the forwarded member
    /// exactly. It is kept as it stands.
    /// </summary>
    public string Get_MAIN_MENU_WINDOW_ZOOM_windows_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_WINDOW_ZOOM_windows_title();
    }
    public string Get_SETTINGS_GENERAL_COPYRIGHT_LAST_SLIDE_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_LAST_SLIDE_BUTTON_title();
    }
    public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_title()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_title();
    }
    /// <summary>
    /// Long key names are forwarded as written. No shortening or aliasing takes place, so searching
    /// for the full name finds both the forwarder and its target.
    /// </summary>
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_GRAMMAR_WITH_SPELLING_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_GRAMMAR_WITH_SPELLING_title();
    }
    public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_LOCK()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_LOCK();
    }
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_OPTIONS_POPUP_label()
    {
        return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_MODE_OPTIONS_POPUP_label();
    }
    public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_ENABLED()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_ENABLED();
    }
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label()
    {
        return _selectedLanguage.Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label();
    }
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_STRAIGHT_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_STRAIGHT_label();
    }
    public string Get_NEW_PRESENTATION_NAME_placeholder()
    {
        return _selectedLanguage.Get_NEW_PRESENTATION_NAME_placeholder();
    }
    public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_description()
    {
        return _selectedLanguage.Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_description();
    }
    public string Get_EFFECT_LENS_DISTORTION_name()
    {
        return _selectedLanguage.Get_EFFECT_LENS_DISTORTION_name();
    }
    public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_prompt()
    {
        return _selectedLanguage.Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_prompt();
    }
    public string Get_SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label();
    }
    public string Get_APP_QUIT_IMMEDIATELY_BUTTON_title()
    {
        return _selectedLanguage.Get_APP_QUIT_IMMEDIATELY_BUTTON_title();
    }
    public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_COLOR()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_COLOR();
    }
    public string Get_UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE();
    }
    public string Get_UNDO_EDITOR_TEXT_SET_SUPERSCRIPT()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_SUPERSCRIPT();
    }
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_POSITION()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_POSITION();
    }
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_tooltip()
    {
        return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_tooltip();
    }
    public string Get_ACTION_TYPE_CLEAR_ALL_SHORT_title()
    {
        return _selectedLanguage.Get_ACTION_TYPE_CLEAR_ALL_SHORT_title();
    }
    public string Get_SYNCED_FONTS_REASON_NOT_LOADED_GENERAL()
    {
        return _selectedLanguage.Get_SYNCED_FONTS_REASON_NOT_LOADED_GENERAL();
    }
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_description()
    {
        return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_description();
    }
    public string Get_MAIN_TOOLBAR_STATUS_BUTTON_toolTip()
    {
        return _selectedLanguage.Get_MAIN_TOOLBAR_STATUS_BUTTON_toolTip();
    }
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_SET_DISPLAY_MODE()
    {
        return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_SET_DISPLAY_MODE();
    }
    public string Get_AUDIO_INPUT_ACTION_POPOVER_OPEN_INPUTS_MENU_ITEM_title()
    {
        return _selectedLanguage.Get_AUDIO_INPUT_ACTION_POPOVER_OPEN_INPUTS_MENU_ITEM_title();
    }
    public string Get_PCO_PLAN_BROWSER_title()
    {
        return _selectedLanguage.Get_PCO_PLAN_BROWSER_title();
    }
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_IN_PROGRESS_tooltip()
    {
        return _selectedLanguage.Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_IN_PROGRESS_tooltip();
    }
    public string Get_LOCALWORKSPACE_ACTIVE_WORKSPACE_title()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_ACTIVE_WORKSPACE_title();
    }
    /// <summary>
    /// Forwards its single argument to the member of the same name. The text around the argument,
    /// and where the argument goes, are decided by that member.
    /// </summary>
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_title(
        object p0)
    {
        // Like every forwarder here, this is one direct call with no local state. It can be called
        // repeatedly or from several places without any setup or ordering between calls.
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_title(p0);
    }
    public string Get_MAIN_MENU_SCREEN_ENABLE_STAGE_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_SCREEN_ENABLE_STAGE_title();
    }
    public string Get_MAIN_MENU_VIEW_REFLOW_EDITOR_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_VIEW_REFLOW_EDITOR_title();
    }
    public string Get_EFFECT_HEAT_SIGATURE_name()
    {
        return _selectedLanguage.Get_EFFECT_HEAT_SIGATURE_name();
    }
    public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_STOPPED_tooltip()
    {
        return _selectedLanguage.Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_STOPPED_tooltip();
    }
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_24_HOUR_TIME_BUTTON_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_24_HOUR_TIME_BUTTON_title();
    }
    /// <summary>
    /// The second two-argument accessor in this part. p0 and p1 are forwarded in their declared
    /// order, so a caller must supply them in the order the selected language's method expects.
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_DESCRIPTION_tooltip(
        object p0,
        object p1)
    {
        // Both arguments reach the delegate as the caller passed them. This method does no null,
        // range or type checks.
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_DESCRIPTION_tooltip(p0, p1);
    }
    public string Get_EDITOR_THEME_SLIDE_INSPECTOR_BACKGROUND_title()
    {
        return _selectedLanguage.Get_EDITOR_THEME_SLIDE_INSPECTOR_BACKGROUND_title();
    }
    public string Get_CALENDAR_VIEW_NO_EVENT_label()
    {
        return _selectedLanguage.Get_CALENDAR_VIEW_NO_EVENT_label();
    }
    public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_message()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_message();
    }
    public string Get_UNDO_EDITOR_TEXT_SET_LINE_SPACING()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_LINE_SPACING();
    }
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_message()
    {
        return _selectedLanguage.Get_RECORDING_DISK_SPACE_LOW_ALERT_message();
    }
    /// <summary>
    /// Forwards one argument. As with the other single-argument accessors here, its meaning and
    /// formatting are left entirely to the called method.
    /// </summary>
    public string Get_UPDATES_RENEW_LICENSE_DOWNLOAD_UPDATES_title(
        object p0)
    {
        // The result is returned without trimming or changing its case. Any whitespace or
        // punctuation in the translated text appears to the caller as is.
        return _selectedLanguage.Get_UPDATES_RENEW_LICENSE_DOWNLOAD_UPDATES_title(p0);
    }
    public string Get_IMPORT_POWERPOINT_ERROR_LINE1_title()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_LINE1_title();
    }
    public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title();
    }
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title()
    {
        return _selectedLanguage.Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title();
    }
    public string Get_CONTIGUOUS_VIEW_HEADER_TRIGGER_BUTTON_title()
    {
        return _selectedLanguage.Get_CONTIGUOUS_VIEW_HEADER_TRIGGER_BUTTON_title();
    }
    /// <summary>
    /// Keys of this form are forwarded like all the others. This forwarder treats them no
    /// differently from title or label keys.
    /// </summary>
    public string Get_UNDO_MESSAGES_CLEAR_TYPE()
    {
        return _selectedLanguage.Get_UNDO_MESSAGES_CLEAR_TYPE();
    }
    public string Get_TEST_PATTERN_SHOW_title()
    {
        return _selectedLanguage.Get_TEST_PATTERN_SHOW_title();
    }
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_SCREEN_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_SCREEN_label();
    }
    public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_MEDIA_BEHAVIOR_description()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_PLAN_MEDIA_BEHAVIOR_description();
    }
    public string Get_STAGE_WINDOW_SCREEN_CONFIGURATION_title()
    {
        // This last accessor follows the same pattern as the rest. A new key added to this part
        // needs a member of the same name and parameter list on the type held in
        // _selectedLanguage, or the forwarding call will not compile.
        return _selectedLanguage.Get_STAGE_WINDOW_SCREEN_CONFIGURATION_title();
    }
}
