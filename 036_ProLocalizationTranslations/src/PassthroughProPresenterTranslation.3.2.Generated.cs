/*
 * Supplies display text for localized strings by returning each lookup key unchanged instead of a
 * translated phrase, so any screen built on it shows raw keys such as EXPORT_IMAGES_title. Every
 * method is a getter named "Get_" followed by the exact key it returns. None of them reads a
 * field, a resource or the current culture, so a result never depends on call order, locale or
 * instance. Methods that take an object argument return the same bare key as those that take none,
 * and no value is ever inserted into the text.
 */
namespace Pro.Localization.Translations;

/// <summary>
/// Translation implementation that returns translation keys as-is.
/// </summary>
public partial class PassthroughProPresenterTranslation
{
    /// <summary>
    /// Each key is derived the same way: the literal is the method name with its four-character
    /// "Get_" prefix removed, so Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL yields
    /// UNDO_MEDIA_PROPERTIES_WEB_SET_URL. Keep that pairing exact when editing, because a literal
    /// that drifts from its method name would hand callers text that no longer matches the member
    /// they asked for.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL()
    {
        // C# interns string literals, so every call returns the same string instance without
        // allocating. The result is never null or empty.
        return "UNDO_MEDIA_PROPERTIES_WEB_SET_URL";
    }

    /// <summary>
    /// The lowercase _title suffix is kept exactly as written. Nothing here changes case, so the
    /// returned text mixes the uppercase words with the lowercase suffix just as the key does.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title()
    {
        return "RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title";
    }

