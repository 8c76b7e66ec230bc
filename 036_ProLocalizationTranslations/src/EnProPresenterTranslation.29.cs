using System.CodeDom.Compiler;

namespace Pro.Localization.Translations {
    public partial class EnProPresenterTranslation : IProPresenterTranslation {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title() {
            return "New Arrangement";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description() {
            return "PowerPoint version 2016 or greater must be installed in order to import.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title() {
            return "Straight";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link() {
            return "Learn More…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label() {
            return "Grid Spacing";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION() {
            return "Set Communication Action";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0) {
            return string.Format("Downloading files for \"{0}\"…", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural() {
            return "Add Actions";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_BLUE_name() {
            return "Blue";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link() {
            return "Create a New Workspace";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title() {
            return "Current Slide";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title() {
            return "Show All";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title() {
            return "Switch VelreRel Account…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_UNLICENSED_SUCCESS_label() {
            return "You're signed in, but your organization doesn't have an active ProPresenter subscription. Watermarks will be shown on outputs, and Cloud workspaces aren't available.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CONTINUE_title() {
            return "Continue";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_ADD() {
            return "Add Timer";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title() {
            return "Custom";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title() {
            return "Next Header";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1) {
            return string.Format("An unexpected error occurred while attempting to connect to '{0}' on port '{1}'. Double check the IP address and port are correct and try again.", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title() {
            return "Cancel Download";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title() {
            return "Alignment";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT() {
            return "Set Out Point";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip() {
            return "Shuffle Audio Tracks";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_TEXT_INSPECTOR_TAB_title() {
            return "Text";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label() {
            return "Clear Commands";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_title() {
            return "Some items could not be upgraded";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label() {
            return "Enter starting note number for auto-populating fields.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_COMPLETION_TARGET_FIRST_title() {
            return "First";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_HEADER_text() {
            return "If you need to submit a request to MelvoVio support, either to describe an issue or to offer feedback, please fill out this form. We value and assess all responses and our Support Team will be in contact with you soon.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle() {
            return "To keep your workspaces in sync across machines, some data in this workspace can't be synced as-is. Here's how it's handled.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title() {
            return "Cloud workspace unavailable";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_ITALIC() {
            return "Italic";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation() {
            return "Automatically upload crash reports to our developers.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc() {
            return "Increasing bit depth will improve the render quality but also requires significantly more processing from the computer.\r\nThis change requires an application restart.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message() {
            return "Can't check for media changes";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title() {
            return "Go To Current";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_15() {
            return "Pressing spacebar 1,284 times (carefully)…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status() {
            return "Undoing…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PIXELS_title() {
            return "Pixels";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title() {
            return "Always Retrigger";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_NEW_COLOR_name() {
            return "New Color";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_UPDATE_button() {
            return "Update ProPresenter";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_subtitle() {
            return "Workspaces keep all your content and configurations neatly organized within a single ProPresenter instance.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_EMPTY_COLLECTION_title() {
            return "No Stickers";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label() {
            return "Stop Timer:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description() {
            return "Trigger a macro at index 1-255";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title() {
            return "Current Item";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0) {
            return string.Format("\"{0}\" was edited in a newer version of ProPresenter.\r\n\r\nUpdate ProPresenter to open it.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(object p0) {
            return string.Format("Already have a user account? [Sign In]({0})", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help() {
            return "Every Cloud Editor seat is in use. Manage seats in your MelvoVio account to create a Cloud workspace.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS() {
            return "Previous";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title() {
            return "Configure Screens…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title() {
            return "Inactive";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_COLOR_KEY_name() {
            return "Color Key";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_HEADER_COLLECTION_POPUP_title() {
            return "Prop Collections";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name() {
            return "Amount";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title() {
            return "New Audio Stream Item…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_UPDATE_title() {
            return "Update this playlist?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADE_title() {
            return "Upgrade Your Workspace";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label() {
            return "Add Name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title() {
            return "Elapsed Time";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description() {
            return "There was an error downloading this workspace.\r\nPlease try again later.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1) {
            return string.Format("The provided size ({0} x {1}) is invalid. Height and width must be greater than zero and less than 30,000.", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title() {
            return "Reset and Start";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label() {
            return "Prev Playlist Item:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUPS_SET_HOTKEY() {
            return "Set Group Hot Key";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() {
            return "Play:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TWOCOLOR_name() {
            return "Two Color";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip() {
            return "Downloading";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_MOVE() {
            return "Move Message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label() {
            return "Premultiplied";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title() {
            return "Save As…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1) {
            return string.Format("Version {0} ({1})", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title() {
            return "Show or hide integrations specific to churches such as Bible, Copyright, and Integrations.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title() {
            return "Resize";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title() {
            return "Stickers by ProContent";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description() {
            return "Some presentations could not be deleted.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OBJECT_LIST_HEADER_label() {
            return "Objects";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ADD() {
            return "Add Marker";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title() {
            return "Enable Audience";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_MULTIPLE_VALUES() {
            return "Multiple Values";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT() {
            return "Set System Clock Text";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0) {
            return string.Format("Your workspace opened and everything else came across. These items did not:\r\n\r\n{0}\r\n\r\nThey are still in your previous workspace, which was not changed.", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SIGN_IN_message() {
            return "ProIntelligence is part of your MelvoVio account.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title() {
            return "Ligature";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title() {
            return "Subscribe to ProPresenter";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE() {
            return "Set Linked Slide Image Source";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title() {
            return "Remove Media Action";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title() {
            return "Use Option-Click to Suppress Auto Start Video";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title() {
            return "CTS";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title() {
            return "Slide Images…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title() {
            return "PQ";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1) {
            return string.Format("Square: {0}{1}", p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title() {
            return "Auto-approve";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title() {
            return "From Explorer…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_TOKENS_HEADER_title() {
            return "Tokens";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_title() {
            return "Importing Presentations";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_CLEAR_HEADER_title() {
            return "Clear Actions";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P3014_title() {
            return "720p30 (14 Mbps)";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural() {
            return "Remove Arrangements";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_label() {
            return "Display Copyright";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message(object p0) {
            return string.Format("Slow down error: {0}", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_START_title() {
            return "Central Start Error";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_USER_title() {
            return "User";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_COLOR_DISTORTION_name() {
            return "Color Distortion";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_DENIED_info() {
            return "Permission Needed to Import Media";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(object p0) {
            return string.Format("Some of this workspace's shared data, such as stage layouts, macros, or groups, was missing on this computer and was rebuilt here. ProPresenter could not combine the rebuilt data with the Cloud copy without losing changes, so this workspace is now local. No local data was deleted, and the Cloud copy was not changed. To get the Cloud copy back, save any changes you need from this workspace, then download the workspace from the Cloud again.\r\n\r\nWorkspace: {0}", p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_PREPARING_title() {
            return "Preparing to Export";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL() {
            return "Remove All Groups";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label() {
            return "Common Sizes";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CONVERT_TO_CLOUD_learn_more() {
            return "Learn More…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title() {
            return "New NDI";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title() {
            return "MIDI Note Off";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FORMAT() {
            return "Set Time Format";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button() {
            return "Open Account Settings";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_title() {
            return "Unknown Error";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS() {
            return "Set Custom Image Bounds";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label() {
            return "Enter a resolution to record at";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label() {
            return "Alignment";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label() {
            return "Artist";
        }
    }
}
