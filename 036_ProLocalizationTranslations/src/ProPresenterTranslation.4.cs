using System;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        // -------------------------------------------------------

        #region Instance Methods
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SIZE_MISMATCH_tooltip()
        {
            return _selectedLanguage.Get_PRESENTATION_HEADER_SIZE_MISMATCH_tooltip();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description()
        {
            return _selectedLanguage.Get_COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_MINIMIZE_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_WINDOW_MINIMIZE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title()
        {
            return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TOGGLE_BUTTON_title()
        {
            return _selectedLanguage.Get_EFFECT_TOGGLE_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message()
        {
            return _selectedLanguage.Get_PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_SHOW_RULERS_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_EDITOR_SHOW_RULERS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_footer()
        {
            return _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_footer();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_BURN_COLOR_name()
        {
            return _selectedLanguage.Get_EFFECT_PARAMETER_BURN_COLOR_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_BASE_TIMECODE_TIME()
        {
            return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_BASE_TIMECODE_TIME();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_TIMER_title()
        {
            return _selectedLanguage.Get_VISIBILITY_LINK_TIMER_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title()
        {
            return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SIDES_name()
        {
            return _selectedLanguage.Get_EFFECT_PARAMETER_SIDES_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_APLAY_title()
        {
            return _selectedLanguage.Get_SETTINGS_INTEGRATIONS_APLAY_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_title()
        {
            return _selectedLanguage.Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title()
        {
            return _selectedLanguage.Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SERVICE_FAILED_message()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_SERVICE_FAILED_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title()
        {
            return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_COUNTDOWN_TIMERS_title()
        {
            return _selectedLanguage.Get_TEXT_LINK_COUNTDOWN_TIMERS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_CONNECT_TO_title()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_CONNECT_TO_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_30_DAYS_title()
        {
            return _selectedLanguage.Get_CONNECTED_APPS_EXPIRY_30_DAYS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_LOADING_label()
        {
            return _selectedLanguage.Get_STICKERS_LOADING_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_INVERT_COLORS_title()
        {
            return _selectedLanguage.Get_TEST_PATTERN_WINDOW_INVERT_COLORS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_INSTALL_title()
        {
            return _selectedLanguage.Get_UPDATES_NEW_VERSION_INSTALL_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_COMPLETE_message(Object p0)
        {
            return _selectedLanguage.Get_WORKSPACE_MIGRATION_COMPLETE_message(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TAB_title()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TAB_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE()
        {
            return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title()
        {
            return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_RENAME()
        {
            return _selectedLanguage.Get_UNDO_PROPS_RENAME();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_HOSTS_FILE_ALERT_message()
        {
            return _selectedLanguage.Get_REGISTRATION_HOSTS_FILE_ALERT_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title()
        {
            return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_COPY_REFUSED_message(Object p0, Object p1)
        {
            return _selectedLanguage.Get_LIBRARY_COPY_REFUSED_message(p0, p1);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_STREAMING_INVALID_windows_message()
        {
            return _selectedLanguage.Get_SCREEN_CAPTURE_STREAMING_INVALID_windows_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LIVE_BUTTON_label()
        {
            return _selectedLanguage.Get_MAIN_TOOLBAR_LIVE_BUTTON_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label()
        {
            return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title()
        {
            return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PREVIEW_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_VIEW_PREVIEW_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title()
        {
            return _selectedLanguage.Get_RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_EDGE_BLUR_name()
        {
            return _selectedLanguage.Get_EFFECT_EDGE_BLUR_name();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_WHATS_NEW_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_HELP_WHATS_NEW_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_JIRA_KEY_label()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_FORM_JIRA_KEY_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_AUDIO_label()
        {
            return _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_AUDIO_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_STREAM_title()
        {
            return _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_STREAM_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_title()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TYPE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_MOVE_TO_PLAYHEAD_label()
        {
            return _selectedLanguage.Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_MOVE_TO_PLAYHEAD_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OUTLINE_STAGE_PROPS_label()
        {
            return _selectedLanguage.Get_EDITOR_OUTLINE_STAGE_PROPS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title()
        {
            return _selectedLanguage.Get_REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTWORK_label()
        {
            return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTWORK_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_OPENING_label()
        {
            return _selectedLanguage.Get_IMPORT_POWERPOINT_PROGRESS_OPENING_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label()
        {
            return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_TIMER()
        {
            return _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_HEADER_SET_TIMER();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_REMOVE_POINT_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_REMOVE_POINT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_CONTACT_INFORMATION_title()
        {
            return _selectedLanguage.Get_USER_FEEDBACK_CONTACT_INFORMATION_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_NAME_label()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_NAME_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title()
        {
            return _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title()
        {
            return _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title()
        {
            return _selectedLanguage.Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHANGE_BUTTON_title()
        {
            return _selectedLanguage.Get_TRANSITIONS_CHANGE_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message()
        {
            return _selectedLanguage.Get_CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_30FPS_title()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_FRAMERATE_30FPS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEE_PLANS_button()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_SEE_PLANS_button();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_FAILED_status()
        {
            return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_FAILED_status();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_SET_MASK()
        {
            return _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_SET_MASK();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_LOOKS_title()
        {
            return _selectedLanguage.Get_MAIN_MENU_SCREEN_LOOKS_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label()
        {
            return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_VIDEO_INPUT_title()
        {
            return _selectedLanguage.Get_GRAPHIC_FILL_VIDEO_INPUT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title()
        {
            return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info()
        {
            return _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ALIGN_BOTTOM_title()
        {
            return _selectedLanguage.Get_EDITOR_MENU_ALIGN_BOTTOM_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_NOT_SHARED_label(Object p0)
        {
            return _selectedLanguage.Get_SYNCED_FONTS_NOT_SHARED_label(p0);
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description()
        {
            return _selectedLanguage.Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNGRADE_ALERT_message()
        {
            return _selectedLanguage.Get_UPDATES_DOWNGRADE_ALERT_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message()
        {
            return _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title()
        {
            return _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title()
        {
            return _selectedLanguage.Get_AUDIO_PREFERENCES_SOLO_BUTTON_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_TRIGGER_LAYER_FILL_title()
        {
            return _selectedLanguage.Get_MEDIA_TRIGGER_LAYER_FILL_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title()
        {
            return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P3010_title()
        {
            return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_720P3010_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_info()
        {
            return _selectedLanguage.Get_UPDATES_OFFER_BETA_UPDATES_info();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL()
        {
            return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label()
        {
            return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt()
        {
            return _selectedLanguage.Get_SETTINGS_NETWORK_NETWORK_NAME_prompt();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_title()
        {
            return _selectedLanguage.Get_BLEND_GRID_TEST_PATTERN_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_PROPS_label()
        {
            return _selectedLanguage.Get_AUDIENCE_LOOKS_PROPS_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title()
        {
            return _selectedLanguage.Get_TIMECODE_WINDOW_STATE_NO_INPUT_title();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label()
        {
            return _selectedLanguage.Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label();
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_CLOUD_title()
        {
            return _selectedLanguage.Get_NEW_FEATURE_CLOUD_title();
        }
        #endregion

        // -------------------------------------------------------
    }
}
