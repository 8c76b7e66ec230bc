/*
 * Implements the translation interface by handing back each lookup key itself instead of
 * translated text. Every method here is a single return of a string literal spelled like its own
 * method name without the Get_ prefix; for example, Get_UNDO_TIMERS_SET_MODE returns
 * "UNDO_TIMERS_SET_MODE". The class has no fields, does no lookups and does no culture handling,
 * so calls share no state and may run in any order or at the same time. Methods that accept object
 * arguments never read them, which leaves any format placeholders unfilled and makes null
 * arguments harmless.
 */
namespace Pro.Localization.Translations
{
    /// <summary>
    /// Translation service that returns translation keys directly without looking up translations.
    /// Returns the translation key name for each method call.
    /// </summary>
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// GeneratedCodeAttribute records a tool name and version string, and analyzers and
        /// coverage tools commonly use it to treat the member as tool-produced. It has no effect on
        /// what the method returns.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_DELETE_CUES_title()
        {
            // The result is a compile-time literal, so repeated calls return the same interned
            // string instance, and the method can never return null or an empty string.
            return "PLAYLIST_GLOBAL_DELETE_CUES_title";
        }

        /// <summary>
        /// Returns exactly "TRANSITIONS_FADE_GRAY_name", including the lowercase suffix. A caller
        /// that matches on the key must keep that case, because an ordinal comparison against
        /// "TRANSITIONS_FADE_GRAY_NAME" would fail.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_GRAY_name()
        {
            return "TRANSITIONS_FADE_GRAY_name";
        }

        /// <summary>
        /// Returns only the key; no device or encoder is queried to produce a name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_NAME_title()
        {
            return "SETTINGS_RESI_ENCODER_NAME_title";
        }

        /// <summary>
        /// Callers reach this method through the interface, so any code holding an
        /// IProPresenterTranslation gets the key instead of a localized label when it is handed
        /// this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
        {
            return "SETTINGS_DEVICES_SERIAL_INPUT_label";
        }

        /// <summary>
        /// The method draws and configures nothing; it supplies only the text key for this item.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CENTER_CIRCLE_title()
        {
            return "TEST_PATTERN_WINDOW_CENTER_CIRCLE_title";
        }

        /// <summary>
        /// The repeated PLAYLIST segment is part of the key and is returned as is; no deduplication
        /// or reformatting is applied to the name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_PLAYLIST_HEADER_title()
        {
            return "LIBRARY_PLAYLIST_PLAYLIST_HEADER_title";
        }

        /// <summary>
        /// Nothing here consults the current UI culture, so switching culture at run time leaves
        /// this result unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_COMMAND_FAILED_message()
        {
            return "PROINTELLIGENCE_COMMAND_FAILED_message";
        }

        /// <summary>
        /// With no fields and no side effects, this call needs no locking, even when several
        /// threads ask for labels at once.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message()
        {
            return "USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message";
        }

        /// <summary>
        /// Keys need not end in a lowercase kind suffix. This one has none, and the method returns
        /// it exactly as written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE()
        {
            return "RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE";
        }

        /// <summary>
        /// Menu keys come back verbatim, so a menu built from this class shows text such as
        /// EDITOR_MENU_MOVE_FORWARD_title in place of words.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_MOVE_FORWARD_title()
        {
            return "EDITOR_MENU_MOVE_FORWARD_title";
        }

