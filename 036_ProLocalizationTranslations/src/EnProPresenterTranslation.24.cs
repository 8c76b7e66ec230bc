/*
 * Supplies English display text for the translation interface: each method stands for one string
 * key, given by its name, and returns a fixed English literal, while methods that take object
 * arguments fill them into a composite format template with string.Format. The methods share no
 * fields and keep no state, so they can be called in any order and any number of times, giving the
 * same text for the same arguments under the same current culture. The class is partial, so other
 * members of the same type can sit in other source files and compile into one class. No method
 * checks its arguments or catches exceptions, so formatting behaviour comes entirely from
 * string.Format.
 */
namespace Pro.Localization.Translations
{
    public partial class EnProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation
    {
        /// <summary>
        /// GeneratedCodeAttribute is metadata for analysis tools, which commonly leave members
        /// tagged with it out of their checks; it has no effect on the text returned. The same tag,
        /// with the same tool name and version, sits on each method in this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title()
        {
            // The literal is the complete result: it is not trimmed, formatted or looked up by
            // culture, so any change to the wording reaches callers unchanged.
            return "Clear Props";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description()
        {
            // The text has no trailing period, so any punctuation placed around it has to come
            // from the caller.
            return "Errors relinking media";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title()
        {
            return "Workspace";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME()
        {
            return "Set Soft Loop Time";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label()
        {
            return "Always";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_GUIDELINE_MOVE()
        {
            return "Move Guideline";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title()
        {
            return "Ready to Install";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title()
        {
            return "Create New Workspace";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title()
        {
            // The ending is the single ellipsis character U+2026, not three periods, so "New Media
            // Item…" is 15 characters long; typing three dots instead makes it 17 and changes any
            // comparison against this text.
            return "New Media Item…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name()
        {
            return "Christmas Magic";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE()
        {
            return "Change Stroke Type";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED()
        {
            return "Set Visibility Enabled";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip()
        {
            // Straight apostrophes need no escape in a regular C# literal; only double quotes and
            // backslashes do, so the wording can change freely as long as neither is added
            // unescaped.
            return "ProPresenter couldn't read this file, so ProIntelligence sees only its name.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND()
        {
            // The result reads "Disable Media" although the method name speaks of a background;
            // users see this literal, and code reaches it only through the method name.
            return "Disable Media";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESOURCE_BUNDLE_CHECK_FAILED_message()
        {
            return "ProPresenter may not work correctly";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title()
        {
            return "Show Slide Guides";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_ROUTING_title()
        {
            return "Routing…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT()
        {
            return "Please contact MultiTracks support to verify the account status.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button()
        {
            return "Remove Workspace from Device";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title()
        {
            return "Only This Occurrence";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_RADAR_COLOR_label()
        {
            return "Radar Color";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_ACTIVATE_label()
        {
            return "Activate ProPresenter";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title()
        {
            // Returns the bare word "Import"; because each short common word in this class comes
            // from its own method, every language can translate the same English word differently
            // in each context.
            return "Import";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_NAME()
        {
            return "Set Timer Name";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ()
        {
            // The spaces, the hyphen and the period after "Rec" are all part of the fixed text;
            // nothing here builds the string from values.
            return "HDR - Rec. 2100 PQ";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_title()
        {
            return "Capture Settings";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_ADD()
        {
            return "Add Slide";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title()
        {
            return "Key Equivalent";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_MOVE()
        {
            return "Move Slide";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TICKER_SOURCE_FILE_title()
        {
            return "File Feed";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_PAGES_format(object p0, object p1)
        {
            // string.Format fills placeholders by position, so p0 = 3 and p1 = 12 give "3 of 12
            // pages", and passing them the other way round gives "12 of 3 pages". Both parameters
            // are object, so integers arrive boxed and become text under the current culture; a
            // template that named {2} would throw FormatException, since only two arguments are
            // passed.
            return string.Format(@"{0} of {1} pages", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip()
        {
            return "Show presentation copyright information as defined by the global configuration in Settings.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_INVALID_FILE_info(object p0)
        {
            // p0 is inserted exactly as its text form after "at path "; a null p0 is rendered as
            // empty text, leaving the sentence ending in "at path ". Braces inside the path do no
            // harm, because string.Format parses only the template for placeholders, not the
            // argument values.
            return string.Format(@"ProPresenter cannot handle the file type at path {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title()
        {
            return "The new PowerPoint importer allows slide elements, media, transitions, and builds to be maintained as editable, ProPresenter slide objects.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_UNLOCK_title()
        {
            return "Unlock";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL()
        {
            return "Set Text Ticker File";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title()
        {
            return "Video Input";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label()
        {
            // Only the short mode label; the longer explanation of the same mode is a separate
            // method further down, so changing one literal leaves the other unchanged.
            return "Auto Off";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT()
        {
            return "Insert Timeline Cue";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object p0)
        {
            // Unlike the verbatim templates elsewhere in this class, this is a regular literal, so
            // each \r\n is an escape sequence for carriage return plus line feed, and each
            // \r\n\r\n leaves one blank line. The result has three paragraphs: the opening
            // sentence ending in a colon, p0 alone (for example "/Media/a.mov"), and the closing
            // instruction.
            return string.Format("macOS is preventing ProPresenter from reading the following media:\r\n\r\n{0}\r\n\r\nGrant ProPresenter access to the containing folder in Privacy & Security settings, then try importing again.", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object p0)
        {
            // With p0 = 3 the result is "Conflicts (3)"; the parentheses are plain characters,
            // because only braces have a special meaning in a format template.
            return string.Format(@"Conflicts ({0})", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_subtitle()
        {
            return "Pick a workspace below to open in ProPresenter.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL()
        {
            return "Please contact ProPresenter support and report the issue.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE()
        {
            return "Remove Video Input";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title()
        {
            return "Choose Transition";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DURATION_label()
        {
            return "Duration:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE()
        {
            return "Move Element";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label()
        {
            return "ProDisplay keeps whatever was already sent";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title()
        {
            return "Convert to Standard Playlist";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(object p0)
        {
            // The curly quotes around {0} are ordinary characters and need no escaping, unlike
            // straight double quotes in a verbatim string. With p0 = "Youth" the text begins: A
            // Cloud workspace named “Youth” already exists. Any literal brace added to this
            // template would have to be doubled, or string.Format would throw FormatException.
            return string.Format(@"A Cloud workspace named “{0}” already exists, so this workspace stays on this device. You can rename it and move it to the Cloud later.", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_FINALIZING_message(object p0)
        {
            // In this verbatim string each pair of straight double quotes stands for one quote
            // character, so p0 = "Main" gives Finalizing migration for "Main"… with the
            // single-character ellipsis at the end. A lone quote at that spot would end the
            // literal and the file would not compile.
            return string.Format(@"Finalizing migration for ""{0}""…", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_MIGRATE_label()
        {
            // Two sentences, each ending in an exclamation mark, returned as one string with only
            // a space between them and no line break.
            return "Migrate your existing license to a subscription and take advantage of flexible pricing, device management, user accounts, and more! Get started today!";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_ACTIONS_REMOVE_plural()
        {
            // Plural wording returned regardless of any count, since the method takes no argument;
            // choosing between singular and plural does not happen here.
            return "Remove Macro Actions";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label()
        {
            return "Starting Stream";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description()
        {
            return "Sends a MIDI Note Off for the given note";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title()
        {
            return "Wave Out";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title()
        {
            return "Could not get live video";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title()
        {
            return "Make Arrangements from Sequences";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title()
        {
            return "Inspector…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title()
        {
            return "Destination";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle()
        {
            return "Step-by-step guides to help you master features and workflows.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_REQUEST_title()
        {
            return "Message Request";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title()
        {
            return "Stop Speaking";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_1()
        {
            return "Talking to the satellites…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR()
        {
            // The word "All" is fixed in the literal, and the method takes no argument, so the
            // text never changes with the number of calendar events.
            return "Calendar events: All";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(object p0, object p1)
        {
            return string.Format(@"A timeout occurred while attempting to connect to '{0}' on port '{1}'. Double check the IP address and port are correct and try again.", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_MAGNETIC_FILINGS_name()
        {
            return "Magnetic Filings";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH()
        {
            // The "1" is part of the literal, not a placeholder; the method takes no count, so it
            // always reports exactly one month.
            return "Modified 1 month ago";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label()
        {
            return "Trigger Media:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip()
        {
            return "Click to clear Prop";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message()
        {
            // The whole multi-sentence message is one literal with no line breaks, so any wrapping
            // is left to whatever displays it.
            return "You are now in a new, blank workspace, but the partly upgraded workspace could not be removed. You can remove it from the list in Manage Workspaces; its folder stays where it is. The folder may still hold files the upgrade added beside your original documents and media, which were not changed.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT()
        {
            return "Set Right Crop Inset";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button()
        {
            return "Back";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title()
        {
            return "Trigger Previous Cue";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_INACTIVE_SEAT_WELCOME_label()
        {
            return "Welcome";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label()
        {
            return "Copyright";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label()
        {
            return "Chord Chart";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_ADD_plural()
        {
            return "Add Labels";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_OVERRUN_ENABLE()
        {
            // The text reads "Allows Overrun", not the wording of the method name; a search for
            // the displayed text has to use this literal, not the key.
            return "Allows Overrun";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_title()
        {
            return "Effects";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_STICKERS_BUTTON_label()
        {
            return "Stickers";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(object p0)
        {
            // The doubled quotes in this verbatim template become straight quotes, so p0 = "Verse"
            // gives This action will change the color of all "Verse" labels. The word "all" is
            // fixed text and does not depend on how many labels exist.
            return string.Format(@"This action will change the color of all ""{0}"" labels.", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title()
        {
            return "Skip for Now";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular()
        {
            // The count "1" is fixed text in this singular form; the method takes no argument, and
            // the sentence ends in a colon because the list of files is expected to follow it.
            return "1 media file was not available, so it is missing from the result:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title()
        {
            return "Stage Layout";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_HLS_STREAM_PLURAL()
        {
            return "Video Streams";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_TEXT()
        {
            return "Text";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text()
        {
            return "Please try again when a network connection is available.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_50FPS_title()
        {
            // The rate is fixed text: "50 fps" is not computed from any frame rate value.
            return "50 fps";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip()
        {
            return "Reset Timer";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title()
        {
            // The trailing colon is part of the returned text, so a caller that adds its own colon
            // would show two.
            return "Date:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title()
        {
            return "Go to Next Timer";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext()
        {
            return "This output is already assigned. Would you like to keep existing assignments to this output or reassign the output to the new screen only?";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_REMOVE()
        {
            return "Remove Timer";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL()
        {
            return "Can't be shared";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message()
        {
            return "Missing state parameter";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title()
        {
            return "Use Alt-Click to Suppress Auto Start Video";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_NO_LIMIT()
        {
            return "Timer Limit";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title()
        {
            return "Start Capture";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL()
        {
            return "Remove All Actions";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_REGISTERED()
        {
            return "macOS couldn't load it";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title()
        {
            return "Edit Templates…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_COLOR_POSTERIZE_name()
        {
            return "Color Posterize";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_PUBLISHER()
        {
            return "Set Publisher";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title()
        {
            return "Unavailable";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message()
        {
            return "Are you sure you want to delete the selected Media Cues?";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(object p0)
        {
            // The template only adds an exclamation mark after p0: p0 = "North Campus" gives
            // "North Campus!". A null p0 gives just "!", because string.Format renders null
            // arguments as empty text.
            return string.Format(@"{0}!", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label()
        {
            return "Cannot record to this folder. ProPresenter manages the media in it and can remove files that no item uses. Choose another destination.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message()
        {
            return "Are you sure you want to change the theme for all selected presentations?";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ACTION_CONNECT_TO_title()
        {
            return "Connect To";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label()
        {
            // The label reads "Bail to Logo:" although the method name speaks of clearing to logo;
            // code refers to the name, users see this text, including its trailing colon.
            return "Bail to Logo:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_PROGRESS_SETTINGS_STARTING()
        {
            return "Starting Settings Migration";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition()
        {
            // The full definition that goes with the short Auto Off label above; the two are
            // independent literals, so keeping them consistent depends on whoever edits them.
            return "Automatically disables audio input when a foreground video with audio is being played.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message()
        {
            return "Not Implemented";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message()
        {
            return "Explore guides and tutorials to help you get the most out of Cloud workspaces.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility()
        {
            return "Slide Track";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title()
        {
            // The same word as the transitions duration label but without the colon; as separate
            // methods, the two keys can be worded differently in each language.
            return "Duration";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message()
        {
            return "Encoder Validation Failed";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt()
        {
            // The method name must stay spelled exactly as declared, because callers bind to it by
            // name; only the returned literal can be reworded without touching them.
            return "Group Name";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title()
        {
            return "Reset to Default";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label()
        {
            // C# interns string literals, so each call to a parameterless method like this returns
            // the same string instance, and repeated calls allocate nothing new.
            return "Red";
        }
    }
}
