/*
 * Returns display strings by delegating each getter to the method of the same name on the object
 * held in _selectedLanguage, and returning that method's result unchanged. The field is read anew
 * on every call, and nothing here caches, converts or alters the text. The only shared state is
 * that one field, so which language answers depends on what it holds at the moment of the call.
 * The only order these getters need is that _selectedLanguage refers to an object before any of
 * them is called. The few getters that take object arguments (p0, or p0 to p2) hand them over in
 * the same order, leaving their use to the callee.
 */
namespace Pro.Localization.Translations {
public partial class ProPresenterTranslation : IProPresenterTranslation {
    /// <summary>
    /// The GeneratedCodeAttribute only records the tool name and version as metadata; it has no
    /// effect on what the method returns or how it runs.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_title() {
    // There is no null check on _selectedLanguage, so if the field is null this line throws
    // NullReferenceException instead of falling back to some other text.
    return _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_ERROR_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label() {
    // The string is passed straight through: no trimming, formatting or null substitution happens
    // here, so a null result from the selected language reaches the caller as null.
    return _selectedLanguage.Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description() {
    // No result is cached. For example, if _selectedLanguage is switched from object A to object B
    // between two calls, the first call returns A's string and the second returns B's.
    return _selectedLanguage.Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title() {
    // Nothing here catches exceptions, so anything the selected language's method throws reaches
    // the caller unchanged.
    return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title() {
    // Reading a reference field is atomic in .NET. If another thread replaces _selectedLanguage
    // during the call, this line sees either the old or the new object and never a mix, though
    // nothing here decides which one.
    return _selectedLanguage.Get_EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message() {
    // The call names its target explicitly. Renaming that member on the selected language's type
    // therefore breaks this line at compile time; it cannot silently return other text.
    return _selectedLanguage.Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title() {
    return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label() {
    // The method is not virtual, so a subclass can only hide it with new, and a caller holding a
    // ProPresenterTranslation reference still runs this forwarding body.
    return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATED_message() {
    return _selectedLanguage.Get_CONNECTED_APPS_CREATED_message();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_CUSTOM_ARRANGEMENT_name() {
    return _selectedLanguage.Get_PCO_CUSTOM_ARRANGEMENT_name();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title() {
    return _selectedLanguage.Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_title() {
    return _selectedLanguage.Get_LEGACY_MIGRATION_FAILURE_ALERT_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button() {
    return _selectedLanguage.Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY() {
    // This getter takes no arguments, so its result depends only on which object _selectedLanguage
    // holds and not on any caller state.
    return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_MIGRATE_title() {
    return _selectedLanguage.Get_REGISTRATION_LEGACY_MIGRATE_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label() {
    return _selectedLanguage.Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_REMOVE() {
    // This getter only reads _selectedLanguage and never writes it, so calling it never changes
    // which object later getters forward to.
    return _selectedLanguage.Get_UNDO_CANVAS_PATH_POINT_REMOVE();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title() {
    return _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info() {
    return _selectedLanguage.Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_MOVE() {
    return _selectedLanguage.Get_UNDO_PROPS_GROUP_COLLECTION_MOVE();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label() {
    return _selectedLanguage.Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label() {
    return _selectedLanguage.Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title() {
    return _selectedLanguage.Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(object p0) {
    // p0 is typed object, so a value-type argument such as the int 3 is boxed at the call site.
    // The callee receives that boxed value, and a null p0 is forwarded as null without any check
    // here.
    return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_footer() {
    return _selectedLanguage.Get_MEDIA_BEHAVIOR_ONBOARDING_footer();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE() {
    return _selectedLanguage.Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title() {
    return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MEDIA_label() {
    // The caller gets a reference to whatever string the callee returns. Because strings are
    // immutable, the caller cannot change the text the selected language holds through this
    // reference.
    return _selectedLanguage.Get_AUDIENCE_LOOKS_MEDIA_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description() {
    return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip() {
    return _selectedLanguage.Get_MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info() {
    return _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEXT_STYLE_PROGRESS_label(object p0) {
    // How p0 appears in the returned text, and what happens when it is null or of an unexpected
    // type, is decided entirely by the selected language's method. This wrapper neither converts
    // nor validates it.
    return _selectedLanguage.Get_APPLY_TEXT_STYLE_PROGRESS_label(p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITIOR_NEW_SLIDE_name() {
    // The member name is used exactly as the selected language's type spells it, and both sides
    // must keep the same spelling for this call to compile.
    return _selectedLanguage.Get_EDITIOR_NEW_SLIDE_name();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title() {
    return _selectedLanguage.Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0) {
    // For a value-type argument, p0 holds a boxed copy, so changing the caller's original variable
    // afterwards does not change the value the callee sees.
    return _selectedLanguage.Get_RESI_STREAM_STATUS_FORMAT_label(p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title() {
    // No key or table is looked up here. The text is chosen wholly by the method of the same name
    // on the selected language.
    return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label() {
    return _selectedLanguage.Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STREAM_WINDOW_NEW_AUDIO_title() {
    return _selectedLanguage.Get_STREAM_WINDOW_NEW_AUDIO_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_SET_NAME() {
    return _selectedLanguage.Get_UNDO_PLAYBACK_MARKER_SET_NAME();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title() {
    return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0) {
    // The argument is forwarded in a single step. The caller evaluated p0 once before entry, so
    // any side effect of producing it is not repeated here.
    return _selectedLanguage.Get_ABOUT_PROPRESENTER_COPYRIGHT_label(p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0) {
    return _selectedLanguage.Get_EDITOR_SHAPE_FILL_LINK_label(p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title() {
    return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_GRAY_INVERT_name() {
    return _selectedLanguage.Get_EFFECT_GRAY_INVERT_name();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label() {
    return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip() {
    // This is an instance method, so it uses this object's own _selectedLanguage. Two
    // ProPresenterTranslation instances whose fields hold different objects can return different
    // text for the same call.
    return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHOW_BUTTON_title() {
    return _selectedLanguage.Get_EDITOR_SHOW_BUTTON_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label() {
    return _selectedLanguage.Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title() {
    return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title() {
    return _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation() {
    return _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title() {
    return _selectedLanguage.Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title() {
    return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SHATTER_name() {
    return _selectedLanguage.Get_TRANSITIONS_SHATTER_name();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info() {
    return _selectedLanguage.Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_HEADER_COLLECTION_POPUP_title() {
    return _selectedLanguage.Get_MACROS_HEADER_COLLECTION_POPUP_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label() {
    // The call is synchronous, so the caller waits until the selected language returns, and any
    // slow work there runs on the calling thread.
    return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE() {
    return _selectedLanguage.Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_VIDEO_DELAY_label() {
    return _selectedLanguage.Get_TEST_PATTERN_VIDEO_DELAY_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_13() {
    // The digits 13 are only part of the member name. Nothing here computes, indexes or parses a
    // number, so a different numbered line means calling a differently named method.
    return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_13();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip() {
    return _selectedLanguage.Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_SET_NAME() {
    return _selectedLanguage.Get_UNDO_GLOBAL_SET_NAME();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title() {
    return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title() {
    return _selectedLanguage.Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title() {
    return _selectedLanguage.Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0) {
    return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_SIGN_IN_REQUIRED_text() {
    return _selectedLanguage.Get_STICKERS_SIGN_IN_REQUIRED_text();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_CHECKING_label() {
    return _selectedLanguage.Get_RESI_PREFERENCES_SETTINGS_CHECKING_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_REVOKE_button() {
    return _selectedLanguage.Get_SETTINGS_NETWORK_API_REVOKE_button();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title() {
    return _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title() {
    return _selectedLanguage.Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title() {
    return _selectedLanguage.Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info() {
    return _selectedLanguage.Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title() {
    return _selectedLanguage.Get_WORKSPACE_REGISTRY_RESET_BUTTON_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_FORMAT_label() {
    return _selectedLanguage.Get_TIMECODE_POPUP_FORMAT_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title() {
    return _selectedLanguage.Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help() {
    return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip() {
    return _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_CONTINUE() {
    return _selectedLanguage.Get_ISSUE_RESOLVER_CONTINUE();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CANDLE_name() {
    return _selectedLanguage.Get_TRANSITIONS_CANDLE_name();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2) {
    // p0, p1 and p2 are handed over in the order they arrive. Swapping any two here would change
    // which value the callee receives in each position, and because all three are object this
    // would still compile.
    return _selectedLanguage.Get_PROINTELLIGENCE_PARTIAL_format(p0, p1, p2);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS() {
    return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title() {
    // The digits 2997 are only part of the member name. No frame rate is calculated or converted
    // here, and the string comes back from the selected language as is.
    return _selectedLanguage.Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural() {
    // The _plural suffix is only part of the name. The method takes no count argument, so nothing
    // here chooses between forms; choosing this getter is up to the caller.
    return _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_REMOVE_plural();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text() {
    return _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip() {
    return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY() {
    return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0) {
    // Whatever value p0 carries, including zero, a negative number or a very large one, reaches
    // the callee unchanged, because there is no range check here.
    return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_NOT_IN_WORKSPACE_message() {
    return _selectedLanguage.Get_PRESENTATION_NOT_IN_WORKSPACE_message();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label() {
    return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_SPEED_label();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title() {
    return _selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE() {
    return _selectedLanguage.Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE();
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label() {
    // A getter added in this pattern needs the selected language's type to expose a method that
    // can be called by the same name with the same arguments; otherwise the forwarding line does
    // not compile.
    return _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label();
    }
}
}
