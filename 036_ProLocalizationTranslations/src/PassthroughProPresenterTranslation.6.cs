using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message() { return "RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info() { return "CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip() { return "PROINTELLIGENCE_TOOLBAR_WORKING_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_SET_NAME() { return "UNDO_PLAYBACK_MARKER_SET_NAME"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label() { return "CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title() { return "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0) { return "GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_RECENTS_label() { return "TRANSITIONS_NO_RECENTS_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_TRANSITIONS_title() { return "MEDIA_BIN_CONTEXT_MENU_TRANSITIONS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(object p0) { return "SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_GUIDELINE_INSERT() { return "UNDO_CANVAS_GUIDELINE_INSERT"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_PARTIAL_message() { return "APLAY_IMPORT_ALERT_PARTIAL_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_THEME_DARK_title() { return "FILL_LINK_VELREREL_THEME_DARK_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip() { return "AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title() { return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title() { return "SETTINGS_IMPORT_DURATION_TYPE_TIME_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0) { return "SYNCED_FONTS_NOT_LOADED_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title() { return "RESI_PREFERENCES_UPDATE_AVAILABLE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES() { return "LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0) { return "UNIFIED_ONBOARDING_PARTIAL_MORE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title() { return "PLACEHOLDER_ITEMS_HEADER_UNLINK_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message() { return "USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label() { return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LINK_REFUSED_message() { return "PROINTELLIGENCE_LINK_REFUSED_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_CONNECT_VIA_title() { return "SETTINGS_DEVICES_CONNECT_VIA_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title() { return "IMPORT_MEDIA_PROGRESS_WINDOW_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_REQUIRES_METAL_info() { return "APP_REQUIRES_METAL_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title() { return "SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title() { return "LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title() { return "MAIN_MENU_EDITOR_TEXT_BIGGER_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_title() { return "SETTINGS_DEVICE_SETTINGS_PAGE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SAME_NAME_APPLY_TO_ALL_title() { return "PRESENTATION_SAME_NAME_APPLY_TO_ALL_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_LABEL_NEXT_SLIDE_title() { return "TEXT_LINK_SLIDE_LABEL_NEXT_SLIDE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info() { return "PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3015_title() { return "RECORDING_WINDOW_ENCODING_720P3015_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label() { return "DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) { return "LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title() { return "MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip() { return "SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WATERMARK_ALERT_message() { return "REGISTRATION_WATERMARK_ALERT_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title() { return "ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_COPY_button() { return "SETTINGS_NETWORK_API_COPY_button"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title() { return "TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title() { return "SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING() { return "IMPORT_POWERPOINT_PROGRESS_FINALIZING"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_message() { return "APP_BOOTSTRAP_ALERT_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_TOKEN_NAME_title() { return "SETTINGS_NETWORK_API_TOKEN_NAME_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_COLLABORATORS_label() { return "CLOUDWORKSPACE_COLLABORATORS_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) { return "CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label() { return "LICENSE_WINDOW_EULA_INSTRUCTIONS_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title() { return "TIMERS_WINDOW_COUNTDOWN_DURATION_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_ITEMS_HEADER_UPLOAD_title() { return "VELREREL_ITEMS_HEADER_UPLOAD_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR() { return "UNDO_TEXT_STYLES_SET_FONT_COLOR"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET() { return "UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CENTER_Y_name() { return "EFFECT_PARAMETER_CENTER_Y_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(object p0) { return "MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label() { return "DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title() { return "SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info() { return "TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label() { return "STAGE_WINDOW_ADD_STAGE_SCREEN_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label() { return "RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE() { return "UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_KEEP_SAME_NAME_PRESENTATIONS_title() { return "SETTINGS_IMPORT_KEEP_SAME_NAME_PRESENTATIONS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ADD() { return "UNDO_PLAYBACK_MARKER_ADD"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_RESIZE() { return "UNDO_SCREEN_RESIZE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip() { return "BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip() { return "CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message() { return "PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GROUP_SET_HOTKEY() { return "UNDO_GROUP_SET_HOTKEY"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD_plural() { return "UNDO_PLAYBACK_MARKER_ACTIONS_ADD_plural"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label() { return "CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SIZE_name() { return "EFFECT_PARAMETER_SIZE_name"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_title() { return "UPDATES_DOWNLOAD_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_0_tooltip() { return "TRANSPORT_GO_TO_END_0_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title() { return "CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0) { return "MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message() { return "APLAY_IMPORT_PROGRESS_CANCELLING_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MESSAGES_label() { return "AUDIENCE_LOOKS_MESSAGES_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_title() { return "SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip() { return "IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object p0) { return "PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_WINDOW_WINDOWS_title() { return "SETTINGS_WINDOW_WINDOWS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title() { return "REGISTRATION_WATERMARK_ALERT_QUIT_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label() { return "CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_title() { return "CUE_INSPECTOR_PROPERTIES_TAB_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title() { return "SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title() { return "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REPLACE() { return "UNDO_MEDIA_EFFECT_REPLACE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DESELECT_ALL_title() { return "MAIN_MENU_EDIT_DESELECT_ALL_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title() { return "ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ERROR_PRESET_INVALID_NAME_title() { return "TRANSITIONS_ERROR_PRESET_INVALID_NAME_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS() { return "LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc() { return "SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description() { return "MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title() { return "SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message() { return "RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description() { return "COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE() { return "ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message() { return "CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR() { return "UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P306_title() { return "RECORDING_WINDOW_ENCODING_720P306_title"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label() { return "COMMUNICATION_ACTION_POPOVER_COMMAND_label"; }
}
