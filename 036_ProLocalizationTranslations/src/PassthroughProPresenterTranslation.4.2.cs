using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// An 'empty' implementation of the translation project that just returns the lookup keys as strings.
/// </summary>
public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
    #region Get implementations

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TAB_title() {
        return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TAB_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE() {
        return "UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title() {
        return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_RENAME() {
        return "UNDO_PROPS_RENAME";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_message() {
        return "REGISTRATION_HOSTS_FILE_ALERT_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title() {
        return "EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_COPY_REFUSED_message(object p0, object p1) {
        return "LIBRARY_COPY_REFUSED_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CAPTURE_STREAMING_INVALID_windows_message() {
        return "SCREEN_CAPTURE_STREAMING_INVALID_windows_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title() {
        return "IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_LIVE_BUTTON_label() {
        return "MAIN_TOOLBAR_LIVE_BUTTON_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label() {
        return "CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label() {
        return "PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title() {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_PREVIEW_title() {
        return "MAIN_MENU_VIEW_PREVIEW_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title() {
        return "RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_EDGE_BLUR_name() {
        return "EFFECT_EDGE_BLUR_name";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_WHATS_NEW_title() {
        return "MAIN_MENU_HELP_WHATS_NEW_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_JIRA_KEY_label() {
        return "USER_FEEDBACK_FORM_JIRA_KEY_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_AUDIO_label() {
        return "WELCOME_WINDOW_MIGRATE_AUDIO_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description() {
        return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_STREAM_title() {
        return "RECORDING_BUTTON_CONTEXT_MENU_STOP_STREAM_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_title() {
        return "PLAYBACK_MARKER_DATA_LINK_TYPE_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_title() {
        return "SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation() {
        return "SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info() {
        return "CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_MOVE_TO_PLAYHEAD_label() {
        return "PLAYBACK_MARKERS_CONTEXTUAL_MENU_MOVE_TO_PLAYHEAD_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label() {
        return "DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label() {
        return "CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_OUTLINE_STAGE_PROPS_label() {
        return "EDITOR_OUTLINE_STAGE_PROPS_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title() {
        return "REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTWORK_label() {
        return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTWORK_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_PROGRESS_OPENING_label() {
        return "IMPORT_POWERPOINT_PROGRESS_OPENING_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label() {
        return "LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_TIMER() {
        return "UNDO_PLAYLIST_ITEM_HEADER_SET_TIMER";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_REMOVE_POINT_title() {
        return "EDITOR_MENU_REMOVE_POINT_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_CONTACT_INFORMATION_title() {
        return "USER_FEEDBACK_CONTACT_INFORMATION_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_NAME_label() {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_NAME_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title() {
        return "EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title() {
        return "VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title() {
        return "GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHANGE_BUTTON_title() {
        return "TRANSITIONS_CHANGE_BUTTON_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message() {
        return "CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_30FPS_title() {
        return "RECORDING_WINDOW_FRAMERATE_30FPS_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SEE_PLANS_button() {
        return "PROINTELLIGENCE_SEE_PLANS_button";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_FAILED_status() {
        return "PROINTELLIGENCE_PROPOSAL_FAILED_status";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_SET_MASK() {
        return "UNDO_AUDIENCE_LOOK_SET_MASK";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_LOOKS_title() {
        return "MAIN_MENU_SCREEN_LOOKS_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label() {
        return "CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_VIDEO_INPUT_title() {
        return "GRAPHIC_FILL_VIDEO_INPUT_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title() {
        return "SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info() {
        return "PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_BOTTOM_title() {
        return "EDITOR_MENU_ALIGN_BOTTOM_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_NOT_SHARED_label(object p0) {
        return "SYNCED_FONTS_NOT_SHARED_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description() {
        return "NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNGRADE_ALERT_message() {
        return "UPDATES_DOWNGRADE_ALERT_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message() {
        return "UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title() {
        return "PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title() {
        return "SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title() {
        return "AUDIO_PREFERENCES_SOLO_BUTTON_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_FILL_title() {
        return "MEDIA_TRIGGER_LAYER_FILL_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title() {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3010_title() {
        return "RECORDING_WINDOW_ENCODING_720P3010_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_OFFER_BETA_UPDATES_info() {
        return "UPDATES_OFFER_BETA_UPDATES_info";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL() {
        return "UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label() {
        return "BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt() {
        return "SETTINGS_NETWORK_NETWORK_NAME_prompt";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_title() {
        return "BLEND_GRID_TEST_PATTERN_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_PROPS_label() {
        return "AUDIENCE_LOOKS_PROPS_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title() {
        return "TIMECODE_WINDOW_STATE_NO_INPUT_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label() {
        return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_CLOUD_title() {
        return "NEW_FEATURE_CLOUD_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title() {
        return "DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_NOT_SUBMITTED_label() {
        return "USER_FEEDBACK_NOT_SUBMITTED_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_title() {
        return "MIGRATION_WINDOW_LIBRARY_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_AUTHOR() {
        return "UNDO_RALVAVIA_SET_AUTHOR";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message() {
        return "SCREEN_CAPTURE_RTMP_INVALID_windows_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title() {
        return "AUDIO_PREFERENCES_HEADER_SDI_NDI_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CLEAR_label() {
        return "TRANSITIONS_CLEAR_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_MENU_title() {
        return "MAIN_MENU_CALENDAR_MENU_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message() {
        return "INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE() {
        return "UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0) {
        return "KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title() {
        return "REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message() {
        return "UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label() {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title() {
        return "EDITOR_PROP_INSPECTOR_BACKGROUND_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_11() {
        return "UNIFIED_ONBOARDING_FUN_LINE_11";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REPLACE() {
        return "UNDO_EFFECTS_REPLACE";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message() {
        return "LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1) {
        return "USER_FEEDBACK_TERMS_OF_SERVICE_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOP_CHECK_title() {
        return "RESI_STREAM_STATUS_STOP_CHECK_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_MBPS_label() {
        return "RECORDING_WINDOW_BITRATE_MBPS_label";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND() {
        return "SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title() {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0) {
        return "IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title() {
        return "MAIN_MENU_EDITOR_TEXT_ITALIC_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_MOVE_plural() {
        return "UNDO_DOCUMENT_CUE_MOVE_plural";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_title() {
        return "STICKERS_WINDOW_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title() {
        return "RECORDING_ENCODER_VALIDATION_TAKING_TIME_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT() {
        return "UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title() {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title() {
        return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIGITAL_PIXELS_name() {
        return "TRANSITIONS_DIGITAL_PIXELS_name";
    }


    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label() {
        return "CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label";
    }
    #endregion
}
