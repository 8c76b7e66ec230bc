using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation {
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title() {
    return "Allow Web Notifications";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title() {
    return "General";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_title() {
    return "Device Discovery";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_ENCODING_CUSTOM_title() {
    return "Custom Encoding…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title() {
    return "Bottom Right";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip() {
    return "Monitor Audio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title() {
    return "Middle";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_UNFINISHED_CAPTURE_MESSAGE_title() {
    return "Resume Screen Capture?";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title() {
    return "Channel Routing…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title() {
    return "Clear Audio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_PARTIAL_message() {
    return "Your playlist is ready to present, but part of it didn't come through. If the problem continues, contact Support.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_START_CREATING_EXPLORE_label() {
    return "Explore visually stunning media to enhance your presentations with";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_TIMER_START_title() {
    return "Start";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_AUDIO_ASIO_HEADER_title() {
    return "ASIO";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title() {
    return "Set Input";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_MTID_label(object p0) {
    return string.Format("MTID #{0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag() {
    return "Local Workspace";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title() {
    return "More Info…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_ELEMENT_MOVE() {
    return "Move Display Element";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message() {
    return "Cannot enable text builds while text cut out is already enabled";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO() {
    return "Unlock Aspect Ratio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(object p0) {
    return string.Format("Switch media in '{0}' to Cloud Only?", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle() {
    return "Work privately on this device. Nothing is shared or synced.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_RATE_LIMITED_message(object p0) {
    return string.Format("ProIntelligence is busy. Try again in {0} seconds.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title() {
    return "None";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR() {
    return "Set Stage Message Flash Color";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title() {
    return "Media";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title() {
    return "Break on New Verse";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_COLOR_FILTER_name() {
    return "Color Filter";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_CAPTURE_SETTINGS_MARKETING_label() {
    return "Resi is a better way to live stream with unprecedented quality and resiliency. Increase your audience and average viewer duration by eliminating \"special effects\" like buffering wheels, dropouts, and glitches, and keep your stream perfect even through complete internet interruptions or poor connections like hotspots.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_REVEAL_IN_LIBRARY_title() {
    return "Reveal in Library";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RTMP_ADDRESS_label() {
    return "Address:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_NEW_LOOK_name() {
    return "Look";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP() {
    return "Remove Tab Stop";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_label() {
    return "Gamma";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APPLY_TEMPLATE_CANCELLING_label(object p0) {
    return string.Format("Cancelling apply {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_THEME_SLIDE_INSPECTOR_TAB_title() {
    return "Theme Slide";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_MENU_ITEM_title() {
    return "Loop";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message() {
    return "Enter a name for this presentation.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title() {
    return "Upload to VelreRel Services";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title() {
    return "Listen On Main";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message(object p0) {
    return string.Format("Failed writing image data to: {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label() {
    return "Address";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_MESSAGE_title() {
    return "Message";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_WINDOW_ZOOM_mac_title() {
    return "Zoom";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_NO_ACTIVITY_message() {
    return "Nothing has used the API yet.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_TIMECODE_label() {
    return "Timecode";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_AUDIO_BIN_title() {
    return "Audio Bin";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_PROGRESS_LOADING_title(object p0) {
    return string.Format("Loading “{0}”", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_message(object p0) {
    return string.Format("“{0}” was not imported. If the media is playing or open in another app, stop it and try again.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label() {
    return "Cloud workspace";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label() {
    return "Start Stream";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description() {
    return "During migration to Version 22, some items from my previous workspace could not be upgraded.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info() {
    return "In order to purchase more seats, upgrade to a ProPresenter subscription.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title() {
    return "Make Cloud Workspace";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MACRO_COLLECTION_DEFAULT_name() {
    return "Default Collection";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title() {
    return "Open Full Screen Configuration >";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message() {
    return "Continue to open ProPresenter.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(object p0) {
    return string.Format("Disconnected - {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH() {
    return "English";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist() {
    return "Choose a Library to add the Presentation to";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title() {
    return "All at Once";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message() {
    return "Media download incomplete";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_EFFECT_REMOVE_plural() {
    return "Remove Effects";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title() {
    return "Transport Toggle Play/Pause";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label() {
    return "Background:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title() {
    return "System Clock";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_TOON_name() {
    return "Toon";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title() {
    return "Thumbnail Background Color";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title() {
    return "Background";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_description() {
    return "This action cannot be undone.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title() {
    return "Workspace list could not be reset";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_DONE() {
    return "Done";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title() {
    return "Text from Clipboard…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(object p0) {
    return string.Format("“{0}” already exists in this destination. Rename to continue.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title() {
    return "All Audience Screens";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle() {
    return "Sync your workspace to the Cloud so you can work from anywhere.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object p0) {
    return string.Format("Preparing \"{0}\"", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label() {
    return "Width";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title() {
    return "No stage screens configured";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME() {
    return "Set Element Build Delay Time";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL() {
    return "Set HDR Max Brightness";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_OUT_subtitle() {
    return "Out";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR() {
    return "Set Text Background Color";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title() {
    return "Show Downloads";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING() {
    return "Reset All Corner Pinning Values";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_WORKSPACE_HEADER_title() {
    return "Workspace";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button() {
    return "Resume Sync and Convert";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0) {
    return string.Format("Unable to download {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title() {
    return "Group";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title() {
    return "Organization";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title() {
    return "Unable to Delete Workspace";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_FUN_LINE_10() {
    return "Leaving the 99 to go find one missing slide…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_RANDOMNESS_name() {
    return "Randomness";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APP_BOOTSTRAP_ALERT_heading() {
    return "ProPresenter Launch Error";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0) {
    return string.Format("To download the \"{0}\" workspace, update ProPresenter.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH() {
    return "Change Stroke Width";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0) {
    return string.Format("After Build {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT() {
    return "Next";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED() {
    return "Format not supported";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER() {
    return "Set Song Number";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label() {
    return "Fix the highlighted names to continue";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message() {
    return "Too many requests to VelreRel. Please wait a moment and try again.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title() {
    return "Download Library";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_NETWORK_NAME_title() {
    return "Network Name";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_LOADING_NAMED_label(object p0) {
    return string.Format("Loading {0}…", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title() {
    return "New Playlist Template";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_TAGS_title() {
    return "Tags";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label() {
    return "Right";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE() {
    return "Shadow";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT() {
    return "Set List Indent";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title() {
    return "Inputs";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title() {
    return "Unused";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title() {
    return "Show";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label() {
    return "Sun";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_HARDWARE_label() {
    return "Hardware";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_APPLICATION_NAME() {
    return "ProPresenter";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text() {
    return "An error has occurred attempting to contact the ProContent server." + "\r\n" + "Please try again in a few minutes.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title() {
    return "Format";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_END_BEHAVIOR_CLEAR_title() {
    return "Clear after Last Frame";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title() {
    return "Boot Volume";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button() {
    return "Mark all as read";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title() {
    return "Video Stream…";
  }
}
