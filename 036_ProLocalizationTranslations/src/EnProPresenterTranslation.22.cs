using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class EnProPresenterTranslation : IProPresenterTranslation
{
    ///<summary>Set Transition Duration</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DURATION() => "Set Transition Duration";
    ///<summary>{0}!</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(object p0) => string.Format("{0}!", p0);
    ///<summary>Yes</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_YES_BUTTON_title() => "Yes";
    ///<summary>ProPresenter Support</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title() => "ProPresenter Support";
    ///<summary>Share ProPresenter Analytics</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title() => "Share ProPresenter Analytics";
    ///<summary>Effect Properties</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PROPERTIES_BUTTON_tooltip() => "Effect Properties";
    ///<summary>New Arrangement…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title() => "New Arrangement…";
    ///<summary>Details</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_DETAILS_button() => "Details";
    ///<summary>Language change requires a restart</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title() => "Language change requires a restart";
    ///<summary>Add Connection Timeout</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message() => "Add Connection Timeout";
    ///<summary>Gradient</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_GRADIENT_title() => "Gradient";
    ///<summary>Import</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title() => "Import";
    ///<summary>Failed</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ACTIVITY_FAILED_status() => "Failed";
    ///<summary>Edit Template</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() => "Edit Template";
    ///<summary>Media is Available Locally</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY() => "Media is Available Locally";
    ///<summary>AMP allows media playback to be controlled using the AMP protocol, typically from a video switcher.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_AMP_description() => "AMP allows media playback to be controlled using the AMP protocol, typically from a video switcher.";
    ///<summary>Video</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title() => "Video";
    ///<summary>Next Slide</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title() => "Next Slide";
    ///<summary>CTS</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title() => "CTS";
    ///<summary>Capture Settings…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title() => "Capture Settings…";
    ///<summary>HDR Max Brightness</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label() => "HDR Max Brightness";
    ///<summary>Capitalize</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title() => "Capitalize";
    ///<summary>1234</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt() => "1234";
    ///<summary>ProCore is not available.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE() => "ProCore is not available.";
    ///<summary>Let’s Create a Workspace</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CREATE_title() => "Let’s Create a Workspace";
    ///<summary>This Mac reached its limit on live tracking of unmanaged media.
    ///
    ///{0} files will be updated every minute, instead.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0) => string.Format("This Mac reached its limit on live tracking of unmanaged media.\r\n\r\n{0} files will be updated every minute, instead.", p0);
    ///<summary>Download and Upgrade</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button() => "Download and Upgrade";
    ///<summary>Speed</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label() => "Speed";
    ///<summary>Set Interlacing Mode</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED() => "Set Interlacing Mode";
    ///<summary>At least one selected presentation must have slides in order to print.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_BLANK_PRESENTATION_ALERT_message() => "At least one selected presentation must have slides in order to print.";
    ///<summary>delimiters per slide</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label() => "delimiters per slide";
    ///<summary>Delete Macro Collection</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DELETE_MACRO_COLLECTION_title() => "Delete Macro Collection";
    ///<summary>Insert sticker objects</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip() => "Insert sticker objects";
    ///<summary>Get Premium</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title() => "Get Premium";
    ///<summary>Duration</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DURATION_name() => "Duration";
    ///<summary>Capture Status Color</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title() => "Capture Status Color";
    ///<summary>Start Position</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label() => "Start Position";
    ///<summary>Set HDR Format</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT() => "Set HDR Format";
    ///<summary>VDCP</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_VDCP_title() => "VDCP";
    ///<summary>Trigger on Startup</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP() => "Trigger on Startup";
    ///<summary>Include looks, messages, props, timers, themes and stage data</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip() => "Include looks, messages, props, timers, themes and stage data";
    ///<summary>Audio Stream</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title() => "Audio Stream";
    ///<summary>Add Macro Action</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_ACTIONS_ADD() => "Add Macro Action";
    ///<summary>Jump to latest</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_JUMP_LATEST_button() => "Jump to latest";
    ///<summary>Add Inputs</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title() => "Add Inputs";
    ///<summary>Quadratic</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label() => "Quadratic";
    ///<summary>Change Shadow Angle</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE() => "Change Shadow Angle";
    ///<summary>{0} will be updated on the next launch of ProPresenter.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0) => string.Format("{0} will be updated on the next launch of ProPresenter.", p0);
    ///<summary>Shake</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_SHAKE_name() => "Shake";
    ///<summary>Default Collection</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_COLLECTION_DEFAULT_name() => "Default Collection";
    ///<summary>Auto Fill using the first value in each form</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() => "Auto Fill using the first value in each form";
    ///<summary>Duration:</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label() => "Duration:";
    ///<summary>Preview Image</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title() => "Preview Image";
    ///<summary>Grid View</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip() => "Grid View";
    ///<summary>Remove Prop Group</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE() => "Remove Prop Group";
    ///<summary>Unknown</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNKNOWN() => "Unknown";
    ///<summary>Invalid file</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INVALID_FILE_description() => "Invalid file";
    ///<summary>Add Elements</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural() => "Add Elements";
    ///<summary>Connected app</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUTOMATION_UNDO_CONNECTED_APP_name() => "Connected app";
    ///<summary>Move Inputs</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title() => "Move Inputs";
    ///<summary>Sub-Net</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label() => "Sub-Net";
    ///<summary>Pause Cloud Sync</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title() => "Pause Cloud Sync";
    ///<summary>Pictures</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title() => "Pictures";
    ///<summary>Export to ProDisplay</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_title() => "Export to ProDisplay";
    ///<summary>Preparing "{0}" for migration…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0) => string.Format("Preparing \"{0}\" for migration…", p0);
    ///<summary>Select File…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title() => "Select File…";
    ///<summary>Syphon</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON() => "Syphon";
    ///<summary>Make a Local Copy</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title() => "Make a Local Copy";
    ///<summary>Plan a service, check the show, or fix a problem.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_EMPTY_SHORT_message() => "Plan a service, check the show, or fix a problem.";
    ///<summary>Data Bits</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label() => "Data Bits";
    ///<summary>The export was stopped before it finished. Any presentations already sent to ProDisplay are still there.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message() => "The export was stopped before it finished. Any presentations already sent to ProDisplay are still there.";
    ///<summary>No Markers</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_NO_MARKERS_label() => "No Markers";
    ///<summary>Media upload stalled</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message() => "Media upload stalled";
    ///<summary>Clear</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title() => "Clear";
    ///<summary>and {0} more</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0) => string.Format("and {0} more", p0);
    ///<summary>Where should your workspace live?</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title() => "Where should your workspace live?";
    ///<summary>macOS refused to register the helper process ProPresenter uses for managing media and thumbnail generation, and trying again did not help. Choose Quit, then contact Brightway Labs Support and include the error below.
    ///Error: {0}</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0) => string.Format("macOS refused to register the helper process ProPresenter uses for managing media and thumbnail generation, and trying again did not help. Choose Quit, then contact Brightway Labs Support and include the error below.\r\nError: {0}", p0);
    ///<summary>Select at most {0} presentations to export at once</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(object p0) => string.Format("Select at most {0} presentations to export at once", p0);
    ///<summary>Rename…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title() => "Rename…";
    ///<summary>Do this for every conflicting file in this import</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title() => "Do this for every conflicting file in this import";
    ///<summary>Subdivisions</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_SUBDIVISIONS_label() => "Subdivisions";
    ///<summary>Delete</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title() => "Delete";
    ///<summary>Prop</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_NEW_PROP_name() => "Prop";
    ///<summary>Audio Source</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title() => "Audio Source";
    ///<summary>Last used {0}</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_LAST_USED_format(object p0) => string.Format("Last used {0}", p0);
    ///<summary>ProRes 422 HQ</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title() => "ProRes 422 HQ";
    ///<summary>Edit Theme…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_EDIT_THEME_title() => "Edit Theme…";
    ///<summary>AUDIO</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_HEADER_title() => "AUDIO";
    ///<summary>Workspace successfully joined</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title() => "Workspace successfully joined";
    ///<summary>Log in to APlay to present this item</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title() => "Log in to APlay to present this item";
    ///<summary>Key:</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_KEY_label() => "Key:";
    ///<summary>Set In Point</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT() => "Set In Point";
    ///<summary>Cloud requires an active subscription, so we'll keep this workspace on this device for now. It's ready to use, and you can move it to the Cloud any time.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message() => "Cloud requires an active subscription, so we'll keep this workspace on this device for now. It's ready to use, and you can move it to the Cloud any time.";
    ///<summary>Add Playlist Items</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD_plural() => "Add Playlist Items";
    ///<summary>Copy Text Style</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title() => "Copy Text Style";
    ///<summary>H:</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_FOOTER_HEIGHT_label() => "H:";
    ///<summary>Sign in to APlay to import a playlist</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title() => "Sign in to APlay to import a playlist";
    ///<summary>There was a problem finding the document named {0}</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_URL_info(object p0) => string.Format("There was a problem finding the document named {0}", p0);
    ///<summary>You can attach up to eight files when ProIntelligence is not busy.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message() => "You can attach up to eight files when ProIntelligence is not busy.";
    ///<summary>Remind Me Later</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title() => "Remind Me Later";
    ///<summary>Transition</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title() => "Transition";
    ///<summary>Create New Workspace</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title() => "Create New Workspace";
    ///<summary>Invalid IP Address</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message() => "Invalid IP Address";
    ///<summary>APlay logout didn't complete. Try again.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message() => "APlay logout didn't complete. Try again.";
    ///<summary>Unzipping bundle {0}</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0) => string.Format("Unzipping bundle {0}", p0);
    ///<summary>Recent Activity…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button() => "Recent Activity…";
    ///<summary>Cannot combine slides in different groups</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message() => "Cannot combine slides in different groups";
    ///<summary>Disabled</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title() => "Disabled";
    ///<summary>I have a question about a recent order</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title() => "I have a question about a recent order";
    ///<summary>Title Case</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title() => "Title Case";
    ///<summary>Sign into your Brightway Labs account to get started with ProPresenter and ProContent.</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_SIGN_IN_label() => "Sign into your Brightway Labs account to get started with ProPresenter and ProContent.";
    ///<summary>Invert Image Alpha</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_ALPHA_INVERTED() => "Invert Image Alpha";
    ///<summary>IP Address</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_IP_ADDRESS_title() => "IP Address";
    ///<summary>Sign In to Use Stickers</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_SIGN_IN_REQUIRED_message() => "Sign In to Use Stickers";
    ///<summary>Delete Device</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title() => "Delete Device";
    ///<summary>Black</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label() => "Black";
    ///<summary>Drawn as the background color in the thumbnail preview only</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation() => "Drawn as the background color in the thumbnail preview only";
    ///<summary>Filter</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title() => "Filter";
    ///<summary>Download</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title() => "Download";
    ///<summary>Import PowerPoint</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title() => "Import PowerPoint";
    ///<summary>Download from iCloud</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title() => "Download from iCloud";
    ///<summary>Link Media from Explorer…</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title() => "Link Media from Explorer…";
    ///<summary>Remove Go to Next Timer</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title() => "Remove Go to Next Timer";
    ///<summary>Delete all ProIntelligence conversations on this computer?</summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm() => "Delete all ProIntelligence conversations on this computer?";
}
