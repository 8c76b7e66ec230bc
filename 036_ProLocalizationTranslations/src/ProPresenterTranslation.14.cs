using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    #region PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility()
    {
        return _selectedLanguage.Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility();
    }
    #endregion
    #region PROINTELLIGENCE_ITEM_UNDONE_status

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_UNDONE_status()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_ITEM_UNDONE_status();
    }
    #endregion
    #region UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE();
    }
    #endregion
    #region SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label();
    }
    #endregion
    #region PRINT_OPTIONS_SLIDE_NUMBERS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_SLIDE_NUMBERS_title()
    {
        return _selectedLanguage.Get_PRINT_OPTIONS_SLIDE_NUMBERS_title();
    }
    #endregion
    #region TEXT_LINK_AUDIO_COUNTDOWN_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUDIO_COUNTDOWN_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_AUDIO_COUNTDOWN_title();
    }
    #endregion
    #region CALENDAR_VIEW_EVENT_ACTION_NONE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_ACTION_NONE_title()
    {
        return _selectedLanguage.Get_CALENDAR_VIEW_EVENT_ACTION_NONE_title();
    }
    #endregion
    #region UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE();
    }
    #endregion
    #region AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title()
    {
        return _selectedLanguage.Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title();
    }
    #endregion
    #region DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format(object p0, object p1)
    {
        return _selectedLanguage.Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format(p0, p1);
    }
    #endregion
    #region AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title()
    {
        return _selectedLanguage.Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title();
    }
    #endregion
    #region SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title();
    }
    #endregion
    #region UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER();
    }
    #endregion
    #region UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER();
    }
    #endregion
    #region MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title();
    }
    #endregion
    #region KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title()
    {
        return _selectedLanguage.Get_KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title();
    }
    #endregion
    #region UNDO_TEXT_STYLES_SET_SHADOW_OFFSET

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OFFSET()
    {
        return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_SHADOW_OFFSET();
    }
    #endregion
    #region IMPORT_TEXT_SLIDE_DELIMITER_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_SLIDE_DELIMITER_label()
    {
        return _selectedLanguage.Get_IMPORT_TEXT_SLIDE_DELIMITER_label();
    }
    #endregion
    #region SIDEBAR_CLEAR_ALL_BUTTON_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_ALL_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_SIDEBAR_CLEAR_ALL_BUTTON_tooltip();
    }
    #endregion
    #region CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label();
    }
    #endregion
    #region INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title()
    {
        return _selectedLanguage.Get_INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title();
    }
    #endregion
    #region CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip();
    }
    #endregion
    #region MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title();
    }
    #endregion
    #region MACROS_WINDOW_NEW_MACRO_name

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_WINDOW_NEW_MACRO_name()
    {
        return _selectedLanguage.Get_MACROS_WINDOW_NEW_MACRO_name();
    }
    #endregion
    #region SETTINGS_LABELS_PAGE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_PAGE_title()
    {
        return _selectedLanguage.Get_SETTINGS_LABELS_PAGE_title();
    }
    #endregion
    #region TOOLBAR_EDITOR_GROUP_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_GROUP_label()
    {
        return _selectedLanguage.Get_TOOLBAR_EDITOR_GROUP_label();
    }
    #endregion
    #region MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title()
    {
        return _selectedLanguage.Get_MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title();
    }
    #endregion
    #region UNDO_CALENDAR_EVENT_SET_NAME

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_SET_NAME()
    {
        return _selectedLanguage.Get_UNDO_CALENDAR_EVENT_SET_NAME();
    }
    #endregion
    #region EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label();
    }
    #endregion
    #region SETTINGS_LABELS_UNDO_REMOVE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_REMOVE()
    {
        return _selectedLanguage.Get_SETTINGS_LABELS_UNDO_REMOVE();
    }
    #endregion
    #region EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label();
    }
    #endregion
    #region UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural();
    }
    #endregion
    #region MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title();
    }
    #endregion
    #region UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE()
    {
        return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE();
    }
    #endregion
    #region SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title();
    }
    #endregion
    #region SETTINGS_AUDIO_MAIN_SECTION_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_MAIN_SECTION_title()
    {
        return _selectedLanguage.Get_SETTINGS_AUDIO_MAIN_SECTION_title();
    }
    #endregion
    #region UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT();
    }
    #endregion
    #region SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label();
    }
    #endregion
    #region LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info()
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info();
    }
    #endregion
    #region CLOUDWORKSPACE_PAUSED_SYNC_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSED_SYNC_title()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_PAUSED_SYNC_title();
    }
    #endregion
    #region FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title()
    {
        return _selectedLanguage.Get_FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title();
    }
    #endregion
    #region UNDO_UUID_ARRANGEMENT_ELEMENT_SET

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_SET()
    {
        return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_SET();
    }
    #endregion
    #region SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title();
    }
    #endregion
    #region UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button();
    }
    #endregion
    #region MAIN_MENU_SCREEN_ENABLE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_ENABLE_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_SCREEN_ENABLE_title();
    }
    #endregion
    #region REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label()
    {
        return _selectedLanguage.Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label();
    }
    #endregion
    #region IMPORT_TEXT_PRESENTATION_THEME_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PRESENTATION_THEME_label()
    {
        return _selectedLanguage.Get_IMPORT_TEXT_PRESENTATION_THEME_label();
    }
    #endregion
    #region VISIBILITY_LINK_NONE_PLACEHOLDER_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_NONE_PLACEHOLDER_title()
    {
        return _selectedLanguage.Get_VISIBILITY_LINK_NONE_PLACEHOLDER_title();
    }
    #endregion
    #region SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message(object p0)
    {
        return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message(p0);
    }
    #endregion
    #region SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label();
    }
    #endregion
    #region EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label();
    }
    #endregion
    #region UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP();
    }
    #endregion
    #region WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title()
    {
        return _selectedLanguage.Get_WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title();
    }
    #endregion
    #region UNIFIED_ONBOARDING_FUN_LINE_8

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_8()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_FUN_LINE_8();
    }
    #endregion
    #region APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title()
    {
        return _selectedLanguage.Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title();
    }
    #endregion
    #region UNDO_EDITOR_TEXT_SET_STRIKETHROUGH

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_STRIKETHROUGH()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_STRIKETHROUGH();
    }
    #endregion
    #region CUE_INSPECTOR_WINDOW_WINDOWS_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_WINDOW_WINDOWS_title()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_WINDOW_WINDOWS_title();
    }
    #endregion
    #region TOOLBAR_EDITOR_SLIDE_LABEL_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SLIDE_LABEL_label()
    {
        return _selectedLanguage.Get_TOOLBAR_EDITOR_SLIDE_LABEL_label();
    }
    #endregion
    #region RECORDING_WINDOW_ENCODING_1080P6024_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P6024_title()
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_ENCODING_1080P6024_title();
    }
    #endregion
    #region PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title()
    {
        return _selectedLanguage.Get_PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title();
    }
    #endregion
    #region MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title()
    {
        return _selectedLanguage.Get_MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title();
    }
    #endregion
    #region LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label()
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label();
    }
    #endregion
    #region UNDO_SET_MACRO_COLLECTION_NAME_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_MACRO_COLLECTION_NAME_title()
    {
        return _selectedLanguage.Get_UNDO_SET_MACRO_COLLECTION_NAME_title();
    }
    #endregion
    #region TEXT_LINK_PRESENTATION_NOTES_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_NOTES_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_PRESENTATION_NOTES_title();
    }
    #endregion
    #region ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title()
    {
        return _selectedLanguage.Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title();
    }
    #endregion
    #region SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description();
    }
    #endregion
    #region EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label();
    }
    #endregion
    #region SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info();
    }
    #endregion
    #region VISIBILITY_LINK_SLIDE_OBJECT_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_SLIDE_OBJECT_title()
    {
        return _selectedLanguage.Get_VISIBILITY_LINK_SLIDE_OBJECT_title();
    }
    #endregion
    #region LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title()
    {
        return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title();
    }
    #endregion
    #region ACTION_TYPE_CLEAR_BACKGROUND_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_BACKGROUND_title()
    {
        return _selectedLanguage.Get_ACTION_TYPE_CLEAR_BACKGROUND_title();
    }
    #endregion
    #region PROINTELLIGENCE_ITEM_SKIPPED_status

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_SKIPPED_status()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_ITEM_SKIPPED_status();
    }
    #endregion
    #region MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(object p0)
    {
        return _selectedLanguage.Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(p0);
    }
    #endregion
    #region LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title();
    }
    #endregion
    #region UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER();
    }
    #endregion
    #region TEXT_LINK_CURRENT_SLIDE_TEXT_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title();
    }
    #endregion
    #region BIBLE_VERSE_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_VERSE_title()
    {
        return _selectedLanguage.Get_BIBLE_VERSE_title();
    }
    #endregion
    #region PROINTELLIGENCE_CHANGES_STOPPED_status

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_CHANGES_STOPPED_status();
    }
    #endregion
    #region MACROS_WINDOW_ADD_MACROS_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_WINDOW_ADD_MACROS_label()
    {
        return _selectedLanguage.Get_MACROS_WINDOW_ADD_MACROS_label();
    }
    #endregion
    #region SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(object p0)
    {
        return _selectedLanguage.Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(p0);
    }
    #endregion
    #region LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title()
    {
        return _selectedLanguage.Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title();
    }
    #endregion
    #region TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title()
    {
        return _selectedLanguage.Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title();
    }
    #endregion
    #region TRANSPORT_MARKERS_tooltip

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_MARKERS_tooltip()
    {
        return _selectedLanguage.Get_TRANSPORT_MARKERS_tooltip();
    }
    #endregion
    #region MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title();
    }
    #endregion
    #region UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS()
    {
        return _selectedLanguage.Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS();
    }
    #endregion
    #region IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description()
    {
        return _selectedLanguage.Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description();
    }
    #endregion
    #region MIGRATION_WINDOW_OPTIONS_LIBRARIES_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_LIBRARIES_title()
    {
        return _selectedLanguage.Get_MIGRATION_WINDOW_OPTIONS_LIBRARIES_title();
    }
    #endregion
    #region LIBRARY_PLAYLIST_NEW_PRESENTATION_name

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_name()
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_name();
    }
    #endregion
    #region SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label();
    }
    #endregion
    #region SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title();
    }
    #endregion
    #region ABOUT_PROPRESENTER_LOGO_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_LOGO_label()
    {
        return _selectedLanguage.Get_ABOUT_PROPRESENTER_LOGO_label();
    }
    #endregion
    #region IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title();
    }
    #endregion
    #region CONTIGUOUS_VIEW_NEW_PRESENTATION_label

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_NEW_PRESENTATION_label()
    {
        return _selectedLanguage.Get_CONTIGUOUS_VIEW_NEW_PRESENTATION_label();
    }
    #endregion
}
