using System.CodeDom.Compiler;
using System.Linq;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Transactions;


namespace Pro.Localization.Translations
{
    /// <summary>
    /// DO NOT EDIT
    /// This is a generated class created via localization transform system.
    /// </summary>
    public partial class EnProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title() { return "None"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_TRANSITION_tooltip() { return "Presentation default transition"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip() { return "Replace File"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title() { return "End Service on Time"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title() { return "Workspace Name Too Long"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_BLEND_name() { return "Blend"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title() { return "Invalid Characters"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip() { return "Auto-Report Scheduled"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME() { return "Time To Marker"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title() { return "Empty Cache"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label() { return "Toggle Prop On/Off:"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip() { return "Display no reference."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_NEW_FEATURE_CLOUD_description() { return "Prepare Sunday's playlist from home, make a change mid-service without interrupting the person running it, and get back to work on a new machine if a computer ever fails. Everything in a Cloud workspace stays in sync in near real-time, so every machine collaborating in it is always current, and your content is always backed up."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APP_OUTDATED_ALERT_info(object p0) { return string.Format("ProPresenter {0} is not compatible with the helper tools installed on your computer.",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info() { return "Would you like to disable text scrolling to enable text builds?"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title() { return "Blank"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title() { return "Unable to Export Workspace"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title() { return "Notify when updates are available"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title() { return "Announcement"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_VIEW_PROPS_title() { return "Props"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object p0) { return string.Format("The following media failed to import:\r\n\r\n{0}",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label() { return "Auto On"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title() { return "Random"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title() { return "Slide"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title() { return "Use Marker Color"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object p0) { return string.Format("{0} Image Still",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title() { return "Container up or down"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title() { return "ProPresenter Update Required"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status() { return "Undone"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title() { return "Remove license data from device"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder() { return "Library"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title() { return "What's Changed"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title() { return "No Screen Selected"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object p0) { return string.Format("After {0} seconds",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() { return "Audio layer pauses/resumes if media has audio"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description() { return "ProPresenter opened APlay’s login page in your browser. This page updates as soon as you’re logged in."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title() { return "Foreground Media"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title() { return "Acknowledgments"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label() { return "Cloud workspace"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PROLINK_ENABLE() { return "Set ProLink Enabled"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title() { return "Import a Copy"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message() { return "Media download stalled"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_ENCODING_720P3015_title() { return "720p30 (1.5 Mbps)"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_RELINK_MEDIA_title() { return "Relink Media"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title() { return "DSR"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(object p0) { return string.Format("There was an error uploading this attachment: {0}",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title() { return "More Info…"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title() { return "You are currently running a beta version. Do you want to restore the release version?"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label() { return "The current network has been turned off. Please go to the Network in Settings to enable your network."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip() { return "Automation is only available to ChartPro subscribers with the ProPresenter AddOn, and Cloud Pro Plus or higher."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INTEGRATIONS_VELREREL_title() { return "VelreRel"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge() { return "Included"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE() { return "Remove Arrangement"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label() { return "AirCast"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label() { return "Effects Preset"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label() { return "Cloud Editor Seats"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title() { return "Workspace"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message() { return "Installing the Resi Encoder."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label() { return "Ticket #:"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title() { return "HLG"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_EMAIL_INVALID_tooltip() { return "Email is invalid."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title() { return "Set Level"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle() { return "Connect, share and learn with others on our Facebook user group."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN() { return "Set Scrolling Starts Off Screen"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_ARTNET_NET_label() { return "Net"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_PLURAL_label() { return "Features will be updated on the next launch of ProPresenter."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_COMMAND_FAILED_message() { return "ProIntelligence could not do that."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label() { return "(HDR video capture not available)"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SYNCED_FONTS_ISSUE_line(object p0, object p1) { return string.Format("{0}: {1}",p0,p1); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title() { return "Install"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS() { return "Set Shadow Radius"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title() { return "Audio"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_ANNOUNCEMENT() { return "Announcements"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_CUBE_name() { return "Cube"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_PRESENTATION_label() { return "Destination"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BY_GROUP_title() { return "Slides by Group"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_AUDIENCE_LOOK_INSERT() { return "Insert Look"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title() { return "Copy to Selected Presentation"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label() { return "Sat"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_label() { return "Behavior"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title() { return "Unregister"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label() { return "Hardware Decoding"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICE_CONNECT_title() { return "Connect"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_PAYMENT_FAILED_message(object p0) { return string.Format("{0}’s subscription needs attention",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DATA_INITIALIZATION_ERROR_message(object p0) { return string.Format("There was an issue while loading data into ProPresenter.\r\nPlease try again.\r\n\r\nIf the problem persists please contact support.\r\n\r\nError Code: 0x{0}",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_OPACITY() { return "Set Opacity"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip(object p0) { return string.Format("Slide Show: {0}s",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_LAUNCH_FALLBACK_message(object p0) { return string.Format("ProPresenter could not open \"{0}\", so it opened another workspace instead. Switch back to it to try again.",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_START_ALL_BUTTON_tooltip() { return "Start All Timers"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SLIDE_GENERATION_CANCELLED_title() { return "Slide Generation Cancelled!"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_IDENTIFY_title() { return "Identify"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title() { return "Title and Description"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_message() { return "Unable to Access Required Files"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_SAME_NAME_ALERT_message() { return "Overwriting replaces the existing media everywhere it is used and cannot be undone. Keeping both leaves the existing media in place and uses this file only here."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title() { return "Continue with Watermarks"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_INSTRUCTIONS_label() { return "Please include:\r\n  - A clear description of the problem\r\n  - A step-by-step set of instructions to reproduce the problem (if possible)\r\n  - What results you expected\r\n  - What results you actually saw"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_title() { return "T"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc() { return "When the application is launched, automatically enable stage and audience screens. This setting only affects graphic outputs."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title() { return "AM"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_SKIP_BACKWARD_15_tooltip() { return "Skip Backward 15 Seconds"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_TEXT_label() { return "Text"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_FILE_CONFLICT_WRITE_OVER_title() { return "Write Over"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_CONTEXT_MENU_HOTKEY_title() { return "Hot Key…"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip() { return "Table View"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLEAR_GROUPS_VIDEO_INPUT_LAYER_title() { return "Video Input"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_IN_BUTTON_text() { return "Sign In"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SETTINGS_BIBLES_FREE_TAB_title() { return "Free"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title() { return "Quit After Upload Completes"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label() { return "Stop Capture"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_INSPECTOR_SCROLLING_LOOP_DISTANCE_label() { return "Distance"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message(object p0) { return string.Format("All presentations have been imported into the library '{0}'",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title() { return "New Effect Preset"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_SELECT() { return "Select"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title(object p0) { return string.Format("{0}s",p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label() { return "Enter a custom duration for each slide:"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info() { return "ProRemote controller functionality requires you to set a password"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility() { return "Media Track"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_ITEM_UNDONE_status() { return "Undone"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE() { return "Change Fill"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label() { return "Trigger Audio:"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRINT_OPTIONS_SLIDE_NUMBERS_title() { return "Slide Numbers"; }
    }
}
