#nullable enable

using Pro.Common;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_WEB_title() => _selectedLanguage.Get_EDITOR_MENU_INSERT_WEB_title();
        // <summary> 
        // Some media files failed to upload. Accessing these files in the cloud workspace might result in failed playbacks. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message() => _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message();
        // <summary> 
        // Create Playlist from Template 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title();
        // <summary> 
        // Edit Template 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() => _selectedLanguage.Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title();
        // <summary> 
        // PROP 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_PROP_title() => _selectedLanguage.Get_ACTION_TYPE_PROP_title();
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM() => _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM();
        // <summary> 
        // The selected file cannot be imported into ProPresenter because ProPresenter does not support documents created with {0}. %@ 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(object p0) => _selectedLanguage.Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(p0: p0);
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_VIDEO_INPUT_label() => _selectedLanguage.Get_TOOLBAR_EDITOR_VIDEO_INPUT_label();
        // <summary> 
        // Always 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title() => _selectedLanguage.Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title();
        // <summary> 
        // Upgrade to ProContent 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title() => _selectedLanguage.Get_SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title();
        // <summary> 
        // Subscribe 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title() => _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title();
        // <summary> 
        // If Audio 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() => _selectedLanguage.Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title();
        // <summary> 
        // Installing Sample Content 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SAMPLE_CONTENT_PROGRESS_title() => _selectedLanguage.Get_SAMPLE_CONTENT_PROGRESS_title();
        // <summary> 
        // By Line 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_GROUPING_LINE_title() => _selectedLanguage.Get_TEXT_ANIMATION_GROUPING_LINE_title();
        // <summary> 
        // Logout 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_LOGOUT_title() => _selectedLanguage.Get_GLOBAL_LOGOUT_title();
        // <summary> 
        // Import PowerPoint as Images... 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title() => _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title();
        // <summary> 
        // Audio input name 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt();
        // <summary> 
        // Center Align Text 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE();
        // <summary> 
        // Language change requires restart 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title() => _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title();
        // <summary> 
        // 480p30 4:3 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_480P304_title() => _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_480P304_title();
        // <summary> 
        // Delete files in the Unlinked Media directory without a linked media item in your library. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description() => _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description();
        // <summary> 
        // Slide Options 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title() => _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title();
        // <summary> 
        // Serial Number: 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label();
        // <summary> 
        // Purchase ProPresenter Subscription 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_title() => _selectedLanguage.Get_UPDATES_PURCHASE_SUBSCRIPTION_title();
        // <summary> 
        // Linking to Stage Message... 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_STAGE_MESSAGE_title() => _selectedLanguage.Get_TEXT_LINK_STAGE_MESSAGE_title();
        // <summary> 
        // Undo area for {0} was cleared. %@ 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_ACTIONS_CLEARED_message() => _selectedLanguage.Get_UNDO_ACTIONS_CLEARED_message();
        // <summary> 
        // Destination Playlist: 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label() => _selectedLanguage.Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label();
        // <summary> 
        // Untitled Text Box 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title() => _selectedLanguage.Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title();
        // <summary> 
        // This will add macro action to the end of the macro. %@. %@ 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object p0, object p1) => _selectedLanguage.Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(p0: p0, p1: p1);
        // <summary> 
        // Start Case 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title();
        // <summary> 
        // Restore Smart Directory 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE() => _selectedLanguage.Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE();
        // <summary> 
        // File 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_MENU_title() => _selectedLanguage.Get_MAIN_MENU_FILE_MENU_title();
        // <summary> 
        // HTTP Live Stream URLs will take different amounts of time to prepare, depending on how long the stream is and where it's currently hosted. Hover over the status indicator to see detailed progress. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_HELP_tooltip() => _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_HELP_tooltip();
        // <summary> 
        // Add Media Action from Finder 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title();
        // <summary> 
        // Never 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_NEVER_title() => _selectedLanguage.Get_CONNECTED_APPS_EXPIRY_NEVER_title();
        // <summary> 
        // Your current operating system is incompatible with cloud workspaces. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title() => _selectedLanguage.Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title();
        // <summary> 
        // Connect to a CITP-capable visualizer or server. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_CITP_description() => _selectedLanguage.Get_COMMUNICATION_DEVICE_CITP_description();
        // <summary> 
        // Delink 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title();
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR();
        // <summary> 
        // STOP + RESET 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title() => _selectedLanguage.Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title();
        // <summary> 
        // Next 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NEXT_title() => _selectedLanguage.Get_GLOBAL_NEXT_title();
        // <summary> 
        // Insert the {0} {1} as its own group. %@. %@ 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_CURRENT_SLIDE_OBJECT_tooltip() => _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_CURRENT_SLIDE_OBJECT_tooltip();
        // <summary> 
        // List Indent Text 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label();
        // <summary> 
        // Launch Agent Installation Failed 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title() => _selectedLanguage.Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title();
        // <summary> 
        // Counting Down To Time (12-hour) 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_TIME_title() => _selectedLanguage.Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_TIME_title();
        // <summary> 
        // Trigger Audio Cue 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_title() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_title();
        // <summary> 
        // A network error occurred and failed {0} media file(s). 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail(object p0) => _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail(p0: p0);
        // <summary> 
        // Clear Video Input 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_VIDEO_INPUT_BUTTON_tooltip() => _selectedLanguage.Get_SIDEBAR_CLEAR_VIDEO_INPUT_BUTTON_tooltip();
        // <summary> 
        // Change Text Shadow Opacity 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY();
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_ADD() => _selectedLanguage.Get_UNDO_PROPS_ADD();
        // <summary> 
        // Go to beginning of timeline 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_description() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_description();
        // <summary> 
        // Get Started 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_GET_STARTED_BUTTON_title() => _selectedLanguage.Get_WELCOME_WINDOW_GET_STARTED_BUTTON_title();
        // <summary> 
        // Export to ProDisplay 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title();
        // <summary> 
        // Serial Number: 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_SERIAL_title() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_SERIAL_title();
        // <summary> 
        // Opt into anonymous analytics to help us understand how people are using ProPresenter and to improve performance. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation() => _selectedLanguage.Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation();
        // <summary> 
        // Syphon 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYPHON_title() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYPHON_title();
        // <summary> 
        // Open Account Settings 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title() => _selectedLanguage.Get_REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title();
        // <summary> 
        // Plan 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_TAG() => _selectedLanguage.Get_PROINTELLIGENCE_SUGGESTION_PLAN_TAG();
        // <summary> 
        // Discovery unavailable 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title();
        // <summary> 
        // HTTP Live Stream URL 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_HLS_STREAM_MEDIA_title() => _selectedLanguage.Get_ACTION_TYPE_HLS_STREAM_MEDIA_title();
        // <summary> 
        // Exporting to ProDisplay requires you to be signed in to your ProPresenter account. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message();
        // <summary> 
        // Change Edge Feathering 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING() => _selectedLanguage.Get_UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING();
        // <summary> 
        // Cancel 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_CANCEL_BUTTON_tooltip() => _selectedLanguage.Get_DOWNLOADS_POPOVER_CANCEL_BUTTON_tooltip();
        // <summary> 
        // Starting Playlist: 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_STARTING_label() => _selectedLanguage.Get_RESI_PREFERENCES_SETTINGS_STARTING_label();
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BOLD() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BOLD();
        // <summary> 
        // Later 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_LATER_title() => _selectedLanguage.Get_UPDATES_NEW_VERSION_LATER_title();
        // <summary> 
        // Copyright 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_HEADER_title() => _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_HEADER_title();
        // <summary> 
        // Failed to redo an action. Expected a redo for '{0}' but got a redo for '{1}'. %@. %@ 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REDO_FAILED_message() => _selectedLanguage.Get_REDO_FAILED_message();
        // <summary> 
        // Setting Up Complete! 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title() => _selectedLanguage.Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title();
        // <summary> 
        // Repeat 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label() => _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label();
        // <summary> 
        // None 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title() => _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title();
        // <summary> 
        // Tap and hold to select transition. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TRANSITION_tooltip() => _selectedLanguage.Get_PRESENTATION_HEADER_TRANSITION_tooltip();
        // <summary> 
        // Replace audio/video. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip() => _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip();
        // <summary> 
        // End-of-service ON TIME 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title() => _selectedLanguage.Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title();
        // <summary> 
        // The workspace name can be no more than {0} characters. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title() => _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title();
        // <summary> 
        // Blend 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_BLEND_name() => _selectedLanguage.Get_EFFECT_PARAMETER_BLEND_name();
        // <summary> 
        // The workspace name can only contain letters, numbers, dashes (-), periods (.), and underscores (_). 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title() => _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title();
        // <summary> 
        // Copyright reporting is pending acceptance of the Terms of Service 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip() => _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip();
        // <summary> 
        // Time in Seconds 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME() => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME();
        // <summary> 
        // Empty Cache Now 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title() => _selectedLanguage.Get_MAIN_MENU_HELP_EMPTY_CACHE_title();
        // <summary> 
        // Toggle Property 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label();
        // <summary> 
        // ProPresenter is still looking for this particular reference. When it has been found, its position and the nearby verses will be displayed. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip() => _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip();
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_CLOUD_description() => _selectedLanguage.Get_NEW_FEATURE_CLOUD_description();
        // <summary> 
        // To upgrade, please select the "{0}" menu, then select "{1}." Then you will need to log in with your ProPresenter account before downloading and installing the newer version. 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_ALERT_info(object p0) => _selectedLanguage.Get_APP_OUTDATED_ALERT_info(p0: p0);
        // <summary> 
        // PLEASE READ: An important change to the way default scrolling works in ProPresenter has been made in recent versions, which may need to be modified in presentations if you are upgrading from an earlier version. Instead of needing to be separately configured for each presentation, scrolling will now be configured application-wide. This means that by default, only presentations containing a text layer that has its background set to 'Text Scrolling and Horizontal Scaling' will scroll. For presentations constructed in the older version style, this may mean text will stop scrolling if it has not been set to do so, using the workaround described in this KB Article. This alert box will no longer appear after you have clicked 'OK.' 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info() => _selectedLanguage.Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info();
        // <summary> 
        // (blank) 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title();
        // <summary> 
        // Export workspace error 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title() => _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title();
        // <summary> 
        // Notify When Updates Available 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title() => _selectedLanguage.Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title();
        // <summary> 
        // Clear 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title() => _selectedLanguage.Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title();
        // <summary> 
        // Show in Props… 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PROPS_title() => _selectedLanguage.Get_MAIN_MENU_VIEW_PROPS_title();
        // <summary> 
        // The selected document is outdated. Please update the document using PowerPoint's 'Save As' function. %@ 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object p0) => _selectedLanguage.Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(p0: p0);
        // <summary> 
        // Auto On 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label();
        // <summary> 
        // Random 
        // </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title() => _selectedLanguage.Get_MEDIA_COMPLETION_TARGET_RANDOM_title();
    }
}
