#nullable enable

using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    /// <summary>
    /// A translation that returns the original key for unsupported language.
    /// </summary>
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title()
        {
            return "MACROS_CONTEXTUAL_MENU_ADD_TO_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_VIDEO_COUNTDOWN_title()
        {
            return "TEXT_LINK_VIDEO_COUNTDOWN_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_HEADER_title()
        {
            return "PROPS_HEADER_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_ICON_TYPE()
        {
            return "UNDO_CLEAR_GROUP_ICON_TYPE";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title()
        {
            return "EDITOR_RALVAVIA_INSPECTOR_TAB_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title()
        {
            return "SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext()
        {
            return "SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title()
        {
            return "PRESENTATION_CONTEXT_MENU_ENABLE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_30FPS_title()
        {
            return "RECORDING_WINDOW_FRAMERATE_30FPS_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH()
        {
            return "LANGUAGE_PREFERENCES_LANGUAGE_FRENCH";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_INSERT_plural()
        {
            return "UNDO_AUDIENCE_LOOK_INSERT_plural";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_INFO_NOT_AVAILABLE()
        {
            return "RESI_PREFERENCES_SETTINGS_INFO_NOT_AVAILABLE";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(object p0)
        {
            return "LEGACY_MIGRATION_SHORTFALL_KIND_THEMES";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INVALID_HLS_STREAM_title()
        {
            return "CUE_INSPECTOR_INVALID_HLS_STREAM_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHOW_BUTTON_title()
        {
            return "EDITOR_SHOW_BUTTON_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_SLIDE_title()
        {
            return "EDITOR_BUILD_START_TYPE_WITH_SLIDE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS()
        {
            return "UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_label(object p0)
        {
            return "UNIFIED_ONBOARDING_PICKER_MODIFIED_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title()
        {
            return "KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE()
        {
            return "UNDO_EDITOR_TEXT_SET_UNDERLINE";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHANGE_BUTTON_title()
        {
            return "TRANSITIONS_CHANGE_BUTTON_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_X_label()
        {
            return "SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_X_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message()
        {
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2)
        {
            return "CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0)
        {
            return "PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title()
        {
            return "LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY()
        {
            return "UNDO_SLIDE_BUILD_SET_SLIDE_DELAY";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title()
        {
            return "IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title()
        {
            return "SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label()
        {
            return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title()
        {
            return "SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_MAKE_EDITABLE_title()
        {
            return "EDITOR_MENU_MAKE_EDITABLE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_NONE_PLACEHOLDER_title()
        {
            return "VISIBILITY_LINK_NONE_PLACEHOLDER_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title()
        {
            return "MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message()
        {
            return "EXPORT_ERROR_SAVE_SLIDE_IMAGE_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_LIQUID_DROPLETS_name()
        {
            return "TRANSITIONS_LIQUID_DROPLETS_name";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
        {
            return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_DETAILS_title()
        {
            return "USER_FEEDBACK_DETAILS_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label()
        {
            return "SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info()
        {
            return "MEDIA_BIN_DELETE_MEDIA_ALERT_info";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_UPDATE_button()
        {
            return "APP_OUTDATED_UPDATE_button";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label()
        {
            return "SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description()
        {
            return "MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label()
        {
            return "CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_PROCONTENT_BUTTON_toolTip()
        {
            return "MAIN_TOOLBAR_PROCONTENT_BUTTON_toolTip";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label()
        {
            return "REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip()
        {
            return "PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_SDI_NDI_label()
        {
            return "TEST_PATTERN_AUDIO_SDI_NDI_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
        {
            return "THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title()
        {
            return "IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label()
        {
            return "IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_PAGE_title()
        {
            return "SETTINGS_AUDIO_PAGE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title()
        {
            return "LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title()
        {
            return "IMPORT_PREFERENCES_DURATION_TYPE_TIME_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_REMOVE()
        {
            return "UNDO_MACROS_REMOVE";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT()
        {
            return "UNDO_EDITOR_TEXT_ALIGNMENT";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_CLOUD_title()
        {
            return "NEW_FEATURE_CLOUD_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_REPLACE_plural()
        {
            return "UNDO_SLIDE_ELEMENT_REPLACE_plural";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title()
        {
            return "LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC_label()
        {
            return "CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message()
        {
            return "LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label()
        {
            return "CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL()
        {
            return "UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title()
        {
            return "PLAYLIST_ACTION_ALWAYS_RETRIGGER_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title()
        {
            return "REGISTRATION_LEGACY_SKIP_FOR_NOW_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title()
        {
            return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_RENAME_THEME_title()
        {
            return "THEMES_MENU_RENAME_THEME_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title()
        {
            return "SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_RECTANGLE()
        {
            return "GLOBAL_SHAPE_RECTANGLE";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_IMPORT_MEDIA_label()
        {
            return "MEDIA_BIN_IMPORT_MEDIA_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder()
        {
            return "PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_AND_BLUR_title()
        {
            return "MEDIA_SCALE_BEHAVIOR_SCALE_AND_BLUR_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title()
        {
            return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_MENU_title()
        {
            return "MAIN_MENU_WINDOW_MENU_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
        {
            return "UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_SEARCH_ERROR_message()
        {
            return "PRESENTATION_QUICK_SEARCH_LIBRARY_SEARCH_ERROR_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
        {
            return "SETTINGS_GROUPS_ADD_GROUP_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title()
        {
            return "RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_MOVE()
        {
            return "UNDO_CLEAR_GROUP_MOVE";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_TRIGGER()
        {
            return "UNDO_PROPS_TRIGGER";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_FILE_FEED_title()
        {
            return "TEXT_LINK_FILE_FEED_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural()
        {
            return "UNDO_SLIDE_GUIDELINE_REMOVE_plural";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_INTENSITY_name()
        {
            return "EFFECT_PARAMETER_INTENSITY_name";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_ALL_BUTTON_tooltip()
        {
            return "SIDEBAR_CLEAR_ALL_BUTTON_tooltip";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title()
        {
            return "REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PROCORE_message(object p0, object p1)
        {
            return "IMPORT_ERROR_PROCORE_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_message(object p0)
        {
            return "REGISTRATION_PAYMENT_FAILED_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_ITEMS_HEADER_SEARCH_tooltip()
        {
            return "PLACEHOLDER_ITEMS_HEADER_SEARCH_tooltip";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PROCONTENT_title()
        {
            return "MAIN_MENU_VIEW_PROCONTENT_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_LIBRARY_title()
        {
            return "MAIN_MENU_FILE_NEW_LIBRARY_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_ICON_title()
        {
            return "CLEAR_GROUPS_ICON_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title()
        {
            return "SCREEN_CAPTURE_RTMP_INVALID_windows_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_KALEIDOSCOPE_1_name()
        {
            return "EFFECT_KALEIDOSCOPE_1_name";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_CREATE_button()
        {
            return "SETTINGS_NETWORK_API_CREATE_button";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_DOWNGRADED_message()
        {
            return "REGISTRATION_SEAT_DOWNGRADED_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title()
        {
            return "SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_THEME_SLIDE_INSPECTOR_BACKGROUND_title()
        {
            return "EDITOR_THEME_SLIDE_INSPECTOR_BACKGROUND_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CLEAR_label()
        {
            return "TRANSITIONS_CLEAR_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT()
        {
            return "UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_NAME_ALREADY_EXISTS_message(object p0)
        {
            return "THEMES_ALERT_NAME_ALREADY_EXISTS_message";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label()
        {
            return "RECORDING_WINDOW_RESI_SELECT_GROUP_label";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_HAVING_TROUBLE_HELP_LINK_title(object p0)
        {
            return "SETTINGS_ACCOUNT_HAVING_TROUBLE_HELP_LINK_title";

        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label()
        {
            return "SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label";

        }

    }
}
