using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Source: "Lines Only"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label()
    {
        return "Lines Only";
    }

    /// <summary>
    /// Source: "Waiting"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status()
    {
        return "Waiting";
    }

    /// <summary>
    /// Source: "Ready to export"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label()
    {
        return "Ready to export";
    }

    /// <summary>
    /// Source: "Is not playing"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title()
    {
        return "Is not playing";
    }

    /// <summary>
    /// Source: "Migrate your existing license to a subscription and take advantage of flexible pricing, device management, user accounts, and more."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_MIGRATE_label()
    {
        return "Migrate your existing license to a subscription and take advantage of flexible pricing, device management, user accounts, and more.";
    }

    /// <summary>
    /// Source: "None"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title()
    {
        return "None";
    }

    /// <summary>
    /// Source: "Format"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title()
    {
        return "Format";
    }

    /// <summary>
    /// Source: "Unable to Export Workspace"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title()
    {
        return "Unable to Export Workspace";
    }

    /// <summary>
    /// Source: "Import Media"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_IMPORT_MEDIA_label()
    {
        return "Import Media";
    }

    /// <summary>
    /// Source: "Paused Until {0}"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0)
    {
        return string.Format("Paused Until {0}", p0);
    }

    /// <summary>
    /// Source: "Local"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title()
    {
        return "Local";
    }

    /// <summary>
    /// Source: "Focus"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_FOCUS_title()
    {
        return "Focus";
    }

    /// <summary>
    /// Source: "Enter the stream's web address."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label()
    {
        return "Enter the stream's web address.";
    }

    /// <summary>
    /// Source: "Approve"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title()
    {
        return "Approve";
    }

    /// <summary>
    /// Source: "Line Height"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label()
    {
        return "Line Height";
    }

    /// <summary>
    /// Source: "Replace Element"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE()
    {
        return "Replace Element";
    }

    /// <summary>
    /// Source: "Unlock Code"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label()
    {
        return "Unlock Code";
    }

    /// <summary>
    /// Source: "Ignore Looping Videos"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title()
    {
        return "Ignore Looping Videos";
    }

    /// <summary>
    /// Source: "Skip"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SKIP()
    {
        return "Skip";
    }

    /// <summary>
    /// Source: "Slide View"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title()
    {
        return "Slide View";
    }

    /// <summary>
    /// Source: "None"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NONE()
    {
        return "None";
    }

    /// <summary>
    /// Source: "Cells"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CELLS_name()
    {
        return "Cells";
    }

    /// <summary>
    /// Source: "Disconnect"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_DISCONNECT_title()
    {
        return "Disconnect";
    }

    /// <summary>
    /// Source: "RSS Feed"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_RSS_FEED_title()
    {
        return "RSS Feed";
    }

    /// <summary>
    /// Source: "Edit…"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title()
    {
        return "Edit…";
    }

    /// <summary>
    /// Source: "Remove Clear Group"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_REMOVE()
    {
        return "Remove Clear Group";
    }

    /// <summary>
    /// Source: "Insert text object"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip()
    {
        return "Insert text object";
    }

    /// <summary>
    /// Source: "No user logged into VelreRel Online"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message()
    {
        return "No user logged into VelreRel Online";
    }

    /// <summary>
    /// Source: "Sound Effect"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label()
    {
        return "Sound Effect";
    }

    /// <summary>
    /// Source: "HAP Q"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_HAPQ_title()
    {
        return "HAP Q";
    }

    /// <summary>
    /// Source: "Next Stickers"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_NEXT_BUTTON_help()
    {
        return "Next Stickers";
    }

    /// <summary>
    /// Source: "Edit Layouts"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip()
    {
        return "Edit Layouts";
    }

    /// <summary>
    /// Source: "Workspace could not be opened"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LAUNCH_FALLBACK_title()
    {
        return "Workspace could not be opened";
    }

    /// <summary>
    /// Source: "Español (Latinoamérica)"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA()
    {
        return "Español (Latinoamérica)";
    }

    /// <summary>
    /// Source: "ProPresenter was moved while it was open"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_MOVED_WHILE_OPEN_message()
    {
        return "ProPresenter was moved while it was open";
    }

    /// <summary>
    /// Source: "Move Elements"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural()
    {
        return "Move Elements";
    }

    /// <summary>
    /// Source: "For each selected Library also migrate:"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label()
    {
        return "For each selected Library also migrate:";
    }

    /// <summary>
    /// Source: "Conflicting Hotkey"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message()
    {
        return "Conflicting Hotkey";
    }

    /// <summary>
    /// Source: "Custom…"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title()
    {
        return "Custom…";
    }

    /// <summary>
    /// Source: "MultiTracks Presentation"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label()
    {
        return "MultiTracks Presentation";
    }

    /// <summary>
    /// Source: "Modified 1 minute ago"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE()
    {
        return "Modified 1 minute ago";
    }

    /// <summary>
    /// Source: "Y"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_Y_COORDINATE()
    {
        return "Y";
    }

    /// <summary>
    /// Source: "Remove Logo"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title()
    {
        return "Remove Logo";
    }

    /// <summary>
    /// Source: "Set Playlist Name"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SET_NAME()
    {
        return "Set Playlist Name";
    }

    /// <summary>
    /// Source: "Attached {0} of {1} files. ProIntelligence reads up to 8 per message."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0, object p1)
    {
        return string.Format("Attached {0} of {1} files. ProIntelligence reads up to 8 per message.", p0, p1);
    }

    /// <summary>
    /// Source: "Clear the messages layer"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description()
    {
        return "Clear the messages layer";
    }

    /// <summary>
    /// Source: "Delete Preset"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_DELETE()
    {
        return "Delete Preset";
    }

    /// <summary>
    /// Source: "Hide ProPresenter"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title()
    {
        return "Hide ProPresenter";
    }

    /// <summary>
    /// Source: "Grid"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_GRID_title()
    {
        return "Grid";
    }

    /// <summary>
    /// Source: "Output error"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title()
    {
        return "Output error";
    }

    /// <summary>
    /// Source: "Unknown Action"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_UNKNOWN_title()
    {
        return "Unknown Action";
    }

    /// <summary>
    /// Source: "Current Seat State"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label()
    {
        return "Current Seat State";
    }

    /// <summary>
    /// Source: "Set Gradient Color"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR()
    {
        return "Set Gradient Color";
    }

    /// <summary>
    /// Source: "Clear Audio"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_AUDIO_title()
    {
        return "Clear Audio";
    }

    /// <summary>
    /// Source: "Presentation"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title()
    {
        return "Presentation";
    }

    /// <summary>
    /// Source: "Sides"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_POLYGON_SIDES_title()
    {
        return "Sides";
    }

    /// <summary>
    /// Source: "Delimiter"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label()
    {
        return "Delimiter";
    }

    /// <summary>
    /// Source: "New Presentation"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title()
    {
        return "New Presentation";
    }

    /// <summary>
    /// Source: "Trigger audio cue at index 1-255"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description()
    {
        return "Trigger audio cue at index 1-255";
    }

    /// <summary>
    /// Source: "Print…"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_PRINT_title()
    {
        return "Print…";
    }

    /// <summary>
    /// Source: "Screen Color"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label()
    {
        return "Screen Color";
    }

    /// <summary>
    /// Source: "Search"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label()
    {
        return "Search";
    }

    /// <summary>
    /// Source: "Your Cloud Editor seat has been activated. You can work in your organization's Cloud workspaces. Watermarks will be shown on outputs."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label()
    {
        return "Your Cloud Editor seat has been activated. You can work in your organization's Cloud workspaces. Watermarks will be shown on outputs.";
    }

    /// <summary>
    /// Source: "Select an output device…"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder()
    {
        return "Select an output device…";
    }

    /// <summary>
    /// Source: "{0} at {1}"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0, object p1)
    {
        return string.Format("{0} at {1}", p0, p1);
    }

    /// <summary>
    /// Source: "Is playing"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title()
    {
        return "Is playing";
    }

    /// <summary>
    /// Source: "Unable to authorize the presentation for use with the MultiTracks organization"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE()
    {
        return "Unable to authorize the presentation for use with the MultiTracks organization";
    }

    /// <summary>
    /// Source: "Sign In"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title()
    {
        return "Sign In";
    }

    /// <summary>
    /// Source: "Color Count"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_COUNT_name()
    {
        return "Color Count";
    }

    /// <summary>
    /// Source: "Theme"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_FILE_name()
    {
        return "Theme";
    }

    /// <summary>
    /// Source: "Start a new slide for each verse."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip()
    {
        return "Start a new slide for each verse.";
    }

    /// <summary>
    /// Source: "Props:"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label()
    {
        return "Props:";
    }

    /// <summary>
    /// Source: "The workspace you are trying to import already exists."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message()
    {
        return "The workspace you are trying to import already exists.";
    }

    /// <summary>
    /// Source: "Set 24 Hour"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT()
    {
        return "Set 24 Hour";
    }

    /// <summary>
    /// Source: "Set Favorite Name"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_PRESET_SET_NAME()
    {
        return "Set Favorite Name";
    }

    /// <summary>
    /// Source: "Single"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title()
    {
        return "Single";
    }

    /// <summary>
    /// Source: "Swing Angle"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SWING_ANGLE_name()
    {
        return "Swing Angle";
    }

    /// <summary>
    /// Source: "Zoom"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ZOOM_BUTTON_tooltip()
    {
        return "Zoom";
    }

    /// <summary>
    /// Source: "Unable to create temporary working directory for import"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message()
    {
        return "Unable to create temporary working directory for import";
    }

    /// <summary>
    /// Source: "https://example.com/upload/file="
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder()
    {
        return "https://example.com/upload/file=";
    }

    /// <summary>
    /// Source: "File Initialization Error"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_title()
    {
        return "File Initialization Error";
    }

    /// <summary>
    /// Source: "Grouped"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title()
    {
        return "Grouped";
    }

    /// <summary>
    /// Source: "Retry"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RETRY_tooltip()
    {
        return "Retry";
    }

    /// <summary>
    /// Source: "Enable Text Ticker Loop"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE()
    {
        return "Enable Text Ticker Loop";
    }

    /// <summary>
    /// Source: "Paste Text Style"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title()
    {
        return "Paste Text Style";
    }

    /// <summary>
    /// Source: "Author"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label()
    {
        return "Author";
    }

    /// <summary>
    /// Source: "Correct Spelling Automatically"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title()
    {
        return "Correct Spelling Automatically";
    }

    /// <summary>
    /// Source: "Remove All Stage Layouts"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS()
    {
        return "Remove All Stage Layouts";
    }

    /// <summary>
    /// Source: "Set Edge Blend Gamma"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA()
    {
        return "Set Edge Blend Gamma";
    }

    /// <summary>
    /// Source: "Bundling {0}"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0)
    {
        return string.Format("Bundling {0}", p0);
    }

    /// <summary>
    /// Source: "Edit"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_EDIT_title()
    {
        return "Edit";
    }

    /// <summary>
    /// Source: "MultiTracks"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder()
    {
        return "MultiTracks";
    }

    /// <summary>
    /// Source: "Add Library Item"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_ADD_ITEM()
    {
        return "Add Library Item";
    }

    /// <summary>
    /// Source: "If video appears late, add milliseconds to delay audio."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_DELAY_label()
    {
        return "If video appears late, add milliseconds to delay audio.";
    }

    /// <summary>
    /// Source: "Truncate"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label()
    {
        return "Truncate";
    }

    /// <summary>
    /// Source: "Do not show again"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title()
    {
        return "Do not show again";
    }

    /// <summary>
    /// Source: "Select"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title()
    {
        return "Select";
    }

    /// <summary>
    /// Source: "Baseline"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title()
    {
        return "Baseline";
    }

    /// <summary>
    /// Source: "Logo"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOGO_HEADER_title()
    {
        return "Logo";
    }

    /// <summary>
    /// Source: "Resume Cloud Sync"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_RESUME_SYNC_title()
    {
        return "Resume Cloud Sync";
    }

    /// <summary>
    /// Source: "Cancel Download"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title()
    {
        return "Cancel Download";
    }

    /// <summary>
    /// Source: "Sign in to your MelvoVio account"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title()
    {
        return "Sign in to your MelvoVio account";
    }

    /// <summary>
    /// Source: "Sharpness"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SHARPNESS_name()
    {
        return "Sharpness";
    }

    /// <summary>
    /// Source: "All communication devices"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES()
    {
        return "All communication devices";
    }

    /// <summary>
    /// Source: "This workspace's media is not ready to upload to the Cloud yet. Try converting again in a few minutes; if it keeps failing, contact Support."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description()
    {
        return "This workspace's media is not ready to upload to the Cloud yet. Try converting again in a few minutes; if it keeps failing, contact Support.";
    }

    /// <summary>
    /// Source: "Purchase"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PURCHASE_WINDOW_title()
    {
        return "Purchase";
    }

    /// <summary>
    /// Source: "Search Library, MultiTracks, and SongSelect"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip()
    {
        return "Search Library, MultiTracks, and SongSelect";
    }

    /// <summary>
    /// Source: "Off"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label()
    {
        return "Off";
    }

    /// <summary>
    /// Source: "Show Center Lines"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label()
    {
        return "Show Center Lines";
    }

    /// <summary>
    /// Source: "Configure Screens"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_title()
    {
        return "Configure Screens";
    }

    /// <summary>
    /// Source: "Media you import with the same name as existing media is added alongside it, so you end up with both. Turn this off to be asked whether to overwrite the existing media instead."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description()
    {
        return "Media you import with the same name as existing media is added alongside it, so you end up with both. Turn this off to be asked whether to overwrite the existing media instead.";
    }

    /// <summary>
    /// Source: "Logout"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title()
    {
        return "Logout";
    }

    /// <summary>
    /// Source: "Align Objects"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title()
    {
        return "Align Objects";
    }

    /// <summary>
    /// Source: "Can't read the file"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE()
    {
        return "Can't read the file";
    }

    /// <summary>
    /// Source: "Link Media"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LINK_MEDIA_tooltip()
    {
        return "Link Media";
    }

    /// <summary>
    /// Source: "Add to New Playlist"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title()
    {
        return "Add to New Playlist";
    }

    /// <summary>
    /// Source: "Software Update"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_title()
    {
        return "Software Update";
    }

    /// <summary>
    /// Source: "Device"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label()
    {
        return "Device";
    }

    /// <summary>
    /// Source: "Source"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title()
    {
        return "Source";
    }

    /// <summary>
    /// Source: "Bring Forward"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title()
    {
        return "Bring Forward";
    }

    /// <summary>
    /// Source: "Playlists"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title()
    {
        return "Playlists";
    }

    /// <summary>
    /// Source: "White Lights"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name()
    {
        return "White Lights";
    }

    /// <summary>
    /// Source: "Workspace names must be 255 characters or fewer."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message()
    {
        return "Workspace names must be 255 characters or fewer.";
    }

    /// <summary>
    /// Source: "Non-underlined text"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title()
    {
        return "Non-underlined text";
    }

    /// <summary>
    /// Source: "Add AirCast Receiver"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label()
    {
        return "Add AirCast Receiver";
    }

    /// <summary>
    /// Source: "With SongSelect by RALVAVIA, directly access your SongSelect account to import lyrics and license information and automatically report your song usage with ProPresenter."
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MARKETING_description()
    {
        return "With SongSelect by RALVAVIA, directly access your SongSelect account to import lyrics and license information and automatically report your song usage with ProPresenter.";
    }

    /// <summary>
    /// Source: "Manage Bibles"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title()
    {
        return "Manage Bibles";
    }
}
