using System.CodeDom.Compiler;
namespace Pro.Localization.Translations
{
    public partial class NoProPresenterTranslation : IProPresenterTranslation
    {
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description()
        {
            return "Sender en MIDI Tone på for den angitte tonen med den angitte intensiteten";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_FOLDER_label()
        {
            return "Mappen for spilleliste";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_title()
        {
            return "Passord til AirCast";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title()
        {
            return "Fjern lisensdata fra enhet";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_OUTPUT_CHANNEL_label()
        {
            return "Utdatakanal";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_ROOM_title()
        {
            return "Rom";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_CAUTION_title()
        {
            return "Forsiktig";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link()
        {
            return "Opprett nytt arbeidsområde";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural()
        {
            return "Fjern sceneoppsett";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PRESENTATION_NOTES_title()
        {
            return "Presentasjonsnotater";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_STAGE_title()
        {
            return "Scene";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOGO_BOUNCE_TEST_PATTERN_SPEED_label()
        {
            return "Hastighet";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_title()
        {
            return "Innstillinger";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_SETTINGS_label()
        {
            return "Innstillinger og støttefiler";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title()
        {
            return "Nåværende lysbilde";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title()
        {
            return "Konfigurer skjermer …";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_DURATION_TYPE_NONE_title()
        {
            return "Ingen";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_DOCUMENT_NOT_FOUND_title()
        {
            return "Dokument ikke funnet.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MACROS()
        {
            return "Makro: Alle";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_AVAILABLE_IN_CATEGORY_label(object p0)
        {
            return string.Format("Ingen tilgjengelige overganger i {0}", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label()
        {
            return "Inaktiv";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title()
        {
            return "Zoom inn";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title()
        {
            return "Konfigurer Tøm grupper …";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_SET_plural()
        {
            return "Angi lysbilder";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_description()
        {
            return "Smarte spillelister viser hva som er i mappen de peker på. Det finnes ingen mappe for denne på denne enheten.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label()
        {
            return "Størrelse:";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message()
        {
            return "Det eldre arbeidsområdet kunne ikke eksporteres. Det aktive arbeidsområdet ble ikke endret.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_RIGHT_TABSTOP_title()
        {
            return "Høyretabulator";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description()
        {
            return "Nedlastinger av miniatyrbilder nå. Media laster ned når du gjør det tilgjengelig lokalt.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_REPLACE_plural()
        {
            return "Erstatt skjermelementer";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_CLOSE_WINDOW_title()
        {
            return "Lukk vindu";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_CLOSE_BUTTON_title()
        {
            return "Lukk";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title()
        {
            return "Alle lysbilder";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DEFAULT_WORKSPACE_name()
        {
            return "Arbeidsområde";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P306_title()
        {
            return "1080p30 (6 Mbps)";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_NAME_label()
        {
            return "Navn";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_FREE_BADGE_label()
        {
            return "Gratis";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label()
        {
            return "Gjentakelsestid";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_WEB_label()
        {
            return "Nett";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INVALID_HLS_STREAM_title()
        {
            return "Denne strømmen har ingen adresse ennå. Bruk Rediger strøm… for å legge til en.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_NAME_title()
        {
            return "Navn";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGIN_UNAVAILABLE_message()
        {
            return "APlay pålogging er ikke tilgjengelig akkurat nå. Start ProPresenter på nytt og prøv igjen.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message()
        {
            return "Denne opprydding omfatter filer i håndterte mediemapper som ikke er i mediakatalogen. De vil kun bli flyttet hvis du fortsetter.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_LICENSE_BUTTON_title()
        {
            return "Lisens";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_MOVE()
        {
            return "Flytting av rekvisittgruppe";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SYSTEM_CLOCK_SET_DATE_STYLE()
        {
            return "Angi datostil";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_CONTROLLER_title()
        {
            return "Kontroller";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title()
        {
            return "Lydlag ignorerer forgrunnsmedier";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message()
        {
            return "Det finnes allerede en ordning med dette navnet. Velg et annet navn.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_message()
        {
            return "ProPresenter kunne ikke spare på at du har holdt dette arbeidsområdet, så det vil spørre om ditt ProPresenter 21 arbeidsområde igjen neste gang det åpnes.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DELETE_GUIDELINE_title()
        {
            return "Slett støttelinje";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title()
        {
            return "Oppgrader arbeidsområde for å bruke denne versjonen av ProPresenter";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title()
        {
            return "Flytt bakover";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_NEW_PRESET_WINDOW_title()
        {
            return "Forhåndsinnstilling for opptak";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title()
        {
            return "Slå på visning av opphavsrett";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CENTER_CIRCLE_title()
        {
            return "Midtsirkel";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label()
        {
            return "Tor";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_INSERT_plural()
        {
            return "Sett inn utseender";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_BEHAVIOR_title()
        {
            return "Videoinngangsatferd";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title()
        {
            return "24";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_NAME_title()
        {
            return "Navn";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUP_SET_COLOR()
        {
            return "Angi gruppefarge";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label()
        {
            return "Pause:";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural()
        {
            return "Legg til grupper";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title()
        {
            return "Visningsnavn for AirCast";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_REMOVE_plural()
        {
            return "Fjern spillelisteelementer";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_RIPPLE_SIDE_name()
        {
            return "Krusning på sidene";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip()
        {
            return "Skriv inn søkeord for ProContent-pakker";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_SUBJECT_label()
        {
            return "Emne";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ALL_label()
        {
            return "Alle";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN()
        {
            return "Angi start utenfor skjermen";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message()
        {
            return "Du er nå i et ny, tomt arbeidsområde, men den delvis oppgraderte arbeidsområdet kunne ikke fjernes, og den står ikke lenger oppført i Administrere arbeidsområder. Hva den venstre er på disk, dine originaldokumenter og medier ble ikke endret.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_TABLE_VIEW_tooltip()
        {
            return "Tabellvisning";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_PLAY_tooltip()
        {
            return "Spill av";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_CREATE_FAILED_message()
        {
            return "Tokenet kunne ikke opprettes.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_MOVE_plural()
        {
            return "Flytt grupper";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_title()
        {
            return "Valg ikke lagret";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_ATTACHMENT_DOWNLOAD_FAILED_message(object p0)
        {
            return string.Format("VelreRel kunne ikke sende filen (feil {0}). Prøv å laste den ned igjen.", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title()
        {
            return "Inkluder automatisk rapporterte elementer";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_all()
        {
            return "Alle";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_ACTIVATED_label()
        {
            return "Din Presenter har blitt aktivert.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name(object p0, object p1)
        {
            return string.Format("{0} (Previous Upgrade {1})", p0, p1);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title()
        {
            return "Ingen";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_END_DRAWING_title()
        {
            return "Slutt å tegne";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_GROUP_DEFAULT_name()
        {
            return "Gruppe";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_BOTTOM_CENTER_title()
        {
            return "Fra bunnen";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info(object p0)
        {
            return string.Format("Kunne ikke bli med i \"{0}\" for øyeblikket. Sjekk innstillingene dine.", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title()
        {
            return "Fra nederst til høyre";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title()
        {
            return "Fortsett";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title()
        {
            return "Gruppe";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title()
        {
            return "Vis ordning";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_label()
        {
            return "Fyll";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title()
        {
            return "Du kan ikke kommunisere med ProContent-serveren, fordi du ikke har internettilkobling";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_INSTALL_LATER_BUTTON_title()
        {
            return "Senere";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description(object p0)
        {
            return string.Format("Følgende filer er ikke kjente medieformater:\r\n\r\n{0}", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_info()
        {
            return "Endringer vil ikke bli beholdt. Prøv å opprette dem igjen. Hvis det fortsetter å skje, kontakt Support.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label()
        {
            return "Ingen endringer ble gjort i ProDisplay";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_message()
        {
            return "Abonnementet er utløpt";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title()
        {
            return "Ingen tid";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title()
        {
            return "Senk";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title()
        {
            return "Lydlag settes på pause / gjenopptas hvis mediene har lyd";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_TCP_HEADER_title()
        {
            return "TCP/IP";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title()
        {
            return "Til ProDisplay…";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title()
        {
            return "PowerPoint som Presentasjon…";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM()
        {
            return "Angi zoom for tidslinje";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DISABLE_title()
        {
            return "Deaktiver";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label()
        {
            return "Velg spilleliste:";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_DEVICE_SELECTION_FIELD_title()
        {
            return "Enhet";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label()
        {
            return "Avsnittsskift";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_60_tooltip()
        {
            return "Gå til 60 sekunder fra slutten";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_25_tooltip()
        {
            return "Gå til 25 sekunder";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DONE_label()
        {
            return "Tagger og destinasjoner kan endres senere i ProDisplay";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_CHANGE_TRANSITION_title()
        {
            return "Endre";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_INSPECTOR_TAB_title()
        {
            return "Maske";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info()
        {
            return "Prøv igjen eller kontakt brukerstøtten hvis du fremdeles har problemer.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title()
        {
            return "Stopp";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_IMAGE_GENERATION_label(object p0, object p1)
        {
            return string.Format("Genererer lysbilde {0} av {1}", p0, p1);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title()
        {
            return "Enheter";
        }
    }
}
