using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_ESSENTIALS_message() { return _selectedLanguage.Get_UBIQUITY_ICLOUD_ESSENTIALS_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message() { return _selectedLanguage.Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message() { return _selectedLanguage.Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_AMOEBA_name() { return _selectedLanguage.Get_TRANSITIONS_AMOEBA_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_ENABLED() { return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_ENABLED(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip() { return _selectedLanguage.Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_CHORD_CHART_label() { return _selectedLanguage.Get_TOOLBAR_EDITOR_CHORD_CHART_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_ROTATE() { return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_ROTATE(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip() { return _selectedLanguage.Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(object p0) { return _selectedLanguage.Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title() { return _selectedLanguage.Get_SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_SIZE_label() { return _selectedLanguage.Get_NEW_PRESENTATION_SIZE_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message(object p0) { return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message(p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title() { return _selectedLanguage.Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title() { return _selectedLanguage.Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_IRIS_name() { return _selectedLanguage.Get_TRANSITIONS_IRIS_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_USER_title() { return _selectedLanguage.Get_SETTINGS_SONGSELECT_USER_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name() { return _selectedLanguage.Get_TRANSITIONS_CHRISTMAS_LIGHTS_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip() { return _selectedLanguage.Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title() { return _selectedLanguage.Get_MAIN_MENU_APPLICATION_SERVICES_mac_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title() { return _selectedLanguage.Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip() { return _selectedLanguage.Get_PROINTELLIGENCE_STOP_BUTTON_tooltip(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE() { return _selectedLanguage.Get_UNDO_SLIDE_BUILD_SET_START_TYPE(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name() { return _selectedLanguage.Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder() { return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info() { return _selectedLanguage.Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_INSERT() { return _selectedLanguage.Get_UNDO_SLIDE_GUIDELINE_INSERT(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label() { return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title() { return _selectedLanguage.Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_HEXAGON_name() { return _selectedLanguage.Get_EFFECT_HEXAGON_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message() { return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title() { return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle() { return _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NO_INTERNET_CONNECTION_info() { return _selectedLanguage.Get_GLOBAL_NO_INTERNET_CONNECTION_info(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title() { return _selectedLanguage.Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_REMOVE() { return _selectedLanguage.Get_UNDO_MESSAGES_REMOVE(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES() { return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label() { return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message() { return _selectedLanguage.Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_ACTIVATION_RESTORED_title() { return _selectedLanguage.Get_WORKSPACE_ACTIVATION_RESTORED_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_STATUS_IDLE_message() { return _selectedLanguage.Get_MEDIA_MANAGEMENT_STATUS_IDLE_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_SELECTED_title() { return _selectedLanguage.Get_TRANSITIONS_NONE_SELECTED_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title() { return _selectedLanguage.Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title() { return _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0) { return _selectedLanguage.Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title() { return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title() { return _selectedLanguage.Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label() { return _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(object p0) { return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_REMOVE() { return _selectedLanguage.Get_UNDO_PLAYLIST_REMOVE(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title() { return _selectedLanguage.Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label() { return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title() { return _selectedLanguage.Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TOLERANCE_name() { return _selectedLanguage.Get_EFFECT_PARAMETER_TOLERANCE_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title() { return _selectedLanguage.Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0) { return _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info() { return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_TITLE_label() { return _selectedLanguage.Get_IMPORT_EDITOR_TITLE_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_OPEN_MACROS_title() { return _selectedLanguage.Get_ACTION_PALETTE_OPEN_MACROS_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip() { return _selectedLanguage.Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title() { return _selectedLanguage.Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title() { return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_PUSH_name() { return _selectedLanguage.Get_TRANSITIONS_PUSH_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title() { return _selectedLanguage.Get_VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title() { return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label() { return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title() { return _selectedLanguage.Get_PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label() { return _selectedLanguage.Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message() { return _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title() { return _selectedLanguage.Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE() { return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title() { return _selectedLanguage.Get_RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title() { return _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_FRAMES_UNIT() { return _selectedLanguage.Get_GLOBAL_VIDEO_FRAMES_UNIT(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title() { return _selectedLanguage.Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(object p0) { return _selectedLanguage.Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title() { return _selectedLanguage.Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title() { return _selectedLanguage.Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_UNHIDE_title() { return _selectedLanguage.Get_CLEAR_GROUPS_UNHIDE_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_FIT_title() { return _selectedLanguage.Get_EDITOR_ZOOM_FIT_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(object p0, object p1, object p2, object p3) { return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(p0, p1, p2, p3); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0) { return _selectedLanguage.Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural() { return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PREFERENCES_ALERT_NETWORK_ERROR_message() { return _selectedLanguage.Get_PREFERENCES_ALERT_NETWORK_ERROR_message(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title() { return _selectedLanguage.Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FILM_BURN_name() { return _selectedLanguage.Get_TRANSITIONS_FILM_BURN_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_ESSENTIALS_info() { return _selectedLanguage.Get_UBIQUITY_ICLOUD_ESSENTIALS_info(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title() { return _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_ADJUST_COLOR_name() { return _selectedLanguage.Get_EFFECT_ADJUST_COLOR_name(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip() { return _selectedLanguage.Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_STEP_FORWARD_tooltip() { return _selectedLanguage.Get_TRANSPORT_STEP_FORWARD_tooltip(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label() { return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title() { return _selectedLanguage.Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_REMOVE_ALL() { return _selectedLanguage.Get_UNDO_MESSAGES_REMOVE_ALL(); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_CREDITS_title() { return _selectedLanguage.Get_PROINTELLIGENCE_RISK_CREDITS_title(); }
    }
}
