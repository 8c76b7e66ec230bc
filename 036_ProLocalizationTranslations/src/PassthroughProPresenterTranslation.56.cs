/*
 * Supplies an IProPresenterTranslation whose lookups each return their own key instead of
 * translated text, so callers get a stable identifier where a localized string would go. Every
 * method holds no state, reads no field and calls nothing, so calls can come in any order, any
 * number of times, from any thread, with no setup first. Methods that take arguments ignore them,
 * so text that would be built from a format and values comes back as the bare key with nothing
 * substituted. Each returned key equals the method name with its leading Get_ removed, character
 * for character.
 */
namespace Pro.Localization.Translations
{
    /// <summary>
    /// Passthrough implementation that returns translation keys as values.
    /// </summary>
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(object p0)
        {
            // The argument p0 is never read, so the result does not depend on what is passed, null
            // included. Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(42) and
            // Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(null) both give
            // EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message, with no placeholder filled in.
            return "EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MACROS()
        {
            // Keeping the literal identical to the method name after Get_ lets anyone who sees a
            // raw key in the interface find the lookup that produced it. Renaming one side without
            // the other breaks that match.
            return "LEGACY_MIGRATION_SHORTFALL_KIND_MACROS";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE()
        {
            // A string literal is returned, and C# interns literals, so repeated calls hand back
            // the same string instance rather than building a new one each time.
            return "SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_IMAGE_DISTORTION_name()
        {
            // Nothing here depends on culture or settings, so this effect's name is this exact key
            // whatever language is selected elsewhere.
            return "EFFECT_IMAGE_DISTORTION_name";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TYPE()
        {
            // A caller that displays this result shows the key verbatim, underscores and capitals
            // included, because no lookup table is consulted.
            return "UNDO_DATA_LINK_TEXT_TYPE";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW()
        {
            // This key and UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH further down are separate
            // literals, so callers can still tell the two options apart by string even without
            // translation.
            return "UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label()
        {
            // Mixed case is kept exactly: the trailing _label stays lower-case while the rest is
            // upper-case. Callers comparing results must match case to recognise this key.
            return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title()
        {
            return "LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message()
        {
            return "UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title()
        {
            return "SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL()
        {
            // There is no parameter for a level value, so no black level number can appear in the
            // result; the string is fixed at compile time.
            return "UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title()
        {
            // The key names a menu title but carries no menu wording. A caller expecting a short
            // human label gets this 36-character identifier instead.
            return "MAIN_MENU_HELP_VIDEO_TUTORIALS_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
        {
            return "SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title()
        {
            // PRECHORUS is one word in both the method name and the literal. The two must stay
            // spelled alike for the name-equals-key rule to hold.
            return "LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_BIT_DEPTH_title()
        {
            // The body is a single return of a constant with no arithmetic or lookup, so the
            // result is known at compile time and cannot fail at run time.
            return "SETTINGS_SCREENS_BIT_DEPTH_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative()
        {
            return "PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title()
        {
            return "MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
        {
            // The EVEN option returns its own distinct text, so parity choices labelled through
            // this class stay distinguishable by plain string comparison.
            return "SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip()
        {
            // Keys ending in _tooltip return the raw key as well, so hover text taken from this
            // method is the identifier itself.
            return "TRANSPORT_ANNOUNCEMENTS_TAB_tooltip";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label()
        {
            return "SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title()
        {
            return "MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title()
        {
            // Stripping the first four characters, Get_, from the method name gives
            // EDITOR_BUILD_DEFAULT_TRANSITION_title, which is exactly what is returned.
            return "EDITOR_BUILD_DEFAULT_TRANSITION_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_WHITE_LEVEL_title()
        {
            return "TEST_PATTERN_WINDOW_WHITE_LEVEL_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label()
        {
            return "MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title()
        {
            // TEST_PATTERN_WINDOW_BLACK_LEVEL_title and the WHITE_LEVEL counterpart above differ
            // only in their fourth segment, and each method returns its own key, so the two never
            // collide.
            return "TEST_PATTERN_WINDOW_BLACK_LEVEL_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title()
        {
            // The key spells INPUT in the singular where neighbouring keys use INPUTS. The literal
            // is returned exactly as spelled, so code matching on it must use this spelling.
            return "SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_GENERAL_OAUTH()
        {
            // Error lookups such as this return a literal and contain nothing that can throw, so
            // reporting an error through this class cannot itself fail.
            return "SONGSELECT_ERROR_GENERAL_OAUTH";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_NEVER_USED_message()
        {
            // With no parameters and a literal body, two calls return equal strings, so comparing
            // two results with == yields true.
            return "CONNECTED_APPS_NEVER_USED_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label()
        {
            return "BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label()
        {
            // PROCONTENT stays one upper-case token; the key is not split, translated or trimmed
            // before it is returned.
            return "CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message()
        {
            // VELREREL is returned as written, since nothing transforms the literal. This error
            // lookup takes no argument, while the CONFIGURATION variant further down takes one.
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title()
        {
            return "BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_LANGUAGE_SECTION_title()
        {
            return "SETTINGS_GENERAL_LANGUAGE_SECTION_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title()
        {
            // The returned key is 52 characters long. Nothing trims it, so a layout sized for a
            // short translated title receives the whole identifier.
            return "PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT()
        {
            // This key ends in upper-case PROMPT rather than a lower-case suffix. The result
            // matches the method name exactly, so case differences between keys are significant.
            return "PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label()
        {
            // ART_NET keeps the underscore between its parts in the result, since the literal is
            // never reformatted.
            return "SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
        {
            return "WELCOME_WINDOW_MIGRATE_LIBRARIES_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title()
        {
            return "AUDIENCE_LOOKS_SAVE_MENU_RESET_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_title()
        {
            // No version number is inserted; the method has no parameter that could carry one, so
            // every call gives the same title key.
            return "UPDATES_NEW_VERSION_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(object p0)
        {
            // The method accepts p0 but drops it. Whatever detail is passed,
            // IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message is returned unchanged.
            return "IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title()
        {
            return "TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title()
        {
            return "MAIN_MENU_FILE_NEW_PRESENTATION_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLIPBOARD_UNAVAILABLE_ALERT_title()
        {
            // The lookup touches nothing outside the method, so it returns its key even when the
            // clipboard it describes is unavailable.
            return "CLIPBOARD_UNAVAILABLE_ALERT_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title()
        {
            // The full 67-character key is returned. Nothing shortens it, so any width limit has
            // to be applied by the caller.
            return "SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TIMECODE_label()
        {
            return "TOOLBAR_EDITOR_TIMECODE_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label()
        {
            // Keys ending in _PREFIX_label return the key alone. No input name is appended, and
            // the method takes no argument that could be appended.
            return "SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title()
        {
            return "TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0)
        {
            // SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message comes back for any
            // p0. The MISSING_STATE message earlier returns its own key, so the two error paths
            // differ only by their keys.
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_ADD_plural()
        {
            // Despite the _plural suffix there is no count parameter, and the result does not
            // change with quantity; the key is returned as written.
            return "UNDO_MESSAGES_ADD_plural";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS()
        {
            // Because no state is held, this undo key is the same whether it is called before or
            // after any undo step has been recorded.
            return "UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label()
        {
            return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title()
        {
            return "SETTINGS_PROINTELLIGENCE_ENABLE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_FREE_TAB_title()
        {
            return "BIBLE_SETTINGS_BIBLES_FREE_TAB_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title()
        {
            // NO_CONDITIONS_MET is only part of the literal; no condition is evaluated here, and
            // the method returns the same text either way.
            return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PASSWORD_title()
        {
            // Only the key for the title is returned. No password or network setting is read,
            // stored or included in the result.
            return "SETTINGS_NETWORK_PASSWORD_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
        {
            return "RESI_PREFERENCES_INSTALL_NOW_BUTTON_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_MENU_ITEM_title()
        {
            return "PROINTELLIGENCE_MENU_ITEM_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label()
        {
            // SYPHON is returned as a literal token. No size value is asked for or included, even
            // though the key concerns a size prompt.
            return "SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title()
        {
            return "COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title()
        {
            // COREMIDI is part of the returned text on every platform; the method contains no
            // platform test.
            return "SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title()
        {
            return "IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_OUT_title()
        {
            // At 22 characters, EDITOR_BUILD_OUT_title is among the shorter keys here. Short or
            // long, each key is returned whole.
            return "EDITOR_BUILD_OUT_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_AUDIO()
        {
            // Some keys, like this one, have no lower-case suffix. The result is then all
            // upper-case with underscores, still exactly the method name after Get_.
            return "MEDIA_FILL_TYPE_AUDIO";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_UNFINISHED_CAPTURE_INFORMATION_title()
        {
            return "RECORDING_UNFINISHED_CAPTURE_INFORMATION_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_MAIN_label()
        {
            return "TEST_PATTERN_AUDIO_MAIN_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title()
        {
            return "LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_DESCRIPTION()
        {
            // UNDO_CALENDAR_EVENT_SET_DESCRIPTION and UNDO_CALENDAR_EVENT_REPLACE further down
            // share a prefix but are separate literals. Callers matching on the full string will
            // not confuse them.
            return "UNDO_CALENDAR_EVENT_SET_DESCRIPTION";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder()
        {
            // Keys ending in _placeholder give the key as placeholder text. Because that text is
            // non-empty, a field showing it never looks blank.
            return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_PAGE_title()
        {
            return "SETTINGS_SCREENS_PAGE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title()
        {
            return "REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_LAST_USED_format(object p0)
        {
            // Although the name ends in _format, p0 is never inserted. Calling this with any
            // object returns the 31-character CONNECTED_APPS_LAST_USED_format, with no date or
            // value in it.
            return "CONNECTED_APPS_LAST_USED_format";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label()
        {
            return "RESI_PREFERENCES_SETTINGS_DOWNLOADING_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_MEDIA_title()
        {
            return "UNIFIED_ONBOARDING_STEP_MEDIA_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_title()
        {
            return "IN_APP_NOTIFICATIONS_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title()
        {
            return "MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_REPLACE()
        {
            return "UNDO_CALENDAR_EVENT_REPLACE";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label()
        {
            // The flow-control setting itself is not consulted, so this label never reflects
            // whether that setting is on or off.
            return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name()
        {
            return "EFFECT_PARAMETER_GRAIN_SIZE_name";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc()
        {
            // Keys ending in _desc work the same way as _title and _label keys; the suffix changes
            // only the literal, not how the method behaves.
            return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label()
        {
            return "ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label()
        {
            return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title()
        {
            return "SETTINGS_RESI_ACCOUNT_SECTION_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title()
        {
            // Status keys such as CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title return fixed
            // text. No collaborator is examined, so the key is the same whatever the real status
            // is.
            return "CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TOON_name()
        {
            return "EFFECT_TOON_name";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label()
        {
            return "CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message()
        {
            return "CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_UPDATE_BUTTON_title()
        {
            return "APLAY_IMPORT_ALERT_UPDATE_BUTTON_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
        {
            return "RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label()
        {
            return "RECORDING_WINDOW_STARTING_STREAM_BUTTON_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label()
        {
            return "SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title()
        {
            return "PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title()
        {
            // The lower-case windows segment is kept unchanged in the returned value. It is part
            // of the identifier, not a platform check, so the same text comes back on every
            // platform.
            return "SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object p0)
        {
            // p0 is unused, so any value a caller passes for this permission error is missing from
            // the returned text.
            return "IMPORT_ERROR_PERMISSION_DENIED_description";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH()
        {
            return "UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1)
        {
            // Two arguments are accepted and neither is read.
            // Get_LIBRARY_MOVE_UNDO_REFUSED_message("A", "B") returns
            // LIBRARY_MOVE_UNDO_REFUSED_message, and swapping the arguments or passing null
            // changes nothing.
            return "LIBRARY_MOVE_UNDO_REFUSED_message";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_label()
        {
            return "IMPORT_EDITOR_COPYRIGHT_DISPLAY_label";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE()
        {
            // No timer or action value is passed or read, so the key is the same before and after
            // any timer change.
            return "UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button()
        {
            // This key differs from UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message only in its last
            // segment. Each method returns its own suffix, so the button text and the message text
            // stay distinct.
            return "UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_PARSE_ERROR_title()
        {
            // The method takes no parameter, so the returned key carries no error detail, file
            // name or position.
            return "IMPORT_POWERPOINT_CORE_ERROR_PARSE_ERROR_title";
        }

        /// <inheritdoc/>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title()
        {
            // Like every lookup in this class, this one has no side effects, so calling it
            // repeatedly costs no more than returning a reference to the same literal.
            return "VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title";
        }
    }
}
