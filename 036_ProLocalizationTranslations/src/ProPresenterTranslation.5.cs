using System.CodeDom.Compiler;
using Pro.Common.Localization;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_NOT_SUBMITTED_label()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_NOT_SUBMITTED_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_LIBRARY_title()
        {
            return _selectedLanguage.Get_MIGRATION_WINDOW_LIBRARY_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_AUTHOR()
        {
            return _selectedLanguage.Get_UNDO_RALVAVIA_SET_AUTHOR();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message()
        {
            return _selectedLanguage.Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title()
        {
            return _selectedLanguage.Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CLEAR_label()
        {
            return _selectedLanguage.Get_TRANSITIONS_CLEAR_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_CALENDAR_MENU_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_CALENDAR_MENU_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message()
        {
            return _selectedLanguage.Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0)
        {
            return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
        {
            return _selectedLanguage.Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title()
        {
            return _selectedLanguage.Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_11()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_11();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_REPLACE()
        {
            return _selectedLanguage.Get_UNDO_EFFECTS_REPLACE();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1)
        {
            return _selectedLanguage.Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STOP_CHECK_title()
        {
            return _selectedLanguage.Get_RESI_STREAM_STATUS_STOP_CHECK_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_BITRATE_MBPS_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_BITRATE_MBPS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND()
        {
            return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0)
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_MOVE_plural()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_MOVE_plural();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_WINDOW_title()
        {
            return _selectedLanguage.Get_STICKERS_WINDOW_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title()
        {
            return _selectedLanguage.Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title()
        {
            return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIGITAL_PIXELS_name()
        {
            return _selectedLanguage.Get_TRANSITIONS_DIGITAL_PIXELS_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PRESENTATION_label()
        {
            return _selectedLanguage.Get_IMPORT_TEXT_PRESENTATION_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SLIDE_label()
        {
            return _selectedLanguage.Get_AUDIENCE_LOOKS_SLIDE_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural()
        {
            return _selectedLanguage.Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title()
        {
            return _selectedLanguage.Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info()
        {
            return _selectedLanguage.Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name()
        {
            return _selectedLanguage.Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title()
        {
            return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name()
        {
            return _selectedLanguage.Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR()
        {
            return _selectedLanguage.Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label()
        {
            return _selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_TEXT_ANIMATIONS_label()
        {
            return _selectedLanguage.Get_TRANSITIONS_TEXT_ANIMATIONS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title()
        {
            return _selectedLanguage.Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS()
        {
            return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SET_MACRO_ICON_title()
        {
            return _selectedLanguage.Get_UNDO_SET_MACRO_ICON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title()
        {
            return _selectedLanguage.Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message()
        {
            return _selectedLanguage.Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_POPUP_DEVICE_label()
        {
            return _selectedLanguage.Get_TIMECODE_POPUP_DEVICE_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label()
        {
            return _selectedLanguage.Get_TEST_PATTERN_IDENTIFY_SCREENS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_title()
        {
            return _selectedLanguage.Get_IMPORT_TEXT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ALIGN_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_ALIGN_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_STAGE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_VIEW_STAGE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_INSPECTOR_NAME_placeholder()
        {
            return _selectedLanguage.Get_EDITOR_MASK_INSPECTOR_NAME_placeholder();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle()
        {
            return _selectedLanguage.Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_TYPE()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_FILL_TYPE();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title()
        {
            return _selectedLanguage.Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1)
        {
            return _selectedLanguage.Get_APPLY_TEMPLATE_PROGRESS_label(p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ALIGN_RIGHT_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_ALIGN_RIGHT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title()
        {
            return _selectedLanguage.Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title()
        {
            return _selectedLanguage.Get_CONNECTED_APPS_EXPIRY_1_YEAR_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT()
        {
            return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SNOW_name()
        {
            return _selectedLanguage.Get_TRANSITIONS_SNOW_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name()
        {
            return _selectedLanguage.Get_EFFECT_PARAMETER_LIGHT_POSITION_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
        {
            return _selectedLanguage.Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
        {
            return _selectedLanguage.Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_MEDIA_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION()
        {
            return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip()
        {
            return _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip();
        }
    }
}
