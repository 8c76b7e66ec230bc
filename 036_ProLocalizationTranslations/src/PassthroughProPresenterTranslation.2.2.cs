using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    /// <summary>
    /// Implementation of IProPresenterTranslation that doesn't translate and just returns the key values.
    /// </summary>
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title()
        {
            return "MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM()
        {
            return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DISABLE_title()
        {
            return "GLOBAL_DISABLE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label()
        {
            return "DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_DEVICE_SELECTION_FIELD_title()
        {
            return "ACTION_PALETTE_MIDI_DEVICE_SELECTION_FIELD_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label()
        {
            return "IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_60_tooltip()
        {
            return "TRANSPORT_GO_TO_END_60_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_25_tooltip()
        {
            return "TRANSPORT_GO_TO_START_25_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DONE_label()
        {
            return "EXPORT_TO_PRODISPLAY_FOOTER_DONE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_CHANGE_TRANSITION_title()
        {
            return "EDITOR_BUILD_CHANGE_TRANSITION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_INSPECTOR_TAB_title()
        {
            return "EDITOR_MASK_INSPECTOR_TAB_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info()
        {
            return "SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title()
        {
            return "PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_IMAGE_GENERATION_label(object p0, object p1)
        {
            return "IMPORT_POWERPOINT_PROGRESS_SLIDE_IMAGE_GENERATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title()
        {
            return "MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_TIME_FORMAT()
        {
            return "UNDO_TIMERS_SET_TIME_FORMAT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_ON()
        {
            return "GLOBAL_ON";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title()
        {
            return "VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title()
        {
            return "TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0)
        {
            return "LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message()
        {
            return "EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_TAB_tooltip()
        {
            return "STAGE_TAB_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_FOOTER_WIDTH_label()
        {
            return "EDITOR_FOOTER_WIDTH_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_title()
        {
            return "UNIFIED_ONBOARDING_PICKER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title()
        {
            return "SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_START_CREATING_title()
        {
            return "WELCOME_WINDOW_START_CREATING_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title()
        {
            return "MIGRATION_WINDOW_OPTIONS_MEDIA_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CAPTURE_title()
        {
            return "ACTION_TYPE_CAPTURE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip()
        {
            return "MAIN_TOOLBAR_EDIT_BUTTON_toolTip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title()
        {
            return "AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name()
        {
            return "DAMAGED_DOCUMENT_PLAYLISTS_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_NETWORK_UDP_title()
        {
            return "SETTINGS_DEVICES_NETWORK_UDP_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF()
        {
            return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title()
        {
            return "EDITOR_BUILD_ADD_BUILD_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_DAMAGED_FILE_info()
        {
            return "IMPORT_ERROR_DAMAGED_FILE_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title()
        {
            return "MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_VDCP_description()
        {
            return "COMMUNICATION_DEVICE_VDCP_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title()
        {
            return "TIMERS_WINDOW_COUNTDOWN_DURATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_WEB_title()
        {
            return "ACTION_TYPE_WEB_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_message()
        {
            return "UPDATES_OFFER_BETA_UPDATES_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title()
        {
            return "PROINTELLIGENCE_CANCEL_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR()
        {
            return "UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label()
        {
            return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE()
        {
            return "UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PROCONTENT_title()
        {
            return "MAIN_MENU_VIEW_PROCONTENT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR()
        {
            return "UNDO_EDITOR_TEXT_SHADOW_SET_COLOR";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CANCEL_BUTTON_title()
        {
            return "GLOBAL_CANCEL_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_REVISION_label()
        {
            return "BIBLE_INFO_VIEW_REVISION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title()
        {
            return "SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title()
        {
            return "SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0)
        {
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title()
        {
            return "SETTINGS_PROINTELLIGENCE_PAGE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message()
        {
            return "PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_MOVE()
        {
            return "UNDO_CANVAS_ELEMENT_MOVE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE()
        {
            return "UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title()
        {
            return "UNDO_MOVE_MACRO_COLLECTION_NAME_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title()
        {
            return "SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_ENABLE_title()
        {
            return "GLOBAL_ENABLE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label()
        {
            return "SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PIXELIZE_name()
        {
            return "EFFECT_PIXELIZE_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label()
        {
            return "CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title()
        {
            return "TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_THEMES_SELECT_label()
        {
            return "EXPORT_THEMES_SELECT_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description()
        {
            return "SETTINGS_APLAY_MARKETING_IMPORT_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_HELPER_NEVER_STARTED_ALERT_info()
        {
            return "HELPER_NEVER_STARTED_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1)
        {
            return "SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title()
        {
            return "PCO_PLAN_BROWSER_REFRESH_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS()
        {
            return "LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_BLANK_message()
        {
            return "INVALID_FILENAME_BLANK_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title()
        {
            return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title()
        {
            return "CONNECTED_APPS_ERROR_UNAUTHORIZED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title()
        {
            return "SETTINGS_PROINTELLIGENCE_ENABLE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_ALERT_message(object p0)
        {
            return "FOLDER_PERMISSION_ALERT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title()
        {
            return "SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message()
        {
            return "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS()
        {
            return "SETTINGS_FEATURE_FLAGS_RESET_FLAGS";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_CREATE_button()
        {
            return "SETTINGS_NETWORK_API_CREATE_button";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title()
        {
            return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip()
        {
            return "PRESENTATION_HEADER_MISSING_FONTS_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title()
        {
            return "TEST_PATTERN_WINDOW_WHITE_COLOR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title()
        {
            return "CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title()
        {
            return "SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_HAP_title()
        {
            return "RECORDING_WINDOW_CODEC_HAP_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip()
        {
            return "PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info()
        {
            return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_title()
        {
            return "PROINTELLIGENCE_RISK_LIVE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_name()
        {
            return "TRANSITIONS_FADE_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle()
        {
            return "ONBOARDING_DOWNLOAD_CONTENT_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP()
        {
            return "UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title()
        {
            return "PRINT_OPTIONS_OUTLINE_VIEW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label()
        {
            return "DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title()
        {
            return "MEDIA_HARDWARE_DECODING_AUTOMATIC_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder()
        {
            return "MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label()
        {
            return "EDITOR_SHAPE_VISIBILITY_LINK_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title()
        {
            return "DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message()
        {
            return "CLIPBOARD_UNAVAILABLE_ALERT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL()
        {
            return "UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_ACTIONS_REMOVE()
        {
            return "UNDO_MACRO_ACTIONS_REMOVE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title()
        {
            return "CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description()
        {
            return "PLAYLIST_TEMPLATE_RELOAD_FAILED_description";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title()
        {
            return "SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN()
        {
            return "UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title()
        {
            return "PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_TIME_TO_REMOVE()
        {
            return "UNDO_MESSAGES_TIME_TO_REMOVE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0)
        {
            return "UBIQUITY_ICLOUD_DOWNLOADING_info";
        }
    }
}
