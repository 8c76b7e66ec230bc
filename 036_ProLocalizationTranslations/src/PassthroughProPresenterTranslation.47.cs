/*
 * Satisfies IProPresenterTranslation without any lookup: each method here returns a string literal
 * equal to its own name with the leading Get_ removed. Methods that take object arguments never
 * read them, so no placeholder is filled and an argument cannot change the result. The class holds
 * no fields and reads no culture, resource or configuration data. Its members therefore share no
 * state, need no setup, and return identical text however often and in whatever order they are
 * called. A change to one member's literal affects only that one key's text.
 */
namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// GeneratedCodeAttribute from System.CodeDom.Compiler records a tool name and a version string
    /// as metadata only. It has no effect at run time and does not alter the value the method
    /// returns. The same attribute, with the same two arguments, precedes every method in this
    /// class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title()
    {
        // Example: Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title() yields
        // "SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title". Every return in this
        // class is a non-empty literal, so no member here ever returns null or an empty string.
        // Callers that treat empty text as missing will always get something to display.
        return "SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ZOOM_name()
    {
        // The result is the method name minus the four-character Get_ prefix.
        // Get_EFFECT_PARAMETER_ZOOM_name is 30 characters, and the returned
        // EFFECT_PARAMETER_ZOOM_name is 26. The lower-case suffix is kept exactly as written.
        return "EFFECT_PARAMETER_ZOOM_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title()
    {
        // The whole 66-character key comes back verbatim, with nothing shortening or wrapping it.
        // Any control that shows this result must cope with text of that length rather than a
        // short translated title.
        return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title()
    {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message()
    {
        return "EXPORT_TO_PRODISPLAY_PREPARING_message";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label()
    {
        // Casing is preserved exactly. An ordinal comparison of this result with
        // SETTINGS_ACCOUNT_AVAILABLE_SEATS_label succeeds, but the same comparison with an all
        // upper-case SETTINGS_ACCOUNT_AVAILABLE_SEATS_LABEL fails. Only a case-insensitive
        // comparison treats the two as equal.
        return "SETTINGS_ACCOUNT_AVAILABLE_SEATS_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title()
    {
        return "WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK()
    {
        return "UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_COLOR_FILTER_name()
    {
        return "EFFECT_COLOR_FILTER_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title()
    {
        return "SETTINGS_DEVICES_SERIAL_INPUT_DTR_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOADING_title(object p0)
    {
        // p0 is accepted to match the interface signature but is never read, so no value is
        // inserted into the text. A call with null, 42 or a workspace object returns the same
        // literal. Because string.Format is never called, braces or other content in the argument
        // cannot raise a FormatException here.
        return "CLOUDWORKSPACE_DOWNLOADING_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRED_BADGE_title()
    {
        return "CONNECTED_APPS_EXPIRED_BADGE_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_SEND_BUTTON_title()
    {
        return "USER_FEEDBACK_FORM_SEND_BUTTON_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TEST_PATTERN_TEXT_label()
    {
        return "TEXT_TEST_PATTERN_TEXT_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_CHECK_FAILED_info()
    {
        return "UPDATES_CHECK_FAILED_info";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_INCREMENT_title()
    {
        return "ACTION_PALETTE_TIMER_INCREMENT_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE()
    {
        return "UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title()
    {
        return "LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name()
    {
        return "TRANSITIONS_RANDOM_SQUARES_FLICKER_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_SEARCH_RESULTS_EMPTY_message(object p0)
    {
        // The argument is discarded. A caller that passes the search text and expects to see it
        // echoed in the message gets only the fixed key back; for example, passing "hymn" still
        // yields PROCONTENT_SEARCH_RESULTS_EMPTY_message.
        return "PROCONTENT_SEARCH_RESULTS_EMPTY_message";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ADD_TEXT_title()
    {
        return "EDITOR_MENU_ADD_TEXT_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title()
    {
        return "SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_MUSIC_KEY_MINOR()
    {
        return "GLOBAL_MUSIC_KEY_MINOR";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1)
    {
        // Neither p0 nor p1 is read. C# still evaluates both argument expressions at the call site
        // before the method runs, so any side effects or exceptions in computing them still happen
        // even though their values are then dropped.
        return "SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
    {
        return "CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_PRESENTATION_TAB_tooltip()
    {
        return "TRANSPORT_PRESENTATION_TAB_tooltip";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_STARS_name()
    {
        return "EFFECT_STARS_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_USER_title()
    {
        return "SETTINGS_APLAY_USER_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message()
    {
        return "IMPORT_POWERPOINT_OPTIONS_ALERT_message";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS()
    {
        return "UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER()
    {
        return "UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PIXELIZE_name()
    {
        return "EFFECT_PIXELIZE_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message()
    {
        return "LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0)
    {
        // Passing null for p0 is harmless because the parameter is never dereferenced. The literal
        // is returned whether p0 is null, an exception object or a string.
        return "MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title()
    {
        return "SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1)
    {
        // Both progress arguments are ignored, so calls with (1, 10) and then (9, 10) return equal
        // strings. Code that refreshes a label only when the text changes will see no change
        // between steps.
        return "APPLY_TEMPLATE_PROGRESS_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title()
    {
        return "ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_MBPS_label()
    {
        return "RECORDING_WINDOW_BITRATE_MBPS_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_CLEAR_INCOMPLETE_message()
    {
        return "DOWNLOADS_CLEAR_INCOMPLETE_message";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title()
    {
        // The digits 24 are part of the literal text only. Nothing parses them, and no frame-rate
        // value is read or produced; the method takes no input at all.
        return "RECORDING_WINDOW_FRAMERATE_24FPS_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title()
    {
        return "PROINTELLIGENCE_APPROVE_BUTTON_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_FEATURE_FLAGS_PAGE_title()
    {
        return "SETTINGS_FEATURE_FLAGS_PAGE_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info()
    {
        return "LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message()
    {
        return "CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_CUT_OUT()
    {
        return "UNDO_EDITOR_TEXT_SET_CUT_OUT";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label()
    {
        return "SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title()
    {
        return "EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES(object p0)
    {
        // Because p0 is typed object, passing a value type such as the int 12 boxes it at the call
        // site even though the value is then discarded. The result is the same for 0, 12 or null.
        return "LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label()
    {
        return "RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title()
    {
        return "PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip()
    {
        return "CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title()
    {
        return "CLEAR_GROUPS_PRESENTATION_LAYER_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title()
    {
        return "SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural()
    {
        // No count parameter exists, so the text cannot vary with quantity. A caller that needs
        // singular or plural wording selects it by choosing which method to call, not by passing a
        // number.
        return "UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label()
    {
        return "PRINT_OPTIONS_NO_PRINTER_WARNING_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_REFLECTIVENESS_name()
    {
        return "EFFECT_PARAMETER_REFLECTIVENESS_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_ADD_LABEL_title()
    {
        return "SETTINGS_LABELS_ADD_LABEL_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title()
    {
        return "VISIBILITY_LINK_AUDIO_COUNTDOWN_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title()
    {
        return "ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_ADD_BUTTON_tooltip()
    {
        return "TIMERS_ADD_BUTTON_tooltip";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNTITLED()
    {
        // C# string literals are interned by the runtime. Repeated calls therefore return the same
        // string instance, and ReferenceEquals on two results is true as well as ==.
        return "GLOBAL_UNTITLED";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_60_tooltip()
    {
        return "TRANSPORT_GO_TO_START_60_tooltip";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND()
    {
        return "SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_VDCP_title()
    {
        return "COMMUNICATION_DEVICE_VDCP_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label()
    {
        return "SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title()
    {
        return "FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title()
    {
        return "VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help()
    {
        return "UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM()
    {
        return "UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_CAUTION_title()
    {
        return "TEXT_LINK_CAPTURE_STATUS_CAUTION_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_SELECT_THEME_SLIDE_tooltip()
    {
        return "THEMES_POPOVER_SELECT_THEME_SLIDE_tooltip";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ISOSCELES_TRIANGLE()
    {
        return "GLOBAL_SHAPE_ISOSCELES_TRIANGLE";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_POINT_UNIT()
    {
        // Nothing here reads CultureInfo.CurrentUICulture or any other culture setting. The result
        // is identical under every UI language, which is what makes this class a passthrough
        // rather than a translator.
        return "GLOBAL_POINT_UNIT";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MEDIA_BUTTON_title()
    {
        return "IMPORT_MEDIA_BUTTON_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object p0)
    {
        // Whatever p0 holds, even an object whose ToString would throw, the method completes
        // normally, because ToString is never called on the argument.
        return "MEDIA_BIN_MOVE_TO_TRASH_FAILED_description";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_CHOOSE_FILE_title()
    {
        return "ATTACH_FILE_TYPE_CHOOSE_FILE_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_ADD()
    {
        return "UNDO_PROPS_GROUP_COLLECTION_ADD";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip()
    {
        return "TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title()
    {
        return "REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label()
    {
        return "TOOLBAR_EDITOR_CURRENT_SLIDE_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ERROR_SET_LOOP_DURATION()
    {
        return "ERROR_SET_LOOP_DURATION";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_DAMAGED_FILE_info()
    {
        return "IMPORT_ERROR_DAMAGED_FILE_info";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_ENABLE()
    {
        return "UNDO_CALENDAR_ENABLE";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_WINDOW_NEW_MACRO_name()
    {
        // There is no counter or argument, so every call yields equal text. Two results from this
        // method cannot tell two items apart, and any uniqueness has to be added by the caller.
        return "MACROS_WINDOW_NEW_MACRO_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_title()
    {
        return "MAIN_MENU_APPLICATION_SETTINGS_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title()
    {
        return "UNDO_MOVE_PROP_COLLECTION_NAME_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder()
    {
        return "PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_tooltip()
    {
        return "CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_tooltip";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE()
    {
        return "UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NEXT_SLIDE_NOTES_title()
    {
        return "TEXT_LINK_NEXT_SLIDE_NOTES_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CONSRAST_name()
    {
        return "EFFECT_PARAMETER_CONSRAST_name";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title()
    {
        return "WORKSPACE_FORCED_LOCAL_CONVERSION_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_RED_ABBREVIATION_title()
    {
        // Although the key names an abbreviation, the returned text is the full 55-character key.
        // A field sized for a one- or two-letter label receives far more text than it was sized
        // for.
        return "TEST_PATTERN_WINDOW_CUSTOM_COLOR_RED_ABBREVIATION_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_ADD_NEW_BLANK_SLIDE()
    {
        return "THEMES_MENU_ADD_NEW_BLANK_SLIDE";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE()
    {
        return "UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_TOGGLE()
    {
        return "UNDO_CANVAS_PATH_POINT_TOGGLE";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title()
    {
        return "USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE_plural()
    {
        return "UNDO_SCREEN_REMOVE_plural";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info()
    {
        return "RECORDING_DISK_SPACE_CRITICAL_ALERT_info";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS()
    {
        return "LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS";
    }
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label()
    {
        // Like every member here, this has no side effects and allocates nothing beyond the
        // literal already held by the runtime. Calling it on each refresh costs only the call
        // itself.
        return "EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label";
    }
}
