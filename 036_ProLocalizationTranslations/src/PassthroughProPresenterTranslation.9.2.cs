/*
 * Implements IProPresenterTranslation by returning, from each getter, the key its own name carries
 * (the method name without "Get_") instead of translated text. No member reads fields, looks up
 * resources or formats arguments. Every call stands alone, needs no setup or call order, cannot
 * throw, and yields a non-empty string literal. Getters that accept object parameters still return
 * only the bare key. A caller therefore sees exactly which key a piece of UI requested, and any
 * display of a result shows that key text.
 */
namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// The key is returned verbatim, lowercase suffix included. A case-sensitive comparison with
    /// "EFFECT_PARAMETER_FREQUENCY_name" succeeds, and one with "EFFECT_PARAMETER_FREQUENCY_NAME"
    /// fails.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_FREQUENCY_name() => "EFFECT_PARAMETER_FREQUENCY_name";

    /// <summary>
    /// No resource table is consulted. This tooltip getter therefore cannot fall back to a default
    /// or return null; the literal is the only possible result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_tooltip() => "PRESENTATION_HEADER_TIMELINE_tooltip";

    /// <summary>
    /// The GeneratedCode attribute is metadata for tools and reflection only. It has no effect on
    /// the string the method returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_title() => "EXPORT_TO_PRODISPLAY_UPLOADING_title";

    /// <summary>
    /// This key ends in "toolTip" with a capital T, unlike the "tooltip" suffix of the
    /// PRESENTATION_HEADER_TIMELINE getter. The literal keeps that spelling, so code that groups
    /// keys by suffix sees two different suffixes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_BUTTON_toolTip() => "MAIN_TOOLBAR_MORE_BUTTON_toolTip";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PRESENTATION_SIZE_label() => "IMPORT_TEXT_PRESENTATION_SIZE_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_label() => "TEXT_INSPECTOR_SCROLLING_FEATHERING_label";

    /// <summary>
    /// The segment VELREREL is returned exactly as written. SETTINGS_VELREREL_AUTO_DOWNLOAD_title
    /// also contains it, but the two keys are separate literals and neither is built from the
    /// other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VELREREL_LIVE_title() => "EDITOR_MENU_INSERT_VELREREL_LIVE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_RENAME_PRESET_title() => "CUE_INSPECTOR_EFFECTS_TAB_RENAME_PRESET_title";

    /// <summary>
    /// Undo getters such as this one return the raw key. Any caller that shows the result as an
    /// undo label shows "UNDO_DOCUMENT_CUE_ACTION_ADD" itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD() => "UNDO_DOCUMENT_CUE_ACTION_ADD";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_INFO_NOT_AVAILABLE() => "RESI_PREFERENCES_SETTINGS_INFO_NOT_AVAILABLE";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DIALOG_SAVE_button() => "LOCALWORKSPACE_DIALOG_SAVE_button";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_SCALING_FOREGROUND_title() => "SETTINGS_IMPORT_SCALING_FOREGROUND_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title() => "BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label() => "EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label";

    /// <summary>
    /// p0 has no effect on the result. Called with 1024 or with null, the method returns
    /// "MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE". Since p0 is never dereferenced, a null
    /// argument cannot throw here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE(object p0) => "MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_BUTTON_title() => "EXPORT_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE() => "UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SNOW_PILE_name() => "TRANSITIONS_SNOW_PILE_name";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_NAME_title() => "TEXT_LINK_PLAYBACK_MARKER_NAME_title";

    /// <summary>
    /// The key carries "_alternate" after "title", and the returned string includes that whole
    /// tail. It therefore never equals "SETTINGS_DEVICES_ARTNET_title".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_title_alternate() => "SETTINGS_DEVICES_ARTNET_title_alternate";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND() => "UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND";

    /// <summary>
    /// This parameterless getter and Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object)
    /// return different keys. Which one a caller gets depends only on the method it calls, not on
    /// any size value checked here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description() => "MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description";

    /// <summary>
    /// The bottom and left feathering getters and TEXT_INSPECTOR_SCROLLING_FEATHERING_label return
    /// three independent literals. None is derived from another by appending an edge name at run
    /// time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label() => "TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title() => "SETTINGS_VELREREL_AUTO_DOWNLOAD_title";

    /// <summary>
    /// The full 61-character key is returned without shortening. Any caller that displays the
    /// result must fit that whole length.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION() => "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title() => "MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title";

    /// <summary>
    /// The result is the same key whatever page or file failed. No page number or error detail is
    /// added, because the method takes no arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message() => "IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_CALENDAR_title() => "MAIN_MENU_VIEW_CALENDAR_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message() => "BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_SET() => "UNDO_COMMUNICATIONS_DEVICE_SET";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label() => "SETTINGS_UPDATES_CHECK_FOR_UPDATES_label";

    /// <summary>
    /// Like the others, this getter does no I/O or account checks. It is a pure expression-bodied
    /// member, so calling it from any thread gives the same literal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title() => "APLAY_STREAM_COVER_LOGIN_BUTTON_title";

    /// <summary>
    /// The key ends in "_format", yet the method takes no arguments and the literal contains no
    /// braces. string.Format(result, 5) therefore returns the key unchanged, and the extra argument
    /// is not used.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format() => "DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title() => "STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION() => "UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION";

    /// <summary>
    /// p0 does not change the result. Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(3) returns
    /// "MEDIA_BIN_MOVE_TO_TRASH_FAILED_more" with no 3 in it, whatever the argument's type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(object p0) => "MEDIA_BIN_MOVE_TO_TRASH_FAILED_more";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR() => "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message() => "EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR() => "UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CLEAR_title() => "TEST_PATTERN_WINDOW_CLEAR_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_COLLECTION_UNAVAILABLE_title() => "STICKERS_COLLECTION_UNAVAILABLE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_TIMER_title() => "EDITOR_MENU_INSERT_TIMER_title";

    /// <summary>
    /// Neither p0 nor p1 reaches the output. Because both parameters are typed object, a value-type
    /// argument such as an int or DateTime is still boxed at the call site before this method runs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(object p0, object p1) => "ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title() => "MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title";

    /// <summary>
    /// Even when p0 holds a file name, the returned text is only the key. A message built directly
    /// from this result does not contain that name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_NAME_IN_USE_message(object p0) => "INVALID_FILENAME_NAME_IN_USE_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title() => "MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title() => "MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title() => "UNIFIED_ONBOARDING_WHATS_CHANGED_title";

    /// <summary>
    /// Placeholder keys are returned like any other. If used as a text field's placeholder, the key
    /// text itself shows in the empty field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder() => "ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_ANYWAYS_BUTTON_title() => "APP_QUIT_ANYWAYS_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_title() => "CONNECTED_APPS_EXPIRY_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_PAGE_title() => "SETTINGS_GROUPS_PAGE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message() => "IMPORT_POWERPOINT_ERROR_UNKNOWN_message";

    /// <summary>
    /// Two arguments are accepted and neither appears in the result. Passing (2, 5) still yields
    /// "EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label", so callers cannot read either
    /// number back from it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(object p0, object p1) => "EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_TRANSITION_TAB_title() => "CUE_INSPECTOR_TRANSITION_TAB_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label() => "RECORDING_WINDOW_STOP_STREAMING_BUTTON_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label() => "DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_IMPORT_message() => "ISSUE_RESOLVER_FONTS_IMPORT_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title() => "MAIN_MENU_EDIT_SPEECH_SUBMENU_title";

    /// <summary>
    /// The result is a string literal, and C# interns literals. Two calls return the same instance,
    /// so ReferenceEquals on the two results is true as well as string equality.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DELETE_title() => "GLOBAL_DELETE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label() => "BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title() => "RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_CHARACTER_title() => "TEXT_ANIMATION_GROUPING_CHARACTER_title";

    /// <summary>
    /// Screen-layout wording is not chosen here. The key is fixed, and no screen count or
    /// configuration is read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title() => "WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message() => "APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_PAGE_title() => "SETTINGS_SONGSELECT_PAGE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label() => "SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label";

    /// <summary>
    /// "10_BIT" is part of the literal text. It is never parsed or turned into a number, so callers
    /// cannot get a bit depth from the result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title() => "SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message() => "TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title() => "EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title";

    /// <summary>
    /// The "_singular" suffix is part of the key, and no count parameter exists. Choosing between
    /// singular and plural forms is left entirely to whichever getter the caller invokes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular() => "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label() => "SETTINGS_DEVICES_ARTNET_UNIVERSE_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE() => "UNDO_CANVAS_ELEMENT_MOVE_SHAPE";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip() => "TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label() => "TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title() => "SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BACKGROUND_BLUR() => "UNDO_SLIDE_BACKGROUND_BLUR";

    /// <summary>
    /// This plural key is returned regardless of how many elements are involved. With one element
    /// the caller still receives "UNDO_SLIDE_ELEMENT_SET_plural" if it calls this method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_SET_plural() => "UNDO_SLIDE_ELEMENT_SET_plural";

    /// <summary>
    /// p0 does not affect the result. An exception, message or code passed in is not reflected in
    /// the returned key, which is always "IMPORT_ERROR_INTERNAL_message".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INTERNAL_message(object p0) => "IMPORT_ERROR_INTERNAL_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_DONE_button() => "SETTINGS_NETWORK_API_DONE_button";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message() => "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title() => "SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title";

    /// <summary>
    /// This is one of several "_plural" getters. Each returns its own fixed key; none of them adds
    /// a count or pluralizes text at run time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_ADD_plural() => "UNDO_MESSAGES_ADD_plural";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_RTS_title() => "SETTINGS_DEVICES_SERIAL_INPUT_RTS_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT() => "UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT";

    /// <summary>
    /// The result is the same key whatever playlist or position was involved. No undo state is read
    /// or stored.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_MOVE() => "UNDO_PLAYLIST_MOVE";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_title() => "SETTINGS_INPUTS_AUDIO_INPUT_MODE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title() => "SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title";

    /// <summary>
    /// The "_status" suffix is kept in the literal. Code that strips known suffixes must list
    /// "status" alongside "title", "label" and the others.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STOPPING_status() => "PROINTELLIGENCE_STOPPING_status";

    /// <summary>
    /// The returned placeholder is the key, not an address format. Callers that validate input
    /// against the placeholder text would compare against this key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder() => "RECORDING_WINDOW_RTMP_ADDRESS_placeholder";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_title() => "PRESENTATION_CONTEXT_MENU_ADD_ACTION_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title() => "SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE() => "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE";

    /// <summary>
    /// p0 does not appear in the result. Called with any value, it returns
    /// "MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description", which differs from the NO_SIZE variant's
    /// key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object p0) => "MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME() => "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLIPBOARD_UNAVAILABLE_ALERT_title() => "CLIPBOARD_UNAVAILABLE_ALERT_title";

    /// <summary>
    /// The "_subtext" suffix stays in the result unchanged. No workspace name is inserted, since
    /// the method has no parameters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext() => "LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext";

    /// <summary>
    /// Plural arrangement-add key. The returned literal does not vary with how many arrangements
    /// were added.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural() => "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_STOP_title() => "ACTION_PALETTE_TIMER_STOP_title";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_UPGRADE_label() => "REGISTRATION_INACTIVE_SEAT_UPGRADE_label";

    /// <summary>
    /// "24_HOUR" is plain text inside the key. No time format or clock setting is consulted, so the
    /// same literal comes back under any culture.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title() => "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title";
}
