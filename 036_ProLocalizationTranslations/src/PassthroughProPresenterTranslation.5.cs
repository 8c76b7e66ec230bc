/*
 * Answers every translation lookup with the lookup key itself: each method returns a string
 * literal equal to its own name with the leading "Get_" removed, so nothing is ever translated.
 * The class has no fields and no shared state, so calls can come in any order and each one always
 * returns the same constant text. Methods that take object parameters never read them, so keys
 * meant for formatted messages come back as the bare key with nothing filled in. Keys differ only
 * by their literal, and each literal is interned, so two calls to one method return the very same
 * string instance.
 */
namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute only records a tool name and a version string as metadata.
        /// It has no effect at run time, and the method body alone decides the result.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO()
        {
            // Returns the key with nothing added. Any text shown from this call is the identifier
            // itself, here 43 characters of upper-case words joined by underscores.
            return "PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description()
        {
            // The lower-case "_description" suffix belongs to the key and is returned exactly as
            // written. No lookup and no case change take place, so the result is never null and
            // never empty.
            return "CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title()
        {
            // A string literal is returned, so repeated calls hand back one interned instance and
            // allocate nothing. Comparing two results of this method by reference gives true.
            return "MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_STAR()
        {
            // The result is the method name without "Get_": Get_GLOBAL_SHAPE_STAR, 21 characters,
            // minus the 4-character prefix gives "GLOBAL_SHAPE_STAR", 17 characters.
            return "GLOBAL_SHAPE_STAR";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_title()
        {
            // No culture or language setting is read, so this returns "THEMES_title" under every
            // current culture and UI culture.
            return "THEMES_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND()
        {
            // UNDO_ keys carry no lower-case suffix. The literal comes back with no prefix, suffix
            // or spacing added.
            return "UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION()
        {
            return "UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_ACTIONS_ADD()
        {
            // The literal has no braces, so passing this result to string.Format with any
            // arguments returns it unchanged rather than throwing a FormatException.
            return "UNDO_MACRO_ACTIONS_ADD";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
        {
            // The returned key keeps every segment of the method name, VELREREL included, letter
            // for letter. If the name and the literal ever differ, the name-equals-key rule of
            // this class no longer holds for this entry.
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title()
        {
            // Both the name and the literal end in lower-case "_title", and the body returns the
            // literal directly. The method name plays no part at run time, so only the literal
            // decides the output.
            return "USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONTIGUOUS_VIEW_HEADER_TRIGGER_BUTTON_title()
        {
            return "CONTIGUOUS_VIEW_HEADER_TRIGGER_BUTTON_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title()
        {
            // Nothing in the key is escaped or split.
            // "MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title" keeps its repeated PASTE segment,
            // because the literal is returned verbatim.
            return "MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label()
        {
            // Status-like keys such as this "_label" are static strings too. No upload state or
            // progress value is read, so every call returns the same text.
            return "EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_EMPTY_COLLECTION_title()
        {
            return "STICKERS_EMPTY_COLLECTION_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title()
        {
            // The method has no parameters and reads no fields. Calling it before or after any
            // other member of the class gives the same result.
            return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message()
        {
            return "APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip()
        {
            // Tooltip keys behave like title keys. The lower-case "_tooltip" suffix stays in the
            // returned string unchanged.
            return "PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_SKIPPED_status()
        {
            return "PROINTELLIGENCE_ITEM_SKIPPED_status";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_tooltip()
        {
            return "PRESENTATION_TOOLBAR_EASY_VIEW_tooltip";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_TURN_STOPPED_message()
        {
            // Returns "PROINTELLIGENCE_TURN_STOPPED_message" whatever state the rest of the
            // program is in. The method has no branch and no input that could select another
            // value.
            return "PROINTELLIGENCE_TURN_STOPPED_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
        {
            // "_title" keys never carry a count. Even though this entry names a point count, no
            // number appears in the returned text.
            return "EDITOR_POPOVER_STAR_POINT_COUNT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
        {
            // p0 is not read. Get_FILEIO_ERROR_NOT_FOUND_message("song.pro") returns
            // "FILEIO_ERROR_NOT_FOUND_message" without the path, and a null p0 returns the same
            // string without throwing.
            return "FILEIO_ERROR_NOT_FOUND_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(object p0)
        {
            // The "_format" key is returned with no formatting step and no placeholders in it.
            // Whatever p0 holds, including null or an object whose ToString throws, the key comes
            // back unchanged, because p0 is never touched.
            return "PROINTELLIGENCE_CHANGES_REQUESTER_format";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_H264_title()
        {
            // Digits in a key are kept as written, so "H264" stays inside the returned literal
            // with no separator added.
            return "RECORDING_WINDOW_CODEC_H264_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_INSERT_plural()
        {
            // The "_plural" key takes no count parameter and returns one fixed string. Choosing
            // between singular and plural cannot happen in this method.
            return "UNDO_EFFECTS_INSERT_plural";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title()
        {
            return "UNIFIED_ONBOARDING_WHATS_CHANGED_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SET_PROP_COLLECTION_NAME_title()
        {
            return "UNDO_SET_PROP_COLLECTION_NAME_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NETWORK_ALERT_title()
        {
            return "MESSAGES_WINDOW_NETWORK_ALERT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_DROP_label()
        {
            // Short keys follow the same rule: "RECORDING_BUTTON_DROP_label" is the name with its
            // first four characters removed.
            return "RECORDING_BUTTON_DROP_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label()
        {
            return "PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title()
        {
            return "BIBLE_HEADER_UNTITLED_TEXT_BOX_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip()
        {
            return "DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_MIDI_MAP_WINDOW_title()
        {
            // The result does not depend on any device or MIDI configuration. Only the literal is
            // returned.
            return "SETTINGS_DEVICE_MIDI_MAP_WINDOW_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_IMAGE_MEDIA_title()
        {
            return "ACTION_TYPE_IMAGE_MEDIA_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label()
        {
            // The key names a count, but the method takes no count and returns no number. A device
            // total shown with this text would have to come from elsewhere in the caller.
            return "SCREEN_CONFIGURATION_DEVICE_COUNT_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_SIGNED_OUT_label()
        {
            return "SETTINGS_ACCOUNT_SEAT_SIGNED_OUT_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_VIDEO_DELAY_label()
        {
            return "TEST_PATTERN_VIDEO_DELAY_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1)
        {
            // Neither p0 nor p1 is read. Swapping them or passing (null, null) still yields
            // "FILEIO_ERROR_EXCEPTION_message", so no exception message text reaches the result.
            return "FILEIO_ERROR_EXCEPTION_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
        {
            return "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
        {
            return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title()
        {
            return "TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label()
        {
            // Long keys are returned at full length with no truncation. This one,
            // "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label", keeps its
            // doubled PRESENTATION segment.
            return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name()
        {
            return "DAMAGED_DOCUMENT_PLAYLISTS_name";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title()
        {
            // At 82 characters this is one of the longest keys here, and it is still returned as a
            // single literal with no length limit applied.
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural()
        {
            // Like the other "_plural" entry, this takes no count, and it returns one literal for
            // any number of inserted cues.
            return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title()
        {
            return "SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_MOTION_name()
        {
            return "EFFECT_PARAMETER_MOTION_name";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_REMOVE_ALL()
        {
            // "REMOVE_ALL" is part of the key text only. Calling this method changes nothing and
            // removes nothing; it only returns the string.
            return "UNDO_CALENDAR_EVENT_REMOVE_ALL";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message(object p0, object p1)
        {
            // Both arguments are ignored. For example, (5, "image") and (null, null) both return
            // "USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message", so no limit or type name
            // appears in the output.
            return "USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_COLOR_INVERT_name()
        {
            return "EFFECT_COLOR_INVERT_name";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title()
        {
            return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title()
        {
            // The capital T of "_Title" in the method name is kept in the key. An ordinal
            // comparison of this result with a lower-case "_title" string does not match.
            return "PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE()
        {
            return "UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_SUPERSCRIPT()
        {
            return "UNDO_EDITOR_TEXT_SET_SUPERSCRIPT";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR()
        {
            // Every UNDO_EDITOR_TEXT_SET_ method here returns a distinct literal, so results from
            // different setters never compare equal.
            return "UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION()
        {
            return "UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message()
        {
            return "UNIFIED_ONBOARDING_UPGRADING_FINISHED_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_DURATION()
        {
            // The result has no trailing text or whitespace, so its length equals the method
            // name's length minus four.
            return "UNDO_DOCUMENT_CUE_ACTION_DURATION";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label()
        {
            return "IMPORT_EDITOR_COPYRIGHT_AUTHOR_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description()
        {
            // Keys ending in "_description" return the key itself, not a sentence. Its length is
            // fixed no matter where the text is shown.
            return "SETTINGS_DEVICES_DMX_MAP_START_TIMER_description";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_FOLDER_WINDOW_title()
        {
            return "THEMES_CREATE_FOLDER_WINDOW_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title()
        {
            return "ACTION_PALETTE_TIMER_CONFIGURATION_END_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_title()
        {
            return "CUE_INSPECTOR_INFO_TAB_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_FONT()
        {
            // "UNDO_EDITOR_TEXT_SET_FONT" contains no font name. The method has no parameter, so
            // it cannot carry one.
            return "UNDO_EDITOR_TEXT_SET_FONT";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title()
        {
            return "SETTINGS_VELREREL_AUTO_DOWNLOAD_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_REFERENCE_title()
        {
            return "BIBLE_REFERENCE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_ELAPSED_END_title()
        {
            return "TIMERS_WINDOW_ELAPSED_END_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
        {
            // The returned key repeats MEDIA twice, exactly as the method name does, because the
            // literal is copied from the name character for character.
            return "SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label()
        {
            return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_LEVEL_title()
        {
            return "SETTINGS_AUDIO_MAIN_LEVEL_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_CONTINUE_BETA_title()
        {
            // No update channel or beta state is read. The same literal comes back on every call.
            return "UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_CONTINUE_BETA_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
        {
            return "ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button()
        {
            // The lower-case "_button" suffix is kept, so suffixes in this class are not limited
            // to title, label, message and tooltip.
            return "LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_DESCRIPTION_tooltip(object p0, object p1)
        {
            // The tooltip key takes two objects but reads neither. Any pair, in any order, gives
            // "SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_DESCRIPTION_tooltip".
            return "SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_DESCRIPTION_tooltip";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
        {
            // The suffix here is "toolTip" with a capital T, unlike the "_tooltip" keys above. The
            // case is preserved, so an ordinal comparison between the two spellings fails.
            return "MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_OUT_subtitle()
        {
            return "EDITOR_BUILD_OUT_subtitle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title()
        {
            return "ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CONTINUE_title()
        {
            return "ONBOARDING_CONTINUE_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title()
        {
            // The key mentions a subscription, but nothing about any subscription is checked. The
            // method always returns this literal.
            return "EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_SELECTED_PATTERN_label()
        {
            return "TEST_PATTERN_SELECTED_PATTERN_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info()
        {
            return "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PASTE_ACTION()
        {
            // "GLOBAL_PASTE_ACTION" is 19 characters, the name Get_GLOBAL_PASTE_ACTION minus its
            // 4-character prefix.
            return "GLOBAL_PASTE_ACTION";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_MOVE()
        {
            return "UNDO_CANVAS_ELEMENT_MOVE";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label()
        {
            // The literal matches the method name letter for letter, so looking it up by the
            // method name's suffix finds exactly this text.
            return "SOLID_COLOR_TEST_PATTTERN_COLOR_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_HLS_STREAM_EDIT_menu()
        {
            // An all-lower-case "_menu" suffix is another suffix form. It is returned unchanged,
            // like the others.
            return "MEDIA_BIN_HLS_STREAM_EDIT_menu";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN()
        {
            return "UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title()
        {
            return "MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_DISCONNECT_title()
        {
            return "SETTINGS_DEVICE_DISCONNECT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title()
        {
            return "EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title()
        {
            return "TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE()
        {
            // No RSS source or content type is read. The key is returned as one literal, like
            // every UNDO_DATA_LINK_ entry here.
            return "UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title()
        {
            return "ACTION_TYPE_CLEAR_ANNOUNCEMENT_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title()
        {
            return "CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_RECENTS_title()
        {
            return "THEMES_POPOVER_RECENTS_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR()
        {
            return "UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label()
        {
            // The key names serial data bits, but no bit count appears in the result. The returned
            // text is only "SETTINGS_DEVICES_SERIAL_DATA_BITS_label".
            return "SETTINGS_DEVICES_SERIAL_DATA_BITS_label";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title()
        {
            return "BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(object p0, object p1)
        {
            // Neither p0 nor p1 reaches the result, so a rejected file's name or type is never
            // included. The caller receives only the key.
            return "USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title()
        {
            return "PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name()
        {
            return "TRANSITIONS_CHRISTMAS_LIGHTS_name";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR()
        {
            // This key has no lower-case suffix at all; the whole literal is upper case. It is
            // still the name minus "Get_".
            return "RESI_UPDATE_MANAGER_INSTALL_ERROR";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title()
        {
            // The digits "24" stay inside the key as written. This last method returns
            // "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title" with no time value or format
            // applied.
            return "TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title";
        }
    }
}
