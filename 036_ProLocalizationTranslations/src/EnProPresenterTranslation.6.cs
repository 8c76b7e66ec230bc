using System;
using System.CodeDom.Compiler;
using System.Globalization;
using System.Linq;
using Pro.Common;


namespace Pro.Localization.Translations
{
    public partial class EnProPresenterTranslation : IProPresenterTranslation
    {
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format(object p0) {
			return string.Format("{0} documents could not be included, so they are missing from the result:", p0);
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_SLIDES_AS_IMAGES_title() {
			return "Import all slides as JPEG images";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_TIMECODE_TEXT_title() {
			return "Timecode";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description() {
			return "Removes media that is not used in any presentations, playlists, themes, props, macros, or masks from this computer to free up space. The media stays in Cloud and on your other computers, and downloads again if you use it.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYLIST_ITEM_title() {
			return "Playlist";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title(object p0) {
			return string.Format("Restore Settings from Backup on {0}", p0);
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_EMPTY_NAME_ALERT_title() {
			return "Provide a unique name for this output.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY() {
			return "Media is Cloud Only";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_SET_BACKGROUND_COLOR() {
			return "Set Screen Background Color";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label() {
			return "Trigger Audio:";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title() {
			return "No Signal";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_FINISHED_title() {
			return "Has finished";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET() {
			return "Set Slide Target";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_DISMISS() {
			return "Dismiss";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title() {
			return "Download Previous Version";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_SCREEN_label() {
			return "Screen";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_IMPORT_FAILED_ERROR_description() {
			return "The previous installation could not be migrated. Its files were not changed.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_PLUGIN_message() {
			return "An error occurred while downloading AirCast plugin";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label() {
			return "Audio:";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_PRESENTATION_label() {
			return "Presentation";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_INPUT_SETUP_BUTTON_title() {
			return "Video Input Setup…";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_LABEL_MASTER() {
			return "Set Master Label";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_description() {
			return "This will change all future occurrences of the event. Are you sure you want to continue?";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SYSTEM_CLOCK_title() {
			return "System Clock";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_TOP_RIGHT_title() {
			return "From Top Right";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_SHAPE_label() {
			return "Shapes";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BACKUP_BUTTON_title() {
			return "Stop Saving Local Copy";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_title() {
			return "Smart playlist folder not found";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_TIME_title() {
			return "No Time";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_ADD_TEXT_OVERLAY_MODE_title() {
			return "Add Text in Overlay Mode";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_CONFIRM_BUTTON_title() {
			return "Confirm";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DOOR_WIPE_name() {
			return "Door Wipe";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_GROUP_SINGLEMODE() {
			return "Prop Group Single Mode Set";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_TRUNCATE_label() {
			return "Truncate";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_MEDIA_label() {
			return "Media";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_BAD_DATA_message() {
			return "Unable to process data received from VelreRel";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_HEIGHT() {
			return "Height";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_description() {
			return "Jumps video controls to the start";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADED_title() {
			return "Downloaded";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SHAPE_title() {
			return "Shape";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_message() {
			return "The workspace was imported, but some items could not be imported:";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title() {
			return "Default";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_info() {
			return "To continue, authorization from MultiTracks is required. This may redeem a credit from the subscription's quota.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SHAPE_ISOSCELES_TRIANGLE() {
			return "Triangle";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_MENU_title() {
			return "View";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_SPEECH_START_SPEAKING_title() {
			return "Start Speaking";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_ERROR_CREATE_DIRECTORY_info(object p0) {
			return string.Format("Couldn't create a directory at {0}", p0);
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_title() {
			return "Placeholder";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_RESOLUTION_label() {
			return "Resolution:";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SAVE_PRESENTATION_ERROR_description() {
			return "Unable to Save Bible Presentation";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_CUSTOM_title() {
			return "Custom…";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_TYPE() {
			return "Set Shadow Type";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_KEEP_LOCAL_title() {
			return "Available Locally";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_message() {
			return "Playlists built in APlay Service Builder appear here.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ALL_label() {
			return "All:";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_UNDO_ADD() {
			return "Add Group";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_PLAYBACK_MARKER_OBJECT_tooltip() {
			return "Insert playback marker object";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label() {
			return "Pause:";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MEDIA_label() {
			return "Trigger Media:";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_REPLACE() {
			return "Replace Cue";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INVALID_ACTIONS_title() {
			return "This cue contains invalid actions";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_KEEP_BOTH_button() {
			return "Keep Both";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message() {
			return "Media cleanup is not available for this workspace yet.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message() {
			return "You are now in a new, blank workspace, but the partly upgraded workspace could not be removed. You can delete it from Manage Workspaces. Your previous workspace was not changed.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_NOTATION() {
			return "Set Chord Notation";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_LIVE_WINDOW_title() {
			return "VelreRel Live";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_SIGN_UP_BUTTON_title() {
			return "Sign Up for Early Access";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SEAT_DOWNGRADED_message() {
			return "Seat Downgraded";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW() {
			return "Modified just now";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_LOGO_NONE_title() {
			return "None";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_LEFT() {
			return "Align Left";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_EXPORT_BUTTON_title() {
			return "Export";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_COLUMN_FONT_RESOLUTION() {
			return "Replace With";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PROGRESS_IMPORTING_label(object p0) {
			return string.Format("Importing {0}", p0);
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PAUSE_SYNC_TWENTY_FOUR_HOURS_title() {
			return "For 24 Hours";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_NO_CAPTURE_PRESETS_title() {
			return "No Presets";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_INSPECTOR_DEVICE_title() {
			return "Device";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_SCROLL_TEXT() {
			return "Set Should Scroll Text";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_ALERT_OPERATION_FAILED_message() {
			return "Some themes couldn't be updated.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_SCROLL_RATE() {
			return "Set Scroll Speed";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PRESET_INSERT() {
			return "Insert Preset";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE() {
			return "Set Auto Advance Source";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_AUDIO_LAYER_title() {
			return "Music";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_PLAYLIST_POPULAR_title() {
			return "Popular";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_EXPAND_FIT_TEXT_title() {
			return "Expand to Fit Text";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_START_TYPE_label() {
			return "Start";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title() {
			return "Background";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title() {
			return "Text Cut Out";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_SDI_NDI_DELAY_title() {
			return "Delay";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_RUNNING_title() {
			return "Is running";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_ADD_BUTTON_tooltip() {
			return "Add Message";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_SCREENS_title() {
			return "Screens";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STORAGE_REQUIRED_title() {
			return "More Storage Required";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_LEGACY_WORKSPACE_MENU_ITEM_title() {
			return "Export Legacy Workspace…";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_tooltip() {
			return "Edits and updates to this workspace are not being synced. Please sign into your MelvoVio account to resume syncing.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_prompt() {
			return "AirCast Input";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_APPLY_THEME_SLIDE_TO_SELECTION_tooltip() {
			return "Apply Theme Slide to Selection";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_title() {
			return "Some Media Was Not Moved to the Trash";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_LOW_ALERT_info() {
			return "You are running low on disk space. Would you like to continue capturing?";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SIZE_label() {
			return "Size";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_CUSTOMIZATION_title() {
			return "Customization";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_LEGACY_GET_STARTED_label() {
			return "Get Started";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message() {
			return "This attachment contains the complete document database, including document content and device-local settings. Only attach it if you want to share all of this data. Choose Cancel to create and attach nothing.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SHAPE_DOUBLE_ARROW() {
			return "Double Arrow";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_BIT_DEPTHS_8_BIT_title() {
			return "Normal (8-bit)";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_HAVING_TROUBLE_HELP_LINK_title(object p0) {
			return string.Format("Having trouble activating ProPresenter? [Enter activation code]({0}).", p0);
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_DISABLED_tooltip() {
			return "Chords are only available to ChartPro subscribers with the ProPresenter AddOn, and Cloud Pro Plus or higher.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_PATH_ADD() {
			return "Add Path";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_DISABLED_tooltip() {
			return "Instrumental Only. Lyrics are not available.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD_plural() {
			return "Add Marker Actions";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_label() {
			return "Date Last Updated";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_IMAGE_title() {
			return "Image";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title() {
			return "Show Keynote screens";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_20_tooltip() {
			return "Go To 20 Seconds From The End";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_title(object p0) {
			return string.Format("Media information for \"{0}\" was repaired", p0);
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title() {
			return "Are you sure you want to clean up unlinked media?";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ENABLED_title() {
			return "Calendar Enabled";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_UPLOAD_FAILED() {
			return "Couldn't upload. ProPresenter will keep trying.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title() {
			return "Capture Status";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_MUSIC_KEY_MINOR() {
			return "Minor";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_STORAGE_NOT_READY_message() {
			return "ProPresenter can't read its saved tokens, so connected apps can't sign in and new tokens can't be created.";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_CHECKERBOARD_BACKGROUND_BUTTON_tooltip() {
			return "Checkerboard Background";
		}
		
		[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_description() {
			return "Trigger media cue at index 1-255";
		}
    }
}
