using Pro.Localization;
using Pro.Localization.Translations;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class PassthroughProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
        {
            return "MEDIA_BIN_CONTEXT_MENU_SCALING_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
        {
            return "SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
        {
            return "UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
        {
            return "TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_10_tooltip()
        {
            return "TRANSPORT_GO_TO_END_10_tooltip";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_DATE()
        {
            return "UNDO_CALENDAR_EVENT_SET_DATE";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
        {
            return "MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
        {
            return "CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
        {
            return "CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
        {
            return "UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
        {
            return "UNIFIED_ONBOARDING_UPGRADING_FINISHED_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
        {
            return "UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
        {
            return "VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0)
        {
            return "EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
        {
            return "MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_RADIAL_BLUR_name()
        {
            return "EFFECT_RADIAL_BLUR_name";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
        {
            return "SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
        {
            return "WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
        {
            return "ACTION_PALETTE_STAGE_DESTINATION_STAGE_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
        {
            return "WELCOME_WINDOW_MIGRATE_LIBRARIES_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
        {
            return "SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
        {
            return "SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_CALENDAR_ENABLE_title()
        {
            return "MAIN_MENU_CALENDAR_ENABLE_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
        {
            return "UNDO_EDITOR_TEXT_SET_BAR_TYPE";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_INSPECTOR_TAB_title()
        {
            return "EDITOR_BUILD_INSPECTOR_TAB_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
        {
            return "CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
        {
            return "CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_NAME_title()
        {
            return "CLEAR_GROUPS_NAME_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CREATE_BUTTON_title()
        {
            return "GLOBAL_CREATE_BUTTON_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
        {
            return "SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
        {
            return "SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
        {
            return "MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
        {
            return "LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
        {
            return "REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0)
        {
            return "IMPORT_PROGRESS_MIGRATING_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
        {
            return "ISSUE_RESOLVER_FONTS_UNKNOWN";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0)
        {
            return "THEMES_ALERT_DELETE_FOLDER_message";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
        {
            return "SETTINGS_DEVICES_SERIAL_INPUT_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
        {
            return "LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0)
        {
            return "PROINTELLIGENCE_STEPS_FAILED_format";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
        {
            return "UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
        {
            return "SETTINGS_DEVICES_SERIAL_STOP_BITS_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_ANIMATE_name()
        {
            return "EFFECT_PARAMETER_ANIMATE_name";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_FLICKER_name()
        {
            return "EFFECT_PARAMETER_FLICKER_name";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_TAB_tooltip()
        {
            return "AUDIO_BIN_TAB_tooltip";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
        {
            return "SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip()
        {
            return "MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label()
        {
            return "SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
        {
            return "DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_360P304_title()
        {
            return "RECORDING_WINDOW_ENCODING_360P304_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR()
        {
            return "UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info()
        {
            return "IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
        {
            return "UNDO_CLEAR_GROUP_IS_ICON_TINTED";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0)
        {
            return "PLAYLIST_TEMPLATE_RELOAD_FAILED_info";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message()
        {
            return "EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title()
        {
            return "SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title()
        {
            return "TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE()
        {
            return "UNDO_EDITOR_TEXT_SET_BAR_STYLE";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label()
        {
            return "USER_FEEDBACK_FORM_REQUEST_TYPE_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label()
        {
            return "RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title()
        {
            return "PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title()
        {
            return "MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description()
        {
            return "SETTINGS_DEVICES_DMX_MAP_PAUSE_description";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1)
        {
            return "EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title()
        {
            return "LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_DOWN_title()
        {
            return "TEXT_ANIMATION_MOTION_DOWN_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label()
        {
            return "CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title()
        {
            return "RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title()
        {
            return "MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label()
        {
            return "EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title()
        {
            return "PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_MOVE()
        {
            return "UNDO_CLEAR_GROUP_MOVE";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_NAME()
        {
            return "UNDO_DOCUMENT_CUE_SET_NAME";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title()
        {
            return "PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title()
        {
            return "LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title()
        {
            return "PROINTELLIGENCE_ATTACH_BUTTON_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title()
        {
            return "WELCOME_WINDOW_SCREEN_CONFIG_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info()
        {
            return "MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip()
        {
            return "SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_WINDOW_ADD_PROP_label()
        {
            return "PROPS_WINDOW_ADD_PROP_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(object p0, object p1)
        {
            return "UNDO_STEP_PARTIALLY_REFUSED_message";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_NEW_TIMER_name()
        {
            return "TIMERS_WINDOW_NEW_TIMER_name";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle()
        {
            return "ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title()
        {
            return "APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title()
        {
            return "EDITOR_MENU_PASTE_TEXT_STYLE_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label()
        {
            return "BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(object p0)
        {
            return "PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title()
        {
            return "SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES()
        {
            return "UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label()
        {
            return "MAIN_TOOLBAR_STAGE_BUTTON_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_REMOVE_MIRRORED()
        {
            return "UNDO_SCREEN_REMOVE_MIRRORED";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info()
        {
            return "EDITOR_MULTITRACKS_LICENSED_EXPIRED_info";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title()
        {
            return "REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label()
        {
            return "DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message()
        {
            return "CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title()
        {
            return "EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_title()
        {
            return "PROINTELLIGENCE_PROPOSAL_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SAVE_AS_title()
        {
            return "GLOBAL_SAVE_AS_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip()
        {
            return "MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title()
        {
            return "PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title()
        {
            return "MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label()
        {
            return "EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label";
        }
    }
}
