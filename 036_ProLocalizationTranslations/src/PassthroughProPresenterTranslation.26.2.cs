using System.CodeDom.Compiler;
using Pro.Common;
namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{

	///<summary>Generated accessor for WELCOME_WINDOW_SETTINGS_ANALYTICS.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title() => "WELCOME_WINDOW_SETTINGS_ANALYTICS_title";

	///<summary>Generated accessor for EFFECT_PROPERTIES_BUTTON.tooltip.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PROPERTIES_BUTTON_tooltip() => "EFFECT_PROPERTIES_BUTTON_tooltip";

	///<summary>Generated accessor for PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title() => "PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title";

	///<summary>Generated accessor for PROINTELLIGENCE_DETAILS_button.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_DETAILS_button() => "PROINTELLIGENCE_DETAILS_button";

	///<summary>Generated accessor for SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title() => "SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title";

	///<summary>Generated accessor for SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message() => "SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message";

	///<summary>Generated accessor for GRAPHIC_FILL_GRADIENT.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_GRADIENT_title() => "GRAPHIC_FILL_GRADIENT_title";

	///<summary>Generated accessor for MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title() => "MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title";

	///<summary>Generated accessor for CONNECTED_APPS_ACTIVITY_FAILED.status.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_FAILED_status() => "CONNECTED_APPS_ACTIVITY_FAILED_status";

	///<summary>Generated accessor for GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() => "GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title";

	///<summary>Generated accessor for MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY() => "MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY";

	///<summary>Generated accessor for COMMUNICATION_DEVICE_AMP.description.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_description() => "COMMUNICATION_DEVICE_AMP_description";

	///<summary>Generated accessor for SETTINGS_IMPORT_VIDEO_SECTION.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title() => "SETTINGS_IMPORT_VIDEO_SECTION_title";

	///<summary>Generated accessor for EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title() => "EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title";

	///<summary>Generated accessor for DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title";

	///<summary>Generated accessor for SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title() => "SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title";

	///<summary>Generated accessor for SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label() => "SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label";

	///<summary>Generated accessor for MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title() => "MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title";

	///<summary>Generated accessor for SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD.prompt.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt() => "SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt";

	///<summary>Generated accessor for RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE() => "RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE";

	///<summary>Generated accessor for UNIFIED_ONBOARDING_CREATE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_title() => "UNIFIED_ONBOARDING_CREATE_title";

	///<summary>Generated accessor for MEDIA_BIN_UNMANAGED_MONITORING_LIMITED.description with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0) => "MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description";

	///<summary>Generated accessor for WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE.button.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button() => "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button";

	///<summary>Generated accessor for DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label";

	///<summary>Generated accessor for UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED() => "UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED";

	///<summary>Generated accessor for PRINT_BLANK_PRESENTATION_ALERT.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_BLANK_PRESENTATION_ALERT_message() => "PRINT_BLANK_PRESENTATION_ALERT_message";

	///<summary>Generated accessor for IMPORT_TEXT_SLIDE_DELIMITER_COUNT.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label() => "IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label";

	///<summary>Generated accessor for UNDO_DELETE_MACRO_COLLECTION.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DELETE_MACRO_COLLECTION_title() => "UNDO_DELETE_MACRO_COLLECTION_title";

	///<summary>Generated accessor for TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT.tooltip.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip() => "TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip";

	///<summary>Generated accessor for PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title() => "PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title";

	///<summary>Generated accessor for EFFECT_PARAMETER_DURATION.name.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_DURATION_name() => "EFFECT_PARAMETER_DURATION_name";

	///<summary>Generated accessor for FILL_LINK_CAPTURE_STATUS_COLOR.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title() => "FILL_LINK_CAPTURE_STATUS_COLOR_title";

	///<summary>Generated accessor for TEXT_INSPECTOR_SCROLLING_START_POSITION.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label() => "TEXT_INSPECTOR_SCROLLING_START_POSITION_label";

	///<summary>Generated accessor for UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT() => "UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT";

	///<summary>Generated accessor for COMMUNICATION_DEVICE_VDCP.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_VDCP_title() => "COMMUNICATION_DEVICE_VDCP_title";

	///<summary>Generated accessor for UNDO_MACRO_TRIGGER_ON_STARTUP.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP() => "UNDO_MACRO_TRIGGER_ON_STARTUP";

	///<summary>Generated accessor for MIGRATION_WINDOW_OPTIONS_SETTINGS.tooltip.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip() => "MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip";

	///<summary>Generated accessor for ACTION_PALETTE_AUDIO_STREAM_WINDOW.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title() => "ACTION_PALETTE_AUDIO_STREAM_WINDOW_title";

	///<summary>Generated accessor for UNDO_MACRO_ACTIONS_ADD.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_ADD() => "UNDO_MACRO_ACTIONS_ADD";

	///<summary>Generated accessor for PROINTELLIGENCE_JUMP_LATEST.button.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_JUMP_LATEST_button() => "PROINTELLIGENCE_JUMP_LATEST_button";

	///<summary>Generated accessor for INPUT_PREFERENCES_UNDO_ADD_INPUTS_action.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title() => "INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title";

	///<summary>Generated accessor for SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label() => "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label";

	///<summary>Generated accessor for UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE() => "UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE";

	///<summary>Generated accessor for SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR.label with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0) => "SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label";

	///<summary>Generated accessor for EFFECT_SHAKE.name.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_SHAKE_name() => "EFFECT_SHAKE_name";

	///<summary>Generated accessor for PROP_COLLECTION_DEFAULT.name.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_COLLECTION_DEFAULT_name() => "PROP_COLLECTION_DEFAULT_name";

	///<summary>Generated accessor for DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() => "DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title";

	///<summary>Generated accessor for CONTIGUOUS_VIEW_MEDIA_DURATION.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label() => "CONTIGUOUS_VIEW_MEDIA_DURATION_label";

	///<summary>Generated accessor for EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title() => "EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title";

	///<summary>Generated accessor for SHOW_CONTROLS_FOOTER_GRID_VIEW.tooltip.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip() => "SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip";

	///<summary>Generated accessor for UNDO_PROPS_GROUP_COLLECTION_REMOVE.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE() => "UNDO_PROPS_GROUP_COLLECTION_REMOVE";

	///<summary>Generated accessor for GLOBAL_UNKNOWN.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_UNKNOWN() => "GLOBAL_UNKNOWN";

	///<summary>Generated accessor for IMPORT_ERROR_INVALID_FILE.description.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INVALID_FILE_description() => "IMPORT_ERROR_INVALID_FILE_description";

	///<summary>Generated accessor for UNDO_UUID_ARRANGEMENT_ELEMENT_ADD.plural.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural() => "UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural";

	///<summary>Generated accessor for AUTOMATION_UNDO_CONNECTED_APP.name.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_CONNECTED_APP_name() => "AUTOMATION_UNDO_CONNECTED_APP_name";

	///<summary>Generated accessor for INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title() => "INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title";

	///<summary>Generated accessor for DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label";

	///<summary>Generated accessor for CLOUDWORKSPACE_PAUSE_SYNC.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title() => "CLOUDWORKSPACE_PAUSE_SYNC_title";

	///<summary>Generated accessor for ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title() => "ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title";

	///<summary>Generated accessor for EXPORT_TO_PRODISPLAY.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_title() => "EXPORT_TO_PRODISPLAY_title";

	///<summary>Generated accessor for WORKSPACE_MIGRATION_PREPARING.message with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0) => "WORKSPACE_MIGRATION_PREPARING_message";

	///<summary>Generated accessor for EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title";

	///<summary>Generated accessor for GLOBAL_VIDEO_INPUT_TYPE_SYPHON.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON() => "GLOBAL_VIDEO_INPUT_TYPE_SYPHON";

	///<summary>Generated accessor for CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title() => "CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title";

	///<summary>Generated accessor for PROINTELLIGENCE_EMPTY_SHORT.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_EMPTY_SHORT_message() => "PROINTELLIGENCE_EMPTY_SHORT_message";

	///<summary>Generated accessor for SETTINGS_DEVICES_SERIAL_DATA_BITS.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label() => "SETTINGS_DEVICES_SERIAL_DATA_BITS_label";

	///<summary>Generated accessor for EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message() => "EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message";

	///<summary>Generated accessor for PLAYBACK_MARKERS_NO_MARKERS.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_NO_MARKERS_label() => "PLAYBACK_MARKERS_NO_MARKERS_label";

	///<summary>Generated accessor for CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message() => "CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message";

	///<summary>Generated accessor for AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title() => "AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title";

	///<summary>Generated accessor for UNIFIED_ONBOARDING_PARTIAL_MORE.label with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0) => "UNIFIED_ONBOARDING_PARTIAL_MORE_label";

	///<summary>Generated accessor for UNIFIED_ONBOARDING_WELCOME_DESTINATION.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title() => "UNIFIED_ONBOARDING_WELCOME_DESTINATION_title";

	///<summary>Generated accessor for MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT.info with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0) => "MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info";

	///<summary>Generated accessor for EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS.label with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(object p0) => "EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label";

	///<summary>Generated accessor for RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title() => "RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title";

	///<summary>Generated accessor for MEDIA_SAME_NAME_APPLY_TO_ALL.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title() => "MEDIA_SAME_NAME_APPLY_TO_ALL_title";

	///<summary>Generated accessor for EDITOR_GRID_SUBDIVISIONS.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_SUBDIVISIONS_label() => "EDITOR_GRID_SUBDIVISIONS_label";

	///<summary>Generated accessor for LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title() => "LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title";

	///<summary>Generated accessor for PROPS_WINDOW_NEW_PROP.name.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_WINDOW_NEW_PROP_name() => "PROPS_WINDOW_NEW_PROP_name";

	///<summary>Generated accessor for SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title() => "SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title";

	///<summary>Generated accessor for CONNECTED_APPS_LAST_USED.format with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_LAST_USED_format(object p0) => "CONNECTED_APPS_LAST_USED_format";

	///<summary>Generated accessor for RECORDING_WINDOW_CODEC_PRORES_422_HQ.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title() => "RECORDING_WINDOW_CODEC_PRORES_422_HQ_title";

	///<summary>Generated accessor for THEMES_MENU_EDIT_THEME.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_EDIT_THEME_title() => "THEMES_MENU_EDIT_THEME_title";

	///<summary>Generated accessor for AUDIO_BIN_HEADER.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_HEADER_title() => "AUDIO_BIN_HEADER_title";

	///<summary>Generated accessor for UNIFIED_ONBOARDING_JOINING_COMPLETE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title() => "UNIFIED_ONBOARDING_JOINING_COMPLETE_title";

	///<summary>Generated accessor for APLAY_STREAM_COVER_LOGIN_REQUIRED.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title() => "APLAY_STREAM_COVER_LOGIN_REQUIRED_title";

	///<summary>Generated accessor for RECORDING_WINDOW_RTMP_KEY.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_KEY_label() => "RECORDING_WINDOW_RTMP_KEY_label";

	///<summary>Generated accessor for UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT() => "UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT";

	///<summary>Generated accessor for UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message() => "UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message";

	///<summary>Generated accessor for UNDO_PLAYLIST_ITEM_ADD.plural.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_ADD_plural() => "UNDO_PLAYLIST_ITEM_ADD_plural";

	///<summary>Generated accessor for MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title() => "MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title";

	///<summary>Generated accessor for EDITOR_FOOTER_HEIGHT.label.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_HEIGHT_label() => "EDITOR_FOOTER_HEIGHT_label";

	///<summary>Generated accessor for APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title() => "APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title";

	///<summary>Generated accessor for EXPORT_ERROR_DOCUMENT_URL.info with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_DOCUMENT_URL_info(object p0) => "EXPORT_ERROR_DOCUMENT_URL_info";

	///<summary>Generated accessor for PROINTELLIGENCE_ATTACH_LIMIT.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message() => "PROINTELLIGENCE_ATTACH_LIMIT_message";

	///<summary>Generated accessor for CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title() => "CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title";

	///<summary>Generated accessor for MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title() => "MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title";

	///<summary>Generated accessor for LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title() => "LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title";

	///<summary>Generated accessor for GLOBAL_INVALID_IP_ADDRESS_ERROR.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message() => "GLOBAL_INVALID_IP_ADDRESS_ERROR_message";

	///<summary>Generated accessor for SETTINGS_APLAY_LOGOUT_FAILED.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message() => "SETTINGS_APLAY_LOGOUT_FAILED_message";

	///<summary>Generated accessor for IMPORT_PROGRESS_UNZIP_BUNDLE_label with one string placeholder.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0) => "IMPORT_PROGRESS_UNZIP_BUNDLE_label";

	///<summary>Generated accessor for SETTINGS_NETWORK_API_RECENT_ACTIVITY.button.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button() => "SETTINGS_NETWORK_API_RECENT_ACTIVITY_button";

	///<summary>Generated accessor for REFLOW_EDITOR_MERGE_GROUPS_ALERT.message.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message() => "REFLOW_EDITOR_MERGE_GROUPS_ALERT_message";

	///<summary>Generated accessor for MEDIA_HARDWARE_DECODING_DISABLED.title.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title() => "MEDIA_HARDWARE_DECODING_DISABLED_title";
}
