using System.CodeDom.Compiler;
using Pro.Common;
using Pro.Common.Collections;

namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
    #region SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label()
	{
		return @"Auto Reconnect";
	}
    #endregion
    #region TRANSITIONS_TINSEL
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TRANSITIONS_TINSEL_name()
	{
		return @"Tinsel";
	}
    #endregion
    #region CUE_INSPECTOR_INFO_TAB_FPS
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FPS_label()
	{
		return @"FPS";
	}
    #endregion
    #region MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title()
	{
		return @"Library…";
	}
    #endregion
    #region ACTION_TYPE_AUDIO_STREAM_MEDIA
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title()
	{
		return @"Audio Stream";
	}
    #endregion
    #region TEXT_LINK_TEXT_TICKER
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TEXT_LINK_TEXT_TICKER_title()
	{
		return @"Text Ticker";
	}
    #endregion
    #region MEDIA_BIN_SMART_PLAYLIST_EMPTY
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title()
	{
		return @"This folder is empty";
	}
    #endregion
    #region EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label()
	{
		return @"Presentation";
	}
    #endregion
    #region EDITOR_MENU_EDIT_MEDIA
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_EDITOR_MENU_EDIT_MEDIA_title()
	{
		return @"Edit Media";
	}
    #endregion
    #region TIMECODE_PLACEHOLDER
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TIMECODE_PLACEHOLDER_text()
	{
		return @"hh:mm:ss;ff";
	}
    #endregion
    #region RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD()
	{
		return @"The Resi Encoder download could not be unzipped.";
	}
    #endregion
    #region DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1)
	{
		return string.Format(@"{0} min, {1} sec", p0, p1);
	}
    #endregion
    #region EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label()
	{
		return @"Click anywhere to start your path.";
	}
    #endregion
    #region LANGUAGE_PREFERENCES_LANGUAGE_KOREAN
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN()
	{
		return @"한국어";
	}
    #endregion
    #region CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button()
	{
		return @"Download Workspace";
	}
    #endregion
    #region UNDO_TEXT_STYLES_SET_SHADOW_ANGLE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE()
	{
		return @"Set Shadow Angle";
	}
    #endregion
    #region UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES()
	{
		return @"Media files";
	}
    #endregion
    #region MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title()
	{
		return @"Check Document Now";
	}
    #endregion
    #region SETTINGS_LABELS_NAME_COLUMN_HEADER
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title()
	{
		return @"Slide Label";
	}
    #endregion
    #region UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS()
	{
		return @"Set Ignore Looping Videos";
	}
    #endregion
    #region UPDATES_NEW_VERSION_AVAILABLE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_AVAILABLE_label()
	{
		return @"A new version of ProPresenter is available!";
	}
    #endregion
    #region TIMERS_WINDOW_ADD_TIMER
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TIMERS_WINDOW_ADD_TIMER_label()
	{
		return @"Add Timer";
	}
    #endregion
    #region UNDO_GLOBAL_CHANGE_MEDIA_SOURCE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE()
	{
		return @"Change Media Source";
	}
    #endregion
    #region ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title()
	{
		return @"License";
	}
    #endregion
    #region TRANSITIONS_WARP_FADE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TRANSITIONS_WARP_FADE_name()
	{
		return @"Warp Fade";
	}
    #endregion
    #region ONBOARDING_JOIN_WORKSPACE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_title()
	{
		return @"Join a Workspace";
	}
    #endregion
    #region IMPORT_MEDIA_BUTTON
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_IMPORT_MEDIA_BUTTON_title()
	{
		return @"Import";
	}
    #endregion
    #region FOCUS_TEST_PATTERN_SHOW_GRID
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
	{
		return @"Show Grid";
	}
    #endregion
    #region TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title()
	{
		return @"Announcement";
	}
    #endregion
    #region CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title()
	{
		return @"Bottom Left";
	}
    #endregion
    #region MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
	{
		return @"Groups";
	}
    #endregion
    #region ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title()
	{
		return @"Application Support";
	}
    #endregion
    #region PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title()
	{
		return @"Clear";
	}
    #endregion
    #region CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title()
	{
		return @"Confirm Before Stopping";
	}
    #endregion
    #region TIMECODE_WINDOW_STATE_STOPPED
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_STOPPED_title()
	{
		return @"Stopped";
	}
    #endregion
    #region SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
	{
		return @"Intensity";
	}
    #endregion
    #region CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title()
	{
		return @"Unable to Convert to Cloud";
	}
    #endregion
    #region TEXT_ANIMATION_MOTION_UP
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_UP_title()
	{
		return @"Up";
	}
    #endregion
    #region USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
	{
		return @"What time did this issue occur?";
	}
    #endregion
    #region MULTITRACKS_ERROR_NEEDS_LOGIN
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
	{
		return @"Please log into MultiTracks in ProPresenter's Settings.";
	}
    #endregion
    #region UNDO_DATA_LINK_TEXT_SOURCE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SOURCE()
	{
		return @"Set Text Link Source";
	}
    #endregion
    #region CALENDAR_VIEW_CURRENT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CALENDAR_VIEW_CURRENT_title()
	{
		return @"Current";
	}
    #endregion
    #region TRANSITIONS_ERROR_TRANSITION_INVALID_NAME
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title()
	{
		return @"Invalid transition name. Transition names must contain at least one character.";
	}
    #endregion
    #region CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
	{
		return @"Scaling";
	}
    #endregion
    #region PRESENTATION_TOOLBAR_TABLE_VIEW_FONT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label()
	{
		return @"Font";
	}
    #endregion
    #region SETTINGS_GROUPS_ADD_GROUP
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
	{
		return @"Add Group";
	}
    #endregion
    #region WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
	{
		return string.Format("This version uses a new workspace format, so \"{0}\" needs to be upgraded for compatibility. Your existing workspace is left exactly as it is and older versions will keep opening it. Work you do in version 22 happens in the upgraded copy, so it will not appear in the original. The upgrade may take a few minutes for a large workspace.\r\n\r\nIf you'd rather start with a new workspace, you can import this one later.", p0);
	}
    #endregion
    #region PRESENTATION_MACRO_ACTION_VALIDATION_ERROR
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
	{
		return @"Macro Not Found";
	}
    #endregion
    #region RESI_EVENT_NAME
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_RESI_EVENT_NAME_title()
	{
		return @"Event Name:";
	}
    #endregion
    #region SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0)
	{
		return string.Format(@"Are you sure you want to leave ""{0}""?", p0);
	}
    #endregion
    #region REFLOW_EDITOR
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_REFLOW_EDITOR_title()
	{
		return @"Reflow Editor";
	}
    #endregion
    #region PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title()
	{
		return @"Remove Actions";
	}
    #endregion
    #region PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title()
	{
		return @"Audio Playlist";
	}
    #endregion
    #region MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title()
	{
		return @"Raise";
	}
    #endregion
    #region BIBLE_CHAPTER
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_BIBLE_CHAPTER_title()
	{
		return @"Chapter";
	}
    #endregion
    #region UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA()
	{
		return @"Set Visibility Criteria";
	}
    #endregion
    #region RECORDING_WINDOW_ENCODING_480P302
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_480P302_title()
	{
		return @"480p30 (2 Mbps)";
	}
    #endregion
    #region LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(object p0)
	{
		return string.Format(@"Are you sure you want to remove {0} presentations from the library?", p0);
	}
    #endregion
    #region UNDO_RALVAVIA_SET_SHOULD_DISPLAY
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY()
	{
		return @"Set Should Display";
	}
    #endregion
    #region LEGACY_MIGRATION_SHORTFALL_OK_button
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_OK_button()
	{
		return @"Continue";
	}
    #endregion
    #region SETTINGS_UPDATES_PAGE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_UPDATES_PAGE_title()
	{
		return @"Updates";
	}
    #endregion
    #region USER_FEEDBACK_WINDOW
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_USER_FEEDBACK_WINDOW_title()
	{
		return @"Submit Feedback";
	}
    #endregion
    #region CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title()
	{
		return @"Unlink Preset";
	}
    #endregion
    #region INTEGRATION_LOGIN_LOAD_FAILED
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_INTEGRATION_LOGIN_LOAD_FAILED_title()
	{
		return @"Couldn’t Load Sign-In Page";
	}
    #endregion
    #region CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(object p0)
	{
		return string.Format(@"…and {0} more.", p0);
	}
    #endregion
    #region ONBOARDING_ADDITIONAL_RESOURCES_subtitle
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle()
	{
		return @"Explore these additional resources to take advantage of all ProPresenter has to offer.";
	}
    #endregion
    #region MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title()
	{
		return @"From Finder…";
	}
    #endregion
    #region SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label()
	{
		return @"Next Playlist Item:";
	}
    #endregion
    #region SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title()
	{
		return @"Version";
	}
    #endregion
    #region TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label()
	{
		return @"Speed";
	}
    #endregion
    #region MAIN_TOOLBAR_MORE_BUTTON
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_BUTTON_label()
	{
		return @"More";
	}
    #endregion
    #region FILL_LINK_SLIDE_OBJECT
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_FILL_LINK_SLIDE_OBJECT_title()
	{
		return @"Slide Object";
	}
    #endregion
    #region EXPORT_THEMES_SELECT_THEMES
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_EXPORT_THEMES_SELECT_THEMES_label()
	{
		return @"Select Themes to Export";
	}
    #endregion
    #region EDITOR_MENU_MOVE_BACKWARD
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_EDITOR_MENU_MOVE_BACKWARD_title()
	{
		return @"Move Backward";
	}
    #endregion
    #region USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message()
	{
		return @"Internal error: unable to create temporary directory";
	}
    #endregion
    #region EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title()
	{
		return @"Rotation";
	}
    #endregion
    #region TEST_PATTERN_HIDE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TEST_PATTERN_HIDE_title()
	{
		return @"Hide";
	}
    #endregion
    #region CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message()
	{
		return @"Signed Out";
	}
    #endregion
    #region UNDO_TIMERS_REMOVE_plural
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_TIMERS_REMOVE_plural()
	{
		return @"Remove Timers";
	}
    #endregion
    #region REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title()
	{
		return @"Renew ProPresenter";
	}
    #endregion
    #region PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title()
	{
		return @"Add Audio Track";
	}
    #endregion
    #region SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description()
	{
		return @"Edit and sync your organization's Cloud workspaces. Outputs show a watermark.";
	}
    #endregion
    #region SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title()
	{
		return @"Unconfigured";
	}
    #endregion
    #region TRANSITIONS_FADE_DARK
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TRANSITIONS_FADE_DARK_name()
	{
		return @"Fade Dark";
	}
    #endregion
    #region MAIN_MENU_APPLICATION_PREFERENCES_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_title()
	{
		return @"Settings…";
	}
    #endregion
    #region UNDO_MEDIA_PROPERTIES_WEB_SET_URL
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL()
	{
		return @"Set URL";
	}
    #endregion
    #region RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title()
	{
		return @"Unknown";
	}
    #endregion
    #region TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title()
	{
		return @"- No Playlist -";
	}
    #endregion
    #region TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title()
	{
		return @"From RSS Feed";
	}
    #endregion
    #region RECORDING_WINDOW_RESI_NO_RESOLUTION
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label()
	{
		return @"Select Resolution…";
	}
    #endregion
    #region EXPORT_IMAGES_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_EXPORT_IMAGES_title()
	{
		return @"Save";
	}
    #endregion
    #region ACTION_PALETTE_TIMER_OPEN_TIMERS_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title()
	{
		return @"Open Timers…";
	}
    #endregion
    #region APP_REQUIRES_METAL_message
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_APP_REQUIRES_METAL_message()
	{
		return @"Device not compatible with ProPresenter";
	}
    #endregion
    #region MESSAGES_WINDOW_NEW_MESSAGE_name
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MESSAGES_WINDOW_NEW_MESSAGE_name()
	{
		return @"New Message";
	}
    #endregion
    #region REGISTRATION_REMOTE_SIGNED_OUT_info
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_info()
	{
		return @"This ProPresenter device has been signed out remotely. While signed out a watermark will be visible on the outputs.";
	}
    #endregion
    #region MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title()
	{
		return @"Check Spelling While Typing";
	}
    #endregion
    #region LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title()
	{
		return @"Verse 6";
	}
    #endregion
    #region IMPORT_ERROR_FAILED_TO_IMPORT_excess
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(object p0)
	{
		return string.Format(@"and {0} more", p0);
	}
    #endregion
    #region MACROS_CONTEXTUAL_MENU_COLOR
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MACROS_CONTEXTUAL_MENU_COLOR_label()
	{
		return @"Change Color";
	}
    #endregion
    #region TOOLBAR_EDITOR_TIMER_label
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_TIMER_label()
	{
		return @"Timers";
	}
    #endregion
    #region UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS()
	{
		return @"Disable Announcements";
	}
    #endregion
    #region USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder()
	{
		return @"Please describe the issue and what steps we can take to reproduce it.";
	}
    #endregion
    #region PRESENTATION_CONTEXT_MENU_THEMES_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_THEMES_title()
	{
		return @"Themes";
	}
    #endregion
    #region SETTINGS_LABELS_ADD_LABEL_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_LABELS_ADD_LABEL_title()
	{
		return @"Add Label";
	}
    #endregion
    #region ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title()
	{
		return @"Knowledge Base";
	}
    #endregion
    #region MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title()
	{
		return @"Clean Up By";
	}
    #endregion
    #region WELCOME_WINDOW_MIGRATE_BUTTON_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_BUTTON_title()
	{
		return @"Migrate Data";
	}
    #endregion
    #region AUDIO_INPUT_ACTION_DISPLAY_NAME_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title()
	{
		return @"Audio Input";
	}
    #endregion
    #region UNIFIED_ONBOARDING_FUN_LINE_14
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_14()
	{
		return @"Teaching your slides some new transitions…";
	}
    #endregion
    #region GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
	{
		return @"Available Tokens";
	}
    #endregion
    #region UNDO_PLAYLIST_ITEM_REMOVE
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_REMOVE()
	{
		return @"Remove Playlist Item";
	}
    #endregion
    #region LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title()
	{
		return @"Reflow";
	}
    #endregion
    #region UNIFIED_ONBOARDING_FUN_LINE_6
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_6()
	{
		return @"Untangling the SDI cables…";
	}
    #endregion
    #region UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS(object p0)
	{
		return string.Format(@"Modified {0} years ago", p0);
	}
    #endregion
    #region PRESENTATION_CONTEXT_MENU_EDIT_ACTION
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title(object p0)
	{
		return string.Format(@"Edit Action: {0}", p0);
	}
    #endregion
    #region SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(object p0)
	{
		return string.Format(@"Request Error: {0}", p0);
	}
    #endregion
    #region USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title()
	{
		return @"Unable to Attach Document Data";
	}
    #endregion
    #region GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title()
	{
		return @"- No Audio Source -";
	}
    #endregion
    #region SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title()
	{
		return @"No Devices Available";
	}
    #endregion
    #region TEST_PATTERN_WINDOW_BLACK_LEVEL_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title()
	{
		return @"Black Level";
	}
    #endregion
    #region UNDO_DOCUMENT_CUE_REMOVE_plural
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_REMOVE_plural()
	{
		return @"Remove Cues";
	}
    #endregion
    #region RECORDING_WINDOW_DESTINATION_RESI_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_RESI_title()
	{
		return @"Resi";
	}
    #endregion
    #region INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label()
	{
		return @"Auto Off";
	}
    #endregion
    #region PRINT_OPTIONS_NO_PRINTER_WARNING_label
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label()
	{
		return @"No Printer Selected";
	}
    #endregion
    #region TIMECODE_POPUP_NODEVICE_title
	[GeneratedCode(@"Pro.Common.SourceGenerator", @"1.0.0.0")]
	public string Get_TIMECODE_POPUP_NODEVICE_title()
	{
		return @"No Device";
	}
    #endregion
}
