namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;
using System.Resources;

public partial class NoProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_COLLECTION_DEFAULT_name()
    {
        return "Standardsamling";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title()
    {
        return "Åpne Konfigurering på fullskjerm >";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message()
    {
        return "Fortsett for å åpne ProPresenter.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(object p0)
    {
        return $"Frakoblet – {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH()
    {
        return "English";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist()
    {
        return "Velg et bibliotek å legge til en presentasjon i";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title()
    {
        return "Alle på en gang";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message()
    {
        return "Media nedlasting ufullstendig";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REMOVE_plural()
    {
        return "Fjern effekter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title()
    {
        return "Spill av videoen / sett den på pause";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label()
    {
        return "Bakgrunn:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title()
    {
        return "Systemklokke";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TOON_name()
    {
        return "Tegnefilm";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title()
    {
        return "Bakgrunnsfarge for miniatyrbilde";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title()
    {
        return "Bakgrunn";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_description()
    {
        return "Denne handlingen kan ikke angres.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title()
    {
        return "Arbeidsområdeliste kunne ikke tilbakestilles";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DONE()
    {
        return "Ferdig";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title()
    {
        return "Tekst fra utklippstavle…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(object p0)
    {
        return $"“{p0}” finnes allerede under denne destinasjonen. Gi nytt navn for å fortsette.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title()
    {
        return "Alle publikumsskjermer";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle()
    {
        return "Synkroniser arbeidsområdet til skyen, så du kan jobbe fra hvor som helst.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object p0)
    {
        return $"Forbereder \"{p0}\"";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label()
    {
        return "Bredde";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title()
    {
        return "Ingen sceneskjermer er konfigurert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME()
    {
        return "Angi forsinkelsestid for elementbygg";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL()
    {
        return "Angi HDR maks lysstyrke";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_OUT_subtitle()
    {
        return "Ut";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR()
    {
        return "Angi bakgrunnsfarge for tekst";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title()
    {
        return "Vis nedlastinger";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING()
    {
        return "Tilbakestill alle hjørnefestingsverdier";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_WORKSPACE_HEADER_title()
    {
        return "Arbeidsområde";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button()
    {
        return "Fortsett synkronisering og konverter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0)
    {
        return $"Unable to download {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title()
    {
        return "Grupper";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title()
    {
        return "Organisasjon";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title()
    {
        return "Kan ikke slette arbeidsområde";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_10()
    {
        return "Leaving the 99 to go find one missing slide…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_RANDOMNESS_name()
    {
        return "Tilfeldig";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_heading()
    {
        return "Feil ved oppstart av ProPresenter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0)
    {
        return $"For å laste ned \"{p0}\" arbeidsområde, oppdater ProPresenter.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH()
    {
        return "Endre strøkbredde";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0)
    {
        return $"Etter bygg {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT()
    {
        return "Neste";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED()
    {
        return "Format støttes ikke";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER()
    {
        return "Angi sangnummer";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label()
    {
        return "Fiks de markerte navnene å fortsette";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message()
    {
        return "For mange forespørsler til VelreRel. Vennligst vent et øyeblikk og prøv igjen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title()
    {
        return "Last ned bibliotek";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_title()
    {
        return "Nettverksnavn";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LOADING_NAMED_label(object p0)
    {
        return $"Loading {p0}…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title()
    {
        return "Ny spillelistemal";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TAGS_title()
    {
        return "Tagger";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label()
    {
        return "Høyre";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE()
    {
        return "Skygge";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT()
    {
        return "Angi innrykk på liste";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title()
    {
        return "Inndata";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title()
    {
        return "Ubrukt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title()
    {
        return "Vis";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label()
    {
        return "Søn";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_HARDWARE_label()
    {
        return "Maskinvare";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_APPLICATION_NAME()
    {
        return "ProPresenter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text()
    {
        return "En feil oppstod i forsøket på å kontakte ProContent-serveren.\r\nPrøv igjen om et par minutter.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title()
    {
        return "Format";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_CLEAR_title()
    {
        return "Fjern etter siste bilde";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title()
    {
        return "Oppstartsvolum";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button()
    {
        return "Merk alle som lest";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title()
    {
        return "Videostrøm…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title()
    {
        return "Skjul andre";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title()
    {
        return "For 1 time";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc()
    {
        return "Ignorerer bakgrunnsfarger for presentasjon og lysbilder for alt gjengitt innhold.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info()
    {
        return "Foreløpig er ikke alternativet for skilling ved nytt vers aktivert. Med flere oversettelser genereres lysbilder ved skilling av vers.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title()
    {
        return "SDI og NDI";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL()
    {
        return "Fjern alle enheter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title()
    {
        return "Kringkasting";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title()
    {
        return "Overfører du fra en annen datamaskin?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title()
    {
        return "Administrer …";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP()
    {
        return "Angi Tidslinjen skal gjentas";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title()
    {
        return "Skjul";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object p0)
    {
        return $"Laster opp konverterte dokumenter for \"{p0}\"";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title()
    {
        return "Stopp";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING()
    {
        return "Aktiver hjørnefesting";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label()
    {
        return "Bibliotekspillelister";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_TO_LOGO_title()
    {
        return "Fjern til logo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_HEADER_title()
    {
        return "TIDTAKERE";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title()
    {
        return "Vend vannrett";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message()
    {
        return "Cloud sync blir midlertidig suspendert av MelvoVio, og dette kan ikke gjøres akkurat nå. Arbeidet er lagret på denne datamaskinen. Når tjenesten er gjenopprettet, start ProPresenter på nytt og prøv på nytt.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NO_INTERNET_CONNECTION_message()
    {
        return "Fant ingen nettverkstilkobling";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title()
    {
        return "Lilla";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
    {
        return "Neste lysbilde:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note()
    {
        return "Dine ledetekster, vedlagte filer, samt biblioteket og spillelistedetaljer ProIntelligence oppslag sendes til IxvaLios ProIntelligence service. ProPresenter gjør hver endring selv og spør om det er på skjermen eller det som ikke kan angre, med mindre du slår på automatisk godkjenning.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_IMPORT_ICON_title()
    {
        return "Importer ikon";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title()
    {
        return "Endrer arrangementets gjentakelsestype";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name()
    {
        return "Gruppe";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title()
    {
        return "Endre størrelse";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title()
    {
        return "Logg på";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label()
    {
        return "Stopp";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label()
    {
        return "Dra nytte av alt ProPresenter kan tilby, og presenter uten vannmerker.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title()
    {
        return "Fra lydstrøm…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
    {
        return "Velg etter indeks";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_GROW_title()
    {
        return "Voks";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL()
    {
        return "Angi skjermens rødnivå";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE()
    {
        return "Angi type tabulatorstopp";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object p0)
    {
        return $"{p0} arrangementer";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title()
    {
        return "Partall";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_DESELECT_ALL_title()
    {
        return "Fjern merking av alle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_REMOVE()
    {
        return "Fjern markør";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural()
    {
        return "Fjern grupper";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status()
    {
        return "Utløpt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title()
    {
        return "Arbeidsområdets navn er ikke gjenopprettet";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_title()
    {
        return "Nåværende lysbilde";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title()
    {
        return "Oppsett";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_WINDOW_title()
    {
        return "ProIntelligence";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title()
    {
        return "Tidsverdier kan ikke ha flere enn fire seksjoner.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_KALEIDOSCOPE_1_name()
    {
        return "Kaleidoskop 1";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title()
    {
        return "Rapporter bruk av sanger automatisk til RALVAVIA";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PROCONTENT_NAME()
    {
        return "ProContent";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label()
    {
        return "Innhold";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_HEADER_title()
    {
        return "API tilgang";
    }
}
