using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_RIGHT_TABSTOP_title()
        {
            return "EDITOR_ADD_RIGHT_TABSTOP_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title()
        {
            return "TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL()
        {
            return "UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title()
        {
            return "ATTACH_FILE_TYPE_APPLICATION_METADATA_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title()
        {
            return "AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip()
        {
            return "SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_ENABLE_RENDERING()
        {
            return "UNDO_SCREEN_ENABLE_RENDERING";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_INVALID_LICENSE()
        {
            return "REGISTRATION_ERROR_INVALID_LICENSE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DECAY_name()
        {
            return "EFFECT_PARAMETER_DECAY_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title()
        {
            return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label()
        {
            return "EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title()
        {
            return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title()
        {
            return "TEXT_LINK_CAPTURE_STATUS_INACTIVE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title()
        {
            return "CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title()
        {
            return "EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_START_FRESH_button()
        {
            return "LEGACY_MIGRATION_SHORTFALL_START_FRESH_button";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_REMOVE_title()
        {
            return "GLOBAL_REMOVE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SIGN_IN_title()
        {
            return "ONBOARDING_WELCOME_SIGN_IN_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object p0)
        {
            return "CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY()
        {
            return "UNDO_RALVAVIA_SET_SHOULD_DISPLAY";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_REMOVE_REFUSED_message(object p0)
        {
            return "DOCUMENT_REMOVE_REFUSED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT()
        {
            return "UNDO_EDITOR_TEXT_SET_GRADIENT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title()
        {
            return "IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip()
        {
            return "PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_UNKNOWN()
        {
            return "GLOBAL_UNKNOWN";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GRID_SUBDIVISIONS_label()
        {
            return "EDITOR_GRID_SUBDIVISIONS_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DUPLICATE_MACRO_COLLECTION_title()
        {
            return "UNDO_DUPLICATE_MACRO_COLLECTION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_IMAGE_title()
        {
            return "EDITOR_MENU_INSERT_IMAGE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_DURATION_label()
        {
            return "CUE_INSPECTOR_INFO_TAB_DURATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title()
        {
            return "LEGACY_SOURCE_CHANGED_UNAVAILABLE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR()
        {
            return "UNDO_MEDIA_SET_TRIGGER_BEHAVIOR";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE()
        {
            return "UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN()
        {
            return "LANGUAGE_PREFERENCES_LANGUAGE_GERMAN";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT()
        {
            return "UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_SETTINGS_title()
        {
            return "CLOUD_COMING_SOON_SETTINGS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_PLACEHOLDER_title()
        {
            return "TEXT_LINK_PLAYLIST_ITEM_PLACEHOLDER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD()
        {
            return "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description()
        {
            return "CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label()
        {
            return "CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label()
        {
            return "REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_GENERIC_message(object p0)
        {
            return "FILEIO_ERROR_GENERIC_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_TEXT()
        {
            return "UNDO_GLOBAL_TEXT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_30_tooltip()
        {
            return "TRANSPORT_GO_TO_START_30_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title()
        {
            return "RESI_STREAM_ERROR_CODE_FOLDER_STOP_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message()
        {
            return "LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title()
        {
            return "EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_CLOUD_description()
        {
            return "NEW_FEATURE_CLOUD_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status()
        {
            return "PROINTELLIGENCE_CHANGES_PARTIAL_status";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate()
        {
            return "SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RTMP_ADDRESS_label()
        {
            return "RECORDING_WINDOW_RTMP_ADDRESS_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title()
        {
            return "LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_INSUFFICIENT_ERROR_label()
        {
            return "RECORDING_DISK_SPACE_INSUFFICIENT_ERROR_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message()
        {
            return "SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_VERSION_label()
        {
            return "ABOUT_PROPRESENTER_VERSION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION()
        {
            return "UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title()
        {
            return "SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LIBRARY_ADD_ITEM()
        {
            return "UNDO_LIBRARY_ADD_ITEM";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title()
        {
            return "APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title()
        {
            return "REGISTRATION_ERROR_MANAGE_BIBLES_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info()
        {
            return "WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message()
        {
            return "PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TIMER_OVERRUN_CHECKBOX_title()
        {
            return "MESSAGES_WINDOW_TIMER_OVERRUN_CHECKBOX_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_title()
        {
            return "PROINTELLIGENCE_RISK_LIVE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description()
        {
            return "CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title()
        {
            return "MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SET_NAME()
        {
            return "UNDO_PLAYLIST_SET_NAME";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format(object p0, object p1)
        {
            return "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_format";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title()
        {
            return "MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_ENABLE()
        {
            return "UNDO_DATA_LINK_TEXT_ENABLE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_OPTIONS_BUTTON_title()
        {
            return "BIBLE_HEADER_OPTIONS_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title()
        {
            return "EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title()
        {
            return "TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button()
        {
            return "CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title()
        {
            return "SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MEDIA_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MEDIA_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
        {
            return "WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_NEW_INPUT_title()
        {
            return "INPUT_PREFERENCES_NEW_INPUT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_LEVEL_title()
        {
            return "SETTINGS_AUDIO_INSPECTOR_LEVEL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0)
        {
            return "PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip()
        {
            return "THEMES_POPOVER_NEW_THEME_BUTTON_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label()
        {
            return "SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0)
        {
            return "PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message()
        {
            return "EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL()
        {
            return "UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label()
        {
            return "PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_15_tooltip()
        {
            return "TRANSPORT_GO_TO_START_15_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_NDI_ADAPTER_OPTION_format(object p0, object p1)
        {
            return "SETTINGS_NETWORK_NDI_ADAPTER_OPTION_format";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title()
        {
            return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_TYPE_label()
        {
            return "CUE_INSPECTOR_INFO_TAB_TYPE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_LIVE_WINDOW_title()
        {
            return "PCO_LIVE_WINDOW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SLIDE_SIZE_INVALID_ALERT_message()
        {
            return "SLIDE_SIZE_INVALID_ALERT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object p0)
        {
            return "IMPORT_ERROR_UNRESOLVED_MEDIA_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle()
        {
            return "UNIFIED_ONBOARDING_SETTING_UP_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_SEARCH_placeholder()
        {
            return "BIBLE_HEADER_SEARCH_placeholder";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_PROP_title()
        {
            return "ACTION_TYPE_PROP_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS()
        {
            return "UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title()
        {
            return "RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title()
        {
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_title()
        {
            return "UNIFIED_ONBOARDING_JOINING_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_RESTART_BUTTON_title()
        {
            return "CRASH_RECOVERY_RESTART_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_MOVE()
        {
            return "UNDO_MESSAGES_MOVE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label()
        {
            return "MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label";
        }
}
