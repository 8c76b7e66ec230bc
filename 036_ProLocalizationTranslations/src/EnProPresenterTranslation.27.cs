/*
 * Supplies English display text for a set of interface keys, with one method per key.
 * Parameterless methods return a fixed string literal. Methods that take arguments build their
 * text with string.Format, which inserts each argument at its numbered placeholder using the
 * current culture. No fields or other state are read or written, so the methods can be called in
 * any order. The class is declared partial, so its members may be spread over several declarations
 * of the same type.
 */
namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// This method takes no count, so it cannot choose between singular and plural forms. The
	/// caller has to ask for this plural key when several events are replaced. The text stays
	/// "Replace Events" even if only one event is involved.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_CALENDAR_EVENT_REPLACE_plural() => "Replace Events";

	/// <summary>
	/// Like every parameterless member here, the body is a single string literal. Each call returns
	/// equal text, and the method has no failure path and no inputs to check.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MEDIA_BEHAVIOR_CONVERT_FOOTER_description() => "Applies to this computer only. You can change it later in Workspace Settings.";

	/// <summary>
	/// The title is plain text. It holds no progress value or workspace name, so any detail about
	/// the loading has to be shown somewhere else.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_WORKSPACE_LOADING_PROGRESS_title() => "Opening Workspace";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_TEXT_STYLES_SET_FONT_SIZE() => "Set Font Size";

	/// <summary>
	/// This is the plural partner of the singular replace-effect key further down, which returns
	/// "Replace Effect". The two are separate methods, and nothing here looks at how many effects
	/// were replaced.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MEDIA_EFFECT_REPLACE_plural() => "Replace Effects";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title() => "This playlist is no longer in APlay";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MAIN_TOOLBAR_REFLOW_BUTTON_toolTip() => "Reflow the selected presentation";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label() => "Stroke";

	/// <summary>
	/// The argument is boxed as object and formatted through string.Format, so an IFormattable
	/// value uses the current culture. For example, p0 = 3 gives "Pro Channel 3". A null argument
	/// becomes an empty string, which gives "Pro Channel " with a trailing space. The index is not
	/// range-checked, so 0 or a negative number is inserted as given.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(object  p0) => string.Format("Pro Channel {0}", p0);

	/// <summary>
	/// This is the undo label for changing a countdown timer's text. The similar key further down
	/// returns "Set Countdown Timer" for changing the timer itself, so the two names differ only in
	/// their last word.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT() => "Set Countdown Timer Text";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label() => "Position";

	/// <summary>
	/// The trailing "…" is the single Unicode ellipsis character, not three periods. It counts as
	/// one character in Length and will not match a search for "...".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title() => "Select an output device…";

	/// <summary>
	/// This is a generic "Save" that takes no context. The related "Save As…" key further down is a
	/// separate method with its own ellipsis character.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_GLOBAL_SAVE() => "Save";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED() => "Set Scroll Text";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label() => "Show Grid";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip() => "Download from ProContent";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation() => "Additional Audience and Stage Screens can be configured in the Screen Configuration window.";

	/// <summary>
	/// The argument is appended after the fixed sentence and a space. For example, p0 = "Sign in
	/// again." gives "User token has expired. Sign in again.", while null leaves "User token has
	/// expired. " with a trailing space.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message(object  p0) => string.Format("User token has expired. {0}", p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip() => "Clear Audio";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE() => "The Resi server was not available.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_DOWNLOADS_POPOVER_HEADER_label() => "Downloads";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LOCALWORKSPACE_GENERIC_ERROR_title() => "Unknown Error";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title() => "Screen Configuration";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE() => "Set Video Input Device";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SYNCED_FONTS_REASON_NOT_A_FONT() => "Not a font this computer can use";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PRESENTATION_HEADER_RESIZE_title() => "Resize";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY() => "Set Slide Delay";

	/// <summary>
	/// The label ends with a literal "#" and a space-free suffix. It is returned exactly as
	/// written, with no number filled in.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label() => "RALVAVIA #";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MEDIA_MANAGEMENT_PAUSE_title() => "Pause Media Manager";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_IMPORT_TEXT_BREAK_MODE_NEW_LINE_label() => "Line Break";

	/// <summary>
	/// The count is placed at the start, and the sentence ends with a colon, so the caller can put
	/// a list after it. For example, p0 = 3 gives "3 media files were not available, so they are
	/// missing from the result:". The wording does not change for a count of 1, which gives "1
	/// media files".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format(object  p0) => string.Format("{0} media files were not available, so they are missing from the result:", p0);

	/// <summary>
	/// The order of the arguments matters: p0 is the file's size and p1 is the maximum. With p0 =
	/// 5242880 and p1 = 1048576 the result is "This file is 5242880 bytes. The maximum allowable
	/// size is 1048576 bytes.". Numbers use the default "G" format, so there are no group
	/// separators. Swapping the arguments swaps the two sizes in the sentence without any error.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(object  p0, object  p1) => string.Format("This file is {0} bytes. The maximum allowable size is {1} bytes.", p0, p1);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_FILL_LINK_CURRENT_SLIDE_IMAGE_title() => "Current Slide Image";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip() => "Chords are available.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title() => "Prop";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title() => "Import Presentation";

	/// <summary>
	/// The text is just "Behavior" and has no verb, unlike most "Set …" undo labels here. It is
	/// returned as written.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR() => "Behavior";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title() => "ProContent Download";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EFFECT_DOTS_name() => "Dots";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_ONBOARDING_CONFIGURE_SCREENS_subtitle() => "Connect outputs to display your content where you want.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR() => "Set Header Color";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title() => "Remove Inputs";

	/// <summary>
	/// The key name is used as it stands. The method returns the literal "Search Library" and takes
	/// no arguments.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip() => "Search Library";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title() => "Random";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label() => "Stopping Capture";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title() => "Unable to Move Workspace";

	/// <summary>
	/// This literal uses a straight ASCII apostrophe in "Couldn't". Other strings here use the
	/// typographic one, so searches across strings have to allow for both.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label() => "Couldn't read a stream at this URL.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title() => "Configure Screens…";

	/// <summary>
	/// The key carries a "mac" suffix, but the method itself never checks the operating system. It
	/// returns the same text wherever it runs.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title() => "From Finder…";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title() => "Any";

	/// <summary>
	/// Like other menu titles here, it ends with the single ellipsis character "…".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title() => "APlay Playlist…";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_TEXT_LINK_COUNTDOWN_TIMER_title() => "Timer";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION() => "Set Fade In Duration";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_CLEAR_GROUP_ADD() => "Add Clear Group";

	/// <summary>
	/// This is the counterpart of the countdown-timer text key near the top of the class. This one
	/// labels changing the timer, not its text.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER() => "Set Countdown Timer";

	/// <summary>
	/// The escaped \" sequences produce real double quotes around the placeholder. For example, p0
	/// = "Set:1" gives The name "Set:1" contains invalid characters. A null argument gives two
	/// quotes with nothing between them.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message(object  p0) => string.Format("The name \"{0}\" contains invalid characters.", p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_BIBLE_REFERENCE_title() => "Reference";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT() => "Set System Clock Date Format";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_INTEGRATIONS_PAGE_title() => "Integrations";

	/// <summary>
	/// The argument follows "format" directly and is followed by a period. For example, p0 = 2
	/// gives "…download details for sticker format 2.". The value is inserted exactly as its string
	/// form, with no checks.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(object  p0) => string.Format("ProContent did not provide complete download details for sticker format {0}.", p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label() => "Select Macro Collection:";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_TIMERS_WINDOW_START_ALL_BUTTON_title() => "Start All";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title() => "Custom Size…";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label() => "Notifications";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title() => "Time to Next Marker";

	/// <summary>
	/// The location is whatever p0's ToString returns, inserted after "location: ". For example, p0
	/// = "Decks" gives "Failed to create a PDF document from contents at location: Decks".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(object  p0) => string.Format("Failed to create a PDF document from contents at location: {0}", p0);

	/// <summary>
	/// This is a two-sentence subtitle returned as one literal. Any line wrapping is left to
	/// whatever displays it, because the text holds no line break.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle() => "Give us a moment while we join this Cloud workspace. Media stays in the Cloud until you make it Available Locally.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS() => "Feathering Radius";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EFFECT_PLASMA_name() => "Plasma";

	/// <summary>
	/// The "%" is outside the braces, so string.Format does not scale the number, and the value is
	/// not multiplied by 100. For example, p0 = 150 gives "150%". A double of 0.5 gives "0.5%" in a
	/// culture that uses a point as the decimal separator, or "0,5%" in one that uses a comma.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EDITOR_ZOOM_MENU_ITEM_title(object  p0) => string.Format("{0}%", p0);

	/// <summary>
	/// The ellipsis here is the single "…" character. Compare this with the plain "Save" returned
	/// by the global key above.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_BIBLE_FOOTER_SAVE_AS_label() => "Save As…";

	/// <summary>
	/// The embedded \r\n puts a carriage return and line feed between the two sentences on every
	/// platform, so the text always spans two lines. Code that splits on "\n" alone will leave a
	/// trailing "\r" on the first line.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message() => "Explore the resources linked below to get the most out of Cloud.\r\nClick Get Started to begin using ProPresenter.";

	/// <summary>
	/// This is the singular form paired with the plural replace-effects key near the top. The
	/// caller chooses which one to call.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MEDIA_EFFECT_REPLACE() => "Replace Effect";

	/// <summary>
	/// A label and a colon come before the value. For example, p0 = 4 gives "Steps: 4", and null
	/// gives "Steps: " with a trailing space.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PROINTELLIGENCE_STEPS_format(object  p0) => string.Format("Steps: {0}", p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH() => "Set Stroke Width";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title() => "Unlink";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_IMPORT_TEXT_IMPORT_title() => "Import";

	/// <summary>
	/// The text is returned directly and never used as a format string, so the leading "&gt;" and
	/// the "%" need no escaping. If this text ever became a format string, only literal braces
	/// would need doubling. The numbers 10 and 60 are fixed text and are not computed.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title() => ">10% frame drop in the past 60 seconds";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_KEYMAPPING_UNDO_KEY_MAPPING() => "Key Mapping";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EDITOR_MENU_LOCK_title() => "Lock";

	/// <summary>
	/// The "90" is part of the literal, so nothing here computes or checks a time. Changing the
	/// seek amount elsewhere does not update this text.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_TRANSPORT_GO_TO_START_90_tooltip() => "Go To 90 seconds";

	/// <summary>
	/// "Isn’t" uses the typographic apostrophe U+2019. A comparison or search using the ASCII
	/// apostrophe, as in "Isn't", will not match it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title() => "A Drive or Folder Isn’t Responding";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message() => "The Resi Encoder is up to date.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_CALENDAR_EVENT_INSERT() => "Insert Event";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_TEXT_TICKER_SOURCE_RSS_FEED_title() => "RSS Feed";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_NEW_FEATURE_TEXT_ANIMATIONS_title() => "Text Animations";

	/// <summary>
	/// This is a context-menu title returned as written. Its capital "To" differs from the casing
	/// in some other titles, and nothing here changes the case.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title() => "Fade To Black";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description() => "Please use another name.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MAIN_MENU_VIEW_MEDIA_BIN_title() => "Media Bin";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message() => "The workspace could not be duplicated.";

	/// <summary>
	/// The resolution, frame rate and bitrate are plain text inside the label. Nothing reads or
	/// parses them, so changing an encoding setting does not change this string.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RECORDING_WINDOW_ENCODING_720P6016_title() => "720p60 (16 Mbps)";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_TRANSITIONS_EMBERS_name() => "Embers";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title() => "Advanced On Screen Stats";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EDITOR_MENU_UNHIDE_title() => "Unhide";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_FEATURE_FLAGS_PAGE_title() => "Feature Flags";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE() => "Set Element Build Start";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation() => "Drawn as the background color in the thumbnail preview only";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info() => "If you would like to add another translation, please install more bibles.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_IMPORT_ERROR_PERMISSION_OPEN_FILES_AND_FOLDERS_button() => "Open Files & Folders Settings";

	/// <summary>
	/// Despite the "windows" suffix in the key, the method returns this text on any operating
	/// system. The straight apostrophe in "isn't" differs from the typographic one used in the
	/// drive-not-responding title.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message() => "Device discovery isn't working. Check your network connection.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_LOCALWORKSPACE_WORKSPACE_RENAME_FAILED_title() => "Renaming Workspace failed.";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title() => "Output Target";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PROINTELLIGENCE_SUGGESTION_CHECK_TAG() => "Check";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RECORDING_WINDOW_RTMP_SAVE_LOCAL_COPY_label() => "Save Local Copy:";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label() => "Select a slide size:";

	/// <summary>
	/// The title describes a timer option as a short phrase. It takes no argument, so it does not
	/// show whether overrun is actually enabled.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_ACTION_PALETTE_TIMER_CONFIGURATION_OVERRUN_title() => "Allows Overrun";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MACROS_MOVE() => "Move Macro";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL() => "Set Thumbnail";

	/// <summary>
	/// The trailing " &gt;" is part of the literal and is not markup. It is displayed as a plain
	/// greater-than character.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title() => "Learn More About ProContent >";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_definition() => "On until manually disabled";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title() => "Local Workspace";

	/// <summary>
	/// This only appends "!" to the argument. For example, p0 = "Team" gives "Team!", and null
	/// gives just "!". Any greeting text around it has to come from elsewhere.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_REGISTRATION_UNLICENSED_ORGANIZATION_label(object  p0) => string.Format("{0}!", p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title() => "Refresh";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION() => "Set Scroll Direction";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title() => "Time to Previous Marker";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_UPDATES_CHECK_NOW_BUTTON_title() => "Check Now";

	/// <summary>
	/// The key is the singular form, and the method does not look at the value. So p0 = 1 gives "1
	/// Countdown", and p0 = 5 gives "5 Countdown" too. The caller has to choose a plural key when
	/// one is needed.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title(object  p0) => string.Format("{0} Countdown", p0);

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label() => "Action Name";

	/// <summary>
	/// This is a plural undo label that takes no count. It reads "Add Macros" no matter how many
	/// macros were actually added.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_MACROS_ADD_plural() => "Add Macros";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_title() => "Uploading your Resi files";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNDO_AUDIENCE_LOOK_REMOVE() => "Remove Look";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label() => "Messages:";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_SETTINGS_DEVICES_ACTION_label() => "Action";

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_UNIFIED_ONBOARDING_SETTING_UP_title() => "Setting Up Your Workspace";

	/// <summary>
	/// The last member follows the same pattern as the rest. It returns a fixed title, has no
	/// parameters and no failure path, and depends on no state in the class.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public  string Get_RESI_STREAM_STATUS_START_ERROR_title() => "Start Error";
}
