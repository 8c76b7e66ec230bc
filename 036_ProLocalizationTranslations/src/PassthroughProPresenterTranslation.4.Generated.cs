using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations;

/// <summary>
/// A identity mapping for <see cref="IProPresenterTranslation" /> that returns the key name for each property.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
	#region METHODS

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message(object p0) => "UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message";

	#endregion // METHODS

	#region PROPERTIES

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_MOTION_STYLE_name() => "EFFECT_PARAMETER_MOTION_STYLE_name";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title() => "SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_RELEASE_NOTES_label() => "UPDATES_NEW_VERSION_RELEASE_NOTES_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip() => "TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET() => "UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_MOVE_TO_title() => "THEMES_MENU_MOVE_TO_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_15_tooltip() => "TRANSPORT_GO_TO_START_15_tooltip";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_PLAYLISTS_HEADER_label() => "MEDIA_BIN_PLAYLISTS_HEADER_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title() => "LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label() => "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LIST_SEPARATOR_LAST() => "GLOBAL_LIST_SEPARATOR_LAST";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORTING_title() => "CLOUDWORKSPACE_IMPORTING_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title() => "SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RECENTS_label() => "TRANSITIONS_RECENTS_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_PAGE_title() => "SETTINGS_AUDIO_PAGE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NAME() => "GLOBAL_NAME";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title() => "TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SEARCH_PLACEHOLDER_title() => "SETTINGS_SEARCH_PLACEHOLDER_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info() => "CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(object p0) => "MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_TIMECODE_STATUS_title() => "FILL_LINK_TIMECODE_STATUS_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE() => "UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message() => "RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_LOADING_label() => "THEMES_MENU_LOADING_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message() => "CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label() => "SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title() => "SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_HEADER_title() => "STAGE_HEADER_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION() => "SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(object p0) => "WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description() => "SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MUTE_BUTTON_title() => "SETTINGS_AUDIO_MUTE_BUTTON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message() => "EXPORT_ERROR_SAVE_SLIDE_IMAGE_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label() => "CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info() => "REGISTRATION_SUBSCRIPTION_EXPIRED_info";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title() => "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE() => "UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LICENSE_VERSION_message(object p0) => "REGISTRATION_LICENSE_VERSION_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button() => "LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_PAUSE_tooltip() => "TRANSPORT_PAUSE_tooltip";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title() => "SETTINGS_DEVICES_SERIAL_PARITY_ODD_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message() => "UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPLOAD_HEALTH_FORMAT_label(object p0) => "RESI_UPLOAD_HEALTH_FORMAT_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR() => "UNDO_DOCUMENT_CUE_LABEL_SET_COLOR";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title() => "RECORDING_WINDOW_FRAMERATE_5994FPS_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object p0) => "CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title() => "RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title() => "SETTINGS_AUDIO_INSPECTOR_SECTION_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_CUT_ACTION() => "GLOBAL_CUT_ACTION";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION() => "UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_90_tooltip() => "TRANSPORT_GO_TO_END_90_tooltip";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DUPLICATE_MENU_ITEM_title() => "GLOBAL_DUPLICATE_MENU_ITEM_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message() => "CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_CLOSE_PATH_title() => "EDITOR_MENU_CLOSE_PATH_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_MOVE_plural() => "UNDO_SLIDE_ELEMENT_MOVE_plural";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message() => "SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_TARGETS() => "UNDO_CLEAR_GROUP_TARGETS";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_1080P608_title() => "RECORDING_WINDOW_ENCODING_1080P608_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title() => "USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE() => "UNDO_SLIDE_BACKGROUND_COLOR_ENABLE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title() => "SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title() => "BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title() => "SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title() => "SCREEN_CAPTURE_RTMP_INVALID_windows_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_ACCOUNT_label(object p0) => "RECORDING_WINDOW_RESI_ACCOUNT_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label() => "INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title() => "MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object p0) => "IMPORT_ERROR_UNRESOLVED_MEDIA_info";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description() => "IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_ICON_TYPE() => "UNDO_CLEAR_GROUP_ICON_TYPE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label() => "SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title() => "SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED() => "UNDO_TEXT_STYLES_SET_STROKE_ENABLED";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label() => "SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE() => "UNDO_CANVAS_ELEMENT_SHADOW_STYLE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title() => "RECORDING_DISK_SPACE_STATUS_CRITICAL_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title() => "REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label() => "EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DUPLICATE_PROP_COLLECTION_title() => "UNDO_DUPLICATE_PROP_COLLECTION_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM() => "UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_RECTANGLE() => "GLOBAL_SHAPE_RECTANGLE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_PATH_CLOSE() => "UNDO_CANVAS_PATH_CLOSE";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title() => "PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_FONT() => "UNDO_EDITOR_TEXT_SET_FONT";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_STAR_OF_BETHLEHEM_name() => "TRANSITIONS_STAR_OF_BETHLEHEM_name";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title() => "TEXT_LINK_SLIDE_COUNT_TOTAL_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST() => "PLAYBACK_MARKER_DATA_LINK_TYPE_LAST";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR() => "UNDO_EDITOR_TEXT_STROKE_SET_COLOR";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FORMAT_JPEG_label() => "EXPORT_IMAGES_FORMAT_JPEG_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_MEDIA_title() => "MAIN_MENU_FILE_IMPORT_MEDIA_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0) => "IMPORT_ERROR_UNSUPPORTED_FILES_info";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title() => "ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description() => "SETTINGS_APLAY_AUTO_CHECK_UPDATES_description";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title() => "LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object p0) => "LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_WELCOME_SKIP_title() => "ONBOARDING_WELCOME_SKIP_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object p0) => "ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title() => "LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION() => "UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title() => "LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title";

	#endregion // PROPERTIES

}
