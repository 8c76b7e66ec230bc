using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// A translation of the EN language for pro.
/// </summary>
public partial class EnProPresenterTranslation : IProPresenterTranslation
{
    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title()
    {
        return "Line Width";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR()
    {
        return "Modified 1 year ago";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_SLIDE_BUILD_MOVE()
    {
        return "Move Build";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK()
    {
        return "Unlock Aspect Ratio";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_GLOBAL_SHAPE_ELLIPSE()
    {
        return "Ellipse";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EFFECT_PARAMETER_BRIGHT_COLOR_name()
    {
        return "Bright Color";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title()
    {
        return "New Header";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_ACTION_PALETTE_OPEN_PROPS_title()
    {
        return "Open Props…";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION()
    {
        return "Set Prop Auto Clear Duration";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title()
    {
        return "Restart ProPresenter";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help()
    {
        return "Cloud requires an active subscription. We'll keep this workspace on this device for now.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_title(object p0)
    {
        return string.Format("Undo {0}", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title()
    {
        return "Open Audience Looks…";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_INTEGRATIONS_LOGGED_IN_title()
    {
        return "Logged In";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label()
    {
        return "Visibility";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS()
    {
        return "All audio playlists";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description()
    {
        return "File error";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TRANSITIONS_RANDOM_PIXELS_name()
    {
        return "Random Pixels";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EFFECT_PARAMETER_BRIGHTNESS_name()
    {
        return "Brightness";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title()
    {
        return "Loop For Time…";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title()
    {
        return "Middle";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TEST_PATTERN_WINDOW_BLEND_GRID_title()
    {
        return "Blend Grid";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_ACTION_PALETTE_HLS_STREAM_URL_label()
    {
        return "Stream URL";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name()
    {
        return "Number of colors";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label()
    {
        return "Alignment";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL()
    {
        return "Set Text Media Fill";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title()
    {
        return "Countdown Timer";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_title()
    {
        return "Could Not Start Fresh";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label()
    {
        return "Last Available Version";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description()
    {
        return "No files found";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title()
    {
        return "Import PowerPoint without slide backgrounds";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title()
    {
        return "Remove All Guides";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message()
    {
        return "Nothing was added to your library. Check your internet connection and try again.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title()
    {
        return "Announcements";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label()
    {
        return "Reset Timer:";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_CONNECTED_APPS_CREATED_message()
    {
        return "Copy this token now. ProPresenter does not keep it and can't show it again.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PCO_CUSTOM_ARRANGEMENT_name()
    {
        return "Custom";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title()
    {
        return "Enable";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_title()
    {
        return "Workspace upgrade failed";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button()
    {
        return "Make a Local Copy";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY()
    {
        return "Set Edge Blend Intensity";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_REGISTRATION_LEGACY_MIGRATE_title()
    {
        return "Migrate";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label()
    {
        return "No Playlist";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_CANVAS_PATH_POINT_REMOVE()
    {
        return "Remove Point";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title()
    {
        return "Clear Effects";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info()
    {
        return "Failed to write to a temporary directory";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_PROPS_GROUP_COLLECTION_MOVE()
    {
        return "Move Prop Group";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label()
    {
        return "Width:";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label()
    {
        return "Authorizing license...";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title()
    {
        return "Migrate Settings & Support Files";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(object p0)
    {
        return string.Format("{0} presentations are live in ProDisplay.", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MEDIA_BEHAVIOR_ONBOARDING_footer()
    {
        return "Applies to this computer only. You can change it later in Workspace Settings.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE()
    {
        return "Set Arrangement Type";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title()
    {
        return "One character per line";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_AUDIENCE_LOOKS_MEDIA_label()
    {
        return "Media";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description()
    {
        return "Select audio playlist at index 1-255";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip()
    {
        return "Not Downloaded. Click to download.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info()
    {
        return "This action cannot be undone.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_APPLY_TEXT_STYLE_PROGRESS_label(object p0)
    {
        return string.Format("Applying text style to {0}", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITIOR_NEW_SLIDE_name()
    {
        return "Slide";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title()
    {
        return "Skip Tutorial";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0)
    {
        return string.Format("Stream Status: {0}", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title()
    {
        return "RALVAVIA #";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label()
    {
        return "Text: Unconfigured";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_STREAM_WINDOW_NEW_AUDIO_title()
    {
        return "New Audio Stream";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_PLAYBACK_MARKER_SET_NAME()
    {
        return "Set Marker Name";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title()
    {
        return "Failed to retrieve VelreRel Account Info";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0)
    {
        return string.Format("Copyright © {0} MelvoVio. All rights reserved.", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0)
    {
        return string.Format("Fill: {0}", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title()
    {
        return "AirCast Password";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EFFECT_GRAY_INVERT_name()
    {
        return "Gray Invert";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label()
    {
        return "VelreRel Item";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip()
    {
        return "Preserve Aspect Ratio";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_SHOW_BUTTON_title()
    {
        return "Show";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label()
    {
        return "Playlist";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title()
    {
        return "Clear to Logo";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title()
    {
        return "Central Stop Error";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation()
    {
        return "showing content for the stage";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title()
    {
        return "Continue Unregistered";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title()
    {
        return "Output";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TRANSITIONS_SHATTER_name()
    {
        return "Shatter";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info()
    {
        return "Please try signing into your MelvoVio account from Account Settings.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MACROS_HEADER_COLLECTION_POPUP_title()
    {
        return "Macro Collections";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label()
    {
        return "Announcements:";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE()
    {
        return "System Setting";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TEST_PATTERN_VIDEO_DELAY_label()
    {
        return "If audio appears late, add frames to affected output(s) to delay video.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNIFIED_ONBOARDING_FUN_LINE_13()
    {
        return "Checking the backup of the backup…";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip()
    {
        return "Add Audio Track";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_GLOBAL_SET_NAME()
    {
        return "Set Name";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title()
    {
        return "Unhide Item";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title()
    {
        return "Bootstrap failure";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title()
    {
        return "Manage Media Automatically";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0)
    {
        return string.Format("“{0}” will be replaced", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_STICKERS_SIGN_IN_REQUIRED_text()
    {
        return "You need to sign in to your MelvoVio account to use stickers.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_RESI_PREFERENCES_SETTINGS_CHECKING_label()
    {
        return "Checking…";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_NETWORK_API_REVOKE_button()
    {
        return "Revoke…";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title()
    {
        return "Import";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title()
    {
        return "From Right";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title()
    {
        return "Submit Crash Report";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info()
    {
        return "ProPresenter can automatically\r\n report song use to RALVAVIA.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title()
    {
        return "Reset Workspace List";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TIMECODE_POPUP_FORMAT_label()
    {
        return "Format";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title()
    {
        return "Foreground";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help()
    {
        return "You need to sign in with an active subscription to upgrade to a Cloud workspace";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip()
    {
        return "Insert next slide object";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_ISSUE_RESOLVER_CONTINUE()
    {
        return "Continue";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_TRANSITIONS_CANDLE_name()
    {
        return "Candle";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2)
    {
        return string.Format("ProIntelligence made {0} of {1} changes. {2} didn't work.", p0, p1, p2);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS()
    {
        return "Enable Announcements";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title()
    {
        return "29.97 fps";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural()
    {
        return "Remove Display Elements";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text()
    {
        return "No network connection detected.\r\nPlease try again when a network connection is available.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip()
    {
        return "One or more selected element's height is determined by text. Disable Text Scaling in the text tab to manually set height.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY()
    {
        return "Set Output Display";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0)
    {
        return string.Format("Hang tight — we\u2019re sending {0} presentations and their media over.", p0);
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PRESENTATION_NOT_IN_WORKSPACE_message()
    {
        return "This presentation isn't in this workspace.\r\nAdd it from the Library to use it in this playlist.";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label()
    {
        return "Speed";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title()
    {
        return "Current Resource";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE()
    {
        return "Issue";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label()
    {
        return "Key Type:";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_PRESENTATION_RESIZE_ITEM_title()
    {
        return "Resize";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_CLEAR_GROUPS_SHOW_title()
    {
        return "Show";
    }

    /// <inheritdoc/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]

    public string Get_UNDO_SLIDE_REFLOW_MERGE()
    {
        return "Merge Slide";
    }
}
