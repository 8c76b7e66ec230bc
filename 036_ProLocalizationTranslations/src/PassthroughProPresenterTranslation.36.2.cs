using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title()
        {
          return "MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title()
        {
          return "USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE()
        {
          return "UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title()
        {
          return "RECORDING_WINDOW_CODEC_PRORES_422_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message()
        {
          return "EXPORT_TO_PRODISPLAY_PREPARING_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle()
        {
          return "ONBOARDING_JOIN_WORKSPACE_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name()
        {
          return "IMPORT_SAMPLE_CONTENT_PLAYLIST_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info()
        {
          return "REGISTRATION_ERROR_BIBLE_NOT_FOUND_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title()
        {
          return "VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip()
        {
          return "MAIN_TOOLBAR_SHOW_BUTTON_toolTip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_HIDE_title()
        {
          return "CLEAR_GROUPS_HIDE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label()
        {
          return "PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label()
        {
          return "CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P3025_title()
        {
          return "RECORDING_WINDOW_ENCODING_720P3025_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_BELL_CHIME_name()
        {
          return "TRANSITIONS_BELL_CHIME_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title()
        {
          return "EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title()
        {
          return "RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title()
        {
          return "NEW_FEATURE_HLS_MEDIA_ACTIONS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
        {
          return "AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title()
        {
          return "COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_ARROW()
        {
          return "GLOBAL_SHAPE_ARROW";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_NEW_TEMPLATE_name()
        {
          return "THEMES_NEW_TEMPLATE_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message(object p0)
        {
          return "SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button()
        {
          return "LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_FORMAT_PNG_label()
        {
          return "EXPORT_IMAGES_FORMAT_PNG_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title()
        {
          return "MAIN_MENU_FILE_EXPORT_PLAYLIST_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_BRING_FRONT_title()
        {
          return "EDITOR_MENU_BRING_FRONT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title()
        {
          return "SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title()
        {
          return "MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title()
        {
          return "SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SAVE_PRESENTATION_ERROR_info(object p0)
        {
          return "BIBLE_SAVE_PRESENTATION_ERROR_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE()
        {
          return "ISSUE_RESOLVER_COLUMN_FONT_ISSUE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural()
        {
          return "UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PREFERENCES_ALERT_RESET_message()
        {
          return "PREFERENCES_ALERT_RESET_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_POLYGON()
        {
          return "GLOBAL_SHAPE_POLYGON";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title()
        {
          return "PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info()
        {
          return "DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_GROUP_COLOR_title()
        {
          return "FILL_LINK_GROUP_COLOR_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message()
        {
          return "EXPORT_ERROR_CREATE_DIRECTORY_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_title()
        {
          return "SCREEN_CONFIGURATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title()
        {
          return "TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title()
        {
          return "CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title()
        {
          return "KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_EMBOSS_name()
        {
          return "EFFECT_EMBOSS_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip()
        {
          return "AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label()
        {
          return "CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip()
        {
          return "PRESENTATION_HEADER_TIMELINE_STOP_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_MISSING_SONG_ID()
        {
          return "SONGSELECT_ERROR_MISSING_SONG_ID";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_DOCUMENT_title()
        {
          return "ACTION_TYPE_DOCUMENT_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ADD()
        {
          return "UNDO_PLAYLIST_ADD";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again()
        {
          return "CLOUD_ONBOARDING_ERROR_ALERT_try_again";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES()
        {
          return "UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR()
        {
          return "UNDO_TEXT_STYLES_SET_FONT_COLOR";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title()
        {
          return "CLEAR_GROUPS_NAME_ALREADY_EXISTS_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip()
        {
          return "EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION()
        {
          return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_REMOVE_plural()
        {
          return "UNDO_MACROS_REMOVE_plural";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label()
        {
          return "CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_ORGANIZATION_title()
        {
          return "SETTINGS_MULTITRACKS_ORGANIZATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title()
        {
          return "MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info()
        {
          return "TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT()
        {
          return "UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info()
        {
          return "TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label()
        {
          return "CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle()
        {
          return "SETTINGS_PROINTELLIGENCE_ENABLE_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title()
        {
          return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip()
        {
          return "PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ABORT_BUTTON_title()
        {
          return "UBIQUITY_ABORT_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0)
        {
          return "IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE()
        {
          return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title()
        {
          return "RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label()
        {
          return "ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label()
        {
          return "REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label()
        {
          return "SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title()
        {
          return "SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_H264_title()
        {
          return "RECORDING_WINDOW_CODEC_H264_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_IN_subtitle()
        {
          return "EDITOR_BUILD_IN_subtitle";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm()
        {
          return "PROINTELLIGENCE_APPROVAL_AUTO_confirm";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_MOVE()
        {
          return "UNDO_TIMERS_MOVE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_TIMEDOUT_message(object p0)
        {
          return "FILEIO_ERROR_TIMEDOUT_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural()
        {
          return "UNDO_CALENDAR_EVENT_REMOVE_plural";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object p0)
        {
          return "AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title()
        {
          return "MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_REMOVE_plural()
        {
          return "UNDO_PROPS_REMOVE_plural";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip()
        {
          return "CRASH_REPORT_FIELD_REQUIRED_tooltip";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label()
        {
          return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE()
        {
          return "UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(object p0)
        {
          return "SETTINGS_INPUTS_AUDIO_CHANNEL_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label()
        {
          return "PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SIZE_name()
        {
          return "EFFECT_PARAMETER_SIZE_name";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title()
        {
          return "SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_NEW_SLIDE_title()
        {
          return "MAIN_MENU_EDITOR_NEW_SLIDE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt()
        {
          return "SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title()
        {
          return "SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW()
        {
          return "UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_END_BEHAVIOR_BLACK_title()
        {
          return "MEDIA_END_BEHAVIOR_BLACK_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title()
        {
          return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title()
        {
          return "SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message(object p0)
        {
          return "LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label()
        {
          return "EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label()
        {
          return "DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title()
        {
          return "SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_SET()
        {
          return "UNDO_MESSAGES_SET";
        }
    }
}
