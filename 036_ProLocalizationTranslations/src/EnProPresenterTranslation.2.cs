namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_STAGE_TAB_tooltip()
{
return "Stage";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_FOOTER_WIDTH_label()
{
return "W:";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PICKER_title()
{
return "Select A Workspace";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title()
{
return "Listen";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_START_CREATING_title()
{
return "Start Creating";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title()
{
return "Migrate Media and Audio Bins";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_TYPE_CAPTURE_title()
{
return "Capture";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip()
{
return "Edit the selected presentation";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title()
{
return "Make Live";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name()
{
return "Playlists";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_NETWORK_UDP_title()
{
return "Network (UDP)";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF()
{
return "Turn Output Off";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title()
{
return "Add Build…";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_DAMAGED_FILE_info()
{
return "The file may be damaged, or it may not be a ProPresenter file.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title()
{
return "After Time";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_VDCP_description()
{
return "VDCP allows media playback to be controlled using the VDCP protocol, typically from a video switcher.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title()
{
return "Duration:";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_TYPE_WEB_title()
{
return "Web";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UPDATES_OFFER_BETA_UPDATES_message()
{
return "Get notified about the next beta?";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title()
{
return "Cancel";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR()
{
return "Modified 1 hour ago";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label()
{
return "Curve";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE()
{
return "Set Message Action";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_VIEW_PROCONTENT_title()
{
return "ProContent";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR()
{
return "Set Shadow Color";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_CANCEL_BUTTON_title()
{
return "Cancel";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_INFO_VIEW_REVISION_label()
{
return "Revision:";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title()
{
return "Video";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title()
{
return "Copyright";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0)
{
return string.Format("Failed to encode URL {0}", p0);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title()
{
return "ProIntelligence";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message()
{
return "This content requires an activated ProContent membership";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_MOVE()
{
return "Move";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE()
{
return "Set Scrolling Repeat Distance";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title()
{
return "Reorder Macro Collections";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title()
{
return "Local Editor";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_ENABLE_title()
{
return "Enable";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label()
{
return "(Disconnected)";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PIXELIZE_name()
{
return "Pixelize";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label()
{
return "Thumbnail";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title()
{
return "Playback Marker Name";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_THEMES_SELECT_label()
{
return "Select";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description()
{
return "Importing is one-way, so your APlay playlist stays exactly as your team built it. When they change something, you’ll see it here and choose when to bring it in.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_HELPER_NEVER_STARTED_ALERT_info()
{
return "macOS did not start the helper process ProPresenter uses to manage media. Restart your Mac, or in System Settings > General > Login Items turn the toggle next to ProPresenter off and on again, then click \"Retry\".";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1)
{
return string.Format("Last Note: {0}, Intensity: {1}", p0, p1);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title()
{
return "Refresh";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS()
{
return "Keyboard shortcuts: All";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_INVALID_FILENAME_BLANK_message()
{
return "A filename cannot be blank.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title()
{
return "Master";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title()
{
return "Token not accepted";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title()
{
return "ProIntelligence";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FOLDER_PERMISSION_ALERT_message(object p0)
{
return string.Format("ProPresenter requires access to \"{0}\". Please ensure that you have proper permissions to access that folder and the files within.", p0);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title()
{
return "Create Group";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message()
{
return "No unlinked media files to clean up.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS()
{
return "Reset to Defaults";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_API_CREATE_button()
{
return "Create";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title()
{
return "Hide Item";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip()
{
return "Presentation contains missing fonts";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title()
{
return "White Color";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title()
{
return "Stop Timeline";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title()
{
return "Clear Audio";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_CODEC_HAP_title()
{
return "HAP";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip()
{
return "Lyrics are available.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label()
{
return "Stop Timer:";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info()
{
return "Please enter a valid URL to set a web fill";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_RISK_LIVE_title()
{
return "Live";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_FADE_name()
{
return "Fade";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle()
{
return "Explore visually stunning media to enhance your presentations.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP()
{
return "Set Top Crop Inset";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title()
{
return "Outline View";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label()
{
return "Toggle Prop On/Off:";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title()
{
return "Automatic";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder()
{
return "New Playlist";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label()
{
return "Visibility";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title()
{
return "Hide Downloads";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message()
{
return "ProPresenter could not access the clipboard. Another program may be using it. Try again.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL()
{
return "Set Screen Black Level";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MACRO_ACTIONS_REMOVE()
{
return "Remove Macro Action";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title()
{
return "Link Media From Finder";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description()
{
return "Playlist templates could not be loaded.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title()
{
return "Name";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN()
{
return "Set Previewed Screen";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title()
{
return "Destination";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MESSAGES_TIME_TO_REMOVE()
{
return "Set Time To Remove";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0)
{
return string.Format("Downloading {0} from iCloud. Aborting will act as if the file doesn't exist.", p0);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title()
{
return "Unable to Download Content";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_SATURATION_name()
{
return "Saturation";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label()
{
return "None";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info()
{
return "ProPresenter could not move the unreadable workspace list aside. Another program may be holding it open. Restart this computer and open ProPresenter again.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title()
{
return "Submit Feedback…";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_PLAYBACK_MARKER_MOVE()
{
return "Move Marker";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title()
{
return "Mapping…";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message()
{
return "Sign in to your account to use ProIntelligence here.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION()
{
return "Unable to generate a user information request to the MultiTracks server.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title()
{
return "Playlist Templates";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title()
{
return "Gray Scale";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info()
{
return "This data helps our support team better understand any issues you may be experiencing";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_RETRY_BUTTON_title()
{
return "Retry";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title()
{
return "Automatically";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail()
{
return "Transfers have stopped making progress, even after retrying. Check this computer's network connection.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_UNZIP_info(object p0)
{
return string.Format("Failed to unzip the file at path {0}", p0);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info()
{
return "We think you are using a pirated version of ProPresenter. Please re-download the application from the offical Website.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0)
{
return string.Format("Names ({0})", p0);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICE_UNDO_ADD()
{
return "Add Device";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_HEADER_SEARCH_placeholder()
{
return "Search";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title()
{
return "optional";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_API_URL_title()
{
return "API URL";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info()
{
return "\"Delete Cues\" will remove cues from ProPresenter Media Bin only. \"Move to Trash\" will result in missing media everywhere ProPresenter references the asset.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title()
{
return "None";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_INFO_VIEW_VERSION_label()
{
return "Version:";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_RALVAVIA_SET_ARTWORK()
{
return "Set Artwork";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title()
{
return "Clear Announcements";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title()
{
return "Unknown action";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0)
{
return string.Format("\"{0}\" was edited in a newer version of ProPresenter.\r\n\r\nUpdate to keep collaborating, or make a local copy.", p0);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title()
{
return "Desktop";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_COLOR_REMOVAL_name()
{
return "Color Removal";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET()
{
return "Set Cue Completion Target";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(object p0)
{
return string.Format("Nothing changes. All media stays on this computer ({0}).", p0);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
{
return "Select Prop Collection:";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message()
{
return "This export replaces the existing presentation in ProDisplay.";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(object p0, object p1)
{
return string.Format("{0} is bound to {1}. New binding will not take effect until conflict is resolved.", p0, p1);
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SAMPLE_CONTENT_PROGRESS_label()
{
return "Downloading sample content…";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title()
{
return "New Library";
}

[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title()
{
return "Edit";
}
}
