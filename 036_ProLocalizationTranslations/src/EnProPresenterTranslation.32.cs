/*
 * Supplies the English text shown in the interface, with one public method for each text key,
 * through the translation interface the class implements. A method with no parameters returns a
 * string literal unchanged. A method that takes object arguments passes a composite format string
 * and those arguments to string.Format, which puts each argument's text in place of its numbered
 * placeholder. The class has no fields, and the methods read nothing but their own arguments, so
 * calls need no set-up and can come in any order. A caller picks the text by choosing a method,
 * not by passing a key.
 */
namespace Pro.Localization.Translations
{
  public partial class EnProPresenterTranslation : IProPresenterTranslation
  {
    /// <summary>
    /// Returns a string literal. C# interns identical literals, so every call returns the same
    /// string instance, and comparing two results by reference or by value gives the same answer;
    /// this holds for every parameterless method here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_GAMMA_label()
    {
      return "Gamma";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BUILD_FROM_FIRST_UNDERLINE_MENU_ITEM_title()
    {
      return "First underline";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_REJECTED_label()
    {
      return "ProPresenter can't play this URL.";
    }
    
    /// <summary>
    /// The count is written into the text as the word "1", and the sentence ends with a colon. The
    /// caller therefore has to show the missing document's name after it, because no argument
    /// carries that name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_singular()
    {
      // The sentence can only describe exactly one document; the text has no placeholder for a
      // larger count.
      return "1 document could not be included, so it is missing from the result:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title()
    {
      return "Bottom Center";
    }
    
    /// <summary>
    /// The 25-second offset exists only as words in this literal. The method takes no value, so a
    /// different offset needs a different method rather than an argument.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_25_tooltip()
    {
      return "Go To 25 Seconds From The End";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_message()
    {
      return "Conflicting Hotkey";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_WHITE_LEVEL_title()
    {
      return "White Level";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_STAGE_title()
    {
      return "Stage";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PASTE_ACTION()
    {
      return "Paste";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NEW()
    {
      return "New";
    }
    
    /// <summary>
    /// string.Format(string, object) renders p0 with its own ToString under the current culture, so
    /// the caller decides units and rounding. Passing "2.5 GB" gives "Adding this workspace needs
    /// 2.5 GB more disk space. Free up space, then try again."
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_description(object p0)
    {
      // A null p0 is formatted as an empty string, which leaves "needs  more" with two spaces and
      // no amount.
      return string.Format("Adding this workspace needs {0} more disk space. Free up space, then try again.", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_GUIDELINE_REMOVE()
    {
      return "Remove Guideline";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STAR_SIZE_name()
    {
      return "Star Size";
    }
    
    /// <summary>
    /// Arguments fill placeholders by index. p0 goes into the installed-version slot and p1 into
    /// the newer-version slot, so swapping them at the call site reverses the meaning. ("7.1",
    /// "7.2") gives "Version 7.1 is currently installed and a newer 7.2 version is available."
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative(object p0, object p1)
    {
      return string.Format("Version {0} is currently installed and a newer {1} version is available.", p0, p1);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DOWNLOADS_PLAYLIST_title()
    {
      return "Downloads";
    }
    
    /// <summary>
    /// The message is fixed and takes no argument, so it never names which document failed or why.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_URL_message()
    {
      return "There was a problem loading a document to export";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_CHANNEL_AUTO_MAP_BUTTON_title()
    {
      return "Auto";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_RENTAL_EXPIRATION_label()
    {
      return "Rental Expiration";
    }
    
    /// <summary>
    /// Like the other import error texts here, this carries no parameter, so any file name or error
    /// detail has to be shown by the caller separately.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_MOVING_PICTURE_TO_RESOURCES_message()
    {
      return "Error moving exported PowerPoint asset to document resources";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_KEY_VALUE_PLACEHOLDER_title()
    {
      return "From key";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEATS_label()
    {
      return "repeat:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PAGE_title()
    {
      return "Network";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H265_title()
    {
      return "H.265";
    }
    
    /// <summary>
    /// With p0 = 10 the result is "Default (10 seconds)". The unit word is fixed text, so p0 should
    /// be a bare number. A TimeSpan would put its ToString form, such as "00:00:10", in front of
    /// "seconds".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_title(object p0)
    {
      return string.Format("Default ({0} seconds)", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_TIMER_title()
    {
      return "Timer";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_ACTIVE_SETTINGS_title()
    {
      return "Active Settings";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_IMAGE_MEDIA_title()
    {
      return "Image";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MEDIA_SYNC_info()
    {
      return "ProPresenter couldn't finish turning off media sync for this workspace. Restart ProPresenter to finish.";
    }
    
    /// <summary>
    /// The "'s" suffix is fixed text added to whatever p0 renders as. An input of "Admin" gives
    /// "Signing out of Admin's account will deactivate…", and a null gives a sentence that begins
    /// "Signing out of 's account".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info(object p0)
    {
      return string.Format("Signing out of {0}'s account will deactivate the ProPresenter seat and any downloaded Cloud workspaces will stop syncing.", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO()
    {
      return "Set Ignore Looping Audio";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_title()
    {
      return "Automatically Check for Playlist Updates";
    }
    
    /// <summary>
    /// The text is always "Remove Screens", whatever the number of screens. The method has no count
    /// parameter, so choosing between singular and plural forms is left to the caller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE_plural()
    {
      return "Remove Screens";
    }
    
    /// <summary>
    /// Returns the same word as the other "Bottom" labels, but under its own key, so this label can
    /// be changed without touching the others.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_BOTTOM_label()
    {
      return "Bottom";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_title()
    {
      return "Unable to Create Workspace";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_title()
    {
      return "Radar";
    }
    
    /// <summary>
    /// "Transitions…" is 12 characters long, because the trailing "…" is one character (U+2026),
    /// not three dots.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_TRANSITIONS_title()
    {
      return "Transitions…";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_title()
    {
      return "Background Effect";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_USER_title()
    {
      return "User";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_TRIGGER_title()
    {
      return "Trigger";
    }
    
    /// <summary>
    /// The format escapes the double quotes around {0} and contains two CRLF pairs. The rendered
    /// text is the quoted name and first sentence, then one blank line, then the warning about lost
    /// changes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CLOUD_EDIT_REQUIRES_NEWER_VERSION_info(object p0)
    {
      // For p0 = "Sunday Service" the result begins with the name in straight double quotes:
      // "Sunday Service" was edited in a newer version…
      return string.Format("\"{0}\" was edited in a newer version of ProPresenter. Update to keep collaborating.\r\n\r\nAny changes you make before updating may be lost.", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title()
    {
      return "After Timer Expires";
    }
    
    /// <summary>
    /// The placeholder opens the sentence. A null p0 therefore gives " needs authorization to run
    /// system diagnostics", starting with a space.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_message(object p0)
    {
      return string.Format("{0} needs authorization to run system diagnostics", p0);
    }
    
    /// <summary>
    /// When p0 is a System.Type, its ToString returns the full type name, so typeof(int) gives "The
    /// value must be of the type System.Int32."
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VALIDATION_INVALID_TYPE_message(object p0)
    {
      return string.Format("The value must be of the type {0}.", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MACRO_title()
    {
      return "Macro";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_HEADER_label()
    {
      return "Slide Notes";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_DELAY_TIME()
    {
      return "Set Delay Time";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_BUTTON_title()
    {
      return "Retry Download";
    }
    
    /// <summary>
    /// The embedded "\r\n" puts "Please try again later." on a second line. Both break characters
    /// count toward the string's length.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_ERROR_label()
    {
      return "An error occurred in downloading the update.\r\nPlease try again later.";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_title()
    {
      return "Select Macro Collection";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE()
    {
      return "Remove Marker Action";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_LIBRARY_PLAYLIST_title()
    {
      return "Library Playlist";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_STROKE_SET_WIDTH()
    {
      return "Set Stroke Width";
    }
    
    /// <summary>
    /// The two placeholders are filled by index. (60, 127) gives "Last Note: 60, Intensity: 127",
    /// and null for either argument leaves that slot empty.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label(object p0, object p1)
    {
      return string.Format("Last Note: {0}, Intensity: {1}", p0, p1);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_GRADIENT_ANGLE_CONTROL_title()
    {
      return "Angle";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_CREATE_IMAGE_ELEMENT_message()
    {
      return "Unknown error creating image slide element";
    }
    
    /// <summary>
    /// This method and the text-popover margin label both return "Left" from separate keys. Editing
    /// one literal does not change the text on the other screen.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title()
    {
      return "Left";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_LEFT_label()
    {
      return "Left";
    }
    
    /// <summary>
    /// The preset name follows a colon and a space. A null p0 leaves the message ending in "preset:
    /// " with nothing after it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_INVALID_tooltip(object p0)
    {
      return string.Format("Unable to start capture for preset: {0}", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label()
    {
      return "Preparing workspace";
    }
    
    /// <summary>
    /// Returns the three-letter abbreviation "Tue", which is shorter than the full day name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_TUESDAY_label()
    {
      return "Tue";
    }
    
    /// <summary>
    /// Returns the short name of one undoable change, as a verb phrase in title case.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLUE_LEVEL()
    {
      return "Set Screen Blue Level";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANISTIONS_SAVE_AS_title()
    {
      return "Save As…";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DISTRIBUTE_VERTICALLY_title()
    {
      return "Distribute Vertically";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_description()
    {
      return "Import Error";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_AUDIO_BITRATE_label()
    {
      return "Audio Bitrate:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_message()
    {
      return "Capture In Progress";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_info()
    {
      return "Delete libraries and playlists separately.";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_title()
    {
      return "Custom Color";
    }
    
    /// <summary>
    /// The literal contains a typographic apostrophe (U+2019) and a single ellipsis character
    /// (U+2026), not an ASCII apostrophe and three dots. Code that searches or compares this text
    /// must use those same characters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_19()
    {
      return "Telling the LED wall it’s the star of the show…";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_IN_PROGRESS_label()
    {
      return "Attachments Upload in Progress";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_CONTINUE_BETA_title()
    {
      return "Continue Beta";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_NOT_SUBMITTED_label()
    {
      return "Report not submitted. Please correct errors.";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_PROGRESS_PREPARING_label()
    {
      return "Preparing…";
    }
    
    /// <summary>
    /// p0 comes before the label, separated by one space. p0 = "X" gives "X Add to Playlist", and a
    /// null gives " Add to Playlist" with a leading space.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_ADD_TO_PLAYLIST_label(object p0)
    {
      return string.Format("{0} Add to Playlist", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_SLIDE_label()
    {
      return "Slide:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_REGISTER_BUTTON_title()
    {
      return "Register";
    }
    
    /// <summary>
    /// The file name appears in escaped straight quotes at the start. A CRLF then puts the question
    /// on a second line.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_ALERT_REPLACE_MEDIA_ATTACHMENT_message(object p0)
    {
      return string.Format("\"{0}\" already exists in the MelvoVio Media Folder.\r\nDo you want to replace it with the one you're moving?", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_EXPORT_title()
    {
      return "Export";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title()
    {
      return "Download Plugin";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_OFFSET()
    {
      return "Change Shadow Offset";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title()
    {
      return "Not Connected";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MACRO_SELECTION_FIELD_title()
    {
      return "Select a Macro:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_STATCREW_title()
    {
      return "StatCrew";
    }
    
    /// <summary>
    /// This method and the general "New" method return equal text under different keys, so each can
    /// be changed on its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_NEW_title()
    {
      return "New";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR()
    {
      return "Set Shadow Color";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title()
    {
      return "Media Action";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title()
    {
      return "Grid View";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title()
    {
      return "Ignore Looping Audio";
    }
    
    /// <summary>
    /// p0 is rendered under the current culture. A double 3.5 becomes "Thinking… 3.5 s" where the
    /// decimal separator is a period, and "Thinking… 3,5 s" where it is a comma. The space before
    /// "s" is part of the literal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_THINKING_format(object p0)
    {
      return string.Format("Thinking… {0} s", p0);
    }
    
    /// <summary>
    /// The whole text is the single letter "M". Nothing in the method connects it to muting except
    /// the key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title()
    {
      return "M";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PASSWORD_title()
    {
      return "Password:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility()
    {
      return "Audio Track";
    }
    
    /// <summary>
    /// Unlike the escaped straight quotes used elsewhere, this format puts typographic quotes
    /// around {0}. p1 is the slide limit: (title, 200) ends the message with "(up to 200 per
    /// presentation)".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(object p0, object p1)
    {
      return string.Format("“{0}” has more slides than ProDisplay allows (up to {1} per presentation)", p0, p1);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING()
    {
      return "Set Line Fill Mask Vertical Padding";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title()
    {
      return "None";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder()
    {
      return "New Theme";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title()
    {
      return "Remove Effect";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title()
    {
      return "Offset";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_DISABLED_SLIDE_title()
    {
      return "Disabled Slides";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title()
    {
      return "Trigger Media Cue";
    }
    
    /// <summary>
    /// The method adds nothing after p0. "3 items" gives "Downloading 3 items", and the caller
    /// supplies any count and noun.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(object p0)
    {
      return string.Format("Downloading {0}", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title()
    {
      return "Edit Stream";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label()
    {
      return "Loop For Time…";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_TYPE()
    {
      return "Set Text Reveal Type";
    }
    
    /// <summary>
    /// The rejected file list comes after a CRLF. Because p0 is typed object, string.Format(string,
    /// object) renders a string[] as "System.String[]", not as its elements, so the caller must
    /// join the names into one string first.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info(object p0)
    {
      return string.Format("ProPresenter can only add audio, video, image and Lottie animation files:\r\n{0}", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label()
    {
      return "Play/Pause:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_HIDE()
    {
      return "Set Hidden";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_QUIT()
    {
      return "Quit";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BLEND_COLOR_name()
    {
      return "Blend Color";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_BIBLE_SET_REFERENCE()
    {
      return "Set Bible Reference";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NO_PLAYLISTS_title()
    {
      return "No Playlists";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title()
    {
      return "Skip Migration";
    }
    
    /// <summary>
    /// A fixed explanation with no argument; the Bible's name is not part of it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info()
    {
      return "This Bible could not be downloaded because it has been deactivated on the current license.";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DISK_CODEC_label()
    {
      return "Codec:";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_KALEIDOSCOPE_3_name()
    {
      return "Kaleidoscope 3";
    }
    
    /// <summary>
    /// The name appears inside escaped straight quotes. "Studio B" gives "Unable to connect to
    /// \"Studio B\"…", and a null shows empty quotes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(object p0)
    {
      return string.Format("Unable to connect to \"{0}\". Double check the settings on that machine and try again.", p0);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info()
    {
      return "Please check your network settings.";
    }
    
    /// <summary>
    /// Lowercase and without final punctuation, unlike most texts here; it reads as a sentence
    /// fragment, not as a standalone label.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status()
    {
      return "approved automatically";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ADVANCED_toolip()
    {
      return "Advanced";
    }
    
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_RESET_ALL_title()
    {
      return "Reset All";
    }
    
    /// <summary>
    /// Returns "Sign Out" for this key only. Other sign-out texts with the same words can differ
    /// without affecting it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title()
    {
      return "Sign Out";
    }
  }
}
