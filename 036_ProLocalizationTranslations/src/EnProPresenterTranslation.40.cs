/*
 * Supplies the English display text for one slice of a partial class that implements a translation
 * interface. Each getter is keyed by its method name and either returns a fixed string literal or,
 * when it takes object parameters, fills numbered placeholders through String.Format and returns
 * the result. No fields are declared, so calls share no state and can come in any order. Constant
 * getters return the same text on every call. Formatting getters depend on how each argument
 * converts to text under the current culture.
 */
namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// The GeneratedCode attribute only records a tool name and version as metadata and has no
    /// effect on the returned text. Every getter below carries the same attribute, so analyzers and
    /// coverage tools that recognise it can treat these members as tool output rather than
    /// hand-written code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR()
    {
        // Like most UNDO_ getters in this class, this takes no argument and returns a short verb
        // phrase. Any target name or value has to be combined by the caller. The only UNDO_ getter
        // with placeholders is the partially-refused step message.
        return "Set Fill Color";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_10_tooltip()
    {
        // Pairs with Get_TRANSPORT_GO_TO_END_10_tooltip. The ten seconds is written into the
        // literal rather than passed in, so a different jump length needs a different string, not
        // an argument.
        return "Go To 10 seconds";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_DELAY_title()
    {
        return "Audio Delay";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_IN_label()
    {
        // The embedded \r\n is a carriage-return/line-feed pair fixed in the literal, so the label
        // is two lines on every platform wherever the control honours line breaks. A translation
        // of this key has to keep its own break to keep the two-line layout.
        return "Sign in to your MelvoVio account\r\nto activate ProPresenter and access ProContent.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL()
    {
        return "Unable to generate a song renewal request to the MultiTracks server.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title()
    {
        // Plain title with no placeholder, so the timeout length or the app involved is not part
        // of this text and would have to appear elsewhere.
        return "Timed out";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(System.Object p0)
    {
        // String.Format places p0's text inside typographic quotes. For example, p0 = "Main" gives
        // text starting The Cloud workspace “Main” has been deleted. A null p0 formats as an empty
        // string, giving “”. Braces inside p0's text are inserted as-is, because only the format
        // literal is parsed for placeholders.
        return global::System.String.Format("The Cloud workspace “{0}” has been deleted by your organization's administrator. You can continue using this workspace locally, but it will no longer be syncing.", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_NO_THEMES_label()
    {
        return "No Themes";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title()
    {
        return "Name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title()
    {
        // Counterpart of Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title. The two texts differ
        // only in their last word, so a wording change to one normally needs the matching change
        // to the other.
        return "Use Superscript";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PREVIOUS_tooltip()
    {
        return "Show the previous page";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now()
    {
        // One of three HDR_FORMAT_RELAUNCH getters, together with the title and the message. They
        // return separate strings, so the button text here can change without touching the prompt
        // wording.
        return "Relaunch ProPresenter";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label()
    {
        return "VelreRel Song";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title()
    {
        return "Publisher";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DISSOLVE_toolip()
    {
        return "Dissolve";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(System.Object p0)
    {
        // Unlike the cloud-deleted message, this wraps the argument in straight double quotes,
        // written as \" escapes in the C# literal. For p0 = "Sunday" the result starts with
        // "Sunday" contains data. The literal has only {0}, which matches the single argument
        // passed to String.Format.
        return global::System.String.Format("\"{0}\" contains data from a newer, incompatible version of ProPresenter. Download the latest version to open it.", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title()
    {
        return "Command";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
    {
        return "Even";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label()
    {
        return "Rows";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
    {
        // The exclamation mark is part of the returned text. The clashing theme name is not
        // included, because there is no placeholder for it.
        return "A theme with that name already exists!";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title()
    {
        return "Print";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_OES_title()
    {
        return "OES";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_label()
    {
        // Returned in capitals, unlike the "Media" text from
        // Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label. The two keys therefore stay separate even
        // though the word is the same, and one cannot be reused for the other without changing its
        // case.
        return "MEDIA";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label()
    {
        return "Interface";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label()
    {
        return "Media";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title()
    {
        return "Use Subscript";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_DETAILS_title()
    {
        return "Details";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message()
    {
        // Names SDR as the interim output format until relaunch. This matches the
        // HDR_FORMAT_RELAUNCH title and button getters, which supply the rest of the same prompt.
        return "Output will render in SDR until the application is relaunched.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_SEE_ALL_action()
    {
        return "See all";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
    {
        return "Scaling";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
    {
        return "Update Now";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
    {
        // Fixed phrase with no argument, so the new repeat setting (on or off) is not stated in
        // the returned text.
        return "Set Should Scrolling Repeat";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
    {
        return "All Screens";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_10_tooltip()
    {
        // End-relative twin of Get_TRANSPORT_GO_TO_START_10_tooltip. Both hard-code the same
        // ten-second offset in their literals.
        return "Go To 10 Seconds From The End";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_SET_DATE()
    {
        return "Set Event Date";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
    {
        return "Kind";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
    {
        return "Display Color";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
    {
        // Question text only. The workspace name is not substituted, so the caller has to show it
        // separately if it is needed.
        return "Are you sure you want to remove this workspace?";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
    {
        return "Set Text Ticker Delimiter";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
    {
        return "Upgrade finished";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
    {
        return "Set Vertical Alignment";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
    {
        return "Does not have text";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(System.Object p0)
    {
        // With p0 = 150 the text ends with (150 max). p0 is passed as object, so an int is
        // formatted by its own ToString under the current culture. Because the placeholder has no
        // format specifier such as {0:N0}, a value of 1500 prints as 1500 with no group separator.
        return global::System.String.Format("This export has more slides than ProDisplay accepts at once ({0} max)", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
    {
        return "Path";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RADIAL_BLUR_name()
    {
        return "Radial Blur";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
    {
        return "Automatically upload crash reports to our developers.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
    {
        // Long informational text with no placeholder, so the affected workspace is not named in
        // it. An apostrophe is ordinary text in a C# string literal and needs no escape.
        return "ProPresenter couldn't find the information that connects this workspace to Cloud, so it opened it as a local workspace. Everything on this computer is still here, but changes made here won't sync to your other computers. You can download the Cloud workspace again.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
    {
        // Same text as Get_MAIN_TOOLBAR_STAGE_BUTTON_label, but the keys are independent getters.
        // Changing one leaves the other as it is, and a translation may word them differently.
        return "Stage";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
    {
        // Returns the same "Libraries" as Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES. The two
        // are separate keys, so editing one does not change the other.
        return "Libraries";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
    {
        return "Ignore Background Colors";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
    {
        return "Choose thumbnail from disk";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_ENABLE_title()
    {
        return "Enable Calendar";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
    {
        return "Set Bar Type";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_INSPECTOR_TAB_title()
    {
        return "Build";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
    {
        return "SDR";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
    {
        return "Delay Time";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_title()
    {
        // The trailing colon belongs to the string, as it does for the Reset Timer, Select
        // Playlist Item and Background Color labels further down. A caller that adds its own colon
        // would show two.
        return "Name:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_CREATE_BUTTON_title()
    {
        return "Create";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
    {
        return "Failed to get contents of service";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
    {
        // The port number is written into the literal rather than passed as an argument. If the
        // port in use ever differs, this text still shows the number fixed here until the literal
        // is edited.
        return "Another app, usually another copy of ProPresenter, is using port 18514. Quit that app and try again.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
    {
        return "Show Slide Guides";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
    {
        // The numeral is part of the literal and the getter takes no index. Each numbered group
        // name therefore comes from its own fixed string, not from a counter.
        return "Chorus 4";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
    {
        return "Open Account Settings";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_MIGRATING_label(System.Object p0)
    {
        // For p0 = "Songs" this returns "Migrating Songs". A null p0 formats as empty, leaving
        // "Migrating " with a trailing space.
        return global::System.String.Format("Migrating {0}", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
    {
        return "Unknown font";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_DELETE_FOLDER_message(System.Object p0)
    {
        // The folder name goes between escaped straight quotes. For p0 = "Hymns" the result is Are
        // you sure you want to delete the folder "Hymns" and the themes in it? The question mark
        // and the rest of the wording stay fixed.
        return global::System.String.Format("Are you sure you want to delete the folder \"{0}\" and the themes in it?", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
    {
        return "Input";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
    {
        return "Upgraded Workspace Not Removed";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEPS_FAILED_format(System.Object p0)
    {
        // Whatever object is passed is turned into text by String.Format, normally through its
        // ToString. An object whose type does not override ToString therefore prints its full type
        // name after "Didn't work: ".
        return global::System.String.Format("Didn't work: {0}", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
    {
        return "Move Color Trigger";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
    {
        return "Stop Bits";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ANIMATE_name()
    {
        return "Animate";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_FLICKER_name()
    {
        return "Flicker (";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_TAB_tooltip()
    {
        return "Audio Bin";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
    {
        return "Clears the background layer";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip()
    {
        return "Turn on notifications for ProPresenter to approve messages sent from the web page.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label()
    {
        // The colon is included here, as with the other MAP labels that end in one, so layouts
        // should not append a separator.
        return "Reset Timer:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
    {
        return "Select Playlist Item:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_360P304_title()
    {
        // The resolution, frame rate and bitrate figures are all fixed in the literal. The getter
        // takes no arguments, so none of those values can vary at run time.
        return "360p30 (4 Mbps)";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR()
    {
        return "Set Prop Action Behavior";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info()
    {
        return "ProPresenter does not have permission to read a media file in this import.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
    {
        // Takes no argument, so the returned phrase does not say whether tinting was turned on or
        // off.
        return "Clear Group Icon Is Tinted";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(System.Object p0)
    {
        // The two \r\n pairs put a blank line between the fixed explanation and p0. If p0 is null
        // or empty, the text ends with that blank line and nothing after it.
        return global::System.String.Format("ProPresenter started with an empty playlist-template collection to avoid showing data from another workspace.\r\n\r\n{0}", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message()
    {
        return "Choose a destination folder before exporting.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title()
    {
        // A complete sentence is returned as one string, so no setting name or launch time is
        // substituted. Edits to it do not affect the other restart-related getters.
        return "Disable GPU Slide Rendering setting will be applied on next launch of ProPresenter.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title()
    {
        return "Screen Previews";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE()
    {
        return "Set Bar Style";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label()
    {
        return "Type of Request";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label()
    {
        // The \r\n splits the label into a two-line notice: a missing-component line followed by
        // an install instruction. Both lines come from this one literal.
        return "Resi Encoder not found!\r\nInstall the Resi Encoder to begin streaming";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title()
    {
        // Only the unit word is returned, in lowercase. The number of seconds is not part of this
        // string and no placeholder receives it.
        return "seconds";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title()
    {
        return "Flip Vertically";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description()
    {
        return "Pauses playing video";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(System.Object p0, System.Object p1)
    {
        // Arguments are placed by position: p0 fills the first typographic quotes and p1 the
        // second. For p0 = "Welcome" and p1 = "Welcome 3" the text ends with already exists here,
        // so this export will be created as “Welcome 3”. Swapping the arguments swaps the names in
        // the sentence.
        return global::System.String.Format("More than one “{0}” already exists here, so this export will be created as “{1}”", p0, p1);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title()
    {
        return "Bridge";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_DOWN_title()
    {
        return "Down";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label()
    {
        return "Alignment";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title()
    {
        // A single question covering both the stream case and the capture case. Which one is
        // active is not substituted into the text.
        return "Are you sure you want to stop the ongoing stream or capture?";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title()
    {
        return "Easy View";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label()
    {
        return "Background Color:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title()
    {
        return "Add Media Action";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_MOVE()
    {
        return "Move Clear Group";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_NAME()
    {
        return "Set Cue Name";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title()
    {
        // The title ends with one ellipsis character, not three periods. Its length counts the
        // ellipsis as one char, which is not the case for the "..." in
        // Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title.
        return "Link Media from Finder…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title()
    {
        return "Unhide All Items";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title()
    {
        return "Attach Files";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title()
    {
        return "Configure Screens";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info()
    {
        // The command name inside the text is wrapped in escaped straight quotes, so the quote
        // marks are part of the returned string.
        return "\"Delete Cues\" will remove from ProPresenter only.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip()
    {
        return "Clear Slide";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_ADD_PROP_label()
    {
        return "Add Prop";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(System.Object p0, System.Object p1)
    {
        // For p0 = 2 and p1 = 5 this returns "2 of 5 changes could not be applied. This step has
        // been removed from history." Adding a {2} to this literal without passing a third
        // argument would make String.Format throw a FormatException on every call.
        return global::System.String.Format("{0} of {1} changes could not be applied. This step has been removed from history.", p0, p1);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_NEW_TIMER_name()
    {
        return "Timer";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle()
    {
        // The bracket-and-parenthesis link syntax is returned verbatim. This getter does no
        // Markdown parsing, so whether it appears as a link depends on the component that displays
        // the text.
        return "Work with your team from anywhere using real-time syncing of presentations, media, and settings across all devices. [Learn More](https://www.melvovio.com/account/discover-cloud)";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title()
    {
        return "Select";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title()
    {
        return "Paste Text Style";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label()
    {
        return "Activate ProPresenter to purchase Bibles.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(System.Object p0)
    {
        // For p0 = "Clear" this returns "Edit Action: Clear...", ending in three literal periods.
        // A literal brace added to this format string would have to be doubled as {{ or }}, or
        // String.Format throws a FormatException.
        return global::System.String.Format("Edit Action: {0}...", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title()
    {
        return "This change requires a relaunch";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES()
    {
        // Plain literal with no argument. It returns the same word as
        // Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label, but it is a separate key.
        return "Libraries";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label()
    {
        return "Stage";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE_MIRRORED()
    {
        // Fixed phrase. The mirrored screen's name is not included, because the getter takes no
        // parameter.
        return "Remove Mirrored Screen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info()
    {
        // Only returns the text about credit redemption. Calling this getter performs no
        // authorization or redemption of its own.
        return "To continue, authorization from MultiTracks is required. This will redeem a credit from the subscription's quota.";
    }
}
