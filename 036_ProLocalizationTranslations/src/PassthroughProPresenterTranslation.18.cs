/*
 * Implements IProPresenterTranslation for a set of localization keys: each Get_ method returns a
 * string literal equal to its own name with the Get_ prefix removed. No translation table,
 * resource lookup or culture is consulted, and the class holds no fields. Calls therefore need no
 * setup, share no state, and may come in any order or from any thread. Methods that take p0 or p1
 * return the same literal whatever those arguments are, null included, so callers receive the raw
 * key text as the displayed string.
 */
using Pro.Common;
namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute marks the member as tool output, which analyzers and
        /// coverage tools commonly treat differently from hand-written code. The body maps the key
        /// to the same key, so Get_UNDO_EDITOR_TEXT_SET_ALL_CAPS yields
        /// UNDO_EDITOR_TEXT_SET_ALL_CAPS, 29 characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_ALL_CAPS() { return "UNDO_EDITOR_TEXT_SET_ALL_CAPS"; }

        /// <summary>
        /// The segment VELREREL is reproduced letter for letter, and the trailing _title stays
        /// lower-case. An ordinal match against a key list therefore succeeds only with identical
        /// spelling and casing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_ORGANIZATION_title() { return "SETTINGS_VELREREL_ORGANIZATION_title"; }

        /// <summary>
        /// The returned value is a C# string literal, which the runtime interns. Repeated calls
        /// hand back the same reference rather than allocating a new string each time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_LIBRARY_label() { return "NEW_PRESENTATION_LIBRARY_label"; }

        /// <summary>
        /// The method performs no I/O and has no failure path. Even for an import-error message key
        /// it returns the key text, which is never null and never empty.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message() { return "IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SIGN_UP_title() { return "REGISTRATION_FIRST_SIGN_UP_title"; }

        /// <summary>
        /// A caller building a menu from several such titles gets distinct entries only because
        /// each key text differs. This one reads KEYMAPPING_PREFERENCES_PREDICATE_ANY_title.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title() { return "KEYMAPPING_PREFERENCES_PREDICATE_ANY_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label() { return "CONTIGUOUS_VIEW_MEDIA_DURATION_label"; }

        /// <summary>
        /// The UNDO_ prefix is not trimmed: the result starts with UNDO_ exactly as the key does,
        /// and no reference value is involved.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_BIBLE_SET_REFERENCE() { return "UNDO_BIBLE_SET_REFERENCE"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION() { return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title() { return "PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title() { return "MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title"; }

        /// <summary>
        /// p0 does not reach the result. Called with "Sample" or with null, the method returns the
        /// same 46-character key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(object p0) { return "UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message"; }

        /// <summary>
        /// This _plural key and its singular counterpart further down return different strings. A
        /// caller picking by count, plural for 3 cues and singular for 1, still receives two
        /// distinguishable texts.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural() { return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_ELAPSED_START_title() { return "TIMERS_WINDOW_ELAPSED_START_title"; }

        /// <summary>
        /// Neither p0 nor p1 is formatted into the result. With arguments such as 4 and 2, the
        /// method still returns the bare key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1) { return "CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title() { return "LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title"; }

        /// <summary>
        /// No numeric value such as an angle is involved here; the method name alone selects which
        /// constant literal comes back.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE() { return "UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message() { return "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_SCHEDULE_title() { return "CALENDAR_VIEW_EVENT_SCHEDULE_title"; }

        /// <summary>
        /// Each export-related title is a separate method with its own literal, and none delegates
        /// to another. Changing one key therefore changes only that method's result.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_EXPORT_title() { return "LIBRARY_PLAYLIST_EXPORT_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_GROUP_SOURCE() { return "UNDO_DATA_LINK_TEXT_GROUP_SOURCE"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_VIGNETTE_name() { return "EFFECT_PARAMETER_VIGNETTE_name"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APPLY_TEXT_STYLE_CANCELLING_label() { return "APPLY_TEXT_STYLE_CANCELLING_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_ACTIVE_SETTINGS_title() { return "CALENDAR_VIEW_CAPTURE_EVENT_ACTIVE_SETTINGS_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label() { return "WELCOME_WINDOW_MIGRATE_PLAYLISTS_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title() { return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title"; }

        /// <summary>
        /// Short keys follow the same rule as long ones: the result is MAIN_MENU_VIEW_MENU_title,
        /// 25 characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_MENU_title() { return "MAIN_MENU_VIEW_MENU_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label() { return "IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BY_GROUP_title() { return "PRESENTATION_TOOLBAR_TABLE_VIEW_BY_GROUP_title"; }

        /// <summary>
        /// The _description suffix is copied with the rest of the key, so the returned string ends
        /// in lower-case description, just as the method name does.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_IMPORT_FAILED_description() { return "IMPORT_ERROR_IMPORT_FAILED_description"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title() { return "VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_label() { return "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title() { return "REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title"; }

        /// <summary>
        /// The method is an instance member that reads no instance data. Any instance of the class
        /// gives the same result for this key and for every other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION() { return "UNDO_SET_PROP_AUTO_CLEAR_DURATION"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title() { return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title"; }

        /// <summary>
        /// An error detail passed as p0 does not appear in the returned text, which is
        /// EXPORT_ERROR_DOCUMENT_LOAD_info for any argument.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_DOCUMENT_LOAD_info(object p0) { return "EXPORT_ERROR_DOCUMENT_LOAD_info"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_CHECK_FOR_UPDATES_label() { return "UPDATES_CHECK_FOR_UPDATES_label"; }

        /// <summary>
        /// Keys for actions such as starting a capture are returned unchanged; calling the method
        /// triggers no action and has no side effect.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label() { return "RECORDING_WINDOW_START_CAPTURE_BUTTON_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title() { return "SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title() { return "LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value() { return "EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title() { return "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_title() { return "ONBOARDING_CREATE_WORKSPACE_FIELD_title"; }

        /// <summary>
        /// This key ends in upper-case DESCRIPTION rather than a lower-case suffix. The literal
        /// keeps that casing, so case-sensitive comparisons must use it as written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION() { return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION"; }

        /// <summary>
        /// As with other _plural keys, the method applies no count itself. Whether singular or
        /// plural text is wanted is decided only by which method the caller invokes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural() { return "UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message() { return "USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title() { return "MAIN_MENU_APPLICATION_KEY_MAPPINGS_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_A_FONT() { return "SYNCED_FONTS_REASON_NOT_A_FONT"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_STARTING_message() { return "APLAY_IMPORT_PROGRESS_STARTING_message"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_FOCUS_title() { return "TEST_PATTERN_WINDOW_FOCUS_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_REMOVE() { return "UNDO_MEDIA_EFFECT_REMOVE"; }

        /// <summary>
        /// This key has no lower-case suffix at all. The returned literal still matches the name
        /// exactly, with no _title or _label ending added.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT() { return "PROINTELLIGENCE_SUGGESTION_HELP_PROMPT"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_PROGRESS_CORE_STARTING() { return "MIGRATION_PROGRESS_CORE_STARTING"; }

        /// <summary>
        /// Two arguments, p0 and p1, are taken, but with values like 30 and 25 the result is still
        /// the bare key. No size or limit figure reaches the caller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(object p0, object p1) { return "USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_HELPER_NEVER_STARTED_ALERT_info() { return "HELPER_NEVER_STARTED_ALERT_info"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_DOWNLOAD_PRESENTATION_message() { return "CLOUD_DOWNLOAD_PRESENTATION_message"; }

        /// <summary>
        /// This is the singular counterpart of the _plural key above. The two results are identical
        /// except for the _plural suffix, which is the only thing telling them apart.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE() { return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR() { return "UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL() { return "UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title() { return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title() { return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_RESIZE() { return "UNDO_CANVAS_ELEMENT_RESIZE"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title() { return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title() { return "WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title"; }

        /// <summary>
        /// The 19 is part of the literal, not computed. There is no index argument, so each
        /// numbered line has its own method and returns its own fixed text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_19() { return "UNIFIED_ONBOARDING_FUN_LINE_19"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_TYPE() { return "UNDO_DATA_LINK_FILL_TYPE"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title() { return "MAIN_MENU_PRESENTATION_CLEAR_PROPS_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_TRANSITION() { return "UNDO_PROPS_GROUP_TRANSITION"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_CUSTOM_ARRANGEMENT_name() { return "PCO_CUSTOM_ARRANGEMENT_name"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title() { return "SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title"; }

        /// <summary>
        /// Network setting labels carry no value either: the returned text names the field key and
        /// holds no current subnet.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_SUBNET_label() { return "SETTINGS_DEVICES_ARTNET_SUBNET_label"; }

        /// <summary>
        /// Long keys come back whole. This result is 68 characters, with no truncation or
        /// shortening applied.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title() { return "MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title() { return "PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title() { return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title"; }

        /// <summary>
        /// The _mac_ segment in the key gates nothing. The method contains no platform check and
        /// returns the same literal on any operating system.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title() { return "AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title() { return "AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE() { return "UNDO_CANVAS_ELEMENT_STROKE_TYPE"; }

        /// <summary>
        /// SCREEN_CONFIGURATION_title shares its leading text with longer keys such as the
        /// alpha-key label further down. The results are separate literals, not built from one
        /// another.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_title() { return "SCREEN_CONFIGURATION_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION() { return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION"; }

        /// <summary>
        /// p0 does not affect the tooltip text. Whatever validation detail is passed, the result is
        /// PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0) { return "PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_CLEAR_TYPE() { return "UNDO_MESSAGES_CLEAR_TYPE"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_IMPORT_FAILED_ERROR_description() { return "MIGRATION_IMPORT_FAILED_ERROR_description"; }

        /// <summary>
        /// The _windows_ segment, like _mac_ above, is plain key text. No check of the running
        /// operating system is made before returning.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title() { return "PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip() { return "PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message() { return "USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label() { return "SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label() { return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_title() { return "SETTINGS_DEVICES_DMX_MAP_PLAY_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip() { return "PRESENTATION_HEADER_MISSING_FONTS_tooltip"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title() { return "AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title"; }

        /// <summary>
        /// Despite PLURAL in the key, no count is applied. p0 is not read, and the method returns
        /// one fixed string.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0) { return "KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_HAP_title() { return "RECORDING_WINDOW_CODEC_HAP_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_label() { return "EDITOR_BUILD_START_TYPE_label"; }

        /// <summary>
        /// RALVAVIA is kept exactly as it appears in the method name; the literal is neither
        /// normalized nor split.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() { return "SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_TRANSITION_TAB_title() { return "CUE_INSPECTOR_TRANSITION_TAB_title"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MEDIA_label() { return "AUDIENCE_LOOKS_MEDIA_label"; }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title() { return "TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title"; }

        /// <summary>
        /// The _link suffix is one more lower-case ending kept in the literal. The method returns
        /// text only, not a link object or address.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link() { return "UNIFIED_ONBOARDING_JOIN_CREATE_link"; }

        /// <summary>
        /// Like every method above, this one takes no locale input. The footer text is therefore
        /// the same key under any current culture.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_EXPORT_FAILED_label() { return "EXPORT_TO_PRODISPLAY_FOOTER_EXPORT_FAILED_label"; }

    }
}