        /// <summary>
        /// p0 is accepted only to match the interface signature and is never read. Passing null or
        /// any object gives the same key, and no placeholder is filled in.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0)
        {
            // For example, calling with p0 = "Work" still returns
            // "LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title", so the directory
            // name never appears in the resulting text.
            return "LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_title()
        {
            return "APLAY_PLAYLIST_BROWSER_UNAVAILABLE_title";
        }

        /// <summary>
        /// This getter takes no parameters. Compare the capture tooltip getter further down, which
        /// accepts p0 but likewise discards it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CAPTURE_title()
        {
            return "ACTION_TYPE_CAPTURE_title";
        }

        /// <summary>
        /// Tooltip keys are handled no differently from titles; the suffix is only part of the
        /// returned text and selects no other behavior.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip()
        {
            return "SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title()
        {
            return "MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title";
        }

        /// <summary>
        /// Undo keys follow the same path as every other getter here: the literal key is returned
        /// with no lookup and no fallback step.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_POSITION()
        {
            return "UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_POSITION";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title()
        {
            return "SETTINGS_RESI_ACCOUNT_MANAGE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_title()
        {
            return "CUE_INSPECTOR_EFFECTS_TAB_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION()
        {
            return "UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION";
        }

        /// <summary>
        /// No file dialog or import runs here; the call only yields the fixed key string.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_IMPORT_LOGO_title()
        {
            return "TEST_PATTERN_IMPORT_LOGO_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES()
        {
            return "UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES";
        }

        /// <summary>
        /// Since no table is consulted, a key that has no translation anywhere still comes back
        /// normally; there is no missing-key branch to hit.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RESET_TO_DEFAULT_title()
        {
            return "GLOBAL_RESET_TO_DEFAULT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NEXT_SLIDE_title()
        {
            return "TEXT_LINK_NEXT_SLIDE_title";
        }

        /// <summary>
        /// The condition named in the key is not evaluated; the method returns the same text
        /// whether or not anything is playing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title()
        {
            return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title";
        }

        /// <summary>
        /// Subtext keys get no special treatment such as line wrapping or trimming; the literal is
        /// returned as one unbroken string.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext()
        {
            return "CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_RESOLUTION_title()
        {
            return "PROCONTENT_DOWNLOAD_DIALOG_RESOLUTION_title";
        }

        /// <summary>
        /// License state is not checked; the same button key is returned whether or not any license
        /// exists.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PURCHASE_LICENSE_BUTTON_title()
        {
            return "SETTINGS_ACCOUNT_PURCHASE_LICENSE_BUTTON_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title()
        {
            return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title";
        }

        /// <summary>
        /// The _no_ellipsis ending is part of the key and is kept verbatim. This class adds and
        /// strips no characters, so the returned text ends in "ellipsis" and carries no trailing
        /// dots.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis()
        {
            return "LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message()
        {
            return "APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message";
        }

        /// <summary>
        /// No date or token formatting occurs; the returned text is the key, regardless of the
        /// current date or any culture settings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE()
        {
            return "UNDO_MESSAGES_DATE_TOKEN_STYLE";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_INSERT()
        {
            return "UNDO_SLIDE_BUILD_INSERT";
        }

        /// <summary>
        /// Description keys carry no longer text here; the result is the key itself, with the same
        /// characters as the method name after Get_.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description()
        {
            return "SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title()
        {
            return "MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title";
        }

        /// <summary>
        /// Returns a non-empty literal, so a label bound to this result is never blank.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DIALOG_SAVE_button()
        {
            return "LOCALWORKSPACE_DIALOG_SAVE_button";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_description()
        {
            return "MEDIA_BIN_SMART_PLAYLIST_EMPTY_description";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE()
        {
            return "UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE";
        }

        /// <summary>
        /// The count passed in p0 is dropped: for p0 = 5 the result is still the bare key. Because
        /// the key contains no braces, passing it to string.Format with 5 gives the key back
        /// unchanged rather than throwing a FormatException.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_WAITING_MINUTES_format(object p0)
        {
            return "PROINTELLIGENCE_WAITING_MINUTES_format";
        }

        /// <summary>
        /// Both p0 and p1 are ignored. Calling with ("a", "b") or with (null, null) returns the
        /// same 31-character key, "DOCUMENT_RENAME_REFUSED_message".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_RENAME_REFUSED_message(object p0, object p1)
        {
            return "DOCUMENT_RENAME_REFUSED_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button()
        {
            return "MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button";
        }

        /// <summary>
        /// Entitlement is not checked; the key is returned for every caller regardless of account
        /// state.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_message()
        {
            return "PROINTELLIGENCE_NO_ENTITLEMENT_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title()
        {
            return "PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title";
        }

        /// <summary>
        /// Long keys are returned whole; nothing here shortens the string to fit a control or a
        /// column width.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title()
        {
            return "SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title";
        }

        /// <summary>
        /// No progress value is involved; the method takes no arguments and returns the same key at
        /// every stage of an import.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label()
        {
            return "CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label";
        }

        /// <summary>
        /// Returning the warning text resets nothing; key mappings are not touched by this getter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_message()
        {
            return "KEYMAPPING_PREFERENCES_RESET_WARNING_message";
        }

        /// <summary>
        /// The method takes no count, so no singular or plural form is chosen; the same key comes
        /// back on every call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_MINUTE_title()
        {
            return "PLAYLIST_HEADER_DURATION_MINUTE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description()
        {
            return "MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title()
        {
            return "SETTINGS_AUDIO_SDI_NDI_SECTION_title";
        }

        /// <summary>
        /// Neither argument is read or turned into text. An object whose ToString would throw
        /// therefore cannot make this call fail, and both values are absent from the result.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1)
        {
            return "SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info";
        }

        /// <summary>
        /// No document is loaded or inspected; the method returns the error key unconditionally.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message()
        {
            return "EXPORT_ERROR_DOCUMENT_LOAD_message";
        }

        /// <summary>
        /// Adjacent onboarding keys are kept distinct: this method returns the _badge key, and the
        /// next one returns the _subtitle key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge()
        {
            return "UNIFIED_ONBOARDING_WELCOME_CLOUD_badge";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle()
        {
            return "UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_FREE_BADGE_label()
        {
            return "STICKERS_FREE_BADGE_label";
        }

        /// <summary>
        /// An error key is only returned, not raised: the method creates no exception and reports
        /// nothing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ERROR_SET_LOOP_COUNT()
        {
            return "ERROR_SET_LOOP_COUNT";
        }

        /// <summary>
        /// The parameter type is object, so value-type arguments are boxed at the call site even
        /// though the method discards them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_INVALID_tooltip(object p0)
        {
            return "CAPTURE_ACTION_INVALID_tooltip";
        }

        /// <summary>
        /// No timer state is read or changed; the undo label is the fixed key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_MODE()
        {
            return "UNDO_TIMERS_SET_MODE";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SEARCH_PLACEHOLDER_title()
        {
            return "SETTINGS_SEARCH_PLACEHOLDER_title";
        }

        /// <summary>
        /// No clock value is read or formatted; the method returns only the key text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title()
        {
            return "MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title()
        {
            return "ONBOARDING_ADDITIONAL_RESOURCES_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_COULD_NOT_SEND_message()
        {
            return "CRASH_REPORT_FORM_COULD_NOT_SEND_message";
        }

        /// <summary>
        /// The key is returned exactly as spelled in the literal; the method does not validate or
        /// normalize it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message()
        {
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message";
        }

        /// <summary>
        /// A name key is returned like any other; no product name is substituted, so callers see
        /// the key text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PROCONTENT_NAME()
        {
            return "GLOBAL_PROCONTENT_NAME";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_THEMES_SELECT_label()
        {
            return "EXPORT_THEMES_SELECT_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label()
        {
            return "EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title()
        {
            return "KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title";
        }

        /// <summary>
        /// The method reports no error itself. Because it reads no state, it returns this key
        /// whether or not any import has failed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message()
        {
            return "IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DOWNLOADS_PLAYLIST_title()
        {
            return "LIBRARY_PLAYLIST_DOWNLOADS_PLAYLIST_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label()
        {
            return "AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label";
        }

        /// <summary>
        /// The method takes no value to insert and performs no substitution, so the returned text
        /// is the key alone.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_KEY_VALUE_PLACEHOLDER_title()
        {
            return "TEXT_LINK_KEY_VALUE_PLACEHOLDER_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title()
        {
            return "AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title";
        }

        /// <summary>
        /// Nothing is enabled or disabled by this call; it returns text only.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_DISABLE_IDENTIFY_BUTTON_title()
        {
            return "AUDIENCE_LOOKS_DISABLE_IDENTIFY_BUTTON_title";
        }

        /// <summary>
        /// Because the output never varies with culture or settings, asserting on this exact string
        /// gives a deterministic expectation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_TAG()
        {
            return "PROINTELLIGENCE_SUGGESTION_CHECK_TAG";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label()
        {
            return "INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description()
        {
            return "SETTINGS_DEVICES_DMX_MAP_PLAY_description";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label()
        {
            return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label";
        }

        /// <summary>
        /// No expiry date is checked; the message key is returned regardless of any license state.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message()
        {
            return "EDITOR_MULTITRACKS_LICENSED_EXPIRED_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button()
        {
            return "CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title()
        {
            return "SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title()
        {
            return "APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title";
        }

        /// <summary>
        /// Nothing here contacts an external service or checks sign-in state; only the fixed key
        /// string is produced.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title()
        {
            return "PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES()
        {
            return "UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title()
        {
            return "COMMUNICATION_DEVICE_GLOBAL_CACHE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title()
        {
            return "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title";
        }

        /// <summary>
        /// The content passed in p0 is not appended. The result is the same fixed key however large
        /// p0 is, including when p0 is null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_REPORT_format(object p0)
        {
            return "CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_REPORT_format";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title()
        {
            return "MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title";
        }

        /// <summary>
        /// Because the literal is returned unchanged, a caller that looks this key up elsewhere
        /// must use exactly this spelling.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DISSOLVE_toolip()
        {
            return "TRANSITIONS_DISSOLVE_toolip";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SOURCE_label()
        {
            return "RECORDING_WINDOW_SOURCE_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_PAGE_title()
        {
            return "SETTINGS_LABELS_PAGE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title()
        {
            return "SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title";
        }

        /// <summary>
        /// Whatever name p0 holds, it is not substituted, so every caller gets identical key text
        /// for this label.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0)
        {
            return "SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_STAGE_title()
        {
            return "MAIN_MENU_VIEW_STAGE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title()
        {
            return "EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name()
        {
            return "SCREEN_CONFIGURATION_STAGE_SCREEN_name";
        }

        /// <summary>
        /// Digits inside the key are plain characters here; no number is parsed from them or
        /// formatted into them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_15_tooltip()
        {
            return "TRANSPORT_GO_TO_END_15_tooltip";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button()
        {
            return "CLOUD_ONBOARDING_RETURNING_USERS_BACK_button";
        }

        /// <summary>
        /// This getter changes no scaling; it only returns text and touches no media settings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title()
        {
            return "MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_title()
        {
            return "MAIN_MENU_FILE_EXPORT_PRESENTATION_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title()
        {
            return "SETTINGS_AUDIO_INSPECTOR_SECTION_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label";
        }

        /// <summary>
        /// No links or resources are resolved; the call returns the tutorials key only.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title()
        {
            return "WELCOME_WINDOW_APPENDIX_TUTORIALS_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button()
        {
            return "MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button";
        }

        /// <summary>
        /// Like the methods above, this one neither throws nor allocates, since returning an
        /// interned literal only hands back an existing reference.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
        {
            return "MULTITRACKS_ERROR_NEEDS_LOGIN";
        }
    }
}
