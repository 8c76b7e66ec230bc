/*
 * Supplies English user-interface text: each parameterless method returns one fixed English string
 * literal, and each method that takes object arguments fills them into an English template with
 * string.Format. The class is partial, so these members are one slice of a larger implementation
 * of the translation interface whose other members live in other files. No method reads or writes
 * any field or shared state, so the methods can be called in any order and any number of times
 * with the same result for the same arguments. The same wording under different keys, such as
 * "Name" or "Close Path", is stored as separate literals, so each key can be changed on its own.
 */
namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation {
	/// <summary>
	/// The GeneratedCode attribute on this and every other method records the generating tool's
	/// name and version; analyzers and coverage tools that honor it can treat the member as
	/// tool-produced, and it has no effect on the returned text.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label() {
		return "Bottom Edge";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LIST_SEPARATOR_LAST() {
		// The separator carries its own leading and trailing space, so placing it between the last
		// two items "A" and "B" gives "A and B"; removing either space would run the words
		// together.
		return " and ";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORTING_title() {
		// The trailing "…" is a single ellipsis character, not three periods, so a comparison
		// against the same words typed with "..." will not match.
		return "Importing workspace…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title() {
		// Title of a title/description pair; the matching description, "Clear the background
		// layer", is returned by Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description further
		// down, and the two literals are edited separately.
		return "Clear Media";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RECENTS_label() {
		return "Recents";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_PAGE_title() {
		return "Audio";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NAME() {
		// "Name" is also returned, as separate literals, by
		// Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label and
		// Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label, so changing this one leaves those
		// unchanged; Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label differs by its trailing
		// colon.
		return "Name";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title() {
		return "Off-Screen";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SEARCH_PLACEHOLDER_title() {
		return "Search";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info() {
		return "There is already a preset with that name.";
	}
	/// <summary>
	/// Every method here that takes object parameters builds its result with string.Format(string,
	/// object), which uses the current culture for formattable values and inserts an empty string
	/// for a null argument.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(object p0) {
		// The single placeholder sits at the very end after a colon, so p0 = "code 500" ends the
		// text with "following information: code 500", while a null p0 leaves it ending in ": ".
		return string.Format("MultiTracks is unable to process the request at this time. If the issue persists try logging out and back into MultiTracks in ProPresenter's Settings. If this does not help, please contact ProPresenter support with the following information: {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_TIMECODE_STATUS_title() {
		return "Timecode Status Color";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE() {
		return "Configure Timer Action";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message() {
		return "The selected destination group has been removed in Control. Select an available destination group to begin streaming.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_LOADING_label() {
		return "Loading Themes…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message() {
		return "Offline";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label() {
		return "Go to Beginning:";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title() {
		return "Install Update";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_HEADER_title() {
		// The upper-case "STAGE" is stored as written; the method applies no casing, so any change
		// in case has to be made in the literal.
		return "STAGE";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION() {
		return "Audio Input Description";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(object p0) {
		// p0 is inserted exactly as its string form, so passing "2.5 GB" gives "needs 2.5 GB more
		// disk space", while passing a bare number such as 2500 gives "needs 2500 more disk space"
		// with no unit.
		return string.Format("Opening this workspace needs {0} more disk space. Free up space, then launch ProPresenter again.", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description() {
		// Description half of the pair whose title, "Clear Media", is returned by
		// Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title above.
		return "Clear the background layer";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MUTE_BUTTON_title() {
		// Returns only the letter "M" rather than a full word, so the label stays one character
		// wide.
		return "M";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message() {
		// Title of a pair whose detail text, with the target location filled in, comes from
		// Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info further down.
		return "There was a problem saving a slide image";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label() {
		return "Right";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info() {
		// Each "\r\n\r\n" is a carriage return and line feed written twice, which leaves one blank
		// line between the expiry sentence and the paragraph about watermarks and syncing.
		return "The subscription associated with this ProPresenter license has expired.\r\n\r\nWatermarks will be shown on outputs until subscription is renewed. Cloud workspaces won't sync until you renew.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title() {
		return "Multicast Listen";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE() {
		return "Set Cue Completion Type";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LICENSE_VERSION_message(object p0) {
		// With p0 = "Remote Control" the result is "License does not support Remote Control"; the
		// sentence has no closing period, so any punctuation must come from p0 or the caller.
		return string.Format("License does not support {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button() {
		return "Delete Workspace";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title() {
		return "Chorus 1";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_PAUSE_tooltip() {
		return "Pause";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title() {
		return "Odd";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message() {
		// The "—" is a single em dash character; replacing it with a hyphen changes the text that
		// is shown and compared.
		return "Your workspace was created by an earlier version. ProPresenter will convert it to the new format before opening — your presentations, playlists, media and settings all come with it.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPLOAD_HEALTH_FORMAT_label(object p0) {
		// p0 follows "Upload Health: " directly, so p0 = "Good" gives "Upload Health: Good", and a
		// null p0 gives "Upload Health: " with the trailing space.
		return string.Format("Upload Health: {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR() {
		return "Set Label Color";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title() {
		// The frame rate is fixed text, not a formatted number, so "59.94" keeps its period as the
		// decimal separator whatever the current culture.
		return "59.94 fps";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object p0) {
		// The "%" is literal text after the placeholder, so p0 = 42 gives "Transferring · 42%";
		// passing a value that already holds a percent sign would show two. The "·" is a middle
		// dot character.
		return string.Format("Transferring · {0}%", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title() {
		return "Active";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title() {
		return "Inspector";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_CUT_ACTION() {
		return "Cut";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION() {
		return "Set Blur Saturation";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_90_tooltip() {
		// The 90 seconds is written into the text with no placeholder, so this string always names
		// 90 seconds.
		return "Go To 90 Seconds From The End";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DUPLICATE_MENU_ITEM_title() {
		return "Duplicate";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message() {
		return "Downloading media";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_CLOSE_PATH_title() {
		// Returns the same "Close Path" text as Get_UNDO_CANVAS_PATH_CLOSE below, but as a
		// separate literal, so the menu title and the undo text can diverge if only one is edited.
		return "Close Path";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_MOVE_plural() {
		// Plural wording; the method takes no count, so it returns "Move Display Elements" however
		// many elements are involved.
		return "Move Display Elements";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message() {
		return "Joining Group…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_TARGETS() {
		return "Set Clear Group Targets";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_1080P608_title() {
		// Resolution, frame rate and bit rate are all fixed text in one literal; nothing is
		// computed from a numeric setting.
		return "1080p60 (8 Mbps)";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title() {
		return "I have a question about an existing license";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE() {
		return "Set Background Color Enabled";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title() {
		// Identical to Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title below; the button title
		// and page title are kept as two literals.
		return "Copyright Reporting";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title() {
		return "Display Translation";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title() {
		return "Copyright Reporting";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label() {
		return "Chords";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title() {
		return "Streaming not available";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_ACCOUNT_label(object p0) {
		// p0 = "team@example" gives "Account: team@example"; a null p0 yields "Account: " with
		// nothing after the colon.
		return string.Format("Account: {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label() {
		return "Video Inputs";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title() {
		return "Clear Messages";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object p0) {
		// The "(s)" covers both singular and plural without any branching on the count, so p0 = 1
		// gives "could not resolve 1 embedded media reference(s)." and p0 = 3 gives "... 3
		// embedded media reference(s).".
		return string.Format("ProPresenter imported this document, but could not resolve {0} embedded media reference(s).", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description() {
		return "Choose a Library and Playlist to add the Presentation to";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_ICON_TYPE() {
		return "Set Clear Group Icon Type";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label() {
		// The trailing colon is part of the literal, unlike the plain "Name" returned by
		// Get_GLOBAL_NAME.
		return "Name:";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title() {
		return "Set Transition Duration";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED() {
		return "Set Stroke Enabled";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label() {
		return "Register with Unlock Code";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE() {
		return "Set Shadow Style";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title() {
		return "Disk space critically low";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title() {
		return "Choose";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title() {
		return "Continue with Watermarks";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label() {
		return "Name";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DUPLICATE_PROP_COLLECTION_title() {
		return "Duplicate Prop Collection";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM() {
		return "Set Bottom Margin";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_RECTANGLE() {
		return "Rectangle";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_PATH_CLOSE() {
		// Same "Close Path" wording as Get_EDITOR_MENU_CLOSE_PATH_title above, held as its own
		// literal.
		return "Close Path";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title() {
		// The "…" at the end is one ellipsis character, as in the other menu titles here that end
		// with it.
		return "Transitions…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_FONT() {
		return "Set Font";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_STAR_OF_BETHLEHEM_name() {
		return "Star of Bethlehem";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title() {
		return "Total";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST() {
		return "Last";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR() {
		return "Set Stroke Color";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FORMAT_JPEG_label() {
		// The parenthetical is part of the label text itself; no format argument adds it.
		return "JPEG (with slide background color)";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title() {
		// The method returns "Toggle Prop", and that literal is what is shown for this key.
		return "Toggle Prop";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_MEDIA_title() {
		return "Media…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0) {
		// The wording says "the following file" in the singular whatever p0 holds, so a list of
		// several names passed as p0 still reads "cannot import the following file: a.pdf, b.key".
		return string.Format("ProPresenter cannot import the following file: {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title() {
		// The surrounding double hyphens are literal characters of the entry text, not formatting
		// added elsewhere.
		return "-- Delete --";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description() {
		return "When a playlist you have already imported changes in APlay, the playlist is marked in the sidebar. Nothing changes until you refresh it.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title() {
		return "Unable to Import Workspace";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object p0) {
		// The "\r\n" puts the error on its own line, so p0 = "Access denied" produces a final line
		// reading "Error: Access denied".
		return string.Format("ProPresenter could not save your choice to start with a new workspace, so it will quit without one. Your workspaces are unchanged.\r\nError: {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_WELCOME_SKIP_title() {
		return "Skip for now";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object p0) {
		// p0 follows a middle dot and a space, so p0 = "Ready" gives "On-demand · Ready".
		return string.Format("On-demand · {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title() {
		return "Another workspace with this name already exists.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION() {
		return "Set Description";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title() {
		return "Manage Workspaces…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label() {
		return "Name";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_TOP_CENTER_title() {
		return "From Top";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title() {
		return "Size";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_label() {
		return "Reflow";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label() {
		return "Unlicensed Version";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0) {
		// The escaped \" characters put literal double quotes around the filled-in value, so p0 =
		// "Sunday Set" gives "\"Sunday Set\" was not saved because its name is already taken" as
		// displayed text with the quotes visible.
		return string.Format("\"{0}\" was not saved because its name is already taken", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title() {
		return "Continue with Local";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message() {
		return "Each presentation went into whichever workspace was open when it arrived, so the presentations may be split across workspaces. No playlist was added.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button() {
		// The "›" after "Now" is a single angle-quote character that is part of the button text.
		return "Skip for Now ›";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip() {
		return "Adjust the slide's text style";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_RULER_BUTTON_tooltip() {
		return "Ruler";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label() {
		return "Capitalization";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title() {
		return "New Syphon Output";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural() {
		return "Add Devices";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title() {
		return "Workspace Import Complete";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural() {
		return "Remove Guidelines";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title() {
		// The trailing period is part of the literal, so the message reads as a sentence.
		return "No new notifications.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0) {
		// The template only appends "s" to p0, so p0 = 5 gives "5s"; for p0 = 2.5 the current
		// culture picks the decimal separator, giving "2.5s" or "2,5s".
		return string.Format("{0}s", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0) {
		// Detail text for the Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message title; p0 =
		// "/Exports/slide1.jpg" gives "Couldn't save a slide image to /Exports/slide1.jpg".
		return string.Format("Couldn't save a slide image to {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_CUE_name() {
		return "Cue";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder() {
		return "Prop Name";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_NEXT_SLIDE_title() {
		return "Next Slide";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more() {
		return "Learn More about Cloud Pricing and Plans…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1) {
		// The first argument is the count of missing files and the second the count of failed
		// transfers, so (3, 2) gives "3 referenced media files are missing · 2 media files could
		// not transfer"; swapping the arguments swaps the two counts in the text.
		return string.Format("{0} referenced media files are missing · {1} media files could not transfer", p0, p1);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label() {
		return "Output Channel";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_FORM_SEND_BUTTON_title() {
		return "Send";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info() {
		// Fixed question text with no placeholder, so it always names all three options:
		// background effect, text cut out and media fill.
		return "Would you like to disable the background effect, text cut out or media fill to enable text scrolling?";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_GROUPING_WORD_title() {
		// Last getter in this slice; like the others it returns a fixed literal and holds no
		// state.
		return "By Word";
	}
}
