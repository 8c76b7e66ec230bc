/*
 * Supplies the English display text for a set of interface lookups, one method per key. Each
 * method either returns a fixed literal or builds a sentence with string.Format from
 * caller-supplied values. No method reads or writes shared state, so they can be called in any
 * order and any number of times. Each result depends only on the method's arguments and, for the
 * formatting methods, the current culture. Callers reach this text through the implemented
 * interface, so they get this English wording without naming the concrete class. The fixed methods
 * hand back interned literals, while the formatting methods build a new string on every call.
 */
#nullable enable
using System;

namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation
{
    /// <summary>
    /// Each method's GeneratedCode attribute only records a tool name and version string as
    /// metadata and does not change what the method returns; analyzers and coverage tools commonly
    /// use it to set such members apart from hand-written code. With nullable annotations enabled
    /// above, the non-nullable string return is a promise every method keeps, because a literal or
    /// a string.Format result is never null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label() => "Latest Beta";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_STRAIGHT_label() => "Straight";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_NAME_placeholder() => "Filename";

    /// <summary>
    /// Even a long descriptive text is returned as one literal with no line breaks, so any wrapping
    /// is left to whatever view shows it; the method does no measuring or truncation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_description() => "Add clear emphasis to sermon notes or vibrant energy to youth experiences with Stickers by ProContent. In the Editor, quickly search through a library of animated graphics you can drag and drop directly onto any slide.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_LENS_DISTORTION_name() => "Lens Distortion";

    /// <summary>
    /// This prompt is lowercase while the neighbouring labels use title case; each method returns
    /// its literal exactly as written, with no case conversion, so changing the displayed
    /// capitalisation means editing the literal itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_prompt() => "password";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label() => "Unsubscribed";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_IMMEDIATELY_BUTTON_title() => "Quit Immediately";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_COLOR() => "Set List Marker Color";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE() => "Set Slide Label Source";

    /// <summary>
    /// Some undo-name methods, such as this one and the all-caps one further down, return a bare
    /// word rather than a "Set ..." phrase; the text comes back verbatim and no prefix is added
    /// here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_SUPERSCRIPT() => "Superscript";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_POSITION() => "Set Tab Stop Position";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_tooltip() => "Add a reference on each slide for that verse.";

    /// <summary>
    /// Short titles like "All" carry no context, and other keys in this class return the same words
    /// (for example "None" or "Show"), so identical text does not mean the same key and the key
    /// cannot be recovered from the string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ALL_SHORT_title() => "All";

    /// <summary>
    /// This literal uses an ASCII apostrophe, while other texts here use the typographic one
    /// (U+2019), so both kinds exist in this class and text searches must allow for either.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_NOT_LOADED_GENERAL() => "Couldn't load";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_description() => "This event is repeating. Do you want to change this event only, or this and all future events?";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STATUS_BUTTON_toolTip() => "Show status";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_SET_DISPLAY_MODE() => "Set Display Mode Name";

    /// <summary>
    /// The trailing ellipsis is a single Unicode character (U+2026), not three periods, so "Open
    /// Audio Inputs…" is 18 characters long; code that compares or measures this text must use that
    /// same character.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_OPEN_INPUTS_MENU_ITEM_title() => "Open Audio Inputs…";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_PLAN_BROWSER_title() => "Select a Plan";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_IN_PROGRESS_tooltip() => "Download In Progress";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVE_WORKSPACE_title() => "Active Workspace";

    /// <summary>
    /// This is the first formatting method: string.Format replaces {0} with p0's text, so p0 =
    /// "Fade" yields "Remove Action: Fade". A null p0 is formatted as an empty string, which gives
    /// "Remove Action: " with the trailing space kept. A non-string p0 is rendered through its
    /// ToString, or through IFormattable with the current culture when it implements that
    /// interface.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_title(object p0) => string.Format("Remove Action: {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_ENABLE_STAGE_title() => "Enable Stage";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_REFLOW_EDITOR_title() => "Reflow Editor";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_HEAT_SIGATURE_name() => "Heat Signature";

    /// <summary>
    /// The key's STOPPED part describes the timer's state, while the returned text names the action
    /// of starting it, so key and text read as opposites.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_STOPPED_tooltip() => "Start Timer";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_24_HOUR_TIME_BUTTON_title() => "24 Hour";

    /// <summary>
    /// The two placeholders are filled in order, {0} from p0 and {1} from p1, so p0 = "Left" and p1
    /// = "Right" yield "Left output conflicts with Right". Every placeholder index must stay below
    /// the argument count; adding {2} to this template without a third argument makes string.Format
    /// throw FormatException when the method is called.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_DESCRIPTION_tooltip(object p0, object p1) => string.Format("{0} output conflicts with {1}", p0, p1);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_THEME_SLIDE_INSPECTOR_BACKGROUND_title() => "Background";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NO_EVENT_label() => "No Events";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_message() => "Invalid IP";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_LINE_SPACING() => "Set Line Spacing";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_message() => "Low Disk Space";

    /// <summary>
    /// The value is inserted as given. An int p0 uses the default general format, which adds no
    /// group separators, so 1200 becomes "Download 1200 Updates".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_RENEW_LICENSE_DOWNLOAD_UPDATES_title(object p0) => string.Format("Download {0} Updates", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_LINE1_title() => "Unable to Import PowerPoint.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title() => "Fit Slide";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title() => "Scale to Fit";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_HEADER_TRIGGER_BUTTON_title() => "Trigger";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_CLEAR_TYPE() => "Set Clear Type";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_SHOW_title() => "Show";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_SCREEN_label() => "Right Screen";

    /// <summary>
    /// Nothing here checks the user's subscription or workspace state, so this same sentence is
    /// returned whatever those are.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_MEDIA_BEHAVIOR_description() => "Your ProPresenter subscription includes Cloud storage. Converting your workspace moves it into the new format and starts syncing it.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_SCREEN_CONFIGURATION_title() => "Configure Screens…";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_INFO_VIEW_COPYRIGHT_label() => "Copyright:";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PROPS() => "All props";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_title() => "Workspace Name";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_MACROS_title() => "Macros";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_COMMUNICATION_ACTION_VALIDATION_ERROR_tooltip() => "Communication Device Not Found";

    /// <summary>
    /// p0 = 3 gives "Cue 3" and p0 = "A" gives "Cue A", since string.Format accepts any object and
    /// only uses its text form.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_CUE_label(object p0) => string.Format("Cue {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOLDER_PERMISSION_ALERT_WEBPAGE_title() => "Opening ProPresenter 7 on Windows from a Non-Admin User";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_SIZE_name() => "Light Size";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_FOLDER_MENU_ITEM_title() => "New Playlist Folder";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_label() => "Notation";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_INCREMENT_title() => "Increment";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMERS_EXPIRE_title() => "After All Timers Expire";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAYBACK_BEHAVIOR() => "Set Playback Behavior";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_UNAVAILABLE_title() => "Unavailable";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_NOTES_PRESERVE_FORMAT_title() => "Preserve Notes Format";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_title() => "Bootstrap core failure";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_TITLE() => "Unable to Open Third-Party Licenses";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_SUPERSEDED_description() => "The open workspace changed, so nothing was converted. Try Convert to Cloud again.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_SELECT_NONE_BUTTON_title() => "None";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_ITEMS_HEADER_ATTACHMENTS_tooltip() => "Attachments";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_NEW_EVENT_title() => "New Event";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_SPACING_label() => "Line Spacing";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_NOTES_tooltip() => "Notes";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_PORT_title() => "Port";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_AND_GRAPHICS_title() => "Import text and graphic objects as ProPresenter slide elements";

    /// <summary>
    /// The percent sign is literal text outside the placeholder, so the value is not scaled: p0 =
    /// 25 gives "Roundness: 25%", whereas a "{0:P}" specifier would multiply by 100. A double such
    /// as 12.5 formats with the current culture, so it reads "12.5%" under en-US but "12,5%" under
    /// de-DE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_ROUNDNESS_label(object p0) => string.Format("Roundness: {0}%", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_BASE_ADDRESS_label() => "Base Address:";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_HOTKEY() => "Set Cue Hot Key";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_PRESENTATION() => "Presentation";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_FORMAT_title() => "Format";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_LOCAL_ONLY_note() => "These addresses work only in apps running on the same computer as ProPresenter.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_tooltip() => "This workspace is being updated to a newer format. Your changes are saved and will sync as soon as the update finishes. No action is needed.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_AUTO_CHECK_PLAN_UPDATES_title() => "Automatically Check for Plan Updates";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_LAST_OPENED_tag() => "Last Opened";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_REMOVE_ALTERNATE_THEME() => "Remove Alternate Theme";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_COMPLETE_label() => "Import complete";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_SELECT_THEME_SLIDE_tooltip() => "Select Theme Slide";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ADD_TO_title() => "Add to";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHARED_title() => "Shared";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CANCEL_REGISTRATION_title() => "Unregister";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SELECT_FOR_COMMUNICATIONS_title() => "Select for Communications";

    /// <summary>
    /// This title uses the same single-character ellipsis as the other menu titles here, so "Choose
    /// File…" is 12 characters long.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_CHOOSE_FILE_title() => "Choose File…";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_OPACITY() => "Change Shadow Opacity";

    /// <summary>
    /// Unlike the neighbouring labels, this returns an uppercase word; its capitalisation is fixed
    /// in the literal, not applied by this method.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_TOP_label() => "TOP";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_AUDIO() => "Audio";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_ITEMS_HEADER_NEW_PRESENTATION_tooltip() => "New Presentation";

    /// <summary>
    /// The literal contains a typographic apostrophe (U+2019) in "aren’t", so searching or
    /// comparing with an ASCII apostrophe will not match this text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_subtitle() => "Work on files privately on your own device. Changes stay local and aren’t shared or synced for collaboration.";

    /// <summary>
    /// A fixed prefix is joined to p0's text, so p0 = "Forbidden" yields "Access Denied:
    /// Forbidden". If p0 is an exception object, its ToString is used, and that includes the type
    /// name and stack trace, not just the message; passing the message string gives the short form.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ACCESS_DENIED_message(object p0) => string.Format("Access Denied: {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_INSTALL_AND_RELAUNCH_title() => "Install and Relaunch";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_ALL_CAPS() => "All Caps";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AUDIO_INPUTS_label() => "Audio Inputs";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_label() => "Sync Status";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_description() => "Toggles play state of video";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_PRESENTATION_BACKGROUND_BUTTON_tooltip() => "Clear Media";

    /// <summary>
    /// This text also ends with the single ellipsis character. Nothing here tracks whether loading
    /// is under way; the caller decides when to show it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_LOADING_title() => "Loading playlists…";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_GREEN_name() => "Green";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_IMPORT_button() => "Import";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_NO_TOKENS_message() => "No API tokens yet.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TIMER_OVERRUN_CHECKBOX_title() => "Allows Overrun";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_QUIT_BUTTON_title() => "Quit Anyway";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_prompt() => "Device Name";

    /// <summary>
    /// p0 goes through ToString like every other argument, so passing a List&lt;string&gt; prints
    /// that type's name rather than its items. Joining the names first, for example with
    /// string.Join(", ", names), yields "These themes were not changed: A, B".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_OPERATION_FAILED_info(object p0) => string.Format("These themes were not changed: {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_REPLACE() => "Replace Preset";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_CONTINUOUS_PLAYLIST() => "Continuous Playlist";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message() => "Please contact MultiTracks support for additional help.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FLIP_MODE() => "Set Flip Mode";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CLOUD_SIZE_name() => "Cloud Size";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_PUBLISHER_label() => "Publisher";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_title() => "User Group";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES() => "Messages: All";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_LOGIN_BUTTON_title() => "Login";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_SIGN_IN_label() => "Already have a subscription?";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_SECTION_title() => "Encoder";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_label() => "Off";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_FOLDER_ADD() => "Add Playlist Folder";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_REGISTRATION_NAME_label() => "Registration Name";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME() => "On and then Off with Interval";

    /// <summary>
    /// This progress line is built from two values in order, so p0 = "Media" and p1 = 42 give
    /// "Media: 42%". The percent is literal text after {1}, so p1 is shown exactly as passed: a
    /// fraction such as 0.42 prints as "Media: 0.42%", and under a comma-decimal culture as "Media:
    /// 0,42%".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format(object p0, object p1) => string.Format("{0}: {1}%", p0, p1);

    /// <summary>
    /// Returns "Color Bars" as a fixed literal. Like every method here without parameters, it
    /// cannot throw and returns the same interned instance on each call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_COLOR_BAR_title() => "Color Bars";
}
