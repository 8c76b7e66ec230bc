using Pro.Common.Localization;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation: IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description()
        {
            return _selectedLanguage.Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label()
        {
            return _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title()
        {
            return _selectedLanguage.Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION()
        {
            return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_CALENDAR_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_VIEW_CALENDAR_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message()
        {
            return _selectedLanguage.Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_SET()
        {
            return _selectedLanguage.Get_UNDO_COMMUNICATIONS_DEVICE_SET();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label()
        {
            return _selectedLanguage.Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title()
        {
            return _selectedLanguage.Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format()
        {
            return _selectedLanguage.Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title()
        {
            return _selectedLanguage.Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION()
        {
            return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(object p0)
        {
            return _selectedLanguage.Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message()
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR()
        {
            return _selectedLanguage.Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CLEAR_title()
        {
            return _selectedLanguage.Get_TEST_PATTERN_WINDOW_CLEAR_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_COLLECTION_UNAVAILABLE_title()
        {
            return _selectedLanguage.Get_STICKERS_COLLECTION_UNAVAILABLE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_TIMER_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_INSERT_TIMER_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(object p0, object p1)
        {
            return _selectedLanguage.Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(p0, p1);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_NAME_IN_USE_message(object p0)
        {
            return _selectedLanguage.Get_INVALID_FILENAME_NAME_IN_USE_message(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title()
        {
            return _selectedLanguage.Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title()
        {
            return _selectedLanguage.Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder()
        {
            return _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_ANYWAYS_BUTTON_title()
        {
            return _selectedLanguage.Get_APP_QUIT_ANYWAYS_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_title()
        {
            return _selectedLanguage.Get_CONNECTED_APPS_EXPIRY_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_PAGE_title()
        {
            return _selectedLanguage.Get_SETTINGS_GROUPS_PAGE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(object p0, object p1)
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(p0, p1);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_TRANSITION_TAB_title()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_TRANSITION_TAB_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_IMPORT_message()
        {
            return _selectedLanguage.Get_ISSUE_RESOLVER_FONTS_IMPORT_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DELETE_title()
        {
            return _selectedLanguage.Get_GLOBAL_DELETE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label()
        {
            return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title()
        {
            return _selectedLanguage.Get_RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_GROUPING_CHARACTER_title()
        {
            return _selectedLanguage.Get_TEXT_ANIMATION_GROUPING_CHARACTER_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message()
        {
            return _selectedLanguage.Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_PAGE_title()
        {
            return _selectedLanguage.Get_SETTINGS_SONGSELECT_PAGE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title()
        {
            return _selectedLanguage.Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message()
        {
            return _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title()
        {
            return _selectedLanguage.Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE()
        {
            return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip()
        {
            return _selectedLanguage.Get_TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label()
        {
            return _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title()
        {
            return _selectedLanguage.Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BACKGROUND_BLUR()
        {
            return _selectedLanguage.Get_UNDO_SLIDE_BACKGROUND_BLUR();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_SET_plural()
        {
            return _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_SET_plural();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_INTERNAL_message(object p0)
        {
            return _selectedLanguage.Get_IMPORT_ERROR_INTERNAL_message(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_DONE_button()
        {
            return _selectedLanguage.Get_SETTINGS_NETWORK_API_DONE_button();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message()
        {
            return _selectedLanguage.Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title()
        {
            return _selectedLanguage.Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_ADD_plural()
        {
            return _selectedLanguage.Get_UNDO_MESSAGES_ADD_plural();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INPUT_RTS_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_INPUT_RTS_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_MOVE()
        {
            return _selectedLanguage.Get_UNDO_PLAYLIST_MOVE();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_title()
        {
            return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STOPPING_status()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_STOPPING_status();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_title()
        {
            return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title()
        {
            return _selectedLanguage.Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object p0)
        {
            return _selectedLanguage.Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLIPBOARD_UNAVAILABLE_ALERT_title()
        {
            return _selectedLanguage.Get_CLIPBOARD_UNAVAILABLE_ALERT_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_STOP_title()
        {
            return _selectedLanguage.Get_ACTION_PALETTE_TIMER_STOP_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_INACTIVE_SEAT_UPGRADE_label()
        {
            return _selectedLanguage.Get_REGISTRATION_INACTIVE_SEAT_UPGRADE_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title()
        {
            return _selectedLanguage.Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message(object p0)
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message(p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE()
        {
            return _selectedLanguage.Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_COLLECTION_ADD_name()
        {
            return _selectedLanguage.Get_PROP_COLLECTION_ADD_name();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_SET_NAME()
        {
            return _selectedLanguage.Get_UNDO_SCREEN_SET_NAME();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_DISABLE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_SCREEN_DISABLE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VIDEO_INPUT_ALPHA_TYPE_title()
        {
            return _selectedLanguage.Get_VIDEO_INPUT_ALPHA_TYPE_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message()
        {
            return _selectedLanguage.Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip()
        {
            return _selectedLanguage.Get_SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title()
        {
            return _selectedLanguage.Get_RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_LIBRARY_HEADER_title()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_LIBRARY_HEADER_title();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label();
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_REVIEW_button()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_APPROVAL_REVIEW_button();
        }
    }
}
