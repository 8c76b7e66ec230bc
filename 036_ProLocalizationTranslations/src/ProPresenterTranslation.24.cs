namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title()
        {
            return this._selectedLanguage.Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_MOVE()
        {
            return this._selectedLanguage.Get_UNDO_PROPS_MOVE();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_STREAM_URL_label()
        {
            return this._selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_STREAM_URL_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder()
        {
            return this._selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT()
        {
            return this._selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title()
        {
            return this._selectedLanguage.Get_MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_tooltip()
        {
            return this._selectedLanguage.Get_AUDIO_PREFERENCES_SOLO_BUTTON_tooltip();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME()
        {
            return this._selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEND_BLOCKED_hint()
        {
            return this._selectedLanguage.Get_PROINTELLIGENCE_SEND_BLOCKED_hint();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title()
        {
            return this._selectedLanguage.Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_FAMILY_BUTTON_placeholder()
        {
            return this._selectedLanguage.Get_TEXT_STYLE_POPOVER_FONT_FAMILY_BUTTON_placeholder();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_title()
        {
            return this._selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message()
        {
            return this._selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CAPTURE_THUMBNAIL_tooltip()
        {
            return this._selectedLanguage.Get_SETTINGS_INPUTS_VIDEO_CAPTURE_THUMBNAIL_tooltip();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GLOW_name()
        {
            return this._selectedLanguage.Get_EFFECT_PARAMETER_GLOW_name();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_TRANSITION_BUTTON_FORMAT_title(object p0, object p1)
        {
            return this._selectedLanguage.Get_TRANSITIONS_VIEW_TRANSITION_BUTTON_FORMAT_title(p0, p1);
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_PENDING_status()
        {
            return this._selectedLanguage.Get_PROINTELLIGENCE_ITEM_PENDING_status();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FAVORITES_label()
        {
            return this._selectedLanguage.Get_TRANSITIONS_FAVORITES_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_RIPPLE_name()
        {
            return this._selectedLanguage.Get_TRANSITIONS_RIPPLE_name();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD()
        {
            return this._selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
        {
            return this._selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CREATE_MACRO_COLLECTION_title()
        {
            return this._selectedLanguage.Get_UNDO_CREATE_MACRO_COLLECTION_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_NO_UPDATE_URL_AVAILABLE()
        {
            return this._selectedLanguage.Get_RESI_UPDATE_MANAGER_NO_UPDATE_URL_AVAILABLE();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_CONTEXTUAL_MENU_ADD_TO_title()
        {
            return this._selectedLanguage.Get_PROPS_CONTEXTUAL_MENU_ADD_TO_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label()
        {
            return this._selectedLanguage.Get_PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SET()
        {
            return this._selectedLanguage.Get_UNDO_PLAYLIST_SET();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS()
        {
            return this._selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help()
        {
            return this._selectedLanguage.Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title()
        {
            return this._selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_BITRATE_label()
        {
            return this._selectedLanguage.Get_RECORDING_BUTTON_BITRATE_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_SCALING_BACKGROUND_title()
        {
            return this._selectedLanguage.Get_SETTINGS_IMPORT_SCALING_BACKGROUND_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_NO_BIBLE_INSTALLED_label()
        {
            return this._selectedLanguage.Get_BIBLE_HEADER_NO_BIBLE_INSTALLED_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DIRECTION_name()
        {
            return this._selectedLanguage.Get_EFFECT_PARAMETER_DIRECTION_name();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_CHANNEL_title(object p0)
        {
            return this._selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_CHANNEL_title(p0);
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_OFF()
        {
            return this._selectedLanguage.Get_GLOBAL_OFF();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET()
        {
            return this._selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text(object p0)
        {
            return this._selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text(p0);
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title()
        {
            return this._selectedLanguage.Get_SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label()
        {
            return this._selectedLanguage.Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_TINSEL_name()
        {
            return this._selectedLanguage.Get_TRANSITIONS_TINSEL_name();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_FPS_label()
        {
            return this._selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_FPS_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title()
        {
            return this._selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title()
        {
            return this._selectedLanguage.Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_TEXT_TICKER_title()
        {
            return this._selectedLanguage.Get_TEXT_LINK_TEXT_TICKER_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title()
        {
            return this._selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label()
        {
            return this._selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_EDIT_MEDIA_title()
        {
            return this._selectedLanguage.Get_EDITOR_MENU_EDIT_MEDIA_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_PLACEHOLDER_text()
        {
            return this._selectedLanguage.Get_TIMECODE_PLACEHOLDER_text();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD()
        {
            return this._selectedLanguage.Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1)
        {
            return this._selectedLanguage.Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(p0, p1);
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label()
        {
            return this._selectedLanguage.Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN()
        {
            return this._selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button()
        {
            return this._selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE()
        {
            return this._selectedLanguage.Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES()
        {
            return this._selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title()
        {
            return this._selectedLanguage.Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title()
        {
            return this._selectedLanguage.Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS()
        {
            return this._selectedLanguage.Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_AVAILABLE_label()
        {
            return this._selectedLanguage.Get_UPDATES_NEW_VERSION_AVAILABLE_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_ADD_TIMER_label()
        {
            return this._selectedLanguage.Get_TIMERS_WINDOW_ADD_TIMER_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE()
        {
            return this._selectedLanguage.Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title()
        {
            return this._selectedLanguage.Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_WARP_FADE_name()
        {
            return this._selectedLanguage.Get_TRANSITIONS_WARP_FADE_name();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_JOIN_WORKSPACE_title()
        {
            return this._selectedLanguage.Get_ONBOARDING_JOIN_WORKSPACE_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_MEDIA_BUTTON_title()
        {
            return this._selectedLanguage.Get_IMPORT_MEDIA_BUTTON_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
        {
            return this._selectedLanguage.Get_FOCUS_TEST_PATTERN_SHOW_GRID_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title()
        {
            return this._selectedLanguage.Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title()
        {
            return this._selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
        {
            return this._selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title()
        {
            return this._selectedLanguage.Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title()
        {
            return this._selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title()
        {
            return this._selectedLanguage.Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_STATE_STOPPED_title()
        {
            return this._selectedLanguage.Get_TIMECODE_WINDOW_STATE_STOPPED_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
        {
            return this._selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title()
        {
            return this._selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_UP_title()
        {
            return this._selectedLanguage.Get_TEXT_ANIMATION_MOTION_UP_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
        {
            return this._selectedLanguage.Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
        {
            return this._selectedLanguage.Get_MULTITRACKS_ERROR_NEEDS_LOGIN();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SOURCE()
        {
            return this._selectedLanguage.Get_UNDO_DATA_LINK_TEXT_SOURCE();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CURRENT_title()
        {
            return this._selectedLanguage.Get_CALENDAR_VIEW_CURRENT_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title()
        {
            return this._selectedLanguage.Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
        {
            return this._selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label()
        {
            return this._selectedLanguage.Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
        {
            return this._selectedLanguage.Get_SETTINGS_GROUPS_ADD_GROUP_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
        {
            return this._selectedLanguage.Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(p0);
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
        {
            return this._selectedLanguage.Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_EVENT_NAME_title()
        {
            return this._selectedLanguage.Get_RESI_EVENT_NAME_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0)
        {
            return this._selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(p0);
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REFLOW_EDITOR_title()
        {
            return this._selectedLanguage.Get_REFLOW_EDITOR_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title()
        {
            return this._selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title()
        {
            return this._selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title()
        {
            return this._selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_CHAPTER_title()
        {
            return this._selectedLanguage.Get_BIBLE_CHAPTER_title();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA()
        {
            return this._selectedLanguage.Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA();
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_480P302_title()
        {
            return this._selectedLanguage.Get_RECORDING_WINDOW_ENCODING_480P302_title();
        }
    }
}
