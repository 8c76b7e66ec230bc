#pragma warning disable CA1062

using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation {
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title() => "SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label() => "DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title() => "ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_NAME() => "UNDO_CLEAR_GROUP_NAME";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PLAYLIST_name() => "LIBRARY_PLAYLIST_NEW_PLAYLIST_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_UNGROUP_title() => "PRESENTATION_CONTEXT_MENU_UNGROUP_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip() => "MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE() => "UNDO_EDITOR_TEXT_SET_UNDERLINE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title() => "LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_FLIP_HORIZONTAL() => "UNDO_MEDIA_SET_FLIP_HORIZONTAL";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RIPPLE_CENTER_name() => "EFFECT_RIPPLE_CENTER_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title() => "LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label() => "PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_CHECK_UPDATE_message() => "RESI_UPDATE_MANAGER_CHECK_UPDATE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_title() => "BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_tooltip() => "CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_TO_TIME() => "UNDO_TIMERS_SET_TO_TIME";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title() => "TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label(object p0) => "PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label() => "EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_title() => "PCO_PLAN_BROWSER_SELECT_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title() => "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SAVE_BUTTON_title() => "AUDIENCE_LOOKS_SAVE_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_APPLIED_status() => "PROINTELLIGENCE_ITEM_APPLIED_status";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip() => "SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_NEW_link() => "UNIFIED_ONBOARDING_JOIN_CREATE_NEW_link";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_IN_title() => "EDITOR_BUILD_IN_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_RESOLVE_FONTS_title() => "PRESENTATION_HEADER_RESOLVE_FONTS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_FORMAT_label(object p0) => "RECORDING_WINDOW_DESTINATION_FORMAT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_ATTACHMENT_MANAGER_WINDOW_title(object p0) => "VELREREL_ATTACHMENT_MANAGER_WINDOW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PICASSO_name() => "EFFECT_PICASSO_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title() => "LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P3020_title() => "RECORDING_WINDOW_ENCODING_1080P3020_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label() => "EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title() => "RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS() => "UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_INDEX() => "UNDO_SLIDE_TEXT_REVEAL_SET_INDEX";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label() => "CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_SUBMENU_title() => "MAIN_MENU_EDITOR_TEXT_SUBMENU_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title() => "TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_LOGO_PROPRESENTER_title() => "TEST_PATTERN_LOGO_PROPRESENTER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_HEADER_ITEM_COUNT_title() => "PLAYLIST_HEADER_ITEM_COUNT_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOPPED_title() => "RESI_STREAM_STATUS_STOPPED_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_FORBIDDEN_title() => "CONNECTED_APPS_ERROR_FORBIDDEN_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label() => "LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label() => "SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative() => "PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_IMAGE_DISTORTION_name() => "EFFECT_IMAGE_DISTORTION_name";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REPLACE() => "UNDO_SCREEN_REPLACE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title() => "REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip() => "CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION() => "UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_title() => "TIMECODE_WINDOW_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label() => "PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label() => "SETTINGS_ACCOUNT_AVAILABLE_SEATS_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object p0) => "RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_COPY_FAILED_message() => "CONNECTED_APPS_COPY_FAILED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message() => "UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_INTERNAL_title() => "CONNECTED_APPS_ERROR_INTERNAL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label() => "WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA() => "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title() => "UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder() => "MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label() => "SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object p0) => "MEDIA_BIN_MOVE_TO_TRASH_FAILED_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message() => "APLAY_STREAM_COVER_NOT_RESPONDING_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LINK_REFUSED_message() => "PROINTELLIGENCE_LINK_REFUSED_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title() => "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WHATSNEW_HEADER_title() => "WHATSNEW_HEADER_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION() => "UNDO_SLIDE_TEXT_SCROLLING_DIRECION";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_MOVE() => "UNDO_AUDIENCE_LOOK_MOVE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title() => "SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_title() => "ACTION_TYPE_CLEAR_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_RENAME() => "UNDO_PROPS_GROUP_RENAME";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title() => "WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info() => "LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title() => "AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button() => "MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_AUDIO_MEDIA_title() => "ACTION_TYPE_AUDIO_MEDIA_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title() => "MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description() => "SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message() => "CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object p0, object p1) => "IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION() => "ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object p0) => "WORKSPACE_FORCED_LOCAL_CONVERSION_info";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_STANDALONE_message() => "ISSUE_RESOLVER_FONTS_STANDALONE_message";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH() => "LANGUAGE_PREFERENCES_LANGUAGE_FRENCH";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_RECENTS_title() => "THEMES_MENU_RECENTS_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS() => "UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title() => "REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label() => "EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS() => "UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_SLIDE_title() => "ACTION_TYPE_CLEAR_SLIDE_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object p0) => "PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition() => "SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ERROR_SET_LOOP_TYPE() => "ERROR_SET_LOOP_TYPE";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DURATION() => "UNDO_AUDIENCE_LOOK_DURATION";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(object p0) => "REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_YES_BUTTON_title() => "GLOBAL_YES_BUTTON_title";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title() => "MAIN_MENU_HELP_CONTACT_SUPPORT_title";
}
