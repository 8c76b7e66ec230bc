using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE() { return "UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_HEADER_label() { return "TEXT_STYLE_POPOVER_FONT_HEADER_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_ADD() { return "UNDO_MACROS_ADD"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_STRIP_message() { return "PROINTELLIGENCE_APPROVAL_STRIP_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_title() { return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_CONFLICT_title() { return "CONNECTED_APPS_ERROR_CONFLICT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name() { return "LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title() { return "TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title() { return "ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title() { return "KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label() { return "PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_title() { return "UNIFIED_ONBOARDING_UPGRADING_COMPLETE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_MEDIA_RELINK_info() { return "IMPORT_ERROR_MEDIA_RELINK_info"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_ITEMS_HEADER_SEARCH_tooltip() { return "PLACEHOLDER_ITEMS_HEADER_SEARCH_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder() { return "PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title() { return "MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_ABBREVIATION_label() { return "BIBLE_INFO_VIEW_ABBREVIATION_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title() { return "LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_VIDEO_AUDIO_DEFAULT_DEVICE_MENU_title() { return "SETTINGS_INPUT_VIDEO_AUDIO_DEFAULT_DEVICE_MENU_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_EVENT_OPTIONAL_NAME_title() { return "RESI_EVENT_OPTIONAL_NAME_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_STAGE_title() { return "GLOBAL_STAGE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_COLOR_name() { return "EFFECT_PARAMETER_COLOR_name"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_USE_EXISTING_title() { return "FILE_CONFLICT_USE_EXISTING_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STARTING_title() { return "RESI_STREAM_STATUS_STARTING_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_OBSERVER_title() { return "SETTINGS_NETWORK_OBSERVER_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_ESTABLISHING_CONNECTION_message() { return "SETTINGS_PAGE_NETWORK_LINK_ESTABLISHING_CONNECTION_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message(object p0, object p1) { return "LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_title() { return "SETTINGS_INPUTS_VIDEO_INPUT_NAME_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_SDI_NDI_LEVEL_title() { return "SETTINGS_AUDIO_SDI_NDI_LEVEL_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_AUTOCLEAR() { return "UNDO_PROPS_AUTOCLEAR"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_NAMES_MORE_label(object p0, object p1) { return "UNIFIED_ONBOARDING_PARTIAL_NAMES_MORE_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_INTERVAL() { return "DEVICES_PREFERENCES_GLOBAL_CACHE_INTERVAL"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_title() { return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_title() { return "SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_SCHEDULE_title() { return "CALENDAR_VIEW_EVENT_SCHEDULE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format(object p0, object p1) { return "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_TO_LOGO_title() { return "ACTION_TYPE_CLEAR_TO_LOGO_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_later() { return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_later"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_title() { return "MAIN_MENU_FILE_EXPORT_PRESENTATION_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title() { return "VIDEO_INPUT_ALPHA_TYPE_STRAIGHT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_UPGRADE_button() { return "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_UPGRADE_button"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_UPDATE_message() { return "APLAY_IMPORT_ALERT_UPDATE_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_title() { return "SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_RALVAVIA_EDITOR_ITEM_title() { return "MAIN_TOOLBAR_MORE_MENU_RALVAVIA_EDITOR_ITEM_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_DISABLE_RENDERING() { return "UNDO_SCREEN_DISABLE_RENDERING"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label() { return "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label(object p0) { return "EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip() { return "AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_THEME_title() { return "FILL_LINK_VELREREL_THEME_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_SEND_BUTTON_title() { return "USER_FEEDBACK_FORM_SEND_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_LICENSE_AGREEMENT_BUTTON_title() { return "ABOUT_PROPRESENTER_LICENSE_AGREEMENT_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_label(object p0) { return "MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_UPGRADE_CLOUD_ONLY_message() { return "MEDIA_BEHAVIOR_ONBOARDING_UPGRADE_CLOUD_ONLY_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES() { return "UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_NEXT_SLIDE_title() { return "MAIN_MENU_PRESENTATION_NEXT_SLIDE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_UPDATED_label(object p0) { return "UNIFIED_ONBOARDING_JOIN_UPDATED_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip() { return "AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_HORIZONTALLY_title() { return "CUE_INSPECTOR_PROPERTIES_TAB_FLIP_HORIZONTALLY_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_title() { return "SETTINGS_SCREENS_TIMING_SOURCE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info() { return "REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title() { return "PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title() { return "CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_MEDIA_title() { return "UNIFIED_ONBOARDING_STEP_MEDIA_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_PROGRESS_title() { return "EXPORT_PROGRESS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_tooltip() { return "MIGRATION_WINDOW_OPTIONS_PLAYLISTS_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_INSERT() { return "UNDO_MASK_INSERT"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_BUTTON_title() { return "SETTINGS_DEVICES_DMX_MAP_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip() { return "PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_TEMPLATE_INVALID_ALERT_message() { return "BIBLE_TEMPLATE_INVALID_ALERT_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_AUTO_UPLOAD_title() { return "SETTINGS_VELREREL_AUTO_UPLOAD_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME() { return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_INSPECTOR_BUTTON_title() { return "GLOBAL_INSPECTOR_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_ALBUM() { return "UNDO_RALVAVIA_SET_ALBUM"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info() { return "SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message(object p0) { return "UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_ACTION_TRACK_accessibility() { return "PRESENTATION_HEADER_TIMELINE_ACTION_TRACK_accessibility"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_TRANSITIONS_title() { return "PRESENTATION_CONTEXT_MENU_TRANSITIONS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_CENTER_TABSTOP_title() { return "EDITOR_ADD_CENTER_TABSTOP_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_PLAYLIST_HEADER_title() { return "LIBRARY_PLAYLIST_PLAYLIST_HEADER_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title() { return "PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_OUTPUT_MOVE() { return "UNDO_OUTPUT_MOVE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WARNING_ALERT_message() { return "REGISTRATION_WARNING_ALERT_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message() { return "CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_RIGHT_TRIANGLE() { return "GLOBAL_SHAPE_RIGHT_TRIANGLE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT() { return "UNDO_EDITOR_TEXT_SET_GRADIENT"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_GREEN_ABBREVIATION_title() { return "TEST_PATTERN_WINDOW_CUSTOM_COLOR_GREEN_ABBREVIATION_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title() { return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_MESSAGES_SHORT_title() { return "ACTION_TYPE_CLEAR_MESSAGES_SHORT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title() { return "RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title() { return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_message() { return "FILE_PANEL_LOCATION_NOT_RESPONDING_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title() { return "PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title() { return "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message() { return "RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_COUNT_label(object p0, object p1) { return "SETTINGS_ACCOUNT_SEAT_COUNT_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_PLAYLIST_FEATURED_title() { return "PROCONTENT_PLAYLIST_FEATURED_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_DESTINATION_ROOT_title() { return "THEMES_MENU_DESTINATION_ROOT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS() { return "UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title() { return "RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_INVALID_LICENSE() { return "REGISTRATION_ERROR_INVALID_LICENSE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title() { return "ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title"; }
    }
}
