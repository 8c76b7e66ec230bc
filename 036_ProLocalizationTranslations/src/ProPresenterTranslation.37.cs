using System.Collections.Immutable;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER() { return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message(object p0) { return _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_REFERENCE_title() { return _selectedLanguage.Get_BIBLE_REFERENCE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT() { return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_PAGE_title() { return _selectedLanguage.Get_SETTINGS_INTEGRATIONS_PAGE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(object p0) { return _selectedLanguage.Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label() { return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_START_ALL_BUTTON_title() { return _selectedLanguage.Get_TIMERS_WINDOW_START_ALL_BUTTON_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title() { return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label() { return _selectedLanguage.Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title() { return _selectedLanguage.Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(object p0) { return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle() { return _selectedLanguage.Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS() { return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PLASMA_name() { return _selectedLanguage.Get_EFFECT_PLASMA_name(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_MENU_ITEM_title(object p0) { return _selectedLanguage.Get_EDITOR_ZOOM_MENU_ITEM_title(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_SAVE_AS_label() { return _selectedLanguage.Get_BIBLE_FOOTER_SAVE_AS_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message() { return _selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_REPLACE() { return _selectedLanguage.Get_UNDO_MEDIA_EFFECT_REPLACE(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_format(object p0) { return _selectedLanguage.Get_PROINTELLIGENCE_STEPS_format(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH() { return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title() { return _selectedLanguage.Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_IMPORT_title() { return _selectedLanguage.Get_IMPORT_TEXT_IMPORT_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title() { return _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_UNDO_KEY_MAPPING() { return _selectedLanguage.Get_KEYMAPPING_UNDO_KEY_MAPPING(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_LOCK_title() { return _selectedLanguage.Get_EDITOR_MENU_LOCK_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_90_tooltip() { return _selectedLanguage.Get_TRANSPORT_GO_TO_START_90_tooltip(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title() { return _selectedLanguage.Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message() { return _selectedLanguage.Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_INSERT() { return _selectedLanguage.Get_UNDO_CALENDAR_EVENT_INSERT(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TICKER_SOURCE_RSS_FEED_title() { return _selectedLanguage.Get_TEXT_TICKER_SOURCE_RSS_FEED_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_TEXT_ANIMATIONS_title() { return _selectedLanguage.Get_NEW_FEATURE_TEXT_ANIMATIONS_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title() { return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description() { return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_MEDIA_BIN_title() { return _selectedLanguage.Get_MAIN_MENU_VIEW_MEDIA_BIN_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message() { return _selectedLanguage.Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P6016_title() { return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_720P6016_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_EMBERS_name() { return _selectedLanguage.Get_TRANSITIONS_EMBERS_name(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title() { return _selectedLanguage.Get_MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_UNHIDE_title() { return _selectedLanguage.Get_EDITOR_MENU_UNHIDE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_FEATURE_FLAGS_PAGE_title() { return _selectedLanguage.Get_SETTINGS_FEATURE_FLAGS_PAGE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE() { return _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation() { return _selectedLanguage.Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info() { return _selectedLanguage.Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_OPEN_FILES_AND_FOLDERS_button() { return _selectedLanguage.Get_IMPORT_ERROR_PERMISSION_OPEN_FILES_AND_FOLDERS_button(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message() { return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_RENAME_FAILED_title() { return _selectedLanguage.Get_LOCALWORKSPACE_WORKSPACE_RENAME_FAILED_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title() { return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_TAG() { return _selectedLanguage.Get_PROINTELLIGENCE_SUGGESTION_CHECK_TAG(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RTMP_SAVE_LOCAL_COPY_label() { return _selectedLanguage.Get_RECORDING_WINDOW_RTMP_SAVE_LOCAL_COPY_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label() { return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_OVERRUN_title() { return _selectedLanguage.Get_ACTION_PALETTE_TIMER_CONFIGURATION_OVERRUN_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_MOVE() { return _selectedLanguage.Get_UNDO_MACROS_MOVE(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL() { return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title() { return _selectedLanguage.Get_ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_definition() { return _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MODE_ON_definition(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title() { return _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_UNLICENSED_ORGANIZATION_label(object p0) { return _selectedLanguage.Get_REGISTRATION_UNLICENSED_ORGANIZATION_label(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title() { return _selectedLanguage.Get_APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION() { return _selectedLanguage.Get_UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title() { return _selectedLanguage.Get_TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_CHECK_NOW_BUTTON_title() { return _selectedLanguage.Get_SETTINGS_UPDATES_CHECK_NOW_BUTTON_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title(object p0) { return _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label() { return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_ADD_plural() { return _selectedLanguage.Get_UNDO_MACROS_ADD_plural(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_title() { return _selectedLanguage.Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_REMOVE() { return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_REMOVE(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label() { return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ACTION_label() { return _selectedLanguage.Get_SETTINGS_DEVICES_ACTION_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SETTING_UP_title() { return _selectedLanguage.Get_UNIFIED_ONBOARDING_SETTING_UP_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_START_ERROR_title() { return _selectedLanguage.Get_RESI_STREAM_STATUS_START_ERROR_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_ADD_SMART_PLAYLIST_MENU_ITEM_title() { return _selectedLanguage.Get_PLAYLIST_GLOBAL_ADD_SMART_PLAYLIST_MENU_ITEM_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title() { return _selectedLanguage.Get_EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip() { return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH() { return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_GROUP_SOURCE() { return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_GROUP_SOURCE(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_BUNDLE_title() { return _selectedLanguage.Get_EXPORT_BUNDLE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_COLOR_MENU_CUSTOM_title() { return _selectedLanguage.Get_SETTINGS_LABELS_COLOR_MENU_CUSTOM_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_LIST_SET_TYPE() { return _selectedLanguage.Get_UNDO_EDITOR_TEXT_LIST_SET_TYPE(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip() { return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_title() { return _selectedLanguage.Get_CLOUDWORKSPACE_UNAVAILABLE_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label() { return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_PLAYLIST_MEDIA_SKIPPED_message(object p0) { return _selectedLanguage.Get_EXPORT_PLAYLIST_MEDIA_SKIPPED_message(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_SIZE() { return _selectedLanguage.Get_UNDO_SLIDE_SIZE(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_COMPLETION_TARGET_NEXT_title() { return _selectedLanguage.Get_MEDIA_COMPLETION_TARGET_NEXT_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_UPDATE_BUTTON_title() { return _selectedLanguage.Get_APLAY_IMPORT_ALERT_UPDATE_BUTTON_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_LIBRARY_title() { return _selectedLanguage.Get_MAIN_MENU_FILE_NEW_LIBRARY_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) { return _selectedLanguage.Get_CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description(p0); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON_title() { return _selectedLanguage.Get_ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title() { return _selectedLanguage.Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_title() { return _selectedLanguage.Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_title() { return _selectedLanguage.Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_toolTip() { return _selectedLanguage.Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_toolTip(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_WINDOW_title() { return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_WINDOW_title(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_MOVE_IN_name() { return _selectedLanguage.Get_TRANSITIONS_MOVE_IN_name(); }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL_title() { return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL_title(); }


    }

}
