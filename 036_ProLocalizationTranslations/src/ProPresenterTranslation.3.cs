using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP() { return
    _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title() { return
    _selectedLanguage.Get_PRINT_OPTIONS_OUTLINE_VIEW_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label() { return
    _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title() { return
    _selectedLanguage.Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder() { return
    _selectedLanguage.Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label() { return
    _selectedLanguage.Get_EDITOR_SHAPE_VISIBILITY_LINK_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title() { return
    _selectedLanguage.Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message() { return
    _selectedLanguage.Get_CLIPBOARD_UNAVAILABLE_ALERT_message(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL() { return
    _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MACRO_ACTIONS_REMOVE() { return
    _selectedLanguage.Get_UNDO_MACRO_ACTIONS_REMOVE(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title() { return
    _selectedLanguage.Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description() { return
    _selectedLanguage.Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title() { return
    _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN() { return
    _selectedLanguage.Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title() { return
    _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MESSAGES_TIME_TO_REMOVE() { return
    _selectedLanguage.Get_UNDO_MESSAGES_TIME_TO_REMOVE(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0) { return
    _selectedLanguage.Get_UBIQUITY_ICLOUD_DOWNLOADING_info(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title() { return
    _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_SATURATION_name() { return
    _selectedLanguage.Get_EFFECT_PARAMETER_SATURATION_name(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label() { return
    _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info() { return
    _selectedLanguage.Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title() { return
    _selectedLanguage.Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_PLAYBACK_MARKER_MOVE() { return
    _selectedLanguage.Get_UNDO_PLAYBACK_MARKER_MOVE(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title() { return
    _selectedLanguage.Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message() { return
    _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION() { return
    _selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title() { return
    _selectedLanguage.Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title() { return
    _selectedLanguage.Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info() { return
    _selectedLanguage.Get_PRIVILEGED_HELPER_DIAGNOSTICS_info(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_RETRY_BUTTON_title() { return
    _selectedLanguage.Get_GLOBAL_RETRY_BUTTON_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title() { return
    _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail() { return
    _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_UNZIP_info(object p0) { return
    _selectedLanguage.Get_IMPORT_ERROR_UNZIP_info(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info() { return
    _selectedLanguage.Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0) { return
    _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICE_UNDO_ADD() { return
    _selectedLanguage.Get_SETTINGS_DEVICE_UNDO_ADD(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_HEADER_SEARCH_placeholder() { return
    _selectedLanguage.Get_BIBLE_HEADER_SEARCH_placeholder(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title() { return
    _selectedLanguage.Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_API_URL_title() { return
    _selectedLanguage.Get_SETTINGS_NETWORK_API_URL_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info() { return
    _selectedLanguage.Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title() { return
    _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_INFO_VIEW_VERSION_label() { return
    _selectedLanguage.Get_BIBLE_INFO_VIEW_VERSION_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_RALVAVIA_SET_ARTWORK() { return
    _selectedLanguage.Get_UNDO_RALVAVIA_SET_ARTWORK(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title() { return
    _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title() { return
    _selectedLanguage.Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) { return
    _selectedLanguage.Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title() { return
    _selectedLanguage.Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_COLOR_REMOVAL_name() { return
    _selectedLanguage.Get_EFFECT_PARAMETER_COLOR_REMOVAL_name(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET() { return
    _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(object p0) { return
    _selectedLanguage.Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label() { return
    _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message() { return
    _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(object p0, object p1) { return
    _selectedLanguage.Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(p0, p1); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SAMPLE_CONTENT_PROGRESS_label() { return
    _selectedLanguage.Get_SAMPLE_CONTENT_PROGRESS_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title() { return
    _selectedLanguage.Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title() { return
    _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LEGACY_SOURCE_CHANGED_UPGRADE_button() { return
    _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_UPGRADE_button(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_RESI_ENCODER_label(object p0) { return
    _selectedLanguage.Get_RECORDING_WINDOW_RESI_ENCODER_label(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_ERROR_GENERAL_ERROR_message(object p0) { return
    _selectedLanguage.Get_EXPORT_ERROR_GENERAL_ERROR_message(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label() { return
    _selectedLanguage.Get_SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_OF_TYPE_title(object p0) { return
    _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_OF_TYPE_title(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MESSAGES_NETWORK_VISIBILITY() { return
    _selectedLanguage.Get_UNDO_MESSAGES_NETWORK_VISIBILITY(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_CHOOSE_TRANSITION_BUTTON_title() { return
    _selectedLanguage.Get_TRANSITIONS_CHOOSE_TRANSITION_BUTTON_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL() { return
    _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_TIME_REMAINING_title() { return
    _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_TIME_REMAINING_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title() { return
    _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title() { return
    _selectedLanguage.Get_STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_CHOOSE_BUTTON_title() { return
    _selectedLanguage.Get_TRANSITIONS_CHOOSE_BUTTON_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label() { return
    _selectedLanguage.Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT() { return
    _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title() { return
    _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE() { return
    _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title() { return
    _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title() { return
    _selectedLanguage.Get_EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title() { return
    _selectedLanguage.Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title() { return
    _selectedLanguage.Get_USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PARTIAL_LEARN_MORE_link() { return
    _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_LEARN_MORE_link(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label() { return
    _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_message() { return
    _selectedLanguage.Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_message(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message() { return
    _selectedLanguage.Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_GUIDELINE_INSERT() { return
    _selectedLanguage.Get_UNDO_CANVAS_GUIDELINE_INSERT(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title() { return
    _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip() { return
    _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILL_LINK_VELREREL_THEME_DARK_title() { return
    _selectedLanguage.Get_FILL_LINK_VELREREL_THEME_DARK_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST() { return
    _selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_label() { return
    _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_label(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title() { return
    _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_NEXT_tooltip() { return
    _selectedLanguage.Get_GLOBAL_NEXT_tooltip(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_ARTNET_title() { return
    _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_ARTNET_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_RIGHT() { return
    _selectedLanguage.Get_UNDO_EDITOR_TEXT_ALIGNMENT_RIGHT(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_CONVERT_title(object p0) { return
    _selectedLanguage.Get_MEDIA_BEHAVIOR_CONVERT_title(p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title() { return
    _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_FILTER_SHOW_title() { return
    _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_SHOW_title(); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title() { return
    _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title(); }



}
