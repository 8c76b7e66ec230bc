using System.CodeDom.Compiler;
namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_STAGE_title() => _selectedLanguage.Get_GLOBAL_STAGE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_name() => _selectedLanguage.Get_EFFECT_PARAMETER_COLOR_name();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_USE_EXISTING_title() => _selectedLanguage.Get_FILE_CONFLICT_USE_EXISTING_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STARTING_title() => _selectedLanguage.Get_RESI_STREAM_STATUS_STARTING_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_OBSERVER_title() => _selectedLanguage.Get_SETTINGS_NETWORK_OBSERVER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ESTABLISHING_CONNECTION_message() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_ESTABLISHING_CONNECTION_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message(object p0, object p1) => _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_title() => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_LEVEL_title() => _selectedLanguage.Get_SETTINGS_AUDIO_SDI_NDI_LEVEL_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_AUTOCLEAR() => _selectedLanguage.Get_UNDO_PROPS_AUTOCLEAR();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_NAMES_MORE_label(object p0, object p1) => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_NAMES_MORE_label(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_INTERVAL() => _selectedLanguage.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_INTERVAL();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_title() => _selectedLanguage.Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_title() => _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_SCHEDULE_title() => _selectedLanguage.Get_CALENDAR_VIEW_EVENT_SCHEDULE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format(object p0, object p1) => _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_TO_LOGO_title() => _selectedLanguage.Get_ACTION_TYPE_CLEAR_TO_LOGO_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_later() => _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_later();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_title() => _selectedLanguage.Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title() => _selectedLanguage.Get_VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_UPGRADE_button() => _selectedLanguage.Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_UPGRADE_button();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_UPDATE_message() => _selectedLanguage.Get_APLAY_IMPORT_ALERT_UPDATE_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_title() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_RALVAVIA_EDITOR_ITEM_title() => _selectedLanguage.Get_MAIN_TOOLBAR_MORE_MENU_RALVAVIA_EDITOR_ITEM_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_DISABLE_RENDERING() => _selectedLanguage.Get_UNDO_SCREEN_DISABLE_RENDERING();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label(object p0) => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip() => _selectedLanguage.Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_THEME_title() => _selectedLanguage.Get_FILL_LINK_VELREREL_THEME_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_SEND_BUTTON_title() => _selectedLanguage.Get_USER_FEEDBACK_FORM_SEND_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_LICENSE_AGREEMENT_BUTTON_title() => _selectedLanguage.Get_ABOUT_PROPRESENTER_LICENSE_AGREEMENT_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_label(object p0) => _selectedLanguage.Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_UPGRADE_CLOUD_ONLY_message() => _selectedLanguage.Get_MEDIA_BEHAVIOR_ONBOARDING_UPGRADE_CLOUD_ONLY_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEXT_SLIDE_title() => _selectedLanguage.Get_MAIN_MENU_PRESENTATION_NEXT_SLIDE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_UPDATED_label(object p0) => _selectedLanguage.Get_UNIFIED_ONBOARDING_JOIN_UPDATED_label(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip() => _selectedLanguage.Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_HORIZONTALLY_title() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_HORIZONTALLY_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_title() => _selectedLanguage.Get_SETTINGS_SCREENS_TIMING_SOURCE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info() => _selectedLanguage.Get_REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title() => _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title() => _selectedLanguage.Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_MEDIA_title() => _selectedLanguage.Get_UNIFIED_ONBOARDING_STEP_MEDIA_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_PROGRESS_title() => _selectedLanguage.Get_EXPORT_PROGRESS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_tooltip() => _selectedLanguage.Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_INSERT() => _selectedLanguage.Get_UNDO_MASK_INSERT();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_BUTTON_title() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip() => _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_TEMPLATE_INVALID_ALERT_message() => _selectedLanguage.Get_BIBLE_TEMPLATE_INVALID_ALERT_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_AUTO_UPLOAD_title() => _selectedLanguage.Get_SETTINGS_VELREREL_AUTO_UPLOAD_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INSPECTOR_BUTTON_title() => _selectedLanguage.Get_GLOBAL_INSPECTOR_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_ALBUM() => _selectedLanguage.Get_UNDO_RALVAVIA_SET_ALBUM();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info() => _selectedLanguage.Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message(object p0) => _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message(p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_ACTION_TRACK_accessibility() => _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_ACTION_TRACK_accessibility();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_TRANSITIONS_title() => _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_TRANSITIONS_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_CENTER_TABSTOP_title() => _selectedLanguage.Get_EDITOR_ADD_CENTER_TABSTOP_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_PLAYLIST_HEADER_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_PLAYLIST_HEADER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title() => _selectedLanguage.Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_OUTPUT_MOVE() => _selectedLanguage.Get_UNDO_OUTPUT_MOVE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WARNING_ALERT_message() => _selectedLanguage.Get_REGISTRATION_WARNING_ALERT_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message() => _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_RIGHT_TRIANGLE() => _selectedLanguage.Get_GLOBAL_SHAPE_RIGHT_TRIANGLE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_GRADIENT();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_GREEN_ABBREVIATION_title() => _selectedLanguage.Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_GREEN_ABBREVIATION_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title() => _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_MESSAGES_SHORT_title() => _selectedLanguage.Get_ACTION_TYPE_CLEAR_MESSAGES_SHORT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title() => _selectedLanguage.Get_RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_message() => _selectedLanguage.Get_FILE_PANEL_LOCATION_NOT_RESPONDING_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title() => _selectedLanguage.Get_PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message() => _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_COUNT_label(object p0, object p1) => _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_COUNT_label(p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_FEATURED_title() => _selectedLanguage.Get_PROCONTENT_PLAYLIST_FEATURED_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_DESTINATION_ROOT_title() => _selectedLanguage.Get_THEMES_MENU_DESTINATION_ROOT_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title() => _selectedLanguage.Get_RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_INVALID_LICENSE() => _selectedLanguage.Get_REGISTRATION_ERROR_INVALID_LICENSE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title() => _selectedLanguage.Get_ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_status() => _selectedLanguage.Get_UNIFIED_ONBOARDING_JOINING_status();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_KNOWLEDGE_BASE_title() => _selectedLanguage.Get_MAIN_MENU_HELP_KNOWLEDGE_BASE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDERING_HELP_message_win() => _selectedLanguage.Get_SETTINGS_SCREENS_RENDERING_HELP_message_win();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_BY_WORD() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BAR_BY_WORD();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_description() => _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_description();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRED_BADGE_title() => _selectedLanguage.Get_CONNECTED_APPS_EXPIRED_BADGE_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PURCHASE_LICENSE_BUTTON_title() => _selectedLanguage.Get_SETTINGS_ACCOUNT_PURCHASE_LICENSE_BUTTON_title();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_NATIVE_ROTATION() => _selectedLanguage.Get_UNDO_MEDIA_SET_NATIVE_ROTATION();

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_MENU_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_MENU_title();
}
