using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0)
        {
            return "CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_KALEIDOSCOPE_3_name()
        {
            return "EFFECT_KALEIDOSCOPE_3_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SHARPNESS_name()
        {
            return "EFFECT_PARAMETER_SHARPNESS_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_informative()
        {
            return "KEYMAPPING_PREFERENCES_RESET_WARNING_informative";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_WINDOW_title()
        {
            return "KEYMAPPING_PREFERENCES_WINDOW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_UNDO_KEY_MAPPING()
        {
            return "KEYMAPPING_UNDO_KEY_MAPPING";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title()
        {
            return "LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title()
        {
            return "LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_title()
        {
            return "LEGACY_SOURCE_CHANGED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_ACTIVE_WORKSPACE_title()
        {
            return "LOCALWORKSPACE_ACTIVE_WORKSPACE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_message()
        {
            return "LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm()
        {
            return "PROINTELLIGENCE_APPROVAL_AUTO_confirm";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_COLLECTION_DEFAULT_name()
        {
            return "PROP_COLLECTION_DEFAULT_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title()
        {
            return "RECORDING_WINDOW_FRAMERATE_25FPS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info()
        {
            return "REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info()
        {
            return "REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LEGACY_MIGRATE_title()
        {
            return "REGISTRATION_LEGACY_MIGRATE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title()
        {
            return "REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0)
        {
            return "RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title()
        {
            return "RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title()
        {
            return "SCREEN_CONFIGURATION_CONFLICT_ALERT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message()
        {
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
        {
            return "SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_title()
        {
            return "SETTINGS_DEVICES_ARTNET_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description()
        {
            return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title()
        {
            return "SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title()
        {
            return "SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_PAGE_title()
        {
            return "SETTINGS_GROUPS_PAGE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_SCALING_BACKGROUND_title()
        {
            return "SETTINGS_IMPORT_SCALING_BACKGROUND_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label()
        {
            return "SETTINGS_INPUTS_AUDIO_INPUT_ADD_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip()
        {
            return "SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title()
        {
            return "SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG()
        {
            return "SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_title()
        {
            return "SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc()
        {
            return "SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_BETA_UPDATES_DESCRIPTION_label()
        {
            return "SETTINGS_UPDATES_BETA_UPDATES_DESCRIPTION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_TAB_tooltip()
        {
            return "STAGE_TAB_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_WINDOW_title()
        {
            return "STICKERS_WINDOW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
        {
            return "TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_COUNTDOWN_TIMERS_title()
        {
            return "TEXT_LINK_COUNTDOWN_TIMERS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_title()
        {
            return "TEXT_LINK_PLAYLIST_ITEM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PRESENTATION_GLOBAL_title()
        {
            return "TEXT_LINK_PRESENTATION_GLOBAL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title()
        {
            return "TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_DELETE_title()
        {
            return "THEMES_POPOVER_SLIDE_CONTEXT_MENU_DELETE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_STATE_PLAYING_title()
        {
            return "TIMECODE_WINDOW_STATE_PLAYING_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_START_ALL_BUTTON_tooltip()
        {
            return "TIMERS_WINDOW_START_ALL_BUTTON_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title()
        {
            return "TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name()
        {
            return "TRANSITIONS_KALEIDOSCOPE_WIPE_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_WARP_FADE_name()
        {
            return "TRANSITIONS_WARP_FADE_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT()
        {
            return "UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS()
        {
            return "UNDO_CANVAS_ELEMENT_FEATHER_RADIUS";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR()
        {
            return "UNDO_CANVAS_ELEMENT_SHADOW_COLOR";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA()
        {
            return "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION()
        {
            return "UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE()
        {
            return "UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description()
        {
            return "UNIFIED_ONBOARDING_CLOUD_PLAN_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help()
        {
            return "UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_15()
        {
            return "UNIFIED_ONBOARDING_FUN_LINE_15";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title()
        {
            return "UNIFIED_ONBOARDING_JOIN_LIST_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_subtitle()
        {
            return "UNIFIED_ONBOARDING_JOIN_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR()
        {
            return "UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNLOAD_ERROR_label()
        {
            return "UPDATES_DOWNLOAD_ERROR_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_RELEASE_MENU_title()
        {
            return "UPDATE_CHANNEL_RELEASE_MENU_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message()
        {
            return "USER_FEEDBACK_FORM_COULD_NOT_SEND_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title()
        {
            return "ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MEDIA_HEADER_title()
        {
            return "ACTION_PALETTE_MEDIA_HEADER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_ERROR_tooltip()
        {
            return "AUDIO_INPUT_ACTION_ERROR_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title()
        {
            return "AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title()
        {
            return "AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title()
        {
            return "AUDIO_PREFERENCES_HEADER_MAIN_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label()
        {
            return "CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORTING_title()
        {
            return "CLOUDWORKSPACE_IMPORTING_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label()
        {
            return "CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title()
        {
            return "CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label()
        {
            return "CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title()
        {
            return "CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label()
        {
            return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION()
        {
            return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title()
        {
            return "EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label()
        {
            return "EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title()
        {
            return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label()
        {
            return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_label()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_NONE_ITEM_title()
        {
            return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_NONE_ITEM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title()
        {
            return "EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_THEME_SLIDE_INSPECTOR_TAB_title()
        {
            return "EDITOR_THEME_SLIDE_INSPECTOR_TAB_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_IMPORT_message()
        {
            return "ISSUE_RESOLVER_FONTS_IMPORT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title()
        {
            return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title()
        {
            return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(object p0)
        {
            return "LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label()
        {
            return "LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title()
        {
            return "MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_CLOSE_WINDOW_title()
        {
            return "MAIN_MENU_FILE_CLOSE_WINDOW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_AUDIO_BIN_title()
        {
            return "MAIN_MENU_VIEW_AUDIO_BIN_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name()
        {
            return "NETWORK_PREFERENCES_NETWORK_FALLBACK_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle()
        {
            return "ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title()
        {
            return "PRESENTATION_CONTEXT_MENU_DISABLE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip()
        {
            return "PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info()
        {
            return "PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip()
        {
            return "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip";
        }
    }
}
