using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class NoProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_WIDTH_label() => "Bredde";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_STROKE_ENABLE() => "Strøk";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_NO_PRESET_label() => "Ingen forhåndsinnstilling";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_NONE_title() => "Ingen";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SIGN_IN_button() => "Logg inn…";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_NOISE_LEVEL_name() => "Støynivå";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_NAME_ALREADY_EXISTS_message(object p0) => $"Et tema eller en mappe kalt \"{p0}\" finnes allerede her.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_ENABLE() => "Aktiver tekstkobling";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button() => "Logg inn";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_REPLACE_plural() => "Erstatt indikatorer";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_INSPECTOR_LEVEL_title() => "Nivå";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CZECH() => "Čeština";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title() => "Alt på en gang";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title() => "Logg av";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_60FPS_title() => "60 fps";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title() => "Ingen tilgjengelig";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title() => "Neste indikator";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title() => "Understreking";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_TOOLBAR_FAILED_tooltip() => "ProIntelligence kunne ikke fullføres. Åpne for å se hvorfor.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_FORM_HEADER_text() => "Vi beklager at ProPresenter stoppet uventet. Send gjerne inn en rapport for å hjelpe oss med å fikse dette. Det vil vi sette stor pris på. Vi leser alle rapporter, og de bidrar til å gjøre ProPresenter bedre.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title() => "Endre hvilket arbeidsområde eller hvilke støttefiler du refererer til, i denne forekomsten av ProPresenter.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_title() => "Nettverkslenke";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_REMOVE_plural() => "Fjern masker";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MASK_NEW_MASK_NAME_title() => "Maske";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(object p0) => $"{p0} ble flyttet eller slettet.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title() => "Nettverk (UDP)";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_7() => "Spør på lyden fyren for å skru den ned, og han sa nei…";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title() => "MultiTracks innlogging";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title() => "API-dokumentasjon …";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_title() => "Tilbakestill alt";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_subtitle() => "Du kan alltid importere et eldre arbeidsområde senere i arbeidsområdets innstillinger.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description() => "ProPresenter abonnementet inkluderer sky-lagring. Opprett et nytt arbeidsområde og begynn å synkronisere dem - filene blir værende på denne enheten også.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_LOGIN_BUTTON_title() => "Logg på";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE() => "Angi gradientvinkel";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title() => "Velg lydspilleliste";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_PREVIOUS_BUTTON_help() => "Tidligere klistremerker";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS() => "Alle media spillelister";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_WAVE_DISSOLVE_name() => "Bølgeoppløsning";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_MELVOVIO_STATUS_title() => "Brightline Media Status";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title() => "Tittel";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label() => "Marger";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_RENAME() => "Gi etiketten nytt navn";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_MENU_ITEM_title() => "Spør ProIntelligence";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label() => "Velg makrosamling:";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_title() => "Gruppe";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_label() => "Publikum";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_SWAP_name() => "Fargebytte";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title() => "Administrer plasser";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(object p0) => $"\"{p0}\" er ikke fullført med å oppgradere til denne versjonen av ProPresenter. Åpne den en gang, og dupliser den deretter igjen.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label() => "Kopierer kilde";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PIXEL_UNIT() => "px.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button() => "Avbryt";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_PERCENTAGE_label(object p0) => $"{p0}% fullført …";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title() => "Konto";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip() => "Synkronisering kan ikke fullføres. Kontroller nettverksinnstillingene. Hvis problemet vedvarer, kontakt Brightline Media Support.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title() => "Rapporter et problem …";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message() => "Aktiv";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_DEFAULT_NAME_title() => "Tøm gruppe";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title() => "Trenger godkjenning";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title() => "BlackMagic";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_UPDATES_MISSED_message() => "Noen oppdateringer ble unngått. Når denne forespørselen ble ferdig, åpne den igjen fra Samtaler.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_LABEL_COLOR_title() => "Etikettfarge";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title() => "Ukjent enhet";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR() => "Angi skyggefarge";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title() => "Fjern medlem";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message() => "Eksporten kan ikke inneholde nylige endringer";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title() => "Lysbildedestinasjon";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TEST_PATTERN_TEXT_label() => "Vis tekst";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_title() => "Opptak";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_VIDEO() => "Video";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WHATSNEW_GET_STARTED_BUTTON_title() => "Kom i gang";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title() => "Tilbakestill format til standard";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title() => "Forrige lysbilde";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title() => "Slutten";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title() => "Tilordning …";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title() => "Tekst + akkorder";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROMPT_placeholder() => "Spør ProIntelligence…";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ENABLED() => "Angi Skygge aktivert";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title() => "Loggfil for program";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT() => "Bygg denne søndagens spillelisten fra planleggingssenteret planen";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(object p0) => $"Tema: {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label() => "Tekst";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_tooltip() => "Rutenettvisning";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title() => "Vers 2";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label() => "«Ignorer bakgrunnsfarger» er aktivert i Skjerminnstillinger. Når dette er aktivert, gjengis ikke bakgrunnsfarger i utdata.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title() => "Ingen sceneskjermer er konfigurert";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label() => "Talltegn";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title() => "Fjern kunngjøring";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL() => "Sett strømmens URL";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(object p0) => $"Kunne ikke laste “{p0}”.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title() => "Presentasjonsinformasjon";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label() => "Velg mediespilleliste:";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label() => "Lysbilde:";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_label(object p0) => $"Det oppstod en feil under forsøket på å starte videokoderen. Feilkode: {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label() => "Bruk objektgrenser for gradering";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title() => "Vil du slutte å laste opp filene dine?";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button() => "Opprett";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title() => "Nedlasting av medier";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title() => "Velg en plassering …";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title() => "DSR";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title() => "FairPlay MP70";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_label() => "Media behandler";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(object p0) => $"\"{p0}\" kunne ikke fjernes.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title() => "Gudshus";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_LOGIN_BUTTON_title() => "Innlogging";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message() => "Lisensen er utløpt";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info(object p0) => $"En intern feil i ProPresenter media håndtering har oppstått.\r\nFeil: {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title() => "Full lengde på elementet";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(object p0) => $"Navnet \"{p0}\" består av ugyldige tegn.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(object p0) => $"En ukjent feil har oppstått. [{p0}]";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label() => "Følg oss på @propresenter";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label() => "Skriv inn en startverdi for å fylle felt automatisk.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_ADD() => "Legg til melding";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title() => "Fra videoinndata";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title() => "Melding";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info() => "Bruk et annet navn.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_SUBNET_label() => "Delnett";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(object p0) => $"{p0} bakgrunnssløyfe";
}
