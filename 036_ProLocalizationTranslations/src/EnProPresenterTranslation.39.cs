#pragma warning disable CS9113
#nullable enable
namespace Pro.Localization.Translations;
using Pro.Common;
using Pro.Localization;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// Each getter carries GeneratedCodeAttribute, which analyzers and coverage tools that honour
	/// it use to treat the member as tool-written. Because the body is a string literal, the
	/// runtime interns it, so repeated calls return the same string instance without allocating.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip() => "Slide Show";
	/// <summary>
	/// Returns one word with no branches. The mac suffix in the getter name has no effect on the
	/// result, which never depends on platform, culture or call order.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title() => "Services";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title() => "Add Selection to Theme";
	/// <summary>
	/// The text is just the word Stop. Nothing here checks whether anything is running, so the
	/// caller decides when this tooltip applies.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip() => "Stop";
	/// <summary>
	/// Getters named Get_UNDO_ return short verb phrases such as Set Start Type. They are plain
	/// constants, so any count or target name must be added by the caller.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE() => "Set Start Type";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name() => "Kaleidoscope Wipe";
	/// <summary>
	/// Feed URL is the placeholder partner of the plain URL label returned further down under the
	/// same key stem. The two getters are independent literals, so changing one leaves the other
	/// untouched.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder() => "Feed URL";
	/// <summary>
	/// The value is a complete sentence that ends with its own period. A caller that appends
	/// punctuation would show a doubled full stop.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info() => "Could not find the license associated with this code.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_INSERT() => "Insert Guideline";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label() => "Time";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title() => "Select Input";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_HEXAGON_name() => "Hexagon";
	/// <summary>
	/// The failing step is named inside the literal, including the parenthetical word temporary. No
	/// exception or error detail is passed in, so any such detail must be shown alongside this
	/// text.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message() => "Save PowerPoint as PDF (temporary) failed";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title() => "Any of the following conditions are met";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle() => "Converting your workspace keeps you on your current plan.";
	/// <summary>
	/// One literal holds two sentences separated by a single space. It contains no line breaks, so
	/// wrapping is left to whatever displays it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NO_INTERNET_CONNECTION_info() => "This action requires a network connection. Please try again when a network connection is available.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title() => "Custom Shape";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_REMOVE() => "Remove Message";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES() => "Enable Messages";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label() => "Copyright Layout";
	/// <summary>
	/// The internal-error text is returned verbatim. It takes no argument, so it cannot carry the
	/// value that failed.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message() => "Internal error: hardware identifier promise not fulfilled";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_ACTIVATION_RESTORED_title() => "Workspace could not be opened";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_IDLE_message() => "Idle";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NONE_SELECTED_title() => "None";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title() => "Transformations";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title() => "Blog";
	/// <summary>
	/// p0 is formatted with the current culture and inserted after Countdown to. For p0 = "9:30 AM"
	/// the result is Countdown to 9:30 AM. A null p0 gives Countdown to followed by a trailing
	/// space.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0) => $"Countdown to {p0}";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title() => "Alpha Type";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title() => "Notes";
	/// <summary>
	/// RIGHT is returned in capitals, unlike the title-case strings around it. The casing lives in
	/// the literal, so editing it changes what every caller shows.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label() => "RIGHT";
	/// <summary>
	/// Builds a trailing fragment: p0 = 4 yields and 4 more. No leading space or comma is added, so
	/// the caller must join it to the text before it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(object p0) => $"and {p0} more";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_REMOVE() => "Remove Playlist";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title() => "Optional Description";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label() => "VelreRel Media";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title() => "Dramatic";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_TOLERANCE_name() => "Tolerance";
	/// <summary>
	/// The parenthetical Never is fixed text, and no setting is read. If the default behaviour
	/// elsewhere changes, this literal has to be edited to match.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title() => "Default (Never)";
	/// <summary>
	/// Only the plural wording exists here. p0 = 12 gives 12 Background Loops, and p0 = 1 gives 1
	/// Background Loops, because the method never inspects the count. Choosing a singular form is
	/// the caller's job.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0) => $"{p0} Background Loops";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info() => "Creating a group will enable members to transmit and receive commands among each other.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_TITLE_label() => "Title";
	/// <summary>
	/// The text ends with the single ellipsis character U+2026, not three periods. A comparison
	/// against a three-dot string therefore fails.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_OPEN_MACROS_title() => "Open Macros…";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip() => "Configure Video Input";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title() => "Table Background Color";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title() => "Fade To Clear";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_PUSH_name() => "Push";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title() => "All";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title() => "Text Color";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label() => "Not available";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title() => "Messages";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label() => "Command";
	/// <summary>
	/// This is a fixed two-sentence message about restarting. Returning it neither triggers nor
	/// checks a restart.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message() => "Your new workspace was created, but ProPresenter needs to restart to open it. Your previous workspace was not changed.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title() => "Reassign to New";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE() => "Set Communication Device";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title() => "Begin Immediately";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title() => "With Previous Build";
	/// <summary>
	/// Returns the lowercase unit word frames with no number. To show 24 frames, the caller joins
	/// the count and this word itself.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_FRAMES_UNIT() => "frames";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title() => "Current";
	/// <summary>
	/// p0 follows the ellipsis character and a space. For p0 = "3 of 10" the result is Looking for
	/// library matches… 3 of 10. The object becomes text through its ToString, or through
	/// IFormattable under the current culture.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(object p0) => $"Looking for library matches… {p0}";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title() => "Set Configuration";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title() => "Open File Location";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_UNHIDE_title() => "Unhide";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_ZOOM_FIT_title() => "Fit";
	/// <summary>
	/// Four arguments fill two slash pairs in order, p0/p1 then p2/p3. With p0 = 2, p1 = 8, p2 = 1
	/// and p3 = 4 the result is In: 2/8, Out: 1/4. Passing the arguments in a different order swaps
	/// the numbers shown, because nothing labels which value is which.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(object p0, object p1, object p2, object p3) => $"In: {p0}/{p1}, Out: {p2}/{p3}";
	/// <summary>
	/// p0 is inserted mid-sentence before the word second, which stays singular whatever p0 is: p0
	/// = 1 gives in 1 second. The literal embeds \r\n\r\n, so the returned text carries its own
	/// blank line, as CR LF pairs, between the two paragraphs.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0) => $"A new Resi stream has been initiated by Resi. This will begin automatically in {p0} second.\r\n\r\nYou may still interact with ProPresenter while this message is displayed.";
	/// <summary>
	/// Getters ending in _plural are constants separate from any singular form. This one returns
	/// Insert Timeline Cues with no count, so picking it is up to the caller.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural() => "Insert Timeline Cues";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_NETWORK_ERROR_message() => "Network Error";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title() => "Current Slide";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FILM_BURN_name() => "Film Burn";
	/// <summary>
	/// The sentence mentions a download, but the method only returns text and starts nothing.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UBIQUITY_ICLOUD_ESSENTIALS_info() => "Some essential portions of the Show Directory are stored in a 3rd party Cloud service and will now be downloaded.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title() => "Get Started";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_ADJUST_COLOR_name() => "Adjust Color";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip() => "Include media and audio playlists and data";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_STEP_FORWARD_tooltip() => "Step Forward";
	/// <summary>
	/// The label keeps the abbreviation MTID and the # sign exactly as written in the literal.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label() => "MTID #";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title() => "Beginning";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_REMOVE_ALL() => "Remove All";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RISK_CREDITS_title() => "Uses credits";
	/// <summary>
	/// Some getter names lack a _title or _label suffix. The suffix has no effect on behaviour,
	/// since every getter here simply returns its literal.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST() => "First";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME() => "Set Linked Playback Marker Name";
	/// <summary>
	/// This fixed three-sentence message says no changes were made. That statement is plain text,
	/// not a check, so it describes only what the caller reports.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message() => "The selected libraries could not be deleted. No changes were made. Please try again.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title() => "Open Account Settings";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_PAST_title() => "Past";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_title() => "Join the Community";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label() => "Theme Guidelines";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message() => "Bible Not Purchased";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title() => "Color";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_label() => "Delivery";
	/// <summary>
	/// The text ends with a colon. Any list of changes shown after it must be appended by the
	/// caller.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_title() => "ProIntelligence changed:";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label() => "URL";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label() => "Add Stage Screen";
	/// <summary>
	/// Playing, Error is a single literal containing a comma. It is one string, not two keys joined
	/// at run time.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title() => "Playing, Error";
	/// <summary>
	/// This getter ends with the U+2026 ellipsis character, as Open Macros… does above.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title() => "Configure Key Mappings…";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title() => "Knowledge Base";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE() => "Set List Marker Size";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural() => "Set Groups";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MULTIPLE_ERRORS_message() => "There were multiple errors.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_description() => "Select the name that should appear in ProDisplay.";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title() => "Background Invert";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION() => "Set Content Destination";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_REMOVE() => "Remove Macro";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_APPLY_TO_ALL_title() => "Apply To All";
	/// <summary>
	/// The apostrophe in isn't needs no escaping in a C# string literal. Only a double quote or
	/// backslash would.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title() => "This stream isn't responding";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title() => "Is not running";
	/// <summary>
	/// This header is uppercase and plural: p0 = 3 gives 3 ITEMS. p0 = 1 still gives 1 ITEMS, since
	/// the count is only inserted, never tested.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0) => $"{p0} ITEMS";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title() => "Replace Hotkey";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title() => "Is looping";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title() => "Paste Guides";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title() => "From Top Left";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name() => "Particle Size";
	/// <summary>
	/// Most Get_UNDO_ values begin with a verb, but here the noun comes first, followed by Set. The
	/// text is returned exactly as written.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_TRIGGER() => "Prop Trigger Set";
	/// <summary>
	/// Returns one instruction sentence that includes a web address as plain text. Nothing here
	/// opens or validates that address.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_info() => "Download a new copy from melvovio.com";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title() => "Behavior";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title() => "Video Input";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title() => "Reconnecting";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip() => "Clear Props";
	/// <summary>
	/// The getter name mentions HLS, but the returned text is the generic Video Stream. Search for
	/// the literal, not the key, when tracing this text in the interface.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_HLS_STREAM() => "Video Stream";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ROSSTALK_title() => "RossTalk";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title() => "Use Default";
	/// <summary>
	/// Always the same two words. No date or count is accepted, so a last-used time would need
	/// other text.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_NEVER_USED_message() => "Never used";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title() => "Capture Session";
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_MESSAGES_title() => "Clear Messages";
	/// <summary>
	/// p0 is appended after Message: and a space, so p0 = "timeout" gives Configuration Error!
	/// Message: timeout. A null p0 leaves the text ending in Message: and a space. The exclamation
	/// mark is part of the literal.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0) => $"Configuration Error! Message: {p0}";
}
