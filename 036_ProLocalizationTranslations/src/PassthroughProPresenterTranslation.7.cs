using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations;

/// <summary>
/// A translation implementation that simply returns the key for each method.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    /// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label() => "UNIFIED_ONBOARDING_PICKER_CLOUD_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title() => "VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label() => "DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_title() => "BLEND_GRID_TEST_PATTERN_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label() => "PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUTS_title() => "SETTINGS_INPUTS_AUDIO_INPUTS_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title() => "UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL() => "MEDIA_FILL_TYPE_VIDEO_PLURAL";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title() => "LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET() => "UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title() => "PROINTELLIGENCE_APPROVAL_AUTO_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DISK_CODEC_label() => "RECORDING_WINDOW_DISK_CODEC_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO() => "UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_HOSTS_FILE_ALERT_info() => "REGISTRATION_HOSTS_FILE_ALERT_info";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label() => "CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT() => "UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title() => "SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label() => "SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BLEND_COLOR_name() => "EFFECT_PARAMETER_BLEND_COLOR_name";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_SIZE() => "UNDO_EDITOR_TEXT_SET_SIZE";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_OFFSET_label() => "TIMECODE_POPUP_OFFSET_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_COMMUNICATION_title() => "ACTION_TYPE_COMMUNICATION_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info() => "SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709() => "SETTINGS_SCREENS_RENDER_FORMAT_REC_709";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITIOR_NEW_SLIDE_name() => "EDITIOR_NEW_SLIDE_name";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NDI_STATUS_RESTART_TO_APPLY_label() => "SETTINGS_NETWORK_NDI_STATUS_RESTART_TO_APPLY_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label() => "EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_NETWORK_OFF_message() => "SETTINGS_NETWORK_API_NETWORK_OFF_message";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_STROBE_name() => "EFFECT_STROBE_name";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERTING_title() => "CLOUDWORKSPACE_CONVERTING_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value() => "EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title() => "PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SKIP() => "GLOBAL_SKIP";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label() => "IMPORT_TEXT_DESTINATION_PLAYLIST_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_LEFT_title() => "EDITOR_MENU_ALIGN_LEFT_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_HEADER_COLLECTION_POPUP_title() => "MACROS_HEADER_COLLECTION_POPUP_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label() => "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_OBJECT_title() => "TEXT_LINK_SLIDE_OBJECT_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description() => "CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label() => "DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STOPPED_format(object p0) => "PROINTELLIGENCE_STOPPED_format";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label() => "DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0) => "INVALID_FILENAME_NAME_TOO_LONG_message";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAYBACK_BEHAVIOR() => "UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAYBACK_BEHAVIOR";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description() => "UNIFIED_ONBOARDING_PARTIAL_REPORT_description";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description() => "MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label() => "DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_COPY_name(object p0) => "LOCALWORKSPACE_WORKSPACE_COPY_name";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_SET_NAME() => "UNDO_GLOBAL_SET_NAME";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_NAME_title() => "MEDIA_BIN_TABLE_VIEW_COLUMN_NAME_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label() => "AUDIENCE_LOOKS_VIDEO_INPUT_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title() => "IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object p0, object p1) => "MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description() => "SETTINGS_APLAY_AUTO_CHECK_UPDATES_description";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message(object p0) => "EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SCREEN_PREVIEW_title() => "EDITOR_MENU_INSERT_SCREEN_PREVIEW_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0) => "THEMES_ALERT_DELETE_FOLDER_message";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label() => "BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_SLIDE_LABEL_label() => "TOOLBAR_EDITOR_SLIDE_LABEL_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name() => "PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0) => "SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message() => "SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_title(object p0) => "PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_PLACEHOLDER_text() => "TIMECODE_PLACEHOLDER_text";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_1() => "UNIFIED_ONBOARDING_FUN_LINE_1";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_MOVE_plural() => "UNDO_MACROS_MOVE_plural";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE() => "UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_PICKER_SEARCH_placeholder() => "APLAY_PLAYLIST_PICKER_SEARCH_placeholder";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_MOVE_plural() => "SETTINGS_GROUPS_UNDO_MOVE_plural";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_VIDEO_INPUT_LAYER_title() => "CLEAR_GROUPS_VIDEO_INPUT_LAYER_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NDI_ADAPTER_title() => "SETTINGS_NETWORK_NDI_ADAPTER_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT() => "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_REMOVE_plural() => "UNDO_PROPS_REMOVE_plural";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_MOVE_plural() => "UNDO_MESSAGES_MOVE_plural";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_HEADER_label() => "DOWNLOADS_POPOVER_HEADER_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INTEGRATION_LOGIN_LOAD_FAILED_title() => "INTEGRATION_LOGIN_LOAD_FAILED_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label() => "PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label() => "DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION() => "UNDO_SLIDE_TEXT_SCROLLING_DIRECION";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_HEIGHT_label() => "EDITOR_FOOTER_HEIGHT_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label() => "REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_DOWN_title() => "TEXT_ANIMATION_MOTION_DOWN_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title() => "SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object p0) => "PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title() => "TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label() => "TEXT_INSPECTOR_SCROLLING_REPEAT_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title() => "TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label() => "CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_CHANNEL_label() => "TIMECODE_POPUP_CHANNEL_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SERVICE_FAILED_message() => "PROINTELLIGENCE_SERVICE_FAILED_message";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description() => "MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_MENU_title() => "ATTACH_FILE_MENU_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_UNGROUP_title() => "PRESENTATION_CONTEXT_MENU_UNGROUP_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_EDIT_MARKERS_title() => "PLAYBACK_MARKERS_EDIT_MARKERS_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SWAP_name() => "TRANSITIONS_SWAP_name";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_PRESENTATION_label() => "IMPORT_TEXT_PRESENTATION_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title() => "PRESENTATION_CONTEXT_MENU_GROUP_title";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button() => "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_COLUMNS_label() => "PRINT_OPTIONS_COLUMNS_label";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description";

	/// <inheritdoc/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(object p0, object p1) => "EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label";
}
