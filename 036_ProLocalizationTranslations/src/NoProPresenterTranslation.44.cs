using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
	public partial class NoProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title() => "Notater";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label() => "HØYRE";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(object p0) => string.Format("og {0} mer", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_REMOVE() => "Fjern spilleliste";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title() => "Valgfri beskrivelse";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label() => "Planlegging Senter Media";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title() => "Dramatisk";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_TOLERANCE_name() => "Toleranse";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title() => "Standard (aldri)";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0) => string.Format("{0} bakgrunnssløyfer", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info() => "Når du oppretter en gruppe kan medlemmene overføre og motta kommandoer fra hverandre.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_TITLE_label() => "Tittel";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_OPEN_MACROS_title() => "Åpne makroer …";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip() => "Konfigurer videoinngang";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title() => "Bakgrunnsfarge for tabell";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title() => "Ton ut til tom";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_PUSH_name() => "Trykk";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title() => "Alle";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title() => "Tekstfarge";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label() => "Ikke tilgjengelig";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title() => "Meldinger";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label() => "Kommando";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message() => "Ditt nye arbeidsområde ble opprettet, men ProPresenter må starte på nytt for å åpne den. Ditt tidligere arbeidsområde ble ikke endret.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title() => "Tilordne til ny";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE() => "Angi kommunikasjonsenhet";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title() => "Begynn umiddelbart";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title() => "Med tidligere bygg";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_FRAMES_UNIT() => "rammer";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title() => "Nåværende";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(object p0) => string.Format("Leter etter treff i bibliotek… {0}", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title() => "Angi konfigurasjon";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title() => "Åpne filplassering";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_UNHIDE_title() => "Ta frem";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_ZOOM_FIT_title() => "Tilpass";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(object p0, object p1, object p2, object p3) => string.Format("Inn: {0}/{1}, ut: {2}/{3}", p0, p1, p2, p3);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0) => string.Format("En ny Resi-strøm er startet av Resi. Den begynner automatisk om {0} sekund.\r\n\r\nDu kan fortsatt samhandle med ProPresenter mens denne meldingen vises.", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural() => "Sett inn tidslinjeindikatorer";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_NETWORK_ERROR_message() => "Nettverksfeil";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title() => "Gjeldende lysbilde";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FILM_BURN_name() => "Brent film";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UBIQUITY_ICLOUD_ESSENTIALS_info() => "Noen nødvendige deler av Vis katalog er lagret i en tredjeparts skylagingstjeneste og blir lastet ned nå.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title() => "Kom i gang";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_ADJUST_COLOR_name() => "Juster farge";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip() => "Inkluder spillelister og data for medier og lyd";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_STEP_FORWARD_tooltip() => "Gå trinnvis fremover";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label() => "MTID #";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title() => "Begynnelsen";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_REMOVE_ALL() => "Fjern alle";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_RISK_CREDITS_title() => "Benytter kreditt";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST() => "Første";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME() => "Angi navn for tilkoblet avspillingsmarkør";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message() => "De valgte bibliotekene kunne ikke slettes. Ingen endringer ble gjort. Prøv igjen.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title() => "Åpne kontoinnstillinger";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_PAST_title() => "Tidligere";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_title() => "Bli med i samfunnet";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label() => "Støttelinjer for tema";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message() => "Bibelen er ikke kjøpt";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title() => "Farge";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELIVERY_label() => "Levering";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_title() => "ProIntelligence forandret:";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label() => "URL";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label() => "Legg til sceneskjerm";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title() => "Spiller av, feil";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title() => "Konfigurer tasteoppsett …";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title() => "Kunnskapsbase";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE() => "Angi størrelse på listemarkør";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural() => "Angi grupper";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_MULTIPLE_ERRORS_message() => "Det var flere feil.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_NAME_description() => "Velg navnet som skal vises i ProDisplay.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title() => "Bakgrunnsinvertering";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION() => "Angi destinasjon for innhold";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACROS_REMOVE() => "Fjern makro";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_CONFLICT_APPLY_TO_ALL_title() => "Bruk på alle";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title() => "Denne strømmen svarer ikke";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title() => "Går ikke";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0) => string.Format("{0} ELEMENTER", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title() => "Erstatt hurtigtast";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title() => "Gjentas";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title() => "Lim inn støttelinjer";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title() => "Fra øverst til venstre";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name() => "Partikkel størrelse";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_TRIGGER() => "Innstilling av rekvisittutløser";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WATERMARK_ALERT_info() => "Last ned en ny kopi fra melvovio.com";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title() => "Virkemåte";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title() => "Videoinngang";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title() => "Kobler til igjen";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip() => "Fjern rekvisitter";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_HLS_STREAM() => "Videostrøm";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_ROSSTALK_title() => "RossTalk";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title() => "Bruk standard";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_NEVER_USED_message() => "Aldri brukt";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title() => "Opptaksøkt";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_MESSAGES_title() => "Fjern meldinger";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0) => string.Format("Konfigurasjonsfeil! Melding: {0}", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR() => "Angi fyllfarge";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_10_tooltip() => "Gå til 10 sekunder";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_AUDIO_DELAY_title() => "Lydforsinkelse";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SIGN_IN_label() => "Logg på MelvoVio-kontoen din\r\nfor å aktivere ProPresenter og åpne ProContent.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL() => "Kan ikke generere en forespørsel om sangfornyelse til MultiTracks-serveren.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title() => "Tidsavbrudd";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0) => string.Format("Sky-arbeidsområdet “{0}” har blitt slettet av din organisasjons administrator. Du kan fortsette å bruke dette arbeidsområdet lokalt, men det vil ikke lenger synkroniseres.", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_NO_THEMES_label() => "Ingen temaer";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title() => "Navn";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title() => "Bruk hevet skrift";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_PREVIOUS_tooltip() => "Vis forrige side";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now() => "Restunch ProPresenter";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label() => "Planlegging Senter";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title() => "Utgiver";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DISSOLVE_toolip() => "Løs opp";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) => string.Format("\"{0}\" inneholder data fra en nyere, inkompatibel versjon av ProPresenter. Last ned den nyeste versjonen for å åpne den.", p0);

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title() => "Kommando";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title() => "Partall";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label() => "Rader";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message() => "Et tema med det navnet eksisterer allerede!";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title() => "Skriv ut";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_OES_title() => "OES";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_label() => "MEDIER";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label() => "Grensesnitt";
	}
}
