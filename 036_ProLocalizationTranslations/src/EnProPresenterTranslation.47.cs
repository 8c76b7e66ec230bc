namespace Pro.Localization.Translations;

/// <inheritdoc cref="IProPresenterTranslation"/>
public partial class EnProPresenterTranslation : IProPresenterTranslation
{
	/// <inheritdoc />
	public string Get_EDITOR_PROP_INSPECTOR_RESIZE_alert() => "Changing the size will be applied to all props. Do you want to continue?";
    /// <inheritdoc />
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title() => "Import Key Mappings";
    /// <inheritdoc />
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label() => "Clear Commands";
    /// <inheritdoc />
    public string Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title() => "Match Presentations in Library";
    /// <inheritdoc />
    public string Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title() => "Hold Last Frame";
    /// <inheritdoc />
    public string Get_UNDO_EFFECTS_REPLACE_plural() => "Replace Effects";
    /// <inheritdoc />
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title() => "Premultiplied";
    /// <inheritdoc />
    public string Get_UNDO_CLEAR_GROUP_ICON_TINT() => "Clear Group Icon Tint";
    /// <inheritdoc />
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label() => "Groups";
    /// <inheritdoc />
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY() => "Set Shadow Opacity";
    /// <inheritdoc />
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message() => "The export was cancelled.";
    /// <inheritdoc />
    public string Get_UNDO_PRESET_REPLACE_plural() => "Replace Presets";
    /// <inheritdoc />
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title() => "Playback Behavior";
    /// <inheritdoc />
    public string Get_SETTINGS_APLAY_PAGE_title() => "Amazing";
    /// <inheritdoc />
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title() => "Show Directory";
    /// <inheritdoc />
    public string Get_ISSUE_RESOLVER_FONTS_title() => "Resolve Missing Fonts";
    /// <inheritdoc />
    public string Get_UNDO_CANVAS_PATH_POINT_TOGGLE() => "Toggle Point";
    /// <inheritdoc />
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title() => "Clear Props";
    /// <inheritdoc />
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title() => "Clear Messages";
    /// <inheritdoc />
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title() => "Volume";
    /// <inheritdoc />
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title() => "Edge Blend";
    /// <inheritdoc />
    public string Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title() => "Continue with Watermarks";
    /// <inheritdoc />
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info() => "You cannot undo this action.";
    /// <inheritdoc />
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title() => "Top Left";
    /// <inheritdoc />
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD() => "Add Video Input";
    /// <inheritdoc />
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message() => "Another presentation with this name already exists.";
    /// <inheritdoc />
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label() => "Please enter a valid HLS ingestion URL";
    /// <inheritdoc />
    public string Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name() => "New Library";
    /// <inheritdoc />
    public string Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label() => "Not Installed";
    /// <inheritdoc />
    public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title() => "Controller";
    /// <inheritdoc />
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation() => "Drawn as the background color in the thumbnail preview only";
    /// <inheritdoc />
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL() => "Remove All Arrangements";
    /// <inheritdoc />
    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip() => "Download Pack";
    /// <inheritdoc />
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title() => "New Cue";
    /// <inheritdoc />
    public string Get_MEDIA_FILL_TYPE_IMAGE() => "Image";
    /// <inheritdoc />
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_title() => "Capture";
    /// <inheritdoc />
    public string Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title() => "Get Bibles…";
    /// <inheritdoc />
    public string Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title() => "Find My Mouse";
    /// <inheritdoc />
    public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message() => "Unsuccessful Bible Activation";
    /// <inheritdoc />
    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description() => "This will physically copy imported media files into the Media assets folder,  preventing any media from becoming missing if the original file path is edited.";
    /// <inheritdoc />
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message() => "Document data could not be attached. Please try again.";
    /// <inheritdoc />
    public string Get_THEMES_MENU_REMOVE_FOLDER_title() => "Delete Folder";
    /// <inheritdoc />
    public string Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title() => "Error";
    /// <inheritdoc />
    public string Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title() => "Smaller";
    /// <inheritdoc />
    public string Get_RECORDING_WINDOW_RESI_PREFERENCES_label() => "Resi Settings";
    /// <inheritdoc />
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title() => "Duplicated Workspace Name";
    /// <inheritdoc />
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN() => "Set Timer Allows Overrun";
    /// <inheritdoc />
    public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title() => "Playlist Name";
    /// <inheritdoc />
    public string Get_IMPORT_ERROR_PROCORE_message(object p0, object p1) => $"This document ({p0}) failed to upgrade during import. Reason: {p1}.";
    /// <inheritdoc />
    public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title() => "Abort";
    /// <inheritdoc />
    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title() => "Automatically Report";
    /// <inheritdoc />
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title() => "Save Format as Default";
    /// <inheritdoc />
    public string Get_UNDO_PROPS_ADD_plural() => "Add Props";
    /// <inheritdoc />
    public string Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label() => "Stopping Stream";
    /// <inheritdoc />
    public string Get_TEST_PATTERN_WINDOW_SHOW_title() => "Show";
    /// <inheritdoc />
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR() => "Set Shadow Blur";
    /// <inheritdoc />
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(object p0) => $"Join \"{p0}\"?";
    /// <inheritdoc />
    public string Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label() => "Downloading from Dropbox…";
    /// <inheritdoc />
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label() => "If the slide has a foreground video, the last frame will be displayed for this amount of time.";
    /// <inheritdoc />
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject() => "Partial workspace upgrade failure";
    /// <inheritdoc />
    public string Get_CLOUD_PRESENTATION_UNAVAILABLE_message() => "This presentation isn't available in Cloud.\r\nIt may have been renamed or deleted on another computer.";
    /// <inheritdoc />
    public string Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(object p0) => $"ProPresenter could not open any available local workspace and will now shut down.\r\n\r\n{p0}";
    /// <inheritdoc />
    public string Get_MESSAGES_ADD_TOKEN_title() => "Add Token…";
    /// <inheritdoc />
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT() => "Set Right Margin";
    /// <inheritdoc />
    public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title() => "Click to Download";
    /// <inheritdoc />
    public string Get_ACTION_TYPE_CLEAR_PROPS_title() => "Clear Props";
    /// <inheritdoc />
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description() => "Converting a workspace to the Cloud requires Cloud synchronization, which is currently paused.";
    /// <inheritdoc />
    public string Get_IMPORT_MIGRATION_ALERT_info() => "ProPresenter 6 installation not found on this machine.";
    /// <inheritdoc />
    public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(object p0, object p1) => $"The macro “{p0}” is currently triggered on startup. Would you like macro “{p1}” to become the macro to trigger on startup?";
    /// <inheritdoc />
    public string Get_EDITOR_MENU_INSERT_MEDIA_title() => "Media";
    /// <inheritdoc />
    public string Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip() => "Insert timer object";
    /// <inheritdoc />
    public string Get_CALENDAR_VIEW_NEW_EVENT_name() => "New Event";
    /// <inheritdoc />
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title() => "You may continue to use the beta version, but use of a beta version in a live production environment is cautioned";
    /// <inheritdoc />
    public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label() => "Video Input";
    /// <inheritdoc />
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(object p0) => $"Overwrite “{p0}”?";
    /// <inheritdoc />
    public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title() => "Open a Cloud workspace";
    /// <inheritdoc />
    public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title() => "Playback Markers";
    /// <inheritdoc />
    public string Get_APLAY_STREAM_CONNECTIVITY_NOTE_label() => "Streamed from Amazing.";
    /// <inheritdoc />
    public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title() => "System Clock";
    /// <inheritdoc />
    public string Get_TRANSPORT_GO_TO_START_20_tooltip() => "Go To 20 seconds";
    /// <inheritdoc />
    public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0) => $"Fill:\r\n{p0}";
    /// <inheritdoc />
    public string Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button() => "Open System Settings";
    /// <inheritdoc />
    public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name() => "Color Separation";
    /// <inheritdoc />
    public string Get_CRASH_RECOVERY_RESTART_BUTTON_title() => "Restart";
    /// <inheritdoc />
    public string Get_EFFECT_PARAMETER_MOTION_name() => "Motion";
    /// <inheritdoc />
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title() => "Background Invert";
    /// <inheritdoc />
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AV() => "AV";
    /// <inheritdoc />
    public string Get_RECORDING_WINDOW_CODEC_HAPAlpha_title() => "HAP Alpha";
    /// <inheritdoc />
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME() => "Set Go To Next Time";
    /// <inheritdoc />
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info() => "Please retry signing into your Bluefield Studio account from Account Settings.";
    /// <inheritdoc />
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS() => "Set Shadow Blur";
    /// <inheritdoc />
    public string Get_EFFECT_CRT_MONITOR_name() => "CRT Monitor";
    /// <inheritdoc />
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title() => "Is playing";
    /// <inheritdoc />
    public string Get_UNDO_PLAYLIST_REMOVE_plural() => "Remove Playlists";
    /// <inheritdoc />
    public string Get_TRANSITIONS_DUST_name() => "Dust";
    /// <inheritdoc />
    public string Get_LOGO_BOUNCE_TEST_PATTERN_title() => "Logo Bounce";
    /// <inheritdoc />
    public string Get_REDO_title(object p0) => $"Redo {p0}";
    /// <inheritdoc />
    public string Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip() => "New Conversation";
    /// <inheritdoc />
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(object p0) => $"The workspace was removed from this list. Its folder was not deleted and is still at {p0}.";
    /// <inheritdoc />
    public string Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label() => "Linked Timer";
    /// <inheritdoc />
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label() => "Sources";
    /// <inheritdoc />
    public string Get_EXPORT_PROGRESS_EXPORTING_label(object p0) => $"Exporting {p0}";
    /// <inheritdoc />
    public string Get_UNDO_MESSAGES_REMOVE_plural() => "Remove Messages";
    /// <inheritdoc />
    public string Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label() => "itself";
    /// <inheritdoc />
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title() => "None";
    /// <inheritdoc />
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_17() => "Finding the one dongle that actually works…";
    /// <inheritdoc />
    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip() => "Download Media";
    /// <inheritdoc />
    public string Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label() => "You must agree to the terms of the software license agreement to continue using the software.";
    /// <inheritdoc />
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title() => "Loop For Play Count…";
    /// <inheritdoc />
    public string Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title() => "Too many requests";
    /// <inheritdoc />
    public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip() => "Clear Solo";
    /// <inheritdoc />
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS() => "Presentation playlists: All";
    /// <inheritdoc />
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label() => "Select Playlist:";
    /// <inheritdoc />
    public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip() => "Show or hide Audience screen";
    /// <inheritdoc />
    public string Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip() => "Invalid Stage Layout Action";
    /// <inheritdoc />
    public string Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(object p0) => $"In Use By {p0}";
    /// <inheritdoc />
    public string Get_USER_FEEDBACK_NO_NETWORK_text() => "No network connection detected.";
    /// <inheritdoc />
    public string Get_UNDO_MACRO_ACTIONS_ADD_plural() => "Add Macro Actions";
    /// <inheritdoc />
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message() => "Are you sure you want to remove all selected libraries?";
    /// <inheritdoc />
    public string Get_WELCOME_WINDOW_SETTINGS_title() => "Customize Your Experience";
    /// <inheritdoc />
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title() => "Manual Connection";
    /// <inheritdoc />
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label() => "Trying again re-sends all of them, which can leave copies in ProDisplay";
    /// <inheritdoc />
    public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT() => "Convert Media To Slide Element";
}
