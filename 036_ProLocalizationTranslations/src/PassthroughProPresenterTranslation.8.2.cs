using System.Collections.Immutable;
using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_POPULAR_title() => "PROCONTENT_PLAYLIST_POPULAR_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EXPAND_FIT_TEXT_title() => "EDITOR_MENU_EXPAND_FIT_TEXT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_label() => "EDITOR_BUILD_START_TYPE_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title() => "IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_DELAY_title() => "SETTINGS_AUDIO_SDI_NDI_DELAY_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_RUNNING_title() => "VISIBILITY_LINK_CONDITION_TIMER_IS_RUNNING_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_ADD_BUTTON_tooltip() => "MESSAGES_ADD_BUTTON_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_SCREENS_title() => "PROINTELLIGENCE_LIVE_TARGET_SCREENS_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STORAGE_REQUIRED_title() => "UNIFIED_ONBOARDING_STORAGE_REQUIRED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_LEGACY_WORKSPACE_MENU_ITEM_title() => "LOCALWORKSPACE_EXPORT_LEGACY_WORKSPACE_MENU_ITEM_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_tooltip() => "CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_prompt() => "SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_prompt";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_APPLY_THEME_SLIDE_TO_SELECTION_tooltip() => "THEMES_POPOVER_APPLY_THEME_SLIDE_TO_SELECTION_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_title() => "MEDIA_BIN_MOVE_TO_TRASH_FAILED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_info() => "RECORDING_DISK_SPACE_LOW_ALERT_info";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SIZE_label() => "EDITOR_PRESENTATION_SHAPE_INSPECTOR_SIZE_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_CUSTOMIZATION_title() => "WELCOME_WINDOW_GO_BACK_BUTTON_CUSTOMIZATION_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_GET_STARTED_label() => "REGISTRATION_LEGACY_GET_STARTED_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message() => "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_DOUBLE_ARROW() => "GLOBAL_SHAPE_DOUBLE_ARROW";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTHS_8_BIT_title() => "SETTINGS_SCREENS_BIT_DEPTHS_8_BIT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_HAVING_TROUBLE_HELP_LINK_title(object p0) => "SETTINGS_ACCOUNT_HAVING_TROUBLE_HELP_LINK_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_DISABLED_tooltip() => "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_DISABLED_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_ADD() => "UNDO_CANVAS_PATH_ADD";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_DISABLED_tooltip() => "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_DISABLED_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD_plural() => "UNDO_PLAYBACK_MARKER_ACTIONS_ADD_plural";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_label() => "SETTINGS_UPDATES_DATE_LAST_UPDATED_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_IMAGE_title() => "EDITOR_MENU_INSERT_IMAGE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title() => "SETTINGS_SCREENS_SHOW_KEYNOTE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_20_tooltip() => "TRANSPORT_GO_TO_END_20_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_title(object p0) => "WORKSPACE_MEDIA_STORE_REPAIRED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title() => "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ENABLED_title() => "CALENDAR_VIEW_ENABLED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_UPLOAD_FAILED() => "SYNCED_FONTS_REASON_UPLOAD_FAILED";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title() => "TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_MUSIC_KEY_MINOR() => "GLOBAL_MUSIC_KEY_MINOR";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_STORAGE_NOT_READY_message() => "CONNECTED_APPS_STORAGE_NOT_READY_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_CHECKERBOARD_BACKGROUND_BUTTON_tooltip() => "EDITOR_CHECKERBOARD_BACKGROUND_BUTTON_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_description() => "SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_description";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE() => "UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message() => "SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message() => "PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip() => "PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title() => "PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_INFO_VIEW_NAME_label() => "BIBLE_INFO_VIEW_NAME_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_EVERSAN_title() => "COMMUNICATION_DEVICE_EVERSAN_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE_ALL() => "UNDO_DOCUMENT_CUE_REMOVE_ALL";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_ADD() => "UNDO_PROPS_GROUP_COLLECTION_ADD";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_DESCRIPTION_label() => "USER_FEEDBACK_FORM_DESCRIPTION_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_TRIGGER_ON_STARTUP_label() => "MACROS_CONTEXTUAL_MENU_TRIGGER_ON_STARTUP_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message() => "SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description() => "SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_SLIDE_NOTES_title() => "PRINT_OPTIONS_SLIDE_NOTES_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_RESIZE() => "UNDO_CANVAS_ELEMENT_RESIZE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_title() => "EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_title() => "UPDATES_DOWNLOAD_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_START_FRESH_button() => "LEGACY_MIGRATION_SHORTFALL_START_FRESH_button";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE() => "UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_STYLE_STANDARD_title() => "TEXT_ANIMATION_MOTION_STYLE_STANDARD_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_DOWNLOAD_message(object p0) => "UNIFIED_ONBOARDING_UPGRADING_DOWNLOAD_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label() => "DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title() => "CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_TINT_title() => "CLEAR_GROUPS_TINT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_GROUP_PROCONTENT_title() => "SETTINGS_ACCOUNT_GROUP_PROCONTENT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label() => "CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_subtitle() => "ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_subtitle";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_COLOR_title() => "TEXT_LINK_STAGE_MESSAGE_FLASH_COLOR_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label() => "DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ROTATE_SCREEN() => "UNDO_SCREEN_CONFIGURATION_ROTATE_SCREEN";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_SPACING_label() => "EDITOR_GRID_SPACING_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DEFAULT_DISSOLVE_title() => "TRANSITIONS_DEFAULT_DISSOLVE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_STAGE_MESSAGE_title() => "EDITOR_MENU_INSERT_STAGE_MESSAGE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_2() => "UNIFIED_ONBOARDING_FUN_LINE_2";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME() => "UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_TYPE_label() => "CUE_INSPECTOR_INFO_TAB_TYPE_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_INTENSITY_name() => "EFFECT_PARAMETER_INTENSITY_name";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_HISTORY_tooltip() => "PROINTELLIGENCE_HISTORY_tooltip";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label() => "PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title() => "SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_DELETE_THEME_message(object p0) => "THEMES_ALERT_DELETE_THEME_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_3_title() => "LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_3_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_RESIZE() => "UNDO_SCREEN_RESIZE";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_button() => "PROINTELLIGENCE_NO_ENTITLEMENT_button";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title() => "MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info() => "BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_LOCATION_title() => "EXPORT_TO_PRODISPLAY_LOCATION_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_BOTTOM() => "UNDO_EDITOR_TEXT_ALIGNMENT_BOTTOM";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title() => "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_NOT_DELETABLE_message() => "USER_FEEDBACK_ATTACHMENT_ERROR_NOT_DELETABLE_message";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_info(object p0) => "EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_info";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title() => "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STILL_WORKING_format(object p0) => "PROINTELLIGENCE_STILL_WORKING_format";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT() => "UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_MENU_title() => "MAIN_MENU_SCREEN_MENU_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title() => "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_CONFIRMATION_title() => "APP_QUIT_CONFIRMATION_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_UPPERCASE_title() => "MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_UPPERCASE_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ZOOM_CUSTOM_ITEM_title() => "EDITOR_ZOOM_CUSTOM_ITEM_title";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext(object p0, object p1) => "CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext";
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET() => "UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET";
}