    /// <summary>
    /// This is an instance method, yet it reads no instance state. Any instance of the class
    /// therefore gives identical results, and no setup call is needed before using it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title()
    {
        return "TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title()
    {
        return "TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label()
    {
        return "RECORDING_WINDOW_RESI_NO_RESOLUTION_label";
    }

    /// <summary>
    /// Worked example of the prefix rule: "Get_EXPORT_IMAGES_title" has 23 characters, and dropping
    /// the 4-character "Get_" leaves the 19-character key EXPORT_IMAGES_title, which is what this
    /// method returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_title()
    {
        return "EXPORT_IMAGES_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title()
    {
        return "ACTION_PALETTE_TIMER_OPEN_TIMERS_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_REQUIRES_METAL_message()
    {
        return "APP_REQUIRES_METAL_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NEW_MESSAGE_name()
    {
        return "MESSAGES_WINDOW_NEW_MESSAGE_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_info()
    {
        return "REGISTRATION_REMOTE_SIGNED_OUT_info";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title()
    {
        return "MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title";
    }

    /// <summary>
    /// The digit 6 is part of the fixed key text, not a value filled in at run time. Every call
    /// returns the same string with the 6 in place.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title()
    {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title";
    }

    /// <summary>
    /// The result does not depend on p0. Whether the caller passes 3, "x" or null, it gets
    /// IMPORT_ERROR_FAILED_TO_IMPORT_excess back. No formatting step runs, so an unusual argument
    /// cannot make this method throw.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(object p0)
    {
        return "IMPORT_ERROR_FAILED_TO_IMPORT_excess";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_COLOR_label()
    {
        return "MACROS_CONTEXTUAL_MENU_COLOR_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TIMER_label()
    {
        return "TOOLBAR_EDITOR_TIMER_label";
    }

    /// <summary>
    /// Keys in this class end in suffixes such as _title, _label, _message, _info, _name,
    /// _description, _help, _footer, _tooltip, _button, _placeholder, _plural and _excess. Some
    /// keys, like this one, have no suffix at all, and the passthrough treats every form alike.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS()
    {
        return "UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS";
    }

    /// <summary>
    /// For a placeholder key the hint text is the key itself. A field using it therefore shows
    /// USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder rather than an empty string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder()
    {
        return "USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_THEMES_title()
    {
        return "PRESENTATION_CONTEXT_MENU_THEMES_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_ADD_LABEL_title()
    {
        return "SETTINGS_LABELS_ADD_LABEL_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title()
    {
        return "ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title()
    {
        return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_BUTTON_title()
    {
        return "WELCOME_WINDOW_MIGRATE_BUTTON_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title()
    {
        return "AUDIO_INPUT_ACTION_DISPLAY_NAME_title";
    }

    /// <summary>
    /// Numbered keys such as ..._FUN_LINE_14 here and ..._FUN_LINE_6 further down are separate
    /// methods, and their numbers have no zero padding. Sorted as text, _14 comes before _6,
    /// because the character '1' is lower than '6'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_14()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_14";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
    {
        return "GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_REMOVE()
    {
        return "UNDO_PLAYLIST_ITEM_REMOVE";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_6()
    {
        return "UNIFIED_ONBOARDING_FUN_LINE_6";
    }

    /// <summary>
    /// This method takes an argument, while Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR takes none.
    /// Their keys differ only by the final S, so the passthrough output still tells the two apart.
    /// For any p0, the passed value itself never appears in the result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS(object p0)
    {
        return "UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS";
    }

    /// <summary>
    /// The key ends in _title even though the method takes an argument, so the suffix and the
    /// parameter list are independent. Whatever p0 holds, the same fixed key comes back.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title(object p0)
    {
        return "PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title";
    }

    /// <summary>
    /// Because p0 is typed as object, a value type passed here is boxed at the call site. That
    /// happens even though the returned key is the same for every call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(object p0)
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title()
    {
        return "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title()
    {
        return "GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title()
    {
        return "SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title()
    {
        return "TEST_PATTERN_WINDOW_BLACK_LEVEL_title";
    }

    /// <summary>
    /// This method takes no count, so choosing the plural form is left entirely to the caller.
    /// Every call returns UNDO_DOCUMENT_CUE_REMOVE_plural unchanged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE_plural()
    {
        return "UNDO_DOCUMENT_CUE_REMOVE_plural";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_RESI_title()
    {
        return "RECORDING_WINDOW_DESTINATION_RESI_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label()
    {
        return "INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label()
    {
        return "PRINT_OPTIONS_NO_PRINTER_WARNING_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_NODEVICE_title()
    {
        return "TIMECODE_POPUP_NODEVICE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR()
    {
        return "UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_MOVE()
    {
        return "UNDO_SLIDE_BUILD_MOVE";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK()
    {
        return "UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ELLIPSE()
    {
        return "GLOBAL_SHAPE_ELLIPSE";
    }

    /// <summary>
    /// EFFECT_PARAMETER_BRIGHT_COLOR_name and EFFECT_PARAMETER_BRIGHTNESS_name, further down, share
    /// the prefix EFFECT_PARAMETER_BRIGHT. Only an exact comparison of the whole returned key keeps
    /// the two results apart; prefix matching would treat them as one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BRIGHT_COLOR_name()
    {
        return "EFFECT_PARAMETER_BRIGHT_COLOR_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_OPEN_PROPS_title()
    {
        return "ACTION_PALETTE_OPEN_PROPS_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION()
    {
        return "UNDO_SET_PROP_AUTO_CLEAR_DURATION";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title()
    {
        return "LEGACY_MIGRATION_START_FRESH_RELAUNCH_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help()
    {
        return "UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help";
    }

    /// <summary>
    /// This is the shortest key here: "Get_UNDO_title" has 14 characters, and removing "Get_"
    /// leaves the 10-character UNDO_title. It is returned on its own, never combined with p0 or
    /// with any other UNDO_ key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_title(object p0)
    {
        return "UNDO_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title()
    {
        return "PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INTEGRATIONS_LOGGED_IN_title()
    {
        return "SETTINGS_INTEGRATIONS_LOGGED_IN_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label()
    {
        return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS()
    {
        return "UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS";
    }

    /// <summary>
    /// This key shares its stem with IMPORT_ERROR_TEMPORARY_DIRECTORY_info further down. Only the
    /// suffix separates the two results, so code that matched on the stem alone would merge them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description()
    {
        return "IMPORT_ERROR_TEMPORARY_DIRECTORY_description";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_PIXELS_name()
    {
        return "TRANSITIONS_RANDOM_PIXELS_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BRIGHTNESS_name()
    {
        return "EFFECT_PARAMETER_BRIGHTNESS_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title()
    {
        return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title()
    {
        return "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLEND_GRID_title()
    {
        return "TEST_PATTERN_WINDOW_BLEND_GRID_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_label()
    {
        return "ACTION_PALETTE_HLS_STREAM_URL_label";
    }

    /// <summary>
    /// Although the key mentions a number of colors, the method takes no argument, and no count
    /// ever appears in its fixed result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name()
    {
        return "EFFECT_PARAMETER_NUMBER_OF_COLORS_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL()
    {
        return "UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title()
    {
        return "TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_title()
    {
        return "LEGACY_MIGRATION_START_FRESH_ERROR_title";
    }

    /// <summary>
    /// The method takes no argument, so no version value can appear in its result. The caller
    /// always receives just the key text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label()
    {
        return "SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description()
    {
        return "IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title()
    {
        return "IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title()
    {
        return "EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message()
    {
        return "APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label()
    {
        return "DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATED_message()
    {
        return "CONNECTED_APPS_CREATED_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_CUSTOM_ARRANGEMENT_name()
    {
        return "PCO_CUSTOM_ARRANGEMENT_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title()
    {
        return "SETTINGS_AUDIO_SDI_NDI_ENABLE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_title()
    {
        return "LEGACY_MIGRATION_FAILURE_ALERT_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button()
    {
        return "CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY()
    {
        return "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_MIGRATE_title()
    {
        return "REGISTRATION_LEGACY_MIGRATE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label()
    {
        return "NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_REMOVE()
    {
        return "UNDO_CANVAS_PATH_POINT_REMOVE";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title()
    {
        return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info()
    {
        return "IMPORT_ERROR_TEMPORARY_DIRECTORY_info";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_MOVE()
    {
        return "UNDO_PROPS_GROUP_COLLECTION_MOVE";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label()
    {
        return "SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label()
    {
        return "SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title()
    {
        return "MIGRATION_WINDOW_OPTIONS_SETTINGS_title";
    }

    /// <summary>
    /// A null p0 raises no exception, since nothing here dereferences the argument. The call simply
    /// returns EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(object p0)
    {
        return "EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_footer()
    {
        return "MEDIA_BEHAVIOR_ONBOARDING_footer";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE()
    {
        return "UNDO_SCREEN_SET_ARRANGEMENT_TYPE";
    }

    /// <summary>
    /// Even very long keys like this one are returned whole. Nothing truncates or wraps them, so a
    /// caller laying out the text receives every character.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MEDIA_label()
    {
        return "AUDIENCE_LOOKS_MEDIA_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description()
    {
        return "SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip()
    {
        return "MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info()
    {
        return "LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info";
    }

    /// <summary>
    /// Repeated calls with a changing p0 return the identical interned string. A caller comparing
    /// successive results, by reference or by value, therefore sees no difference between them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEXT_STYLE_PROGRESS_label(object p0)
    {
        return "APPLY_TEXT_STYLE_PROGRESS_label";
    }

    /// <summary>
    /// The returned key matches the method name letter for letter, EDITIOR included. Any lookup
    /// that compares against this result must use that exact spelling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITIOR_NEW_SLIDE_name()
    {
        return "EDITIOR_NEW_SLIDE_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title()
    {
        return "WELCOME_WINDOW_INTRO_SKIP_BUTTON_title";
    }

    /// <summary>
    /// Although the key contains FORMAT, no string formatting runs here. The same key comes back
    /// whatever p0 is, including null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0)
    {
        return "RESI_STREAM_STATUS_FORMAT_label";
    }
}
