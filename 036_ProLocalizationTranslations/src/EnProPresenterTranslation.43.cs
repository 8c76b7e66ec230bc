/*
 * Supplies English user-interface text, one public method per text key. Most methods return a
 * fixed string literal. The rest build their text by string interpolation from one or two object
 * arguments. No method reads or writes any field or any state shared with another method, so the
 * methods can be called in any order and from any thread. With the same arguments and the same
 * current culture, a method returns equal text on every call. Callers choose the text by choosing
 * the method, not by passing a key.
 */
namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
  /// <summary>
  /// A method with no parameters returns a string literal, and C# interns literals. So every call
  /// returns the same string instance as the call before, and no new string is allocated per call.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FILL_LINK_NEXT_SLIDE_IMAGE_title() { return "Next Slide Image"; }

  /// <summary>
  /// Like its neighbours, this method takes no input and cannot fail. Changing the quoted text
  /// changes what every caller displays, and nothing else in the class depends on it.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label() { return "Retrigger"; }

  /// <summary>
  /// The returned word is not checked against the wording in the method name. The caller gets
  /// exactly the quoted characters, including their case.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_OUTLINE_PRESENTATION_label() { return "Slides"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_ACTION_UNDO_SET_SELECTION_title() { return "Select Playlist"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_WELCOME_GET_STARTED_title() { return "Get Started"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES() { return "Themes"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label() { return "Padding"; }

  /// <summary>
  /// The last character is the single Unicode ellipsis U+2026, not three ASCII full stops. The
  /// string's Length counts it as one character, and a search for "..." will not match it.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_OPEN_MESSAGES_title() { return "Open Messages…"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD() { return "Add Audio Input"; }

  /// <summary>
  /// The returned sentence has no closing full stop. The text is returned as written, with no
  /// punctuation added.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message() { return "Cannot enable text scrolling while a text build is already enabled"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MACROS_ADD_BUTTON_tooltip() { return "Add Macro"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_FILTER_FIELD_placeholder() { return "Filter"; }

  /// <summary>
  /// The literal contains an ASCII apostrophe inside "can't" and "computer's". Both fit in a
  /// regular string literal without escaping, because only double quotes and backslashes need
  /// escapes there.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_OFFLINE_message() { return "ProIntelligence can't connect. Check this computer's internet connection."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message() { return "Are you sure you want to sign out?"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_CURRENT_SLIDE_NOTES_title() { return "Current Slide Notes"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_FOOTER_ADD_PREVIOUS_VERSE_BUTTON_tooltip() { return "Add previous verse"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label() { return "Copyright Display Location"; }

  /// <summary>
  /// Several methods return a single short word such as "Format". Two methods may return identical
  /// text even though their names differ, as "Macros" here and in the macros tooltip show.
  /// Comparing returned strings therefore does not tell which method produced them.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title() { return "Format"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description() { return "Core returned an invalid playlist-template document."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SYNC_PREFERENCES_SYNC_OPTION_MACROS_title() { return "Macros"; }

  /// <summary>
  /// The sentence has mixed capitalisation, capital "Migrate" and "Playlists" but lower-case
  /// "selected". The caller receives it exactly as written, with no title-casing applied.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title() { return "Migrate Playlists for selected Libraries"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_APPENDIX_FORUMS_title() { return "User Group"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value() { return "Expanded"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title() { return "Devices"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label() { return "Video Controls"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title() { return "Time"; }

  /// <summary>
  /// Each UNDO-named method also returns a fixed phrase with no parameters. Its text does not vary
  /// with the object being changed.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CLEAR_GROUP_NAME() { return "Set Clear Group Name"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_NEW_PLAYLIST_name() { return "New Playlist"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_UNGROUP_title() { return "Ungroup"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip() { return "Smart playlist folder is unavailable"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE() { return "Underline"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title() { return "Update Available"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_SET_FLIP_HORIZONTAL() { return "Set Flipped Horizontally"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_RIPPLE_CENTER_name() { return "Ripple Center"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title() { return "No Active Workspace"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label() { return "Alignment"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_UPDATE_MANAGER_CHECK_UPDATE_message() { return "Checking for a new Resi Encoder."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_title() { return "No Reference"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_tooltip() { return "Set Out Point at Playhead"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TIMERS_SET_TO_TIME() { return "Set Timer Duration"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title() { return "Flash When Message Shown"; }

  /// <summary>
  /// The string interpolation formats p0 with the current culture and puts it before " Open". For
  /// example, p0 = 3 gives "3 Open". If p0 is null, the slot is empty and the result is " Open",
  /// with a leading space. An object with no IFormattable implementation is rendered by its
  /// ToString.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label(object p0) { return $"{p0} Open"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label() { return "Replaced"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_title() { return "Select"; }

  /// <summary>
  /// The trailing colon and the absence of a trailing space are part of the returned text. A caller
  /// that places a value after it adds its own spacing.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title() { return "Alpha Type:"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_SAVE_BUTTON_title() { return "Save"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_ITEM_APPLIED_status() { return "Done"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip() { return "Auto-Reported"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_NEW_link() { return "Create a New Workspace"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_IN_title() { return "Build In"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_HEADER_RESOLVE_FONTS_title() { return "Resolve Missing Fonts…"; }

  /// <summary>
  /// The argument follows the fixed prefix "Destination: ", colon and one space included. For p0 =
  /// "Recordings", the result is "Destination: Recordings". A null p0 leaves "Destination: " with
  /// its trailing space.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_DESTINATION_FORMAT_label(object p0) { return $"Destination: {p0}"; }

  /// <summary>
  /// The argument comes first, followed by a space and "Attachments". For p0 = "Sunday", the result
  /// is "Sunday Attachments". A number passed as p0 is formatted with the current culture, so the
  /// result can differ between cultures.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VELREREL_ATTACHMENT_MANAGER_WINDOW_title(object p0) { return $"{p0} Attachments"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PICASSO_name() { return "Picasso"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title() { return "Playlists"; }

  /// <summary>
  /// The digits and the bracketed bit rate are plain characters inside the literal. They are not
  /// computed from any value, and the method takes no parameters.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_ENCODING_1080P3020_title() { return "1080p30 (20 Mbps)"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label() { return "Scale"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title() { return "Continue"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS() { return "Set Communication Action Settings"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_INDEX() { return "Set Reveal From Index"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label() { return "Left"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_SUBMENU_title() { return "Text"; }

  /// <summary>
  /// Two states are joined in one literal by a comma and a space. The method returns that whole
  /// phrase, not either word alone.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title() { return "Stopped, Playing"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_LOGO_PROPRESENTER_title() { return "ProPresenter"; }

  /// <summary>
  /// This method takes no argument, so the count shown is the numeral written into the literal.
  /// Every call returns "1 ITEM", in upper case.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_HEADER_ITEM_COUNT_title() { return "1 ITEM"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_STREAM_STATUS_STOPPED_title() { return "Stopped"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_ERROR_FORBIDDEN_title() { return "Not allowed"; }

  /// <summary>
  /// The method returns only the upper-case word "ITEM", with no number. Any count displayed beside
  /// it is not supplied by this method.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label() { return "ITEM"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label() { return "Video Inputs"; }

  /// <summary>
  /// The string carries the interpolation prefix $ but contains no braces. Its result is the same
  /// text as the plain literal, and each call produces an equal string.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative() { return $"Select which presentation to link to the target playlist item:"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_IMAGE_DISTORTION_name() { return "Image Distortion"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_REPLACE() { return "Replace Screen"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title() { return "Continue with Watermarks"; }

  /// <summary>
  /// This literal holds several sentences in one string with no line breaks. Any wrapping of the
  /// text happens wherever it is displayed, not here.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip() { return "Northwind Studios has temporarily suspended cloud sync while an issue is resolved. Your work is saved on this computer. Once service is restored, restart ProPresenter and it will sync again. If you paused sync yourself, it stays paused until you resume it."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION() { return "Set Cue Completion Action"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMECODE_WINDOW_title() { return "Timecode"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label() { return "No plan has been selected. Please choose a plan to use this feature."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label() { return "Available Seats"; }

  /// <summary>
  /// The argument is placed inside the second paragraph. For p0 = 10, that paragraph reads "Unless
  /// aborted, the new stream will automatically begin in 10 seconds." Each \r\n\r\n is a
  /// carriage-return and line-feed pair written twice, which leaves one blank line between the
  /// three paragraphs. The word "seconds" is fixed, so p0 = 1 still yields "1 seconds".
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object p0) { return $"A new Resi stream has been initiated by Resi. ProPresenter has a capture session currently in progress. Do you want to abort the remote stream or close the current session and begin the Resi stream?\r\n\r\nUnless aborted, the new stream will automatically begin in {p0} seconds.\r\n\r\nYou may still interact with ProPresenter while this message is displayed."; }

  /// <summary>
  /// The text is a complete sentence ending in a full stop. It is returned without the argument
  /// slots used by the formatted messages around it.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_COPY_FAILED_message() { return "The text could not be copied. Try again when the clipboard is available."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message() { return "Expand your Cloud Storage and Workspace limits by upgrading your plan."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title() { return "Background"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_ERROR_INTERNAL_title() { return "Internal error"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label() { return "Audience Screens"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA() { return "Set Media"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title() { return "Turn On Beta Updates"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder() { return "Search ProContent"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label() { return "Start Timer:"; }

  /// <summary>
  /// The argument comes after two CRLF pairs, so it starts on its own line after a blank line. If
  /// p0 is a string that already holds several lines, for example file paths separated by line
  /// breaks, those lines are inserted unchanged. A null p0 leaves the message ending in the two
  /// line breaks.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object p0) { return $"The media was removed from ProPresenter, but these files could not be moved to the Trash and are still in place.\r\n\r\n{p0}"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message() { return "Check your internet connection and try again."; }

  /// <summary>
  /// "HTTP" and "HTTPS" here are only words in the text. This method does no checking of links
  /// itself.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_LINK_REFUSED_message() { return "ProIntelligence can only open HTTP and HTTPS links."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title() { return "Is not playing"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WHATSNEW_HEADER_title() { return "What's New in ProPresenter"; }

  /// <summary>
  /// The method name is used as written. Only the returned "Set Scroll Direction" matters to what
  /// the user sees.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION() { return "Set Scroll Direction"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_AUDIENCE_LOOK_MOVE() { return "Move Look"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title() { return "Unregister"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_CLEAR_title() { return "Clear"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PROPS_GROUP_RENAME() { return "Prop Group Rename"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title() { return "Choose a folder for your ProPresenter Documents"; }

  /// <summary>
  /// The name contains PLURAL, yet the method takes no count and returns one fixed sentence. The
  /// same text is returned for any number of items.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info() { return "You cannot undo this action."; }

  /// <summary>
  /// The number 1 is part of the label text "Bridge 1". It is not an index that the method
  /// computes.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title() { return "Bridge 1"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title() { return "Set as Audio Track type"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button() { return "Open Folder"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title() { return "Angle"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_AUDIO_MEDIA_title() { return "Audio"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title() { return "Unlock All"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description() { return "Present and edit with full access to your organization's Cloud workspaces."; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message() { return "Uploading media"; }

  /// <summary>
  /// Two arguments fill two slots in order, p0 first and p1 second. For p0 = 3 and p1 = 12, the
  /// result is "Creating slide 3 out of 12". Passing them swapped gives "Creating slide 12 out of
  /// 3", because the method does not compare them. A null argument leaves its slot empty.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object p0, object p1) { return $"Creating slide {p0} out of {p1}"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION() { return "Resolution"; }

  /// <summary>
  /// The workspace argument is appended after a blank line made by two CRLF pairs, following the
  /// prefix "Workspace: ". For p0 = "Main", the message ends with "Workspace: Main". Any
  /// culture-sensitive formatting of p0 uses the current culture.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object p0) { return $"ProPresenter could not safely determine which playlist edits were already shared, so this workspace is now local. No local data was deleted, and the Cloud copy was not changed. You may publish this workspace again.\r\n\r\nWorkspace: {p0}"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ISSUE_RESOLVER_FONTS_STANDALONE_message() { return "Replacing a font affects the entire presentation, including paragraph styles."; }

  /// <summary>
  /// This English class returns the language's own name, with the non-ASCII letter ç, so users can
  /// recognise their language whatever the interface language is. The source file's encoding must
  /// keep that character intact, or the returned text changes.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH() { return "Français"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_MENU_RECENTS_title() { return "Recents"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS() { return "Set Stage Layouts"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title() { return "Subscribe to ProPresenter"; }

  /// <summary>
  /// The apostrophe in "can’t" is the typographic U+2019, not the ASCII apostrophe used in other
  /// strings here. Equality checks against text typed with the ASCII apostrophe return false.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label() { return "This export can’t be stopped now and will finish"; }

  /// <summary>
  /// The text starts with "All" and is written in sentence case. The neighbouring "Themes" label is
  /// a single capitalised word, so the two results differ in form.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS() { return "All stage layouts"; }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_CLEAR_SLIDE_title() { return "Clear Slide"; }

  /// <summary>
  /// Inside the interpolated string, each \" produces a literal double quote, so the argument is
  /// shown in quotation marks. For p0 = "Title", the result is: Slide Element "Title" - Media Fill
  /// Not Found. A null p0 gives two adjacent quotation marks.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object p0) { return $"Slide Element \"{p0}\" - Media Fill Not Found"; }

  /// <summary>
  /// A fixed one-sentence definition ending in a full stop. The method takes no parameters, so its
  /// wording does not depend on any state.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition() { return "Automatically enables audio input when a linked video input is showing on an audience screen."; }

  /// <summary>
  /// The returned text ends in an exclamation mark, which is part of the literal. Like every method
  /// in this class, it only returns text and does not raise an exception.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ERROR_SET_LOOP_TYPE() { return "Invalid end behavior!"; }
}
