using System.CodeDom.Compiler;
using Pro.Localization;

namespace Pro.Localization.Translations;

public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label()
    {
        return "SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title()
    {
        return "NEW_FEATURE_EXPORT_TO_PRODISPLAY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_description()
    {
        return "COMMUNICATION_DEVICE_GLOBAL_CACHE_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description()
    {
        return "SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title()
    {
        return "MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_ENABLE()
    {
        return "UNDO_DATA_LINK_FILL_ENABLE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title()
    {
        return "ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip()
    {
        return "PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title()
    {
        return "MAIN_MENU_HELP_FIND_MY_MOUSE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_title_alternate()
    {
        return "SETTINGS_DEVICES_ARTNET_title_alternate";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_30_DAYS_title()
    {
        return "CONNECTED_APPS_EXPIRY_30_DAYS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_AUDIO_LEVEL_UNIT()
    {
        return "GLOBAL_AUDIO_LEVEL_UNIT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P606_title()
    {
        return "RECORDING_WINDOW_ENCODING_720P606_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_COLOR_BURN_name()
    {
        return "TRANSITIONS_COLOR_BURN_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_ENABLE_title()
    {
        return "MAIN_MENU_CALENDAR_ENABLE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_UPCOMING_title()
    {
        return "CALENDAR_VIEW_UPCOMING_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_END_DRAWING_title()
    {
        return "EDITOR_MENU_END_DRAWING_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_ATTACHMENT_MANAGER_WINDOW_title(object p0)
    {
        return "VELREREL_ATTACHMENT_MANAGER_WINDOW_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title()
    {
        return "MAIN_MENU_HELP_EMPTY_CACHE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title()
    {
        return "DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_DOWN_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_TOP_label()
    {
        return "TEXT_INSPECTOR_SCROLLING_FEATHERING_TOP_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title()
    {
        return "MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title()
    {
        return "TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_SEPIA_name()
    {
        return "EFFECT_SEPIA_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title()
    {
        return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title()
    {
        return "SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title()
    {
        return "LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title()
    {
        return "RECORDING_WINDOW_FRAMERATE_2997FPS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message()
    {
        return "REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title()
    {
        return "PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_WINDOW_title()
    {
        return "NEW_PRESENTATION_WINDOW_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT()
    {
        return "UNDO_MESSAGES_24_HOUR_TIME_FORMAT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H265_title()
    {
        return "RECORDING_WINDOW_CODEC_H265_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title()
    {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label()
    {
        return "RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_PARITY_label()
    {
        return "SETTINGS_DEVICES_SERIAL_PARITY_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS()
    {
        return "UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
    {
        return "SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_SAME_NAME_SECTION_title()
    {
        return "SETTINGS_IMPORT_SAME_NAME_SECTION_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT()
    {
        return "UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label()
    {
        return "LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title()
    {
        return "MESSAGES_WINDOW_HIDE_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_OPACITY()
    {
        return "UNDO_CANVAS_ELEMENT_OPACITY";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_FONT_SIZE()
    {
        return "UNDO_TEXT_STYLES_MODIFY_FONT_SIZE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_MOVE()
    {
        return "UNDO_SLIDE_BUILD_MOVE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title()
    {
        return "PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_AUDIO_label()
    {
        return "WELCOME_WINDOW_MIGRATE_AUDIO_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_BIBLES_title()
    {
        return "MAIN_MENU_VIEW_BIBLES_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME()
    {
        return "PLAYBACK_MARKER_DATA_LINK_TYPE_NAME";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label()
    {
        return "PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION()
    {
        return "DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_MESSAGES_SHORT_title()
    {
        return "ACTION_TYPE_CLEAR_MESSAGES_SHORT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_COLOR_title()
    {
        return "GRAPHIC_FILL_COLOR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INTEGRATIONS_APLAY_title()
    {
        return "SETTINGS_INTEGRATIONS_APLAY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OFFSET()
    {
        return "UNDO_TEXT_STYLES_SET_SHADOW_OFFSET";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVW_description()
    {
        return "COMMUNICATION_DEVICE_SONY_BVW_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title()
    {
        return "SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_FILE_title()
    {
        return "TEXT_TICKER_SOURCE_FILE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title()
    {
        return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_GET_STARTED_label()
    {
        return "REGISTRATION_LEGACY_GET_STARTED_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title()
    {
        return "LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title()
    {
        return "CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RADIUS_label()
    {
        return "SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RADIUS_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_NOT_AUTHORIZED_message(object p0)
    {
        return "FILEIO_ERROR_NOT_AUTHORIZED_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0)
    {
        return "LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE()
    {
        return "UNDO_CANVAS_ELEMENT_SHADOW_STYLE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0)
    {
        return "LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
    {
        return "MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label()
    {
        return "SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title()
    {
        return "CONNECTED_APPS_ERROR_UNAUTHORIZED_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_info()
    {
        return "CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_info";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_RSS_FEED_title()
    {
        return "TEXT_TICKER_SOURCE_RSS_FEED_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title()
    {
        return "EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_PLUGIN_message()
    {
        return "SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_PLUGIN_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_DOWNLOAD_ICLOUD_title()
    {
        return "CUE_INSPECTOR_DOWNLOAD_ICLOUD_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_VIDEO_INPUT_label()
    {
        return "TOOLBAR_EDITOR_VIDEO_INPUT_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_ORGANIZATION_label(object p0)
    {
        return "REGISTRATION_UNLICENSED_ORGANIZATION_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_informative(object p0, object p1)
    {
        return "RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_informative";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT()
    {
        return "UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_5_tooltip()
    {
        return "TRANSPORT_GO_TO_END_5_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PREVIEW_NO_value()
    {
        return "PROINTELLIGENCE_PREVIEW_NO_value";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_MAGNETIC_FILINGS_name()
    {
        return "TRANSITIONS_MAGNETIC_FILINGS_name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message()
    {
        return "MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_REMOVE_ALL()
    {
        return "UNDO_MESSAGES_REMOVE_ALL";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE()
    {
        return "SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0)
    {
        return "CLEAR_GROUPS_NAME_ALREADY_EXISTS_message";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder()
    {
        return "EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REDO_title(object p0)
    {
        return "REDO_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title()
    {
        return "MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title()
    {
        return "SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PARSING_label()
    {
        return "IMPORT_TEXT_PARSING_label";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
    {
        return "SETTINGS_GROUPS_NAME_COLUMN_HEADER_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS()
    {
        return "UNDO_AUDIENCE_LOOK_ENABLE_PROPS";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title()
    {
        return "SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CREATION_ERROR_title()
    {
        return "SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CREATION_ERROR_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_WEB_title()
    {
        return "ACTION_TYPE_WEB_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip()
    {
        return "SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VIDEO_INPUT_ALPHA_TYPE_title()
    {
        return "VIDEO_INPUT_ALPHA_TYPE_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title()
    {
        return "SETTINGS_VELREREL_LOGIN_BUTTON_title";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label()
    {
        return "PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label";
    }
}
