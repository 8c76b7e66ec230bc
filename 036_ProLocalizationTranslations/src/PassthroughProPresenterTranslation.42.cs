using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_LOOKS_title()
        { return "MAIN_MENU_SCREEN_LOOKS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
        { return "ACTION_PALETTE_STAGE_DESTINATION_STAGE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_NAME_title()
        { return "CLEAR_GROUPS_NAME_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT()
        { return "UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(Object p0)
        { return "EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title()
        { return "BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_SKIP_BACKWARD_15_tooltip()
        { return "TRANSPORT_SKIP_BACKWARD_15_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL()
        { return "UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_CENTER_TABSTOP_title()
        { return "EDITOR_ADD_CENTER_TABSTOP_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ADVANCED_toolip()
        { return "TRANSITIONS_ADVANCED_toolip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title()
        { return "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_FOLDER_ADD()
        { return "UNDO_PLAYLIST_FOLDER_ADD"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title()
        { return "MEDIA_HARDWARE_DECODING_DISABLED_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_MINIMIZE_title()
        { return "MAIN_MENU_WINDOW_MINIMIZE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title()
        { return "PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message()
        { return "REFLOW_EDITOR_MERGE_GROUPS_ALERT_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOGO_BOUNCE_TEST_PATTERN_SPEED_label()
        { return "LOGO_BOUNCE_TEST_PATTERN_SPEED_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title()
        { return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_OVERRUN_ENABLE()
        { return "UNDO_TIMERS_SET_OVERRUN_ENABLE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title()
        { return "SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_MOVE_plural()
        { return "UNDO_MASK_MOVE_plural"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS()
        { return "UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title()
        { return "CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_REMOVE()
        { return "UNDO_MASK_REMOVE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title()
        { return "SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_COLLECTION_MOVE()
        { return "UNDO_PROPS_GROUP_COLLECTION_MOVE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_PLAYLIST_SEARCH_title()
        { return "PROCONTENT_PLAYLIST_SEARCH_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title()
        { return "LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_LOGIN_WINDOW_title()
        { return "RESI_LOGIN_WINDOW_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STOP_ERROR_title()
        { return "RESI_STREAM_STATUS_STOP_ERROR_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title()
        { return "DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT()
        { return "UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_STROKE_SET_WIDTH()
        { return "UNDO_EDITOR_TEXT_STROKE_SET_WIDTH"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip()
        { return "AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_title()
        { return "SETTINGS_NETWORK_STAGE_APP_PASSWORD_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_TUESDAY_label()
        { return "CALENDAR_VIEW_EVENT_REPEAT_TUESDAY_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder()
        { return "EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_prompt()
        { return "SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_prompt"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_ARTIST()
        { return "UNDO_RALVAVIA_SET_ARTIST"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(Object p0, Object p1)
        { return "EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(Object p0, Object p1)
        { return "MEDIA_MANAGEMENT_STATUS_PROCESSING_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_OK_button()
        { return "LEGACY_MIGRATION_SHORTFALL_OK_button"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_BELL_CHIME_name()
        { return "TRANSITIONS_BELL_CHIME_name"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DARK_COLOR_name()
        { return "EFFECT_PARAMETER_DARK_COLOR_name"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail(Object p0)
        { return "CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LINES_TEST_PATTERN_COLOR_label()
        { return "LINES_TEST_PATTERN_COLOR_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUTOMATION_UNDO_CONNECTED_APP_name()
        { return "AUTOMATION_UNDO_CONNECTED_APP_name"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(Object p0)
        { return "IMPORT_ERROR_FAILED_TO_IMPORT_description"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PIXELS_title()
        { return "GLOBAL_PIXELS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title()
        { return "CUE_INSPECTOR_INVALID_LIVE_VIDEO_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle()
        { return "MEDIA_BEHAVIOR_ONBOARDING_subtitle"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_STATUS_title()
        { return "RECORDING_BUTTON_CONTEXT_MENU_STATUS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_THEMES_FILE_name()
        { return "EXPORT_THEMES_FILE_name"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
        { return "SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE()
        { return "UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
        { return "WELCOME_WINDOW_MIGRATE_MEDIA_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_description()
        { return "SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_description"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND()
        { return "UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NO_BUTTON_title()
        { return "GLOBAL_NO_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip()
        { return "EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(Object p0, Object p1)
        { return "CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip()
        { return "USER_FEEDBACK_FIELD_REQUIRED_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title()
        { return "SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_TIMER_title()
        { return "ACTION_TYPE_TIMER_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED()
        { return "UNDO_CANVAS_ELEMENT_STROKE_ENABLED"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label()
        { return "PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_ADD_plural()
        { return "UNDO_TIMERS_ADD_plural"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title()
        { return "MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_10_tooltip()
        { return "TRANSPORT_GO_TO_END_10_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label()
        { return "REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title()
        { return "PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_FALLBACK_title()
        { return "WORKSPACE_LAUNCH_FALLBACK_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_CHANNEL_title(Object p0)
        { return "INPUT_PREFERENCES_AUDIO_CHANNEL_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title()
        { return "ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title()
        { return "MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title()
        { return "FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message()
        { return "EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION()
        { return "UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VALIDATION_INVALID_TYPE_message(Object p0)
        { return "VALIDATION_INVALID_TYPE_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_AUDIO_LAYER_title()
        { return "CLEAR_GROUPS_AUDIO_LAYER_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder()
        { return "BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title()
        { return "PROINTELLIGENCE_LIVE_TARGET_MEDIA_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title()
        { return "MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_90_tooltip()
        { return "TRANSPORT_GO_TO_START_90_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_PICKER_EMPTY_title()
        { return "APLAY_PLAYLIST_PICKER_EMPTY_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_HAPAlpha_title()
        { return "RECORDING_WINDOW_CODEC_HAPAlpha_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REPLACE_plural()
        { return "UNDO_DOCUMENT_CUE_REPLACE_plural"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_name()
        { return "LIBRARY_PLAYLIST_NEW_PRESENTATION_name"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_GAMMA_label()
        { return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_GAMMA_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title()
        { return "PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME()
        { return "THEMES_MENU_REVERT_TO_DEFAULT_THEME"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip()
        { return "TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title()
        { return "USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip()
        { return "PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_INSERT()
        { return "UNDO_AUDIENCE_LOOK_INSERT"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title()
        { return "AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label()
        { return "SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label()
        { return "CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_SAME_NAME_ALERT_title(Object p0, Object p1)
        { return "PRESENTATION_SAME_NAME_ALERT_title"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_MARKERS_tooltip()
        { return "TRANSPORT_MARKERS_tooltip"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description()
        { return "EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
        { return "SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_message()
        { return "GLOBAL_GENERIC_FILE_NOT_LOCATED_message"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title()
        { return "SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title"; }
    }
}
