using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_CODEC_NOTCHLC_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title()
        {
            return _selectedLanguage.Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title()
        {
            return _selectedLanguage.Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title()
        {
            return _selectedLanguage.Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title()
        {
            return _selectedLanguage.Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RESOLUTION_FORMAT(object p0, object p1)
        {
            return _selectedLanguage.Get_GLOBAL_RESOLUTION_FORMAT(p0, p1);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description()
        {
            return _selectedLanguage.Get_SETTINGS_APLAY_ONE_WAY_NOTE_description();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title()
        {
            return _selectedLanguage.Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_SETTINGS_title()
        {
            return _selectedLanguage.Get_CLOUD_COMING_SOON_SETTINGS_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_ORGANIZATION_title()
        {
            return _selectedLanguage.Get_SETTINGS_VELREREL_ORGANIZATION_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0)
        {
            return _selectedLanguage.Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CUSTOM_URL_ALERT_message()
        {
            return _selectedLanguage.Get_RESI_CUSTOM_URL_ALERT_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_STARTING_message()
        {
            return _selectedLanguage.Get_APLAY_IMPORT_PROGRESS_STARTING_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_OK_BUTTON_title()
        {
            return _selectedLanguage.Get_GLOBAL_OK_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label()
        {
            return _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_WITH_VERSE_title()
        {
            return _selectedLanguage.Get_BIBLE_HEADER_WITH_VERSE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip()
        {
            return _selectedLanguage.Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label()
        {
            return _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title()
        {
            return _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle()
        {
            return _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title()
        {
            return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label()
        {
            return _selectedLanguage.Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_CHANGE_ALPHA_MODE();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME()
        {
            return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_MIDI_description()
        {
            return _selectedLanguage.Get_COMMUNICATION_DEVICE_MIDI_description();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1)
        {
            return _selectedLanguage.Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(p0, p1);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label()
        {
            return _selectedLanguage.Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_STARS_name()
        {
            return _selectedLanguage.Get_EFFECT_STARS_name();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip()
        {
            return _selectedLanguage.Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title()
        {
            return _selectedLanguage.Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_OPTIONS()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_OPTIONS();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE()
        {
            return _selectedLanguage.Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_CROP_INSETS()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_SET_CROP_INSETS();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message()
        {
            return _selectedLanguage.Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_UPCOMING_title()
        {
            return _selectedLanguage.Get_CALENDAR_VIEW_UPCOMING_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FLY_IN_name()
        {
            return _selectedLanguage.Get_TRANSITIONS_FLY_IN_name();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural()
        {
            return _selectedLanguage.Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title()
        {
            return _selectedLanguage.Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description()
        {
            return _selectedLanguage.Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0)
        {
            return _selectedLanguage.Get_WORKSPACE_LOADING_PROGRESS_message(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_EDIT_BUTTON_title()
        {
            return _selectedLanguage.Get_MESSAGES_EDIT_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1)
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(p0, p1);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message()
        {
            return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message()
        {
            return _selectedLanguage.Get_CLOUD_ONBOARDING_ERROR_ALERT_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0)
        {
            return _selectedLanguage.Get_IMPORT_PROGRESS_CONVERTING_label(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_WINDOW_RESULTS_SECTION_title()
        {
            return _selectedLanguage.Get_STICKERS_WINDOW_RESULTS_SECTION_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PREFERENCES_WINDOW_title()
        {
            return _selectedLanguage.Get_PREFERENCES_WINDOW_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message()
        {
            return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS()
        {
            return _selectedLanguage.Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0)
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_WEB()
        {
            return _selectedLanguage.Get_MEDIA_FILL_TYPE_WEB();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD()
        {
            return _selectedLanguage.Get_UNDO_COMMUNICATIONS_DEVICE_ADD();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name()
        {
            return _selectedLanguage.Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title()
        {
            return _selectedLanguage.Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_STATUS_label()
        {
            return _selectedLanguage.Get_MEDIA_BEHAVIOR_STATUS_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description()
        {
            return _selectedLanguage.Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message()
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS()
        {
            return _selectedLanguage.Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR()
        {
            return _selectedLanguage.Get_RESI_UPDATE_MANAGER_INSTALL_ERROR();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR()
        {
            return _selectedLanguage.Get_UNDO_EFFECTS_VARIABLE_SET_COLOR();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_START_TRIAL_title()
        {
            return _selectedLanguage.Get_ONBOARDING_WELCOME_START_TRIAL_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0)
        {
            return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0)
        {
            return _selectedLanguage.Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc()
        {
            return _selectedLanguage.Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label()
        {
            return _selectedLanguage.Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label();
        }
    }
}
