using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Text.Json;

namespace Pro.Localization
{
    namespace Translations
    {
        public partial class ProPresenterTranslation : IProPresenterTranslation
        {

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_SLIDE_BUILD_IN()
            {
                return _selectedLanguage.Get_UNDO_SLIDE_BUILD_IN();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title()
            {
                return _selectedLanguage.Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title()
            {
                return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RECORDING_WINDOW_HLS_ADDRESS_label()
            {
                return _selectedLanguage.Get_RECORDING_WINDOW_HLS_ADDRESS_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title()
            {
                return _selectedLanguage.Get_PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description()
            {
                return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO()
            {
                return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title()
            {
                return _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_LABEL_string(object p0)
            {
                return _selectedLanguage.Get_PROP_CONTROL_DECK_AUTO_CLEAR_LABEL_string(p0);
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_PLAYLIST_ACCESSIBILITY_SMART_label()
            {
                return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_SMART_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label()
            {
                return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label()
            {
                return _selectedLanguage.Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title()
            {
                return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural()
            {
                return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title()
            {
                return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title()
            {
                return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EFFECT_PARAMETER_ZOOM_name()
            {
                return _selectedLanguage.Get_EFFECT_PARAMETER_ZOOM_name();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title()
            {
                return _selectedLanguage.Get_COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info()
            {
                return _selectedLanguage.Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_TEST_PATTERN_WINDOW_title()
            {
                return _selectedLanguage.Get_TEST_PATTERN_WINDOW_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title(object p0)
            {
                return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title(p0);
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title()
            {
                return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_TEXT_LINK_NEXT_SLIDE_NOTES_title()
            {
                return _selectedLanguage.Get_TEXT_LINK_NEXT_SLIDE_NOTES_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EXPORT_THEMES_SELECT_ALL_BUTTON_title()
            {
                return _selectedLanguage.Get_EXPORT_THEMES_SELECT_ALL_BUTTON_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title()
            {
                return _selectedLanguage.Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_TEXT_LINK_CAPTURE_STATUS_ACTIVE_title()
            {
                return _selectedLanguage.Get_TEXT_LINK_CAPTURE_STATUS_ACTIVE_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_THEMES_SLIDE_DEFAULT_NAME_name()
            {
                return _selectedLanguage.Get_THEMES_SLIDE_DEFAULT_NAME_name();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title()
            {
                return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(object p0)
            {
                return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(p0);
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_RALVAVIA_SET_TITLE()
            {
                return _selectedLanguage.Get_UNDO_RALVAVIA_SET_TITLE();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title()
            {
                return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title()
            {
                return _selectedLanguage.Get_EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label()
            {
                return _selectedLanguage.Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title()
            {
                return _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label()
            {
                return _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title()
            {
                return _selectedLanguage.Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title()
            {
                return _selectedLanguage.Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_TIMERS_MOVE_plural()
            {
                return _selectedLanguage.Get_UNDO_TIMERS_MOVE_plural();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title()
            {
                return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EFFECT_PARAMETER_LENS_SIZE_name()
            {
                return _selectedLanguage.Get_EFFECT_PARAMETER_LENS_SIZE_name();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title()
            {
                return _selectedLanguage.Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME()
            {
                return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title()
            {
                return _selectedLanguage.Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_PROP_INSPECTOR_SIZE_title()
            {
                return _selectedLanguage.Get_EDITOR_PROP_INSPECTOR_SIZE_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title()
            {
                return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title()
            {
                return _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title()
            {
                return _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_TIMERS_WINDOW_ELAPSED_START_title()
            {
                return _selectedLanguage.Get_TIMERS_WINDOW_ELAPSED_START_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_GLOBAL_BACK_title()
            {
                return _selectedLanguage.Get_GLOBAL_BACK_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR()
            {
                return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description()
            {
                return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label()
            {
                return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_WORKSPACE_MIGRATION_CONVERTING_message()
            {
                return _selectedLanguage.Get_WORKSPACE_MIGRATION_CONVERTING_message();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE()
            {
                return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED()
            {
                return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title()
            {
                return _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label()
            {
                return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title()
            {
                return _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(object p0)
            {
                return _selectedLanguage.Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(p0);
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label()
            {
                return _selectedLanguage.Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc()
            {
                return _selectedLanguage.Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title()
            {
                return _selectedLanguage.Get_EDITOR_MENU_COPY_TEXT_STYLE_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label()
            {
                return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED()
            {
                return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation()
            {
                return _selectedLanguage.Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_PRINT_OPTIONS_PRINT_BUTTON_title()
            {
                return _selectedLanguage.Get_PRINT_OPTIONS_PRINT_BUTTON_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title()
            {
                return _selectedLanguage.Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION()
            {
                return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_EDITOR_TEXT_SET_SCALING()
            {
                return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_SCALING();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title()
            {
                return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_IMPORT_TEXT_DESTINATION_SIZE_label()
            {
                return _selectedLanguage.Get_IMPORT_TEXT_DESTINATION_SIZE_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label()
            {
                return _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_PRESET_INSERT_plural()
            {
                return _selectedLanguage.Get_UNDO_PRESET_INSERT_plural();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_DOCUMENT_CUE_MOVE()
            {
                return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_MOVE();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description()
            {
                return _selectedLanguage.Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RECORDING_WINDOW_AUDIO_label()
            {
                return _selectedLanguage.Get_RECORDING_WINDOW_AUDIO_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title()
            {
                return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RECORDING_WINDOW_DESTINATION_DISK_title()
            {
                return _selectedLanguage.Get_RECORDING_WINDOW_DESTINATION_DISK_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON()
            {
                return _selectedLanguage.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title()
            {
                return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0)
            {
                return _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(p0);
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message()
            {
                return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label()
            {
                return _selectedLanguage.Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(object p0)
            {
                return _selectedLanguage.Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(p0);
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_MIGRATION_PROGRESS_MIDI_STARTING()
            {
                return _selectedLanguage.Get_MIGRATION_PROGRESS_MIDI_STARTING();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title()
            {
                return _selectedLanguage.Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_SLIDE_ELEMENT_INSERT()
            {
                return _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_INSERT();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK()
            {
                return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_PRINT_OPTIONS_COLUMNS_label()
            {
                return _selectedLanguage.Get_PRINT_OPTIONS_COLUMNS_label();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title()
            {
                return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title()
            {
                return _selectedLanguage.Get_RECORDING_WINDOW_CODEC_PRORES_4444_title();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0)
            {
                return _selectedLanguage.Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(p0);
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD()
            {
                return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel()
            {
                return _selectedLanguage.Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel();
            }

            [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
            public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label()
            {
                return _selectedLanguage.Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label();
            }
        }

    }
}
