using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation
    {

        /// <summary>
        /// Get OES (Orban Encoder System)
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_OES_title() => "COMMUNICATION_DEVICE_OES_title";



        /// <summary>
        /// Get Set Name
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_SET_NAME() => "UNDO_SCREEN_SET_NAME";



        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title() => "EDITOR_BUILD_START_TYPE_ON_CLICK_title";



        /// <summary>
        /// Get Move Inputs
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title() => "INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title";



        /// <summary>
        /// Get Clear Messages
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title() => "MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title";



        /// <summary>
        /// Get This font was installed in the system Font folder and is not eligible to be synced
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING() => "SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING";



        /// <summary>
        /// Get Add To
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_ADD_TO_title() => "THEMES_MENU_ADD_TO_title";



        /// <summary>
        ///  Delay:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELAY_label() => "EDITOR_BUILD_DELAY_label";



        /// <summary>
        /// Get Remove All Slides
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL() => "UNDO_DOCUMENT_SLIDE_REMOVE_ALL";



        /// <summary>
        /// Get Log Out
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title() => "SETTINGS_APLAY_LOGOUT_BUTTON_title";



        /// <summary>
        /// Get Retry
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RETRY_BUTTON_title() => "GLOBAL_RETRY_BUTTON_title";



        /// <summary>
        /// Get You will no longer sync this playlist to your cloud workspace
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext() => "CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext";



        /// <summary>
        /// Get Message
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_MESSAGE_title() => "ACTION_TYPE_MESSAGE_title";



        /// <summary>
        /// Get The presentation file you are trying to import is invalid or the file is damaged.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_INVALID_FILE_description() => "IMPORT_ERROR_INVALID_FILE_description";



        /// <summary>
        /// Get A new version of playlists is available
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_UPDATE_title() => "APLAY_IMPORT_ALERT_UPDATE_title";



        /// <summary>
        /// Get Importing your libraries… This may take some time to complete.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label() => "WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label";



        /// <summary>
        /// Get ASIO
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_ASIO_HEADER_title() => "SETTINGS_AUDIO_ASIO_HEADER_title";



        /// <summary>
        /// Get Insert Guidelines
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_INSERT_plural() => "UNDO_SLIDE_GUIDELINE_INSERT_plural";



        /// <summary>
        /// Get Account
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title() => "MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title";



        /// <summary>
        /// Get All American 9000
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title() => "COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title";



        /// <summary>
        /// Get Would you like to remove "{0}"? Once it's deleted, it can no longer be used in ProPresenter.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0) => "SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info";



        /// <summary>
        /// Get This group already contains the same one of these hotkeys:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message() => "PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message";



        /// <summary>
        /// Get Login
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title() => "APLAY_STREAM_COVER_LOGIN_BUTTON_title";



        /// <summary>
        /// Get Set element stroke width
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_STROKE_WIDTH() => "UNDO_CANVAS_ELEMENT_STROKE_WIDTH";



        /// <summary>
        /// Get Stop timeline
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title() => "SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title";



        /// <summary>
        /// Get Sign Up
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text() => "PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text";



        /// <summary>
        /// Get Add Action Look
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title() => "PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title";



        /// <summary>
        /// Get RSS URL
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label";



        /// <summary>
        /// Get Add Timer
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_ADD() => "UNDO_TIMERS_ADD";



        /// <summary>
        /// Get Send to Back
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_SEND_BACK_title() => "EDITOR_MENU_SEND_BACK_title";



        /// <summary>
        /// Get Confirm Conversion
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button() => "CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button";



        /// <summary>
        /// Get Your Cloud Workspace is paused because your organization is not on a Premium subscription
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message() => "CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message";



        /// <summary>
        /// Get The background color of the grid view thumbnails.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation() => "PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation";



        /// <summary>
        /// Get General
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title() => "MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title";



        /// <summary>
        /// Get Presentation Size
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PRESENTATION_SIZE_label() => "IMPORT_TEXT_PRESENTATION_SIZE_label";



        /// <summary>
        /// Get ProDisplay.NAME
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_NAME_title() => "EXPORT_TO_PRODISPLAY_NAME_title";



        /// <summary>
        /// Get Set Baseline Offset
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET() => "UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET";



        /// <summary>
        /// Get Center Horizontally
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title() => "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title";



        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_message() => "APLAY_PLAYLIST_BROWSER_EMPTY_message";



        /// <summary>
        /// Get Play audio tone
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_TONE_BUTTON_title() => "SETTINGS_AUDIO_TONE_BUTTON_title";



        /// <summary>
        /// Get Tolerance
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TOLERANCE_name() => "EFFECT_PARAMETER_TOLERANCE_name";



        /// <summary>
        /// Get Starting a fresh install
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label() => "LEGACY_MIGRATION_START_FRESH_PROGRESS_label";



        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title() => "REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title";



        /// <summary>
        /// Get A new version of this playlist is available
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_UPDATE_AVAILABLE_tooltip() => "APLAY_PLAYLIST_UPDATE_AVAILABLE_tooltip";



        /// <summary>
        /// Get Adjust Edge Blend Black Level Compensation
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION() => "UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION";



        /// <summary>
        /// Get Add PresentationGroup
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD() => "UNDO_DOCUMENT_PRESENTATION_GROUP_ADD";



        /// <summary>
        /// Get This workspace cannot continue syncing because it has been deleted. The following options are available
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message() => "CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message";



        /// <summary>
        /// Get Edit Arrangements
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title() => "PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title";



        /// <summary>
        /// Get Set Default Intro for new group label
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title";



        /// <summary>
        /// Get Past
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_PAST_title() => "CALENDAR_VIEW_PAST_title";



        /// <summary>
        /// Get Set Completion Action
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION() => "UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION";



        /// <summary>
        /// Get Unable to process your request. Please sign out and back in before trying again.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGIN_UNAVAILABLE_message() => "SETTINGS_APLAY_LOGIN_UNAVAILABLE_message";



        /// <summary>
        /// Get Learn More
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more() => "CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more";



        /// <summary>
        /// Get Ticket number
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_PREVIOUS_TICKET_label() => "USER_FEEDBACK_PREVIOUS_TICKET_label";



        /// <summary>
        /// Get Action involves Audio Input:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label() => "AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label";



        /// <summary>
        /// Get The sign out attempt from aPlay is failed. Continue login?
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message() => "SETTINGS_APLAY_LOGOUT_FAILED_message";



        /// <summary>
        /// Get Remove element
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_REMOVE() => "UNDO_CANVAS_ELEMENT_REMOVE";



        /// <summary>
        /// Get Automatically upload audio recordings
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_AUTO_UPLOAD_title() => "SETTINGS_VELREREL_AUTO_UPLOAD_title";



        /// <summary>
        /// Get Fill NAME:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0) => "SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label";



        /// <summary>
        /// Get PowerPoint as Presentation...
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title() => "MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title";



        /// <summary>
        /// Get Add text
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder() => "EDITOR_SHAPE_DEFAULT_TEXT_placeholder";



        /// <summary>
        /// Get Chord Pro Notation
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label";



        /// <summary>
        /// Get Open System Settings
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title() => "PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title";



        /// <summary>
        /// Get Confirm Before Stopping
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title() => "CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title";



        /// <summary>
        /// Get Collects anonymous usage statistics and error reports. These help improve performance and stability. You can choose to turn this off. If enabled, we may send you additional information if needed to resolve issues.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info() => "PRIVILEGED_HELPER_DIAGNOSTICS_info";



        /// <summary>
        /// Get Zoom to Fit
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_FIT_title() => "EDITOR_ZOOM_FIT_title";



        /// <summary>
        /// Get Start Recording
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title() => "RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title";



        /// <summary>
        /// Get My Playlists
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name() => "LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name";



        /// <summary>
        /// Get Download
        /// at start of service
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title() => "SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title";



        /// <summary>
        /// Get Display Copyright…
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title() => "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title";



        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_RENAME() => "SETTINGS_LABELS_UNDO_RENAME";



        /// <summary>
        /// Get Your organization does not have a Premium subscription, which is required to use Cloud Workspace. Only playlists already synced with your cloud workspace will sync until your paid subscription is active.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message() => "CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message";



        /// <summary>
        /// Get Replace Cue
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REPLACE() => "UNDO_DOCUMENT_CUE_REPLACE";



        /// <summary>
        /// Get Subtitle Slide:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label(object p0) => "EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label";



        /// <summary>
        /// Get Definition
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TEXT_DEFINITION_name() => "EFFECT_PARAMETER_TEXT_DEFINITION_name";



        /// <summary>
        /// Get Selecting this will mean %1$@ instance follows the required slide of %2$@ instance.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1) => "MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description";



        /// <summary>
        /// Get Set Build Start Type
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE() => "UNDO_SLIDE_BUILD_SET_START_TYPE";



        /// <summary>
        /// Get Cancel
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CANCEL_BUTTON_title() => "GLOBAL_CANCEL_BUTTON_title";



        /// <summary>
        /// Get Add Verse
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_ADD_VERSE_BUTTON_title() => "BIBLE_FOOTER_ADD_VERSE_BUTTON_title";



        /// <summary>
        /// Get Push
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_PUSH_name() => "TRANSITIONS_PUSH_name";



        /// <summary>
        /// Get Apply Look "{lookName}" (⌘L)
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LOOK_BUTTON_toolTip(object p0) => "MAIN_TOOLBAR_LOOK_BUTTON_toolTip";



        /// <summary>
        /// Get Replace Guidelines
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural() => "UNDO_SLIDE_GUIDELINE_REPLACE_plural";



        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label";



        /// <summary>
        /// Get Set Behavior
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR() => "UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR";



        /// <summary>
        /// Get Set Output On With Custom Stop Time
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME() => "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME";



        /// <summary>
        /// Get Size
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name() => "EFFECT_PARAMETER_PARTICLE_SIZE_name";



        /// <summary>
        /// Get Alignment
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label() => "PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label";



        /// <summary>
        /// Get To add a new one, ask your admin for their invite code or visit <a href="{url}">{url}</a>.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle() => "ONBOARDING_JOIN_WORKSPACE_subtitle";



        /// <summary>
        /// Get This font was installed by ProPresenter and is not eligible to be synced
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER() => "SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER";



        /// <summary>
        /// Get Action
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title";



        /// <summary>
        /// Get You have no connected apps
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_NO_TOKENS_message() => "CONNECTED_APPS_NO_TOKENS_message";



        /// <summary>
        /// Get Push Failed
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title() => "EXPORT_TO_PRODISPLAY_ERROR_ALERT_title";



        /// <summary>
        /// Get Text Link Playlist Header Placeholder
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title() => "TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title";



        /// <summary>
        /// Get The previous audio capture did not finish and may have been lost
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_UNFINISHED_CAPTURE_MESSAGE_title() => "RECORDING_UNFINISHED_CAPTURE_MESSAGE_title";



        /// <summary>
        /// Get Creating your cloud workspace
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CREATING_title() => "CLOUDWORKSPACE_CREATING_title";



        /// <summary>
        /// Get You can continue using manual multitrack mode, but automatic multitrack recording is a licensed feature that is no longer available. To re-activate automatic multitrack recording, you will need to renew your subscription, upgrade to ProPresenter 7.16.X, and enter your new license details in from the Help > Enter License Information menu.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info() => "EDITOR_MULTITRACKS_LICENSED_EXPIRED_info";



        /// <summary>
        /// Get Import
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label(object p0) => "PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label";



        /// <summary>
        /// Get You are not authorized to download content to ProPresenter. Would you like to sign in?
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text() => "PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text";



        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_GROW_title() => "TEXT_ANIMATION_MOTION_GROW_title";



        /// <summary>
        /// Get Size
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_STAR_SIZE_name() => "EFFECT_PARAMETER_STAR_SIZE_name";



        /// <summary>
        /// Get Set Countdown Timer
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER() => "UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER";



        /// <summary>
        /// Get Sun
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label() => "CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label";



        /// <summary>
        /// Get Conflicting output with {0}
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(object p0) => "SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip";



        /// <summary>
        /// Get Remove Props
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_REMOVE() => "UNDO_PROPS_REMOVE";

    }
}
