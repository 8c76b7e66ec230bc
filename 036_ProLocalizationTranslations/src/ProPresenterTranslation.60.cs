using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Pro.Localization.Translations;

public partial class ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_REMOVE_REFUSED_message(object p0)
    {
        return _selectedLanguage.Get_DOCUMENT_REMOVE_REFUSED_message(p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label()
    {
        return _selectedLanguage.Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title()
    {
        return _selectedLanguage.Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_90_DAYS_title()
    {
        return _selectedLanguage.Get_CONNECTED_APPS_EXPIRY_90_DAYS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title()
    {
        return _selectedLanguage.Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DIRECTX_ALERT_message()
    {
        return _selectedLanguage.Get_DIRECTX_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title()
    {
        return _selectedLanguage.Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT()
    {
        return _selectedLanguage.Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title()
    {
        return _selectedLanguage.Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_message()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_NO_ENTITLEMENT_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title()
    {
        return _selectedLanguage.Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message()
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_LIST_SEPARATOR()
    {
        return _selectedLanguage.Get_GLOBAL_LIST_SEPARATOR();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title()
    {
        return _selectedLanguage.Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL()
    {
        return _selectedLanguage.Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title()
    {
        return _selectedLanguage.Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title()
    {
        return _selectedLanguage.Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title()
    {
        return _selectedLanguage.Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label()
    {
        return _selectedLanguage.Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title()
    {
        return _selectedLanguage.Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_title()
    {
        return _selectedLanguage.Get_THEMES_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD()
    {
        return _selectedLanguage.Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_NETWORK_PORT_label()
    {
        return _selectedLanguage.Get_SETTINGS_DEVICES_NETWORK_PORT_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_CUSTOM()
    {
        return _selectedLanguage.Get_GLOBAL_SHAPE_CUSTOM();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip()
    {
        return _selectedLanguage.Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_INSTALLED_VERSION_label()
    {
        return _selectedLanguage.Get_SETTINGS_UPDATES_INSTALLED_VERSION_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_PRESETS_title()
    {
        return _selectedLanguage.Get_AUDIENCE_LOOKS_PRESETS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title()
    {
        return _selectedLanguage.Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title()
    {
        return _selectedLanguage.Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_INSERT_plural()
    {
        return _selectedLanguage.Get_UNDO_SLIDE_ELEMENT_INSERT_plural();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CLOUD_ONLY_title()
    {
        return _selectedLanguage.Get_MEDIA_BEHAVIOR_CLOUD_ONLY_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_NO_UNDO_title()
    {
        return _selectedLanguage.Get_PROINTELLIGENCE_RISK_NO_UNDO_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_RECOVERY_RESTART_FAILED_message()
    {
        return _selectedLanguage.Get_CRASH_RECOVERY_RESTART_FAILED_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ENABLE_title()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_ENABLE_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title()
    {
        return _selectedLanguage.Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label()
    {
        return _selectedLanguage.Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message()
    {
        return _selectedLanguage.Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_OPTIONS_BUTTON_title()
    {
        return _selectedLanguage.Get_BIBLE_HEADER_OPTIONS_BUTTON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title()
    {
        return _selectedLanguage.Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CONSRAST_name()
    {
        return _selectedLanguage.Get_EFFECT_PARAMETER_CONSRAST_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title()
    {
        return _selectedLanguage.Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_LOAD_ERROR_title()
    {
        return _selectedLanguage.Get_STICKERS_LOAD_ERROR_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_PEN_label()
    {
        return _selectedLanguage.Get_TOOLBAR_EDITOR_PEN_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN()
    {
        return _selectedLanguage.Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_TAB_tooltip()
    {
        return _selectedLanguage.Get_TIMERS_TAB_tooltip();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_PRESET_label()
    {
        return _selectedLanguage.Get_RECORDING_WINDOW_PRESET_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVW_description()
    {
        return _selectedLanguage.Get_COMMUNICATION_DEVICE_SONY_BVW_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label()
    {
        return _selectedLanguage.Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message()
    {
        return _selectedLanguage.Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label()
    {
        return _selectedLanguage.Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_SQUARES_name()
    {
        return _selectedLanguage.Get_TRANSITIONS_RANDOM_SQUARES_name();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title()
    {
        return _selectedLanguage.Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_LOAD_FAILED_message()
    {
        return _selectedLanguage.Get_CONNECTED_APPS_LOAD_FAILED_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STARTUP_GPU_RENDERING_DISABLED_message()
    {
        return _selectedLanguage.Get_STARTUP_GPU_RENDERING_DISABLED_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST()
    {
        return _selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label()
    {
        return _selectedLanguage.Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title()
    {
        return _selectedLanguage.Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST()
    {
        return _selectedLanguage.Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message()
    {
        return _selectedLanguage.Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_MULTITRACKS_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_FILE_IMPORT_MULTITRACKS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info()
    {
        return _selectedLanguage.Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNZIP_description()
    {
        return _selectedLanguage.Get_IMPORT_ERROR_UNZIP_description();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title()
    {
        return _selectedLanguage.Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title()
    {
        return _selectedLanguage.Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title()
    {
        return _selectedLanguage.Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    private static bool TryGetLanguage(string identifier, [NotNullWhen(true)] out IProPresenterTranslation? selection)
    {
        switch (identifier)
        {
            case "cs":
                selection = new CsProPresenterTranslation();
                return true;
            case "de":
                selection = new DeProPresenterTranslation();
                return true;
            case "es-419":
                selection = new Es_419ProPresenterTranslation();
                return true;
            case "fr":
                selection = new FrProPresenterTranslation();
                return true;
            case "ko":
                selection = new KoProPresenterTranslation();
                return true;
            case "no":
                selection = new NoProPresenterTranslation();
                return true;
            case "pt-BR":
                selection = new Pt_BRProPresenterTranslation();
                return true;
            case "ru":
                selection = new RuProPresenterTranslation();
                return true;
            case "zh-CN":
                selection = new Zh_CNProPresenterTranslation();
                return true;
            default:
                selection = null;
                return false;
        }
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public static IProPresenterTranslation SelectLanguage(CultureInfo culture)
    {
        while (culture != CultureInfo.InvariantCulture)
        {
            if (TryGetLanguage(culture.IetfLanguageTag, out var selection))
            {
                return selection;
            }
            if (TryGetLanguage(culture.TwoLetterISOLanguageName, out selection))
            {
                return selection;
            }
            culture = culture.Parent;
        }
        return new EnProPresenterTranslation();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public ProPresenterTranslation()
    {
        _selectedLanguage = new PassthroughProPresenterTranslation();
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public ProPresenterTranslation(CultureInfo culture)
    {
        _selectedLanguage = SelectLanguage(culture);
    }
}
