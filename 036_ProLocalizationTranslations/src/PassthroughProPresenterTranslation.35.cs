using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET() => "UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_CREATE_IMAGE_ELEMENT_message() => "IMPORT_POWERPOINT_ERROR_CREATE_IMAGE_ELEMENT_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_TAB_tooltip() => "PROPS_TAB_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title() => "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title() => "MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_COLOR() => "UNDO_EDITOR_TEXT_LIST_MARKER_SET_COLOR";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_title() => "CALENDAR_VIEW_CAPTURE_EVENT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title() => "GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title() => "USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button() => "CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title() => "MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message() => "SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural() => "UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip() => "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title() => "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0) => "IMPORT_PROGRESS_CONVERTING_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title() => "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNGRADE_ALERT_message() => "UPDATES_DOWNGRADE_ALERT_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title() => "WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_DRAG_EXPLANATION_label() => "ACTION_PALETTE_DRAG_EXPLANATION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_NOTES_tooltip() => "PRESENTATION_HEADER_NOTES_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_COPY_REFUSED_message(object p0, object p1) => "LIBRARY_COPY_REFUSED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_MOVE_plural() => "UNDO_SLIDE_ELEMENT_MOVE_plural";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE() => "UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip() => "PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_LINKED_OBJECT_title() => "GRAPHIC_FILL_LINKED_OBJECT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title() => "CONNECTED_APPS_ERROR_RATE_LIMITED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_LOADING_label() => "STICKERS_LOADING_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description() => "NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0) => "IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ENABLED_title() => "CALENDAR_VIEW_ENABLED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description(object p0) => "IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip() => "PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_subtitle() => "UNIFIED_ONBOARDING_PICKER_subtitle";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label() => "EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_EMBERS_name() => "TRANSITIONS_EMBERS_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(object p0) => "EDITOR_SHAPE_VIDEO_INPUT_NAME_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR() => "UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_PARTIAL_status() => "PROINTELLIGENCE_PROPOSAL_PARTIAL_status";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_INSERT_plural() => "UNDO_MASK_INSERT_plural";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title() => "MAIN_MENU_APPLICATION_SHOW_ALL_mac_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title() => "APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ADD_plural() => "UNDO_DOCUMENT_CUE_ADD_plural";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DELIVERY_FROM_title() => "EDITOR_BUILD_DELIVERY_FROM_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip() => "SIDEBAR_CLEAR_PROPS_BUTTON_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_title() => "EXPORT_TO_PRODISPLAY_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MARKETING_description() => "SETTINGS_SONGSELECT_MARKETING_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_360P304_title() => "RECORDING_WINDOW_ENCODING_360P304_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_DELAY_title() => "SETTINGS_AUDIO_SDI_NDI_DELAY_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_LOAD_ERROR_title() => "STICKERS_LOAD_ERROR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title() => "SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title() => "CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_MEDIA_BEHAVIOR_description() => "UNIFIED_ONBOARDING_CLOUD_PLAN_MEDIA_BEHAVIOR_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TEST_PATTERN_FONT_label() => "TEXT_TEST_PATTERN_FONT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_OLD_FILM_name() => "EFFECT_OLD_FILM_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title() => "RECORDING_WINDOW_SAVE_TO_MOVIES_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP() => "UNDO_EDITOR_TEXT_ALIGNMENT_TOP";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip() => "CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_HIDE_title() => "CLEAR_GROUPS_HIDE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title() => "SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title() => "LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_ADD_plural() => "SETTINGS_LABELS_UNDO_ADD_plural";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_NOT_SUBMITTED_label() => "CRASH_REPORT_NOT_SUBMITTED_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title() => "RECORDING_WINDOW_CODEC_HAPQAlpha_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title() => "CLOUDWORKSPACE_PAUSE_SYNC_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_60_tooltip() => "TRANSPORT_GO_TO_END_60_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA() => "GLOBAL_VIDEO_INPUT_TYPE_AJA";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_NO_ACTIVITY_message() => "CONNECTED_APPS_NO_ACTIVITY_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_IN_PROGRESS_tooltip() => "PRESENTATION_MEDIA_ACTION_DOWNLOAD_IN_PROGRESS_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label() => "SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE() => "UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title() => "SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message() => "UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label() => "USER_FEEDBACK_FORM_REQUEST_TYPE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_CODE_CHALLENGE_FAILED() => "SONGSELECT_ERROR_CODE_CHALLENGE_FAILED";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_GROUP_title() => "EDITOR_MENU_INSERT_GROUP_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip() => "MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label() => "REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message() => "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object p0, object p1) => "IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title() => "EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label() => "EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_MACROS_title() => "MAIN_MENU_VIEW_MACROS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title() => "IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_TRANSITION() => "UNDO_DOCUMENT_TRANSITION";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD() => "UNDO_UUID_ARRANGEMENT_ELEMENT_ADD";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RBG_ADJUST_name() => "EFFECT_RBG_ADJUST_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() => "UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR() => "UNDO_DOCUMENT_CUE_LABEL_SET_COLOR";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title() => "PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0) => "LEGACY_SOURCE_CHANGED_PREVIOUS_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title() => "SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_LINE_title() => "TEXT_ANIMATION_GROUPING_LINE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title() => "TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title() => "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_LOGO_label() => "ABOUT_PROPRESENTER_LOGO_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_TOP() => "UNDO_EDITOR_TEXT_MARGIN_SET_TOP";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_MOVE_ITEM() => "UNDO_LIBRARY_MOVE_ITEM";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0) => "REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title() => "USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title";
}
