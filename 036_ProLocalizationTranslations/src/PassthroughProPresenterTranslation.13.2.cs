#nullable enable
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// Translation implementation that returns keys as-is.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ADD_plural() {
        return "UNDO_DOCUMENT_CUE_ADD_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title() {
        return "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title() {
        return "TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message() {
        return "RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0) {
        return "MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title() {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title() {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title() {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME() {
        return "UNDO_PLAYLIST_ITEM_HEADER_SET_NAME";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title() {
        return "RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_INSERT_plural() {
        return "UNDO_MASK_INSERT_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_info() {
        return "REGISTRATION_HOSTS_FILE_ALERT_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_MOVE_plural() {
        return "SETTINGS_LABELS_UNDO_MOVE_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title() {
        return "SETTINGS_AUDIO_SOLO_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural() {
        return "UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message() {
        return "REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE() {
        return "GLOBAL_SHAPE_ROUNDED_RECTANGLE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title() {
        return "THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_VERSION_title() {
        return "SETTINGS_RESI_ENCODER_VERSION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info() {
        return "REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_NAME() {
        return "UNDO_UUID_ARRANGEMENT_NAME";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_COMMUNICATION_title() {
        return "ACTION_TYPE_COMMUNICATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_DELETES_title() {
        return "PROINTELLIGENCE_RISK_DELETES_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title() {
        return "KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE() {
        return "SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label() {
        return "TOOLBAR_EDITOR_NEXT_SLIDE_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title() {
        return "RECORDING_WINDOW_SAVE_TO_MOVIES_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title() {
        return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title() {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label() {
        return "SETTINGS_ACCOUNT_PRESENTER_SEATS_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title() {
        return "SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title() {
        return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0) {
        return "SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0) {
        return "WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title() {
        return "MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title() {
        return "MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_SPEED_label() {
        return "LINES_TEST_PATTERN_SPEED_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT() {
        return "UNDO_MEDIA_SET_SCALE_ALIGNMENT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_title() {
        return "TIMERS_WINDOW_TIMER_TYPE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition() {
        return "SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LOADING_label() {
        return "MEDIA_BIN_LOADING_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_WIND_name() {
        return "EFFECT_PARAMETER_WIND_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title() {
        return "RECORDING_WINDOW_FRAMERATE_25FPS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title() {
        return "MAIN_MENU_EDITOR_TEXT_BIGGER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOCUS_TEST_PATTERN_title() {
        return "FOCUS_TEST_PATTERN_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0, object p1) {
        return "UPDATES_DOWNLOAD_PROGRESS_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_LIQUID_DROPLETS_name() {
        return "TRANSITIONS_LIQUID_DROPLETS_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip() {
        return "PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_title() {
        return "MESSAGES_WINDOW_DISMISS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title() {
        return "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_COMING_SOON_title() {
        return "CLOUD_COMING_SOON_COMING_SOON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title() {
        return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_SELECTED_PATTERN_label() {
        return "TEST_PATTERN_SELECTED_PATTERN_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title() {
        return "PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_title() {
        return "EXPORT_THEMES_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title() {
        return "PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition() {
        return "INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title() {
        return "SETTINGS_AUDIO_MAIN_DEVICE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CREATE_PROP_COLLECTION_title() {
        return "UNDO_CREATE_PROP_COLLECTION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message() {
        return "USER_FEEDBACK_FORM_COULD_NOT_SEND_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DUPLICATE_title() {
        return "MAIN_MENU_EDIT_DUPLICATE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0) {
        return "INVALID_FILENAME_NAME_TOO_LONG_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SOLID_COLOR_TEST_PATTERN_title() {
        return "SOLID_COLOR_TEST_PATTERN_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_button() {
        return "LEGACY_SOURCE_CHANGED_KEEP_button";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DECAY_name() {
        return "EFFECT_PARAMETER_DECAY_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_FILE_FEED_title() {
        return "TEXT_LINK_FILE_FEED_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip() {
        return "TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name() {
        return "IMPORT_SAMPLE_CONTENT_LIBRARY_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message() {
        return "APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title() {
        return "SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_title() {
        return "TEXT_LINK_PLAYBACK_MARKER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label() {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_title() {
        return "TEXT_LINK_PRESENTATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message() {
        return "APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title() {
        return "RECORDING_WINDOW_CODEC_H265_SOFTWARE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info() {
        return "LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title() {
        return "RECORDING_WINDOW_CODEC_NOTCHLC_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title() {
        return "SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title() {
        return "PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title() {
        return "MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title() {
        return "MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RESOLUTION_FORMAT(object p0, object p1) {
        return "GLOBAL_RESOLUTION_FORMAT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description() {
        return "SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description() {
        return "SETTINGS_APLAY_ONE_WAY_NOTE_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title() {
        return "COMMUNICATION_DEVICE_GLOBAL_CACHE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_SETTINGS_title() {
        return "CLOUD_COMING_SOON_SETTINGS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_ORGANIZATION_title() {
        return "SETTINGS_VELREREL_ORGANIZATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0) {
        return "RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label() {
        return "SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title() {
        return "CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CUSTOM_URL_ALERT_message() {
        return "RESI_CUSTOM_URL_ALERT_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_PROGRESS_STARTING_message() {
        return "APLAY_IMPORT_PROGRESS_STARTING_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_OK_BUTTON_title() {
        return "GLOBAL_OK_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR() {
        return "UNDO_MEDIA_SET_SCALE_BEHAVIOR";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title() {
        return "LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label() {
        return "CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_WITH_VERSE_title() {
        return "BIBLE_HEADER_WITH_VERSE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip() {
        return "STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label() {
        return "CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title() {
        return "ONBOARDING_ADDITIONAL_RESOURCES_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title() {
        return "CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle() {
        return "ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label() {
        return "WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip() {
        return "CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title() {
        return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title";
    }
}
