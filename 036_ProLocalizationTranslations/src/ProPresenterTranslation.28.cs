using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STOPPED_title() => _selectedLanguage.Get_RESI_STREAM_STATUS_STOPPED_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_FORBIDDEN_title() => _selectedLanguage.Get_CONNECTED_APPS_ERROR_FORBIDDEN_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative() => _selectedLanguage.Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_IMAGE_DISTORTION_name() => _selectedLanguage.Get_EFFECT_IMAGE_DISTORTION_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_REPLACE() => _selectedLanguage.Get_UNDO_SCREEN_REPLACE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title() => _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip() => _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_title() => _selectedLanguage.Get_TIMECODE_WINDOW_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label() => _selectedLanguage.Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label() => _selectedLanguage.Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object p0) => _selectedLanguage.Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_COPY_FAILED_message() => _selectedLanguage.Get_CONNECTED_APPS_COPY_FAILED_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message() => _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_INTERNAL_title() => _selectedLanguage.Get_CONNECTED_APPS_ERROR_INTERNAL_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label() => _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title() => _selectedLanguage.Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder() => _selectedLanguage.Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label() => _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object p0) => _selectedLanguage.Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message() => _selectedLanguage.Get_APLAY_STREAM_COVER_NOT_RESPONDING_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LINK_REFUSED_message() => _selectedLanguage.Get_PROINTELLIGENCE_LINK_REFUSED_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title() => _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WHATSNEW_HEADER_title() => _selectedLanguage.Get_WHATSNEW_HEADER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION() => _selectedLanguage.Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_MOVE() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_MOVE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title() => _selectedLanguage.Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_title() => _selectedLanguage.Get_ACTION_TYPE_CLEAR_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_RENAME() => _selectedLanguage.Get_UNDO_PROPS_GROUP_RENAME();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title() => _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info() => _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title() => _selectedLanguage.Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button() => _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_AUDIO_MEDIA_title() => _selectedLanguage.Get_ACTION_TYPE_AUDIO_MEDIA_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title() => _selectedLanguage.Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description() => _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message() => _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object p0, object p1) => _selectedLanguage.Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(p0, p1);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION() => _selectedLanguage.Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object p0) => _selectedLanguage.Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_STANDALONE_message() => _selectedLanguage.Get_ISSUE_RESOLVER_FONTS_STANDALONE_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH() => _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_RECENTS_title() => _selectedLanguage.Get_THEMES_MENU_RECENTS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS() => _selectedLanguage.Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title() => _selectedLanguage.Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS() => _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_SLIDE_title() => _selectedLanguage.Get_ACTION_TYPE_CLEAR_SLIDE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object p0) => _selectedLanguage.Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ERROR_SET_LOOP_TYPE() => _selectedLanguage.Get_ERROR_SET_LOOP_TYPE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DURATION() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_DURATION();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(object p0) => _selectedLanguage.Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_YES_BUTTON_title() => _selectedLanguage.Get_GLOBAL_YES_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title() => _selectedLanguage.Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title() => _selectedLanguage.Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PROPERTIES_BUTTON_tooltip() => _selectedLanguage.Get_EFFECT_PROPERTIES_BUTTON_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title() => _selectedLanguage.Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_DETAILS_button() => _selectedLanguage.Get_PROINTELLIGENCE_DETAILS_button();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title() => _selectedLanguage.Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_GRADIENT_title() => _selectedLanguage.Get_GRAPHIC_FILL_GRADIENT_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title() => _selectedLanguage.Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ACTIVITY_FAILED_status() => _selectedLanguage.Get_CONNECTED_APPS_ACTIVITY_FAILED_status();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() => _selectedLanguage.Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY() => _selectedLanguage.Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_AMP_description() => _selectedLanguage.Get_COMMUNICATION_DEVICE_AMP_description();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title() => _selectedLanguage.Get_SETTINGS_IMPORT_VIDEO_SECTION_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title() => _selectedLanguage.Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title() => _selectedLanguage.Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label() => _selectedLanguage.Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt() => _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE() => _selectedLanguage.Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CREATE_title() => _selectedLanguage.Get_UNIFIED_ONBOARDING_CREATE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0) => _selectedLanguage.Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button() => _selectedLanguage.Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_BLANK_PRESENTATION_ALERT_message() => _selectedLanguage.Get_PRINT_BLANK_PRESENTATION_ALERT_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label() => _selectedLanguage.Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DELETE_MACRO_COLLECTION_title() => _selectedLanguage.Get_UNDO_DELETE_MACRO_COLLECTION_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip() => _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title() => _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DURATION_name() => _selectedLanguage.Get_EFFECT_PARAMETER_DURATION_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title() => _selectedLanguage.Get_FILL_LINK_CAPTURE_STATUS_COLOR_title();
    }
}
