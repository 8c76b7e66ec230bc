using System.Linq;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    #region Helpers

    /// <summary>
    ///     <code>MAIN_MENU_EDITOR_MENU_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Editor</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_MENU_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_MENU_title();
    }

    /// <summary>
    ///     <code>UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Gamma Level</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL()
    {
        return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL();
    }

    /// <summary>
    ///     <code>MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Agent installation failed:\n{p0}</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(object p0)
    {
        return _selectedLanguage.Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(p0);
    }

    /// <summary>
    ///     <code>IMPORT_ERROR_FAILED_TO_IMPORT_info</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Failed to Import</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info()
    {
        return _selectedLanguage.Get_IMPORT_ERROR_FAILED_TO_IMPORT_info();
    }

    /// <summary>
    ///     <code>MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Justified</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title();
    }

    /// <summary>
    ///     <code>EDITOR_MENU_CONTINUE_DRAWING_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Continue Drawing</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_CONTINUE_DRAWING_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_CONTINUE_DRAWING_title();
    }

    /// <summary>
    ///     <code>SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>The document this font is embedded in has limitations on sharing.</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING()
    {
        return _selectedLanguage.Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING();
    }

    /// <summary>
    ///     <code>SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Media cleanup failed because Cloud is still synchronizing:
    ///		{p0}</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(object p0)
    {
        return _selectedLanguage.Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(p0);
    }

    /// <summary>
    ///     <code>REGISTRATION_ERROR_DEACTIVATED_ALERT_info</code>
    /// </summary>
    /// <returns></returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info()
    {
        return _selectedLanguage.Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info();
    }

    /// <summary>
    ///     <code>EXPORT_IMAGES_PROGRESS_label</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <param name="p1">second parameter</param>
    /// <param name="p2">third parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Rendering slide with label {p1} and index {p0} with timecode {p2}</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_PROGRESS_label(object p0, object p1, object p2)
    {
        return _selectedLanguage.Get_EXPORT_IMAGES_PROGRESS_label(p0, p1, p2);
    }

    /// <summary>
    ///     <code>SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>The VelreRel request was cancelled.</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message()
    {
        return _selectedLanguage.Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message();
    }

    /// <summary>
    ///     <code>UNDO_DATA_LINK_TEXT_SLIDE_COUNT</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Slide Count</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT();
    }

    /// <summary>
    ///     <code>RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Active</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title()
    {
        return _selectedLanguage.Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title();
    }

    /// <summary>
    ///     <code>UNDO_MACRO_SET_NAME</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Name</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_SET_NAME()
    {
        return _selectedLanguage.Get_UNDO_MACRO_SET_NAME();
    }

    /// <summary>
    ///     <code>PREFERENCES_ALERT_RESET_info</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Cannot Reset Preferences when Presentations are connected. Please close all open connections and try again.</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_RESET_info()
    {
        return _selectedLanguage.Get_PREFERENCES_ALERT_RESET_info();
    }

    /// <summary>
    ///     <code>PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Playing audio</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label()
    {
        return _selectedLanguage.Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label();
    }

    /// <summary>
    ///     <code>GLOBAL_POINT_UNIT</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>pt.</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_POINT_UNIT()
    {
        return _selectedLanguage.Get_GLOBAL_POINT_UNIT();
    }

    /// <summary>
    ///     <code>EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Multiple URLs</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder();
    }

    /// <summary>
    ///     <code>REGISTRATION_UNLICENSED_WELCOME_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>You are using an unlicensed copy of ProPresenter</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_WELCOME_label()
    {
        return _selectedLanguage.Get_REGISTRATION_UNLICENSED_WELCOME_label();
    }

    /// <summary>
    ///     <code>SETTINGS_APLAY_WAITING_FOR_BROWSER_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Waiting for Browser</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title()
    {
        return _selectedLanguage.Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title();
    }

    /// <summary>
    ///     <code>LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>There were errors while trying to delete the presentations, {p0} presentations were not removed.</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0)
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(p0);
    }

    /// <summary>
    ///     <code>REGISTRATION_INACTIVE_SEAT_CONTINUE_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Continue</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title()
    {
        return _selectedLanguage.Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title();
    }

    /// <summary>
    ///     <code>GLOBAL_VIDEO_INPUT_TYPE_NDI</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>NDI®</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI()
    {
        return _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_TYPE_NDI();
    }

    /// <summary>
    ///     <code>REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Sorry, there's been a problem installing your Bible translation. {p0}</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0)
    {
        return _selectedLanguage.Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(p0);
    }

    /// <summary>
    ///     <code>IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Import Selected Slides</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title();
    }

    /// <summary>
    ///     <code>IMPORT_ERROR_MEDIA_RELINK_description</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Multiple media items reference the same original file path, but have different fill types. Relink all media with the same path to the same file?</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_MEDIA_RELINK_description()
    {
        return _selectedLanguage.Get_IMPORT_ERROR_MEDIA_RELINK_description();
    }

    /// <summary>
    ///     <code>LOCALWORKSPACE_GENERIC_ERROR_message</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Workspace Error</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_GENERIC_ERROR_message()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_GENERIC_ERROR_message();
    }

    /// <summary>
    ///     <code>CUE_INSPECTOR_INFO_TAB_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Information</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_title()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_INFO_TAB_title();
    }

    /// <summary>
    ///     <code>UNDO_DOCUMENT_CUE_ACTION_SET_plural</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Actions</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural();
    }

    /// <summary>
    ///     <code>MACROS_CONTEXTUAL_MENU_MOVE_TO_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Move To</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title()
    {
        return _selectedLanguage.Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title();
    }

    /// <summary>
    ///     <code>SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>[FIXME:Needs translation]: Select a Video Playlist</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description();
    }

    /// <summary>
    ///     <code>CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description</code>
    /// </summary>
    /// <returns></returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description();
    }

    /// <summary>
    ///     <code>GLOBAL_COPY_ACTION</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Copy</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_COPY_ACTION()
    {
        return _selectedLanguage.Get_GLOBAL_COPY_ACTION();
    }

    /// <summary>
    ///     <code>IMPORT_EDITOR_THEME_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>PowerPoint Editor theme</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_THEME_label()
    {
        return _selectedLanguage.Get_IMPORT_EDITOR_THEME_label();
    }

    /// <summary>
    ///     <code>SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Password</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt()
    {
        return _selectedLanguage.Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt();
    }

    /// <summary>
    ///     <code>AUDIO_PREFERENCES_HEADER_MAIN_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Main</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title()
    {
        return _selectedLanguage.Get_AUDIO_PREFERENCES_HEADER_MAIN_title();
    }

    /// <summary>
    ///     <code>SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Export…</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title();
    }

    /// <summary>
    ///     <code>IMPORT_POWERPOINT_PROGRESS_FINALIZING</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Finalizing…</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING()
    {
        return _selectedLanguage.Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING();
    }

    /// <summary>
    ///     <code>NEW_FEATURE_EXPORT_TO_PRODISPLAY_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Mirror ProPresenter with ProDisplay</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title()
    {
        return _selectedLanguage.Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title();
    }

    /// <summary>
    ///     <code>SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Width</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label();
    }

    /// <summary>
    ///     <code>MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Countdown:</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title()
    {
        return _selectedLanguage.Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title();
    }

    /// <summary>
    ///     <code>UNDO_CANVAS_ELEMENT_SHADOW_ANGLE</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Shadow Angle</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE()
    {
        return _selectedLanguage.Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE();
    }

    /// <summary>
    ///     <code>UNDO_DOCUMENT_CUE_REMOVE</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Remove Item</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_REMOVE();
    }

    /// <summary>
    ///     <code>AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Level</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title()
    {
        return _selectedLanguage.Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title();
    }

    /// <summary>
    ///     <code>TRANSITIONS_NO_RECENTS_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>No recent transitions</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_RECENTS_label()
    {
        return _selectedLanguage.Get_TRANSITIONS_NO_RECENTS_label();
    }

    /// <summary>
    ///     <code>AUDIENCE_LOOKS_MESSAGES_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Messages</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MESSAGES_label()
    {
        return _selectedLanguage.Get_AUDIENCE_LOOKS_MESSAGES_label();
    }

    /// <summary>
    ///     <code>UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set External Playlist URL</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL();
    }

    /// <summary>
    ///     <code>UNDO_PLAYLIST_ITEM_SET</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Item</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_SET()
    {
        return _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_SET();
    }

    /// <summary>
    ///     <code>SETTINGS_IMPORT_DURATION_TYPE_TIME_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Amount</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title()
    {
        return _selectedLanguage.Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title();
    }

    /// <summary>
    ///     <code>MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Character Spacing</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title();
    }

    /// <summary>
    ///     <code>SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>[FIXME:Needs translation]: Clear Filled Properties</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label();
    }

    /// <summary>
    ///     <code>MEDIA_FILL_TYPE_VIDEO_PLURAL</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Videos</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL()
    {
        return _selectedLanguage.Get_MEDIA_FILL_TYPE_VIDEO_PLURAL();
    }

    /// <summary>
    ///     <code>SLIDE_SIZE_INVALID_ALERT_info</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <param name="p1">second parameter</param>
    /// <returns></returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1)
    {
        return _selectedLanguage.Get_SLIDE_SIZE_INVALID_ALERT_info(p0, p1);
    }

    /// <summary>
    ///     <code>GLOBAL_VIDEO_INPUT_TYPE_AJA</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>AJA</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA()
    {
        return _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_TYPE_AJA();
    }

    /// <summary>
    ///     <code>LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Hide/Show</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title()
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title();
    }

    /// <summary>
    ///     <code>SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Video playback</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title()
    {
        return _selectedLanguage.Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title();
    }

    /// <summary>
    ///     <code>SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Expiration</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label()
    {
        return _selectedLanguage.Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label();
    }

    /// <summary>
    ///     <code>AUDIENCE_LOOKS_MASK_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Mask</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MASK_label()
    {
        return _selectedLanguage.Get_AUDIENCE_LOOKS_MASK_label();
    }

    /// <summary>
    ///     <code>SETTINGS_DEVICES_SERIAL_INPUT_DTR_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>[FIXME:Needs translation]: DTR</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title();
    }

    /// <summary>
    ///     <code>EDITOR_BUILD_START_TYPE_WITH_BUILD_title</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>With {p0}</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0)
    {
        return _selectedLanguage.Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(p0);
    }

    /// <summary>
    ///     <code>BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>On the Last Slide</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title()
    {
        return _selectedLanguage.Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title();
    }

    /// <summary>
    ///     <code>COMMUNICATION_DEVICE_CITP_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>[FIXME:Needs translation]: CITP</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_CITP_title()
    {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_CITP_title();
    }

    /// <summary>
    ///     <code>UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Color Mode</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE()
    {
        return _selectedLanguage.Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE();
    }

    /// <summary>
    ///     <code>PLAYLIST_GLOBAL_PLAYLIST_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Global Playlist</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_PLAYLIST_title()
    {
        return _selectedLanguage.Get_PLAYLIST_GLOBAL_PLAYLIST_title();
    }

    /// <summary>
    ///     <code>UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Unlink Item</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM()
    {
        return _selectedLanguage.Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM();
    }

    /// <summary>
    ///     <code>TEST_PATTERN_AUDIO_MAIN_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Main Audio</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_MAIN_label()
    {
        return _selectedLanguage.Get_TEST_PATTERN_AUDIO_MAIN_label();
    }

    /// <summary>
    ///     <code>MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Edit Stage Layouts</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title();
    }

    /// <summary>
    ///     <code>LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>audio playlist associations</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS()
    {
        return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS();
    }

    /// <summary>
    ///     <code>LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message</code>
    /// </summary>
    /// <returns></returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message();
    }

    /// <summary>
    ///     <code>DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>[FIXME:Needs translation]: Clear Mapped Messages</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label()
    {
        return _selectedLanguage.Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label();
    }

    /// <summary>
    ///     <code>REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>a seat from {p0}</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0)
    {
        return _selectedLanguage.Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(p0);
    }

    /// <summary>
    ///     <code>FILL_LINK_VELREREL_TIME_FORMAT_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Use 24-Hour Time</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title()
    {
        return _selectedLanguage.Get_FILL_LINK_VELREREL_TIME_FORMAT_title();
    }

    /// <summary>
    ///     <code>REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info</code>
    /// </summary>
    /// <returns></returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info()
    {
        return _selectedLanguage.Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info();
    }

    /// <summary>
    ///     <code>TRANSITIONS_MOSAIC_name</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Mosaic</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_MOSAIC_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_MOSAIC_name();
    }

    /// <summary>
    ///     <code>MAIN_MENU_VIEW_TIMERS_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Timers</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_TIMERS_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_VIEW_TIMERS_title();
    }

    /// <summary>
    ///     <code>GLOBAL_AUDIENCE_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Audience</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_AUDIENCE_title()
    {
        return _selectedLanguage.Get_GLOBAL_AUDIENCE_title();
    }

    /// <summary>
    ///     <code>SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>New Label</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title()
    {
        return _selectedLanguage.Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title();
    }

    /// <summary>
    ///     <code>CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Preset Name:</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label()
    {
        return _selectedLanguage.Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label();
    }

    /// <summary>
    ///     <code>PROINTELLIGENCE_ATTACH_BUTTON_tooltip</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Attach Media</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip();
    }

    /// <summary>
    ///     <code>GLOBAL_VIDEO_INPUT_TYPE_GENERIC</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Blackmagic® Design/Other</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC()
    {
        return _selectedLanguage.Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC();
    }

    /// <summary>
    ///     <code>UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Horizontal Alignment</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT()
    {
        return _selectedLanguage.Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT();
    }

    /// <summary>
    ///     <code>UNIFIED_ONBOARDING_PARTIAL_subtitle</code>
    /// </summary>
    /// <returns></returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle()
    {
        return _selectedLanguage.Get_UNIFIED_ONBOARDING_PARTIAL_subtitle();
    }

    /// <summary>
    ///     <code>IMPORT_TEXT_PARSING_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Parsing</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PARSING_label()
    {
        return _selectedLanguage.Get_IMPORT_TEXT_PARSING_label();
    }

    /// <summary>
    ///     <code>CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail</code>
    /// </summary>
    /// <returns></returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail();
    }

    /// <summary>
    ///     <code>UNDO_DATA_LINK_FILL_PCO_SET_THEME</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Set Theme</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME();
    }

    /// <summary>
    ///     <code>LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>workspace preferences</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS()
    {
        return _selectedLanguage.Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS();
    }

    /// <summary>
    ///     <code>MAIN_TOOLBAR_LIVE_BUTTON_toolTip</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Show or hide this application window from the live audience.</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip()
    {
        return _selectedLanguage.Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip();
    }

    /// <summary>
    ///     <code>SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Automatic</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title()
    {
        return _selectedLanguage.Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title();
    }

    /// <summary>
    ///     <code>MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Standard Loop</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title()
    {
        return _selectedLanguage.Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title();
    }

    /// <summary>
    ///     <code>CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Cloud Finalization</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label();
    }

    /// <summary>
    ///     <code>LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>New VelreRel Playlist Folder</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title()
    {
        return _selectedLanguage.Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title();
    }

    /// <summary>
    ///     <code>SCREEN_CONFIGURATION_COLUMN_COUNT_label</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Column Count</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label();
    }

    /// <summary>
    ///     <code>PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>The content you're trying to download is not available through your current VelreRel plan.</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text()
    {
        return _selectedLanguage.Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text();
    }

    /// <summary>
    ///     <code>PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title</code>
    /// </summary>
    /// <param name="p0">first parameter</param>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>{p0}h</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0)
    {
        return _selectedLanguage.Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(p0);
    }

    /// <summary>
    ///     <code>SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title</code>
    /// </summary>
    /// <returns></returns>
    ///
    /// <remarks>[ENGLISH_TEXT] <code>Two-by-Two Cube</code></remarks>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title();
    }

    #endregion
}
