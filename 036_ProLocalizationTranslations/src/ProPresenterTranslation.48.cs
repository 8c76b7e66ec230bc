using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using Pro.Common;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEP_RUNNING_status()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_STEP_RUNNING_status();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_PAGE_title()
    {
        return _selectedLanguage.Get_SETTINGS_RESI_PAGE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TAGS_description()
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_TAGS_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title()
    {
        return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title()
    {
        return _selectedLanguage.Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title()
    {
        return _selectedLanguage.Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_FAVORITES_label()
    {
        return _selectedLanguage.Get_TRANSITIONS_NO_FAVORITES_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message()
    {
        return _selectedLanguage.Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_RENAME_REFUSED_message(object p0, object p1)
    {
        return _selectedLanguage.Get_DOCUMENT_RENAME_REFUSED_message(p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(object p0)
    {
        return _selectedLanguage.Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_ACTIVATE_STREAM_title()
    {
        return _selectedLanguage.Get_RESI_CONTROL_ACTIVATE_STREAM_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info()
    {
        return _selectedLanguage.Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REMOVE()
    {
        return _selectedLanguage.Get_UNDO_EFFECTS_REMOVE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOADING_subtext(object p0, object p1)
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOADING_subtext(p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_DAKTRONICS_title()
    {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_DAKTRONICS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
    {
        return _selectedLanguage.Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_PROPS_LAYER_title()
    {
        return _selectedLanguage.Get_CLEAR_GROUPS_PROPS_LAYER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message()
    {
        return _selectedLanguage.Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message()
    {
        return _selectedLanguage.Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message()
    {
        return _selectedLanguage.Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title()
    {
        return _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info()
    {
        return _selectedLanguage.Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(object p0)
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
    {
        return _selectedLanguage.Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVW_title()
    {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_SONY_BVW_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_title()
    {
        return _selectedLanguage.Get_SETTINGS_SCREENS_BIT_DEPTH_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title()
    {
        return _selectedLanguage.Get_IMPORT_MEDIA_PROGRESS_WINDOW_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(object p0)
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title()
    {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_CACHES_ALERT_message()
    {
        return _selectedLanguage.Get_CLEAR_CACHES_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label()
    {
        return _selectedLanguage.Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_SLIDE_LABELS_title()
    {
        return _selectedLanguage.Get_PRINT_OPTIONS_SLIDE_LABELS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SWAP_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_SWAP_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_EMPTY_title()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_EMPTY_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_ENABLE()
    {
        return _selectedLanguage.Get_UNDO_TRANSITION_ENABLE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title()
    {
        return _selectedLanguage.Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description()
    {
        return _selectedLanguage.Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COLOR_BARS_TEST_PATTERN_title()
    {
        return _selectedLanguage.Get_COLOR_BARS_TEST_PATTERN_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_message()
    {
        return _selectedLanguage.Get_REGISTRATION_REMOTE_SIGNED_OUT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title()
    {
        return _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_ADD_plural()
    {
        return _selectedLanguage.Get_UNDO_TIMERS_ADD_plural();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title()
    {
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip()
    {
        return _selectedLanguage.Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_EDITOR_GRID_BUTTON_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EDIT_TEXT_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_EDIT_TEXT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_DELETE_CUES_ALERT_message()
    {
        return _selectedLanguage.Get_AUDIO_BIN_DELETE_CUES_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NETWORK_ALERT_title()
    {
        return _selectedLanguage.Get_MESSAGES_WINDOW_NETWORK_ALERT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_OLD_COLOR_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_OLD_COLOR_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip()
    {
        return _selectedLanguage.Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title()
    {
        return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SPEED_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_SPEED_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR()
    {
        return _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(object p0)
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title()
    {
        return _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ADD()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ADD();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LAUNCH_AGENTS_DISABLED_ALERT_message()
    {
        return _selectedLanguage.Get_LAUNCH_AGENTS_DISABLED_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label()
    {
        return _selectedLanguage.Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title()
    {
        return _selectedLanguage.Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_INSERT()
    {
        return _selectedLanguage.Get_UNDO_EFFECTS_INSERT();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_VIDEO_COUNTDOWN_title()
    {
        return _selectedLanguage.Get_VISIBILITY_LINK_VIDEO_COUNTDOWN_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TIMER_MENU_HEADER_title()
    {
        return _selectedLanguage.Get_TOOLBAR_EDITOR_TIMER_MENU_HEADER_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_THEME_BUTTON_label()
    {
        return _selectedLanguage.Get_MAIN_TOOLBAR_THEME_BUTTON_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title()
    {
        return _selectedLanguage.Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label()
    {
        return _selectedLanguage.Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message()
    {
        return _selectedLanguage.Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHOW_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_EDITOR_SHOW_BUTTON_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title()
    {
        return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title();
    }
}
