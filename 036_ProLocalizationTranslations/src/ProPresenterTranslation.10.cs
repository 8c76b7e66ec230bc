using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        #region ProPresenterTranslations
        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title() => _selectedLanguage.Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_20_tooltip() => _selectedLanguage.Get_TRANSPORT_GO_TO_END_20_tooltip();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_title(object p0) => _selectedLanguage.Get_WORKSPACE_MEDIA_STORE_REPAIRED_title(p0);

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title() => _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ENABLED_title() => _selectedLanguage.Get_CALENDAR_VIEW_ENABLED_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_UPLOAD_FAILED() => _selectedLanguage.Get_SYNCED_FONTS_REASON_UPLOAD_FAILED();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title() => _selectedLanguage.Get_TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_MUSIC_KEY_MINOR() => _selectedLanguage.Get_GLOBAL_MUSIC_KEY_MINOR();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_STORAGE_NOT_READY_message() => _selectedLanguage.Get_CONNECTED_APPS_STORAGE_NOT_READY_message();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_CHECKERBOARD_BACKGROUND_BUTTON_tooltip() => _selectedLanguage.Get_EDITOR_CHECKERBOARD_BACKGROUND_BUTTON_tooltip();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_description() => _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_description();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE() => _selectedLanguage.Get_UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message() => _selectedLanguage.Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message() => _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip() => _selectedLanguage.Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_NAME_label() => _selectedLanguage.Get_BIBLE_INFO_VIEW_NAME_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_EVERSAN_title() => _selectedLanguage.Get_COMMUNICATION_DEVICE_EVERSAN_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REMOVE_ALL() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_REMOVE_ALL();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_COLLECTION_ADD() => _selectedLanguage.Get_UNDO_PROPS_GROUP_COLLECTION_ADD();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_DESCRIPTION_label() => _selectedLanguage.Get_USER_FEEDBACK_FORM_DESCRIPTION_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_CONTEXTUAL_MENU_TRIGGER_ON_STARTUP_label() => _selectedLanguage.Get_MACROS_CONTEXTUAL_MENU_TRIGGER_ON_STARTUP_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message() => _selectedLanguage.Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description() => _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_SLIDE_NOTES_title() => _selectedLanguage.Get_PRINT_OPTIONS_SLIDE_NOTES_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_RESIZE() => _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_RESIZE();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNLOAD_title() => _selectedLanguage.Get_UPDATES_DOWNLOAD_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_START_FRESH_button() => _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_START_FRESH_button();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_STYLE_STANDARD_title() => _selectedLanguage.Get_TEXT_ANIMATION_MOTION_STYLE_STANDARD_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_DOWNLOAD_message(object p0) => _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_DOWNLOAD_message(p0);

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title() => _selectedLanguage.Get_CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_TINT_title() => _selectedLanguage.Get_CLEAR_GROUPS_TINT_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_GROUP_PROCONTENT_title() => _selectedLanguage.Get_SETTINGS_ACCOUNT_GROUP_PROCONTENT_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label() => _selectedLanguage.Get_CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_subtitle() => _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_subtitle();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_COLOR_title() => _selectedLanguage.Get_TEXT_LINK_STAGE_MESSAGE_FLASH_COLOR_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label() => _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_ROTATE_SCREEN() => _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_ROTATE_SCREEN();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GRID_SPACING_label() => _selectedLanguage.Get_EDITOR_GRID_SPACING_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DEFAULT_DISSOLVE_title() => _selectedLanguage.Get_TRANSITIONS_DEFAULT_DISSOLVE_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_STAGE_MESSAGE_title() => _selectedLanguage.Get_EDITOR_MENU_INSERT_STAGE_MESSAGE_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_2() => _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_2();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME() => _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_TYPE_label() => _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_TYPE_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_INTENSITY_name() => _selectedLanguage.Get_EFFECT_PARAMETER_INTENSITY_name();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_HISTORY_tooltip() => _selectedLanguage.Get_PROINTELLIGENCE_HISTORY_tooltip();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label() => _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title() => _selectedLanguage.Get_SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_DELETE_THEME_message(object p0) => _selectedLanguage.Get_THEMES_ALERT_DELETE_THEME_message(p0);

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_3_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_3_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_RESIZE() => _selectedLanguage.Get_UNDO_SCREEN_RESIZE();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_button() => _selectedLanguage.Get_PROINTELLIGENCE_NO_ENTITLEMENT_button();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title() => _selectedLanguage.Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info() => _selectedLanguage.Get_BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_LOCATION_title() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_LOCATION_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_BOTTOM() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_ALIGNMENT_BOTTOM();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title() => _selectedLanguage.Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_NOT_DELETABLE_message() => _selectedLanguage.Get_USER_FEEDBACK_ATTACHMENT_ERROR_NOT_DELETABLE_message();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_info(object p0) => _selectedLanguage.Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_info(p0);

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STILL_WORKING_format(object p0) => _selectedLanguage.Get_PROINTELLIGENCE_STILL_WORKING_format(p0);

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_MENU_title() => _selectedLanguage.Get_MAIN_MENU_SCREEN_MENU_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_RIGHT_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_CONFIRMATION_title() => _selectedLanguage.Get_APP_QUIT_CONFIRMATION_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_UPPERCASE_title() => _selectedLanguage.Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_UPPERCASE_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_CUSTOM_ITEM_title() => _selectedLanguage.Get_EDITOR_ZOOM_CUSTOM_ITEM_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext(object p0, object p1) => _selectedLanguage.Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_subtext(p0, p1);

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BASELINE_OFFSET();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_FREQUENCY_name() => _selectedLanguage.Get_EFFECT_PARAMETER_FREQUENCY_name();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_tooltip() => _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_tooltip();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_title() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_UPLOADING_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_BUTTON_toolTip() => _selectedLanguage.Get_MAIN_TOOLBAR_MORE_BUTTON_toolTip();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PRESENTATION_SIZE_label() => _selectedLanguage.Get_IMPORT_TEXT_PRESENTATION_SIZE_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_label() => _selectedLanguage.Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_VELREREL_LIVE_title() => _selectedLanguage.Get_EDITOR_MENU_INSERT_VELREREL_LIVE_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_RENAME_PRESET_title() => _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_RENAME_PRESET_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_ADD();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_INFO_NOT_AVAILABLE() => _selectedLanguage.Get_RESI_PREFERENCES_SETTINGS_INFO_NOT_AVAILABLE();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DIALOG_SAVE_button() => _selectedLanguage.Get_LOCALWORKSPACE_DIALOG_SAVE_button();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_SCALING_FOREGROUND_title() => _selectedLanguage.Get_SETTINGS_IMPORT_SCALING_FOREGROUND_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title() => _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_BUTTON_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_SUMMARY_NO_TAGS_label();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE(object p0) => _selectedLanguage.Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY_SIZE(p0);

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_BUTTON_title() => _selectedLanguage.Get_EXPORT_BUTTON_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_ENABLE();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SNOW_PILE_name() => _selectedLanguage.Get_TRANSITIONS_SNOW_PILE_name();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_NAME_title() => _selectedLanguage.Get_TEXT_LINK_PLAYBACK_MARKER_NAME_title();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_title_alternate() => _selectedLanguage.Get_SETTINGS_DEVICES_ARTNET_title_alternate();

        // generated code
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND();
        #endregion ProPresenterTranslations
    }
}
