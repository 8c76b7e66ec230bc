/*
 * Implements IProPresenterTranslation by having every Get_ method return its own lookup key rather
 * than display text. The literal each method returns is the method's name with the leading "Get_"
 * removed, with case and trailing suffix unchanged. No method holds state, calls another member or
 * performs I/O, so calls can come in any order and any number of times and still return the same
 * string. Methods that take object parameters do not use them, and the key comes back without any
 * argument text inserted. The one rule every member keeps is that its literal matches its own
 * name.
 */
namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
    /// <summary>
    /// The GeneratedCode attribute only tags the member with the tool name and version string
    /// shown, which analyzers and coverage tools use to recognise generated members; it plays no
    /// part in producing the returned key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title() {
        // Worked case: Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title() yields
        // "TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title". Because "Get_" is four characters long, the
        // expected value of any getter here equals its method name from index 4 onward, so a
        // reflection-based test can derive each expected result from the name alone.
        return "TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title";
    }

    /// <summary>
    /// The result is a string literal, so it is never null or empty, and every call hands back the
    /// same interned instance; comparing two results by reference gives the same answer as
    /// comparing them by value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label() {
        // The lowercase "_label" suffix stays in the returned text and only "Get_" is dropped, so
        // suffixes alone are enough to keep apart two keys that share the same uppercase stem.
        return "MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title() {
        // If this method is renamed without changing the literal, or the literal is changed
        // without renaming the method, the name-equals-key correspondence that every other getter
        // in the class keeps is broken.
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label() {
        return "PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_BRING_FRONT_title() {
        return "EDITOR_MENU_BRING_FRONT_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP() {
        // This key has no lowercase suffix, so the whole name after "Get_" is returned as it
        // stands and nothing is appended to it.
        return "UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title() {
        // Underscores in the key are plain characters, not separators the code acts on, so the
        // caller receives one flat string rather than a path or a list of parts.
        return "MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLEND_GRID_title() {
        return "TEST_PATTERN_WINDOW_BLEND_GRID_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GROUPS_SET_HOTKEY() {
        return "UNDO_GROUPS_SET_HOTKEY";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_SLIDE_OBJECT_title() {
        return "FILL_LINK_SLIDE_OBJECT_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST() {
        // The trailing LAST is copied into the result verbatim; no enumeration, ordering or
        // comparison logic is attached to it here.
        return "PLAYBACK_MARKER_DATA_LINK_TYPE_LAST";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label() {
        return "SCREEN_CONFIGURATION_COLOR_TAB_RED_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ERROR_SET_LOOP_TYPE() {
        return "ERROR_SET_LOOP_TYPE";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STRING_LENGTH_name() {
        // The "_name" suffix, like every other suffix in the class, is returned unchanged together
        // with the rest of the key.
        return "EFFECT_PARAMETER_STRING_LENGTH_name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_OBSERVER_title() {
        return "SETTINGS_NETWORK_OBSERVER_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title() {
        return "WORKSPACE_REGISTRY_RESET_BUTTON_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_CENTER_title() {
        return "EDITOR_MENU_ALIGN_CENTER_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title() {
        return "ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title";
    }

    /// <summary>
    /// The result does not depend on p0:
    /// Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(null) and the same call with "x"
    /// both return "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info", and a null argument
    /// raises no exception.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(object p0) {
        // Because p0 is typed object, a value-type argument such as an int is boxed at the call
        // site before the call, even though the result is the same fixed key.
        return "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_label() {
        return "RECORDING_WINDOW_DESTINATION_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ICLOUD_DOWNLOADING_message() {
        // The key is returned exactly as spelled, uppercase with its lowercase suffix; there is no
        // casing change and no lookup in a resource table before returning.
        return "UBIQUITY_ICLOUD_DOWNLOADING_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR() {
        return "UNDO_TEXT_STYLES_SET_SHADOW_COLOR";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_label() {
        // Apart from its lowercase suffix, this literal holds only uppercase letters and
        // underscores, with no spaces and no placeholders such as {0}.
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation() {
        return "SCREEN_CONFIGURATION_ADD_SCREEN_explanation";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_EXPORT_BUTTON_title() {
        return "EXPORT_TO_PRODISPLAY_EXPORT_BUTTON_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_SLIDE_DELIMITER_label() {
        return "IMPORT_TEXT_SLIDE_DELIMITER_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_DEVICE_NAME_label() {
        return "SETTINGS_ACCOUNT_DEVICE_NAME_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_NETWORK_UDP_title() {
        return "SETTINGS_DEVICES_NETWORK_UDP_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NEXT_title() {
        // Short or long, every key goes through its own single return statement; there is no
        // shared lookup table or switch on the key that could route one getter to another's text.
        return "GLOBAL_NEXT_title";
    }

    /// <summary>
    /// Although the key ends in "_format", the body calls no formatting method. Passing 42 as p0
    /// returns exactly "PROINTELLIGENCE_STILL_WORKING_format", with no 42 anywhere in the result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STILL_WORKING_format(object p0) {
        return "PROINTELLIGENCE_STILL_WORKING_format";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_title() {
        return "PROINTELLIGENCE_PROPOSAL_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title() {
        return "WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip() {
        return "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_INSERT_plural() {
        // The "_plural" suffix is part of the key only; the method takes no count, chooses no form
        // by number and returns the same key every time.
        return "UNDO_SCREEN_INSERT_plural";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label() {
        return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message() {
        return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info() {
        return "REGISTRATION_ERROR_DISABLED_ALERT_info";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title() {
        return "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title() {
        return "LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title() {
        // Long keys are returned whole, with no truncation or splitting; the literal's length is
        // fixed by the method name it mirrors.
        return "LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title";
    }

    /// <summary>
    /// Takes two object arguments, and the result depends on neither. Any pair, including two
    /// nulls, gives "LEGACY_SOURCE_CHANGED_info", and swapping the arguments has no effect on the
    /// output.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1) {
        return "LEGACY_SOURCE_CHANGED_info";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_NOTES_title() {
        return "TEXT_LINK_CURRENT_SLIDE_NOTES_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_title() {
        return "RADAR_TEST_PATTERN_title";
    }

    /// <summary>
    /// The single argument is not placed into the label, so any p0 yields the bare key
    /// "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label(object p0) {
        return "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title() {
        return "LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message() {
        return "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message";
    }

    /// <summary>
    /// The "_value" suffix is treated like "_title" or "_label": it is part of the returned key,
    /// and the method computes no value of its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEPS_COLLAPSED_value() {
        return "PROINTELLIGENCE_STEPS_COLLAPSED_value";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label() {
        return "EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title() {
        return "CALENDAR_VIEW_CAPTURE_EVENT_STOP_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_LEFT_TABSTOP_title() {
        return "EDITOR_ADD_LEFT_TABSTOP_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_SELECT_NONE_BUTTON_title() {
        return "EXPORT_THEMES_SELECT_NONE_BUTTON_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title() {
        return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message() {
        return "PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button() {
        return "CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET() {
        return "UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title() {
        return "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title() {
        // The method only returns the key; it installs nothing and has no side effects, so calling
        // it changes no application state.
        return "SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UPDATE_LATER_button() {
        return "CLOUDWORKSPACE_UPDATE_LATER_button";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label() {
        return "SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label() {
        return "SETTINGS_DEVICES_SERIAL_STOP_BITS_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title() {
        return "EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title() {
        return "ACTION_TYPE_CLEAR_MEDIA_SHORT_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label() {
        return "PLAYLIST_ACCESSIBILITY_PCO_SONG_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title() {
        return "IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title() {
        return "MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info() {
        return "SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title() {
        return "MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title";
    }

    /// <summary>
    /// Has one object parameter that does not affect the result: called with any p0, this column
    /// title getter returns "EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0) {
        return "EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural() {
        return "UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_CREDITS_title() {
        return "PROINTELLIGENCE_RISK_CREDITS_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title() {
        return "ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title() {
        return "PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title() {
        return "EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_WORD_title() {
        return "TEXT_ANIMATION_GROUPING_WORD_title";
    }

    /// <summary>
    /// Any value passed as p0, a number or any other object, leaves the result at
    /// "RESI_UPLOAD_HEALTH_FORMAT_label"; no text is combined with the key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPLOAD_HEALTH_FORMAT_label(object p0) {
        return "RESI_UPLOAD_HEALTH_FORMAT_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button() {
        return "CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_SKIP_title() {
        return "UPDATES_NEW_VERSION_SKIP_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title() {
        return "ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip() {
        return "MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title() {
        return "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title";
    }

    /// <summary>
    /// Neither p0 nor p1 reaches the output: Get_CLOUDWORKSPACE_DOWNLOADING_subtext(1, 10) returns
    /// "CLOUDWORKSPACE_DOWNLOADING_subtext", and both int arguments are boxed to object before
    /// being passed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOADING_subtext(object p0, object p1) {
        return "CLOUDWORKSPACE_DOWNLOADING_subtext";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHOOSE_BUTTON_title() {
        return "TRANSITIONS_CHOOSE_BUTTON_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL() {
        return "UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_AUDIO_PLAYLIST_title() {
        return "PLAYLIST_ACTION_AUDIO_PLAYLIST_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_message() {
        return "LEGACY_SOURCE_CHANGED_KEEP_FAILED_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_ACTIVATION_RESTORED_message() {
        return "WORKSPACE_ACTIVATION_RESTORED_message";
    }

    /// <summary>
    /// As in the other one-parameter getters, p0 does not shape the result, and the message key is
    /// returned even when p0 is null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(object p0) {
        return "IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title() {
        return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_title() {
        return "PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_WELCOME_label() {
        return "REGISTRATION_SEAT_ACTIVATED_WELCOME_label";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_UNHIDE_title() {
        return "EDITOR_MENU_UNHIDE_title";
    }

    /// <summary>
    /// This method is public and non-virtual, so it implicitly implements the interface member with
    /// the same signature. A derived class cannot override it; it can only hide it or re-implement
    /// the interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_BUTTON_tooltip() {
        return "EDITOR_GRID_BUTTON_tooltip";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_NONE_title() {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_NONE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip() {
        return "PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message() {
        return "LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_RENAME() {
        // Holds no cache and does no lookup: each call evaluates one return statement, so the cost
        // is constant and does not grow with the key's length.
        return "UNDO_PROPS_RENAME";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title() {
        return "MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE() {
        // Although this key begins with SETTINGS_ and ends with UNDO_MOVE, it is returned intact;
        // the code never splits a prefix or suffix off a key.
        return "SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_PAGE_title() {
        return "SETTINGS_IMPORT_PAGE_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_DELAY_TIME() {
        return "UNDO_DOCUMENT_CUE_ACTION_DELAY_TIME";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title() {
        return "SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_ENABLED_tooltip() {
        return "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_ENABLED_tooltip";
    }

    /// <summary>
    /// The final getter follows the same pattern: Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label() returns
    /// "TOOLBAR_EDITOR_STAGE_MESSAGE_label", which is its name after the four-character "Get_"
    /// prefix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label() {
        return "TOOLBAR_EDITOR_STAGE_MESSAGE_label";
    }
}
