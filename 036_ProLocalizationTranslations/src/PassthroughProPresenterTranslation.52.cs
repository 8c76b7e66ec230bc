using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations;

/// <summary>
/// Returns non-translated values for a translation.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_DISABLED_SLIDE_title() { return "PRINT_OPTIONS_DISABLED_SLIDE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_FIRST_SIGN_IN_label() { return "REGISTRATION_FIRST_SIGN_IN_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_EVENT_OPTIONAL_NAME_title() { return "RESI_EVENT_OPTIONAL_NAME_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label() { return "MAIN_TOOLBAR_LOOK_BUTTON_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title() { return "REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title() { return "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_LOCK() { return "UNDO_CANVAS_ELEMENT_ASPECT_RATIO_LOCK"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED_title() { return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REMOVE() { return "UNDO_EFFECTS_REMOVE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_PARTIAL_title() { return "APLAY_IMPORT_ALERT_PARTIAL_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message() { return "KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title() { return "UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label() { return "SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist() { return "IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE() { return "UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label() { return "REGISTRATION_ACTIVATING_PROPRESENTER_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_heading() { return "APP_BOOTSTRAP_ALERT_heading"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message() { return "APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title() { return "CONNECTED_APPS_ERROR_TIMEOUT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(object p0) { return "AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title() { return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description() { return "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title() { return "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title() { return "LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_AUDIO_title() { return "ACTION_TYPE_CLEAR_AUDIO_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title() { return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_IMPORT_title() { return "IMPORT_TEXT_IMPORT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_MARKETING_description() { return "SETTINGS_MULTITRACKS_MARKETING_description"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ANIMATE_name() { return "EFFECT_PARAMETER_ANIMATE_name"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description() { return "COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_FADE_CLEAR_title() { return "MEDIA_END_BEHAVIOR_FADE_CLEAR_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE() { return "UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title() { return "REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info(object p0) { return "IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_NEW_PROP_name() { return "PROPS_WINDOW_NEW_PROP_name"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT() { return "UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title() { return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_info() { return "DOCUMENT_FIRST_PUBLISH_REFUSED_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOPPED_title() { return "RESI_STREAM_STATUS_STOPPED_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title() { return "MIGRATION_WINDOW_OPTIONS_SETTINGS_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name() { return "LIBRARY_PLAYLIST_NEW_LIBRARY_name"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message() { return "USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_PAUSE_tooltip() { return "TRANSPORT_PAUSE_tooltip"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_title() { return "SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object p0) { return "ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info() { return "REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label() { return "RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS() { return "UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_NO_AUDIO_SOURCE_label() { return "TIMECODE_POPUP_NO_AUDIO_SOURCE_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE() { return "UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label() { return "BIBLE_HEADER_NO_SEARCH_RESULTS_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEP_RUNNING_status() { return "PROINTELLIGENCE_STEP_RUNNING_status"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title() { return "TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title() { return "PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message() { return "CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title() { return "CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label() { return "WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title() { return "SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_title() { return "AUDIENCE_LOOKS_SAVE_MENU_SAVE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title() { return "CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_NONE_title() { return "SETTINGS_IMPORT_DURATION_TYPE_NONE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_REMOVE() { return "UNDO_CLEAR_GROUP_REMOVE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_BUTTON_title() { return "WELCOME_WINDOW_MIGRATE_BUTTON_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title() { return "INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME() { return "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title() { return "INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE() { return "UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title() { return "IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION() { return "UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDERING_HELP_message_win() { return "SETTINGS_SCREENS_RENDERING_HELP_message_win"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name() { return "EFFECT_PARAMETER_NUMBER_OF_COLORS_name"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_SET_TRANSITION() { return "UNDO_GLOBAL_SET_TRANSITION"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural() { return "UNDO_DOCUMENT_CUE_ACTION_SET_plural"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title() { return "PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_description() { return "SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_description"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_PREFERENCES_label() { return "RECORDING_WINDOW_RESI_PREFERENCES_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SAVE_AS_DEFAULT_title() { return "GLOBAL_SAVE_AS_DEFAULT_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_SET_ACTION() { return "UNDO_CALENDAR_EVENT_SET_ACTION"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label() { return "RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description() { return "UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_REFLOW_MERGE() { return "UNDO_SLIDE_REFLOW_MERGE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation() { return "SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_DOWNLOAD_label(object p0, object p1) { return "UPDATES_NEW_VERSION_DOWNLOAD_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0) { return "EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title() { return "PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_DONT_REPLACE() { return "ISSUE_RESOLVER_FONTS_DONT_REPLACE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title() { return "LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_MOVE() { return "UNDO_PLAYBACK_MARKER_MOVE"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message(object p0, object p1) { return "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag() { return "UNIFIED_ONBOARDING_PICKER_LOCAL_tag"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object p0) { return "MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS() { return "LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label(object p0) { return "PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SELECT_HARDWARE_title() { return "SETTINGS_DEVICES_SELECT_HARDWARE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_SET_NAME() { return "UNDO_CALENDAR_EVENT_SET_NAME"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title() { return "MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PROPS() { return "UNIFIED_ONBOARDING_PARTIAL_KIND_PROPS"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_STAGE_MESSAGE_title() { return "EDITOR_MENU_INSERT_STAGE_MESSAGE_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP() { return "UNDO_CANVAS_ELEMENT_TEXT_REMOVE_TAB_STOP"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info() { return "IMPORT_ERROR_FAILED_TO_IMPORT_info"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title() { return "TRANSITIONS_NEW_FAVORITE_WINDOW_title"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label() { return "EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label"; }
}
