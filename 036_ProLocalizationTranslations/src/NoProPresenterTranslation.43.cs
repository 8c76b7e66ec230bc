using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class NoProPresenterTranslation : IProPresenterTranslation {
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title() {
    return "Tekstgradering";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUT_NEW_INPUT_title() {
    return "Inngang";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title() {
    return "Stopp strømming og fullfør opplasting";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(object p0) {
    return string.Format("Minst én modifiseringsfaktor fra \"{0}\" er nødvendig", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_UPGRADING_subtitle() {
    return "En engangsendring - arbeidsområdet ditt er snart klart.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EFFECTS_REMOVE_plural() {
    return "Fjern effekter";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description() {
    return "Utløer forrige indikator i den aktive presentasjonen";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(object p0) {
    return string.Format("Tilpasset ({0})", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip() {
    return "ProIntelligence fungerer";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_APLAY_PORTAL_LINK_title() {
    return "portal.joinamazing.com";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VISIBILITY_LINK_VIDEO_INPUT_title() {
    return "Videoinngang";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(object p0) {
    return string.Format("ProPresenter endret til \"{0}\" og går tom for den, men en del av bryteren var ikke ferdig. Start ProPresenter på nytt hvis noe ser ut av datoen.", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title() {
    return "Melding:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_STREAM_STATUS_STARTED_title() {
    return "Startet";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_SCREEN_name() {
    return "Skjerm";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title() {
    return "Gruppefarge";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE() {
    return "Fil for stor";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label() {
    return "Produkt:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message() {
    return "Skriv inn et navn for arbeidsområdet.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION() {
    return "Angi store/små forbokstaver";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message() {
    return "Opplasting av vedlegg pågår";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(object p0) {
    return string.Format("Velg hvordan denne datamaskinen holder media i “{0}”. Miniatyrbilder lastes alltid ned.", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title() {
    return "Rediger stream…";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_CLEAR_MEDIA_title() {
    return "Fjern medier";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title() {
    return "Gjennomstreking";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_MIGRATION_PROGRESS_title() {
    return "Oppgraderer arbeidsområde";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title() {
    return "Lås opp mer Sky-lagring og -arbeidsområder";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title() {
    return "Ring";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_POPOVER_ROOT_THEME_title() {
    return "Temaer";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label() {
    return "Angi en egendefinert bredde og høyde";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT() {
    return "Angi opptakstidsformat";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_MEDIA_title() {
    return "Medier";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title() {
    return "Presentasjonsmedia";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE() {
    return "Erstatt gruppe";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title() {
    return "Match elementnavn";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PROP_INSPECTOR_TRANSITION_title() {
    return "Overgang";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip() {
    return "Legg til forhåndsinnstilling";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MACROS_CONTEXTUAL_MENU_ICON_label() {
    return "Endre ikon";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION() {
    return "Angi overgang";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title() {
    return "HDR - Rec. 2100 HLG";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_WIPE_name() {
    return "Sveip";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title() {
    return "Ny overgangsfavoritt";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE() {
    return "Fjern Element";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title() {
    return "Endre navn på forhåndsinnstilling for opptak";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(object p0) {
    return string.Format("Den valgte filen er ikke et gyldig PowerPoint-dokument. Fil valgt: {0}", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info() {
    return "Du må oppgradere til et Premium ProContent-medlemskap for å fortsette.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title() {
    return "Videostrøm";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS() {
    return "Alle presentasjonsspillelister";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title() {
    return "Sett inn lysbildeskille";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button() {
    return "Omstart";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATES_NEW_VERSION_SKIP_title() {
    return "Hopp over denne versjonen";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_ERROR_DOCUMENT_LOAD_info(object p0) {
    return string.Format("Det oppstod et problem med å åpne dokumentet på {0}", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_STREAM_STATUS_START_CHECK_title() {
    return "Startsjekk";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM() {
    return "Angi bunnbeskjæringsinnfelling";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() {
    return "Neste lysbilde:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VELREREL_ITEMS_HEADER_UPLOAD_title() {
    return "Last opp til VelreRel Services";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_LANGUAGE_SELECTOR_title() {
    return "Foretrukket språk";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title() {
    return "Original lengde";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled() {
    return "Sett inn tidskode";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING() {
    return "Deaktiver hjørnefesting";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_INPUT_ACTION_ERROR_tooltip() {
    return "Konfigurasjon for lydinndatahandling er ugyldig";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip() {
    return "Import";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title() {
    return "Del krasjrapporter";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title() {
    return "Versreferanser";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip() {
    return "Vis denne meldingen til nettverket";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CAPTURE_ACTION_NO_PRESETS_title() {
    return "Ingen forhåndsinnst.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description() {
    return "Velg rekvisittutvalg ved indeks 1–255";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(object p0, object p1) {
    return string.Format("ProPresenter inneholder for nylig ukoblede medier en stund, så endres fra dine andre datamaskiner har tid til å ankomme. {0} kan rykkes opp fra denne datamaskinen etter {1}.", p0, p1);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title() {
    return "Uskarphetsprosenten er felles for alle objektene på et lysbilde.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title() {
    return "Svart etter siste ramme";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL() {
    return "Norsk Bokmål";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label() {
    return "Nettadresse";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ENCODER_NAME_title() {
    return "Navn";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UBIQUITY_ICLOUD_ESSENTIALS_message() {
    return "Laste ned eksternt innhold";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message() {
    return "MultiTracks-innholdet er lisensiert til en annen kunde.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message() {
    return "Feil ved start av Resi-strømming. Sjekk nettverksinnstillingene.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_AMOEBA_name() {
    return "Amøbe";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_SET_ENABLED() {
    return "Angi Indikator aktivert";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip() {
    return "Slett samtale";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_CHORD_CHART_label() {
    return "Akkorddiagram";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_ROTATE() {
    return "Roter";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip() {
    return "Media er bare Sky.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(object p0) {
    return string.Format("{0} Arbeidsområdet forblir på denne enheten under det gjeldende navnet. Du kan endre navnet og flytte det til Sky senere.", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title() {
    return "Presentasjon";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_NEW_PRESENTATION_SIZE_label() {
    return "Størrelse:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message(object p0) {
    return string.Format("Hang stramt — vi sender \"{0}\" og mediet over.", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title() {
    return "Konverter til Sky";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title() {
    return "Velg kilde ...";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_IRIS_name() {
    return "Iris";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SONGSELECT_USER_title() {
    return "Bruker";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name() {
    return "Julelys";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip() {
    return "Lysbildefremvisning";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title() {
    return "Tjenester";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title() {
    return "Legg til valget i tema";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip() {
    return "Stopp";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE() {
    return "Angi starttype";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name() {
    return "Kaleidoskopsveip";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder() {
    return "Feed-URL-adresse";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info() {
    return "Fant ikke lisensen som er tilknyttet denne koden.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_GUIDELINE_INSERT() {
    return "Sett inn støttelinje";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label() {
    return "Tid";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title() {
    return "Velg inndata";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_HEXAGON_name() {
    return "Sekskant";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message() {
    return "Lagre PowerPoint som PDF (midlertidig) mislyktes";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title() {
    return "Minst en av følgende betingelser er oppfylt";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle() {
    return "Konvertering av ditt arbeidsområde holder deg på din gjeldende plan.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_NO_INTERNET_CONNECTION_info() {
    return "Denne handlingen krever nettverkstilkobling. Prøv igjen når en nettverkstilkobling er tilgjengelig.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title() {
    return "Egendefinert figur";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_REMOVE() {
    return "Fjern melding";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES() {
    return "Aktiver meldinger";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label() {
    return "Layout for opphavsrett";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message() {
    return "Intern feil: Ordren om maskinvareidentifikator er ikke oppfylt";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_ACTIVATION_RESTORED_title() {
    return "Arbeidsområdet kan ikke åpnes";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_MANAGEMENT_STATUS_IDLE_message() {
    return "Inaktiv";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_NONE_SELECTED_title() {
    return "Ingen";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title() {
    return "Transformasjoner";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title() {
    return "Blogg";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0) {
    return string.Format("Nedtelling til {0}", p0);
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title() {
    return "Alfatype";
  }
}
