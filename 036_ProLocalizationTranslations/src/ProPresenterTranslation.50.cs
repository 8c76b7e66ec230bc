/*
 * Returns display strings for ProPresenterTranslation by handing every lookup to the
 * _selectedLanguage member of this class. All 93 public methods here have the same shape: each
 * calls the method of the same name on _selectedLanguage, passes its object arguments through
 * unchanged and in the same order, and returns that result as is. Formatting, plural choice and
 * any fallback text therefore happen in the object held by _selectedLanguage, not here. Nothing is
 * cached, so every call reads _selectedLanguage afresh and a change to that member shows up on the
 * very next call. The methods share no other state and need no order of calls.
 */
using System.Runtime.CompilerServices;
using Pro.Localization.Translations;
namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : Pro.Localization.IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute marks this member as source generator output, which code
        /// analysis and other tools can use to tell it apart from hand-written code. Because the
        /// body only forwards the call, the text a user sees is decided entirely by the selected
        /// language's implementation of the same-named method.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_PLAY_tooltip()
        {
            // The string is returned with no null check, trimming or fallback, so a null or empty
            // result from the selected language reaches the caller exactly as it was produced.
            return _selectedLanguage.Get_TRANSPORT_PLAY_tooltip();
        }
        /// <summary>
        /// A lookup that takes no arguments still varies at run time. Two calls with a language
        /// change between them can return different strings, because the target object is read on
        /// each call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DOOR_name()
        {
            return _selectedLanguage.Get_TRANSITIONS_DOOR_name();
        }
        /// <summary>
        /// This is the first of the one-argument lookups. Since p0 is typed object, any value
        /// compiles, including null, a string or a boxed number, and turning it into text is left
        /// to the selected language.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(object p0)
        {
            // p0 is forwarded without inspection or conversion. A null argument arrives at the
            // selected language as null, and a value type is boxed on the way in.
            return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more()
        {
            return _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_POPUP_CHANNEL_label()
        {
            return _selectedLanguage.Get_TIMECODE_POPUP_CHANNEL_label();
        }
        /// <summary>
        /// Although the name ends in plural, the method takes no count, so it cannot pick a form by
        /// number. Any choice between singular and plural text is made by which method the caller
        /// calls, and this one returns the single string the selected language gives for this key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_REMOVE_plural()
        {
            // A caller that stores this result keeps the old language's wording after
            // _selectedLanguage changes. To follow a language switch, call the method again rather
            // than reusing the stored string.
            return _selectedLanguage.Get_UNDO_PLAYBACK_MARKER_REMOVE_plural();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_title()
        {
            return _selectedLanguage.Get_MIGRATION_WINDOW_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT()
        {
            return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ERROR_SET_LOOP_DURATION()
        {
            return _selectedLanguage.Get_ERROR_SET_LOOP_DURATION();
        }
        /// <summary>
        /// This is the only lookup here with four arguments. They are passed in positional order
        /// p0, p1, p2, p3, and a call made as (a, b, c, d) reaches the selected language as exactly
        /// (a, b, c, d), with nothing added, dropped or reordered.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format(object p0, object p1, object p2, object p3)
        {
            // Because all four parameters are object, swapping two of them at a call site still
            // compiles. The selected language would then place the values in the wrong slots of
            // the text, and no check here would catch it.
            return _selectedLanguage.Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format(p0, p1, p2, p3);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_STROKE_WIDTH_CONTROL_title()
        {
            return _selectedLanguage.Get_TEXT_STYLE_POPOVER_STROKE_WIDTH_CONTROL_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_ADD_BUTTON_title()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKERS_ADD_BUTTON_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_STATUS_LOW_title()
        {
            return _selectedLanguage.Get_RECORDING_DISK_SPACE_STATUS_LOW_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PLAYLIST_title()
        {
            return _selectedLanguage.Get_BIBLE_FOOTER_SAVE_AS_MENU_PLAYLIST_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_EDIT_MARKERS_title()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKERS_EDIT_MARKERS_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_RELEASE_NOTES_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_HELP_RELEASE_NOTES_title();
        }
        /// <summary>
        /// Two values are passed through in order, p0 then p1. As with every forwarded argument,
        /// their meaning and the way they are formatted are fixed only by the selected language's
        /// method of the same name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message(object p0, object p1)
        {
            // Both arguments reach the selected language untouched. A null in either position is
            // passed on as null rather than being replaced here.
            return _selectedLanguage.Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message(p0, p1);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title()
        {
            return _selectedLanguage.Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message()
        {
            return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message();
        }
        /// <summary>
        /// This one-argument lookup forwards p0 alone. How p0 is placed into the description text
        /// depends on the selected language's implementation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description(object p0)
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description(p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_OBJECT_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_SLIDE_OBJECT_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ERROR_SET_LOOP_COUNT()
        {
            return _selectedLanguage.Get_ERROR_SET_LOOP_COUNT();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDERING_HEADER_title()
        {
            return _selectedLanguage.Get_SETTINGS_SCREENS_RENDERING_HEADER_title();
        }
        /// <summary>
        /// p0 goes through as the single argument. Whatever the caller supplies appears in the
        /// result only as the selected language chooses to render it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CALCULATING_SIZE_title(object p0)
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_CALCULATING_SIZE_title(p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_label()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_label();
        }
        /// <summary>
        /// A fixed lookup with no arguments. Its result depends only on which language object
        /// _selectedLanguage refers to at the moment of the call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_CANCEL()
        {
            return _selectedLanguage.Get_ISSUE_RESOLVER_CANCEL();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_DISABLE()
        {
            return _selectedLanguage.Get_UNDO_CALENDAR_DISABLE();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_TOKEN_NAME_title()
        {
            return _selectedLanguage.Get_SETTINGS_NETWORK_API_TOKEN_NAME_title();
        }
        /// <summary>
        /// p0 is forwarded as the only argument. This method adds no wording of its own around it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info(object p0)
        {
            return _selectedLanguage.Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info(p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_button()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERSION_WARNING_button();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_SELECT_ELEMENT_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_SELECT_ELEMENT_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_INSERT_plural()
        {
            return _selectedLanguage.Get_UNDO_SLIDE_GUIDELINE_INSERT_plural();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_message()
        {
            return _selectedLanguage.Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_message();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_WORKSPACE_title()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_STEP_WORKSPACE_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_RETRIGGER_BEHAVIOR_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_RETRIGGER_BEHAVIOR_label();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_ORGANIZATION_title()
        {
            return _selectedLanguage.Get_SETTINGS_APLAY_ORGANIZATION_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_STATUS_BUTTON_label()
        {
            return _selectedLanguage.Get_MAIN_TOOLBAR_STATUS_BUTTON_label();
        }
        /// <summary>
        /// This is a single-argument forward. Type checks on p0 are neither possible nor done here,
        /// since the parameter is object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_MANAGED_MEDIA_FOLDER_ALERT_message(object p0)
        {
            return _selectedLanguage.Get_CAPTURE_ACTION_MANAGED_MEDIA_FOLDER_ALERT_message(p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_CRASH_REPORT_title()
        {
            return _selectedLanguage.Get_ATTACH_FILE_TYPE_CRASH_REPORT_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_DOCUMENTS_title()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_SAVE_TO_DOCUMENTS_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural();
        }
        /// <summary>
        /// Two arguments go through in order, p0 then p1. Passing them in the opposite order
        /// compiles but hands the selected language the values in swapped positions.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message(object p0, object p1)
        {
            return _selectedLanguage.Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message(p0, p1);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label();
        }
        /// <summary>
        /// Although the name ends in format, no formatting happens in this method. p0 is forwarded,
        /// and building the text is done by the selected language.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_REPORT_format(object p0)
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_REPORT_format(p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_MIGRATE_BUTTON_title()
        {
            return _selectedLanguage.Get_SETTINGS_ACCOUNT_MIGRATE_BUTTON_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_FLIP_VERTICAL()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_SET_FLIP_VERTICAL();
        }
        /// <summary>
        /// Despite PLURAL in the name, this method only forwards its one value p0. Any choice of
        /// singular or plural wording based on that value is made by the selected language, not
        /// here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_COLLECTION_COUNT_PLURAL_label(object p0)
        {
            // The value is passed on unchanged. For example, a caller passing the number 3 sends a
            // boxed 3 to the selected language, which alone decides how it is worded.
            return _selectedLanguage.Get_STICKERS_COLLECTION_COUNT_PLURAL_label(p0);
        }
        /// <summary>
        /// Two arguments are forwarded in order. Both are object, so the compiler cannot catch a
        /// mix-up between p0 and p1 at a call site.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message(object p0, object p1)
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message(p0, p1);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_BLEND_VALUE()
        {
            return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_BLEND_VALUE();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title()
        {
            return _selectedLanguage.Get_SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_message()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_message();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_UPLOAD_HEALTH_WARNING_title()
        {
            return _selectedLanguage.Get_RESI_STREAM_UPLOAD_HEALTH_WARNING_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_OPEN_BUTTON_title()
        {
            return _selectedLanguage.Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_OPEN_BUTTON_title();
        }
        /// <summary>
        /// A parameterless forward. The description text comes entirely from the selected language.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_MARKETING_description()
        {
            return _selectedLanguage.Get_SETTINGS_MULTITRACKS_MARKETING_description();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_TEXT_message()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_TEXT_message();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ACCESS_explanation()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_ACCESS_explanation();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_MUTED()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_MUTED();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_DRY_RUN_title()
        {
            return _selectedLanguage.Get_CONNECTED_APPS_DRY_RUN_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_description()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_description();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DISPERSION_BLUR_name()
        {
            return _selectedLanguage.Get_TRANSITIONS_DISPERSION_BLUR_name();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_LINE_HEIGHT()
        {
            return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_LINE_HEIGHT();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_DESCRIPTION_REQUEST_placeholder()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_FORM_DESCRIPTION_REQUEST_placeholder();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_MOVE_FORWARD_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_MOVE_FORWARD_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message()
        {
            return _selectedLanguage.Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_RESI_FILES_PENDING_ALERT_title()
        {
            return _selectedLanguage.Get_APP_QUIT_RESI_FILES_PENDING_ALERT_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_AND_AUDIENCE_title()
        {
            return _selectedLanguage.Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_AND_AUDIENCE_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_ROUTING_PROPRESENTER_CHANNEL_label()
        {
            return _selectedLanguage.Get_SETTINGS_INPUTS_ROUTING_PROPRESENTER_CHANNEL_label();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_WELCOME_title()
        {
            return _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_WELCOME_title();
        }
        /// <summary>
        /// As with the other PLURAL lookups that take a value, p0 is passed through unchanged. Any
        /// number-dependent wording is produced by the selected language.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_DAY_PLURAL_title(object p0)
        {
            // Nothing here rounds, converts or validates p0. A null, a negative number or a
            // non-numeric object is handed on as it stands.
            return _selectedLanguage.Get_PLAYLIST_HEADER_DURATION_DAY_PLURAL_title(p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title()
        {
            return _selectedLanguage.Get_SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_END_BEHAVIOR_FADE_CLEAR_title()
        {
            return _selectedLanguage.Get_MEDIA_END_BEHAVIOR_FADE_CLEAR_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER()
        {
            return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label()
        {
            return _selectedLanguage.Get_SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_title()
        {
            return _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_title();
        }
        /// <summary>
        /// A fixed lookup with no arguments. Like every method in this class, it reads
        /// _selectedLanguage at call time and returns that object's string unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_X_COORDINATE()
        {
            return _selectedLanguage.Get_GLOBAL_X_COORDINATE();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_DATE_FORMAT_title()
        {
            return _selectedLanguage.Get_MESSAGES_WINDOW_SYSTEM_CLOCK_DATE_FORMAT_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SIZE()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_SIZE();
        }
        /// <summary>
        /// The method name is kept exactly as written, spelling included. It must match the
        /// same-named method on the selected language for the call to compile.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_MUTLIPLE_LABELS_COLOR_CHANGE_message()
        {
            return _selectedLanguage.Get_PRESENTATION_LABEL_DIALOG_CONFIRM_MUTLIPLE_LABELS_COLOR_CHANGE_message();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_ACTIVE_title()
        {
            return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_ACTIVE_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_LOG_CLOUD_STATE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_HELP_LOG_CLOUD_STATE_title();
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_DEVICE_NAME_label()
        {
            return _selectedLanguage.Get_SETTINGS_ACCOUNT_DEVICE_NAME_label();
        }
        /// <summary>
        /// This is the last forward in this part of the class, with no arguments. Its string, like
        /// every other one here, changes only when _selectedLanguage or that object's text changes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_X_label()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_X_label();
        }
    }
}
#pragma warning restore CS1591
