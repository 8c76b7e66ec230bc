using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class ProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_BACKGROUND_MEDIA_title() => _selectedLanguage.Get_ACTION_TYPE_BACKGROUND_MEDIA_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CUT_name() => _selectedLanguage.Get_TRANSITIONS_CUT_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_VERSION_INFO_NOT_AVAILABLE() => _selectedLanguage.Get_SETTINGS_RESI_ENCODER_VERSION_INFO_NOT_AVAILABLE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_subtitle() => _selectedLanguage.Get_UNIFIED_ONBOARDING_JOIN_subtitle();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title() => _selectedLanguage.Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext() => _selectedLanguage.Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label() => _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_BLACK_COLOR_title() => _selectedLanguage.Get_TEST_PATTERN_WINDOW_BLACK_COLOR_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_CUSTOM_SCALE_SHAPE_title() => _selectedLanguage.Get_EDITOR_CUSTOM_SCALE_SHAPE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info() => _selectedLanguage.Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_WINDOW_WINDOWS_title() => _selectedLanguage.Get_SETTINGS_WINDOW_WINDOWS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_NONE_title() => _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_NONE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_NO_EDITABLE_VALUES_label() => _selectedLanguage.Get_ACTION_PALETTE_NO_EDITABLE_VALUES_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS() => _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TILE_name() => _selectedLanguage.Get_EFFECT_TILE_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title() => _selectedLanguage.Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message() => _selectedLanguage.Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_WEB_title() => _selectedLanguage.Get_GRAPHIC_FILL_WEB_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_BROWSE_MORE_title() => _selectedLanguage.Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_BROWSE_MORE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_UNDO_RESET_KEY_MAPPING() => _selectedLanguage.Get_KEYMAPPING_UNDO_RESET_KEY_MAPPING();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_RELINK_title() => _selectedLanguage.Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_RELINK_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message() => _selectedLanguage.Get_UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_NO_SEATS_ALERT_info() => _selectedLanguage.Get_SETTINGS_ACCOUNT_SEAT_TIER_NO_SEATS_ALERT_info();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_REPLACE_BUTTON_title() => _selectedLanguage.Get_EFFECT_REPLACE_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PREVIEW_WINDOW_title() => _selectedLanguage.Get_PRINT_OPTIONS_PREVIEW_WINDOW_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_title() => _selectedLanguage.Get_CUE_INSPECTOR_PROPERTIES_TAB_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_GROUP_PROPRESENTER_title() => _selectedLanguage.Get_SETTINGS_ACCOUNT_GROUP_PROPRESENTER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title() => _selectedLanguage.Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LIBRARY_MOVE_ITEM_plural() => _selectedLanguage.Get_UNDO_LIBRARY_MOVE_ITEM_plural();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SCOREBIRD_title() => _selectedLanguage.Get_COMMUNICATION_DEVICE_SCOREBIRD_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_VIDEO_DELAY_title() => _selectedLanguage.Get_TEST_PATTERN_VIDEO_DELAY_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_DENIED_cancel_button() => _selectedLanguage.Get_IMPORT_ERROR_PERMISSION_DENIED_cancel_button();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_HELP_TAG() => _selectedLanguage.Get_PROINTELLIGENCE_SUGGESTION_HELP_TAG();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUP_SET_HOTKEY() => _selectedLanguage.Get_UNDO_GROUP_SET_HOTKEY();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_SAVE_AS_label() => _selectedLanguage.Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_SAVE_AS_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_ACTIVE_WORKSPACE_title() => _selectedLanguage.Get_ATTACH_FILE_TYPE_ACTIVE_WORKSPACE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_STATUS_title() => _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_STATUS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_START_SET_PRESET() => _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_START_SET_PRESET();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_REMOVE_ALL() => _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_REMOVE_ALL();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_PARSE_ERROR_title() => _selectedLanguage.Get_IMPORT_POWERPOINT_CORE_ERROR_PARSE_ERROR_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_ADVANCED_label() => _selectedLanguage.Get_REGISTRATION_WINDOW_SEATS_TYPE_ADVANCED_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_CLOUD_title() => _selectedLanguage.Get_CLOUD_COMING_SOON_CLOUD_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_WORKSPACE_message() => _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_WORKSPACE_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message() => _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_HARDWARE_DECODING() => _selectedLanguage.Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_HARDWARE_DECODING();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_SUBSCRIBE_button() => _selectedLanguage.Get_UNIFIED_ONBOARDING_SIGN_IN_SUBSCRIBE_button();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ROW_DOWNLOADING_tooltip() => _selectedLanguage.Get_MEDIA_BEHAVIOR_ROW_DOWNLOADING_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_REMOVE_ATTACHMENT_tooltip() => _selectedLanguage.Get_PROINTELLIGENCE_REMOVE_ATTACHMENT_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_LABEL_NEXT_SLIDE_title() => _selectedLanguage.Get_TEXT_LINK_SLIDE_LABEL_NEXT_SLIDE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_VIGNETTE_name() => _selectedLanguage.Get_EFFECT_VIGNETTE_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_STREAM_ACTIVE_ALERT_title() => _selectedLanguage.Get_APP_QUIT_STREAM_ACTIVE_ALERT_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_SIZE() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_SIZE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_DEFAULT_MASK_name() => _selectedLanguage.Get_AUDIENCE_LOOKS_DEFAULT_MASK_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_PLURAL_title(object p0) => _selectedLanguage.Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_PLURAL_title(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_LOOPING_title() => _selectedLanguage.Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_LOOPING_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_SLIDE_GRID_CELL_accessibilityLabel(object p0) => _selectedLanguage.Get_PRESENTATION_SLIDE_GRID_CELL_accessibilityLabel(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SEPIA_EFFECT_name() => _selectedLanguage.Get_EFFECT_PARAMETER_SEPIA_EFFECT_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_BLUR() => _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_BLUR();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_AS_title() => _selectedLanguage.Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_AS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_NAME() => _selectedLanguage.Get_UNDO_AUDIENCE_LOOK_NAME();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_DATE_title() => _selectedLanguage.Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_DATE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_PLAYBACK_MARKER_COLOR_title() => _selectedLanguage.Get_FILL_LINK_PLAYBACK_MARKER_COLOR_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_MINUTE_title() => _selectedLanguage.Get_PLAYLIST_HEADER_DURATION_MINUTE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_PROP_SLIDE_title() => _selectedLanguage.Get_ACTION_TYPE_PROP_SLIDE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_title(object p0) => _selectedLanguage.Get_DOCUMENT_FIRST_PUBLISH_REFUSED_title(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME() => _selectedLanguage.Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_BETA_UPDATES_DESCRIPTION_label() => _selectedLanguage.Get_SETTINGS_UPDATES_BETA_UPDATES_DESCRIPTION_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_MORE_UNREAD_label(object p0) => _selectedLanguage.Get_IN_APP_NOTIFICATIONS_MORE_UNREAD_label(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_label() => _selectedLanguage.Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_LINE() => _selectedLanguage.Get_GLOBAL_SHAPE_LINE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_informative() => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_RESET_WARNING_informative();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_SET() => _selectedLanguage.Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_SET();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_RADIUS_name() => _selectedLanguage.Get_EFFECT_PARAMETER_RADIUS_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_info(object p0) => _selectedLanguage.Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_info(p0);

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title() => _selectedLanguage.Get_LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE() => _selectedLanguage.Get_UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_HEADER_label() => _selectedLanguage.Get_TEXT_STYLE_POPOVER_FONT_HEADER_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_ADD() => _selectedLanguage.Get_UNDO_MACROS_ADD();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_STRIP_message() => _selectedLanguage.Get_PROINTELLIGENCE_APPROVAL_STRIP_message();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_title() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_CONFLICT_title() => _selectedLanguage.Get_CONNECTED_APPS_ERROR_CONFLICT_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name() => _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title() => _selectedLanguage.Get_TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title() => _selectedLanguage.Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title() => _selectedLanguage.Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label() => _selectedLanguage.Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_title() => _selectedLanguage.Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_MEDIA_RELINK_info() => _selectedLanguage.Get_IMPORT_ERROR_MEDIA_RELINK_info();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_ITEMS_HEADER_SEARCH_tooltip() => _selectedLanguage.Get_PLACEHOLDER_ITEMS_HEADER_SEARCH_tooltip();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder() => _selectedLanguage.Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_placeholder();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title() => _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_CLEAR_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_ABBREVIATION_label() => _selectedLanguage.Get_BIBLE_INFO_VIEW_ABBREVIATION_label();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title() => _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_LABEL_BLANK_SLIDE_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_VIDEO_AUDIO_DEFAULT_DEVICE_MENU_title() => _selectedLanguage.Get_SETTINGS_INPUT_VIDEO_AUDIO_DEFAULT_DEVICE_MENU_title();

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_EVENT_OPTIONAL_NAME_title() => _selectedLanguage.Get_RESI_EVENT_OPTIONAL_NAME_title();
    }
}
