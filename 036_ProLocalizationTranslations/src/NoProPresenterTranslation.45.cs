using System;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class NoProPresenterTranslation : IProPresenterTranslation
{

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label() => "Medier";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title() => "Bruk senket skrift";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_DETAILS_title() => "Detaljer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message() => "Produksjonen vil gjengi i SDR til programmet er på nytt.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_WINDOW_SEE_ALL_action() => "Se alle";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title() => "Skalering";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title() => "Oppdater nå";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT() => "Angi skal rulling gjentas";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title() => "Alle skjermer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSPORT_GO_TO_END_10_tooltip() => "Gå til 10 sekunder fra slutten";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CALENDAR_EVENT_SET_DATE() => "Angi arrangementsdato";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title() => "Type";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label() => "Visningsfarge";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description() => "Er du sikker på at du vil fjerne dette arbeidsområdet?";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER() => "Angi skilletegn for rulletekst";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title() => "Oppgradering fullført";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT() => "Angi loddrett justering";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title() => "Har ikke tekst";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0) => String.Format("Denne eksporten har flere lysbilder enn ProDisplay godtar straks ({0} max)", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title() => "Bane";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_RADIAL_BLUR_name() => "Radial uskarphet";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title() => "Last automatisk opp krasjrapporter til utviklerne våre.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info() => "ProPresenter kunne ikke finne informasjonen som kobler til dette arbeidsområdet, så det åpnet det som et lokalt arbeidsområde. Alt på denne datamaskinen er fremdeles her, men endringer gjort her vil ikke synkronisere til dine andre datamaskiner. Du kan laste ned Sky-området igjen.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title() => "Scene";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label() => "Biblioteker";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title() => "Ignorer bakgrunnsfarger";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip() => "Lykk miniatyrbilde fra disken";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_CALENDAR_ENABLE_title() => "Aktiver kalender";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE() => "Angi linjetype";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_INSPECTOR_TAB_title() => "Bygg";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title() => "SDR";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label() => "Forsinkelsestid";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLEAR_GROUPS_NAME_title() => "Navn:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_CREATE_BUTTON_title() => "Opprett";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title() => "Kan ikke hente innholdet i tjenesten";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message() => "En annen app, vanligvis en kopi av ProPresenter, bruker port 18514. Avslutte den appen og prøv igjen.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title() => "Vis støttelinjer for lysbilder";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title() => "Refreng 4";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title() => "Åpne kontoinnstillinger";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0) => String.Format("Overfører {0}", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN() => "Ukjent skrifttype";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0) => String.Format("Er du sikker på at du vil slette mappen \"{0}\" og temaene i den?", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label() => "Inngang";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title() => "Oppgradert arbeidsområde er ikke fjernet";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0) => String.Format("Fungerte ikke: {0}", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE() => "Flytt fargeutløser";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label() => "Stoppbiter";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_ANIMATE_name() => "Animert";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_FLICKER_name() => "Flicker (";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_BIN_TAB_tooltip() => "Søppelkurv for lyd";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description() => "Fjerner bakgrunnslaget";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip() => "Slå på varsler for ProPresenter for å godkjenne meldinger som er sendt fra nettsiden.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label() => "Nullstill tidtaker:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label() => "Velg spillelisteelement:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_ENCODING_360P304_title() => "360p30 (4 Mbps)";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR() => "Angi virkemåte for rekvisitter";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info() => "ProPresenter har ikke tillatelse til å lese en mediefil i denne importen.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED() => "Tøm gruppeikon er nyansert";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0) => String.Format("ProPresenter startet med en tom avspillingsmal for å unngå å vise data fra et annet arbeidsområde.\r\n\r\n{0}", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message() => "Velg en mappe før du eksporterer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title() => "Deaktivere innstillinger for GPU Slide vil bli brukt ved neste start av ProPresenter.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title() => "Skjermforhåndsvisninger";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE() => "Sett stolpestil";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label() => "Type forespørsel";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label() => "Resi-koder ble ikke funnet!\r\nInstaller Resi-koder for å begynne å strømme";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title() => "sekunder";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title() => "Vend loddrett";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description() => "Setter videoen på pause";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1) => String.Format("Mer enn en \" \"{0}\" finnes allerede her, så denne eksporten vil bli laget som \"{1}\"", p0, p1);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title() => "Bro";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_ANIMATION_MOTION_DOWN_title() => "Ned";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label() => "Justering";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title() => "Er du sikker på at du vil stoppe den pågående strømmen eller opptaket?";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title() => "Enkel visning";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label() => "Bakgrunnsfarge:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title() => "Legg til media handling";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CLEAR_GROUP_MOVE() => "Flytt tøm gruppe";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_SET_NAME() => "Angi indikatornavn";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title() => "Koble til medier fra Finder ...";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title() => "Ta frem alle elementer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title() => "Legg ved filer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title() => "Konfigurer skjermer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info() => "«Slett indikatorer» fjerner bare fra ProPresenter.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip() => "Fjern lysbilde";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROPS_WINDOW_ADD_PROP_label() => "Legg til rekvisitt";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(object p0, object p1) => String.Format("{0} av {1} endringer kunne ikke brukes. Dette trinnet ble fjernet fra historien.", p0, p1);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_NEW_TIMER_name() => "Tidtaker";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle() => "Arbeid med teamet ditt fra hvor som helst ved å bruke sanntidssynkronisering av presentasjoner, medium og innstillinger på tvers av alle enheter. [Lær mer](https://www.melvovio.com/account/discover-cloud)";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title() => "Velg";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title() => "Lim inn tekststil";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label() => "Aktiver ProPresenter for å kjøpe bibler.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(object p0) => String.Format("Rediger Handling: {0}...", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title() => "Denne endringen krever omkamp";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES() => "Biblioteker";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label() => "Scene";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_REMOVE_MIRRORED() => "Fjern speilet skjerm";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info() => "For å fortsette kreves autorisasjon fra MultiTracks. Dette løser inn en kreditt fra abonnementets kvote.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title() => "Avslutt ProPresenter";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label() => "Start tidtaker:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message() => "Opprettelse av et sky-arbeidsområde krever et ledig område eller en Cloud Editor-sete. Arbeidsområdet er ikke endret.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title() => "Lysbilde";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_PROPOSAL_title() => "ProIntelligence ønsker å:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SAVE_AS_title() => "Lagre som …";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip() => "ProPresenter har ikke tillatelse til å lese denne mappen";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title() => "MultiTracks-feil";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title() => "Tøm grupper";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label() => "ProDisplay";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_CAPTURE_STATUS_label() => "Opptaksstatus";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title() => "Logg inn";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip() => "MelvoVio Cloud tillater ikke synkronisering av dette arbeidsvinduet, så redigerer og oppdateringer til dette ikke blir synkronisert. Kontoen din har ikke lenger tilgang til den. Hvis problemet vedvarer, kontakt MelvoVio Support.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_windows_title() => "Åpne filplassering";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message() => "Du har blitt med i dette arbeidsområdet. Klikk Fortsett for å åpne ProPresenter.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title() => "Arbeidsområdet ble endret under importen";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip() => "Legg til lysbilde";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title() => "Hopp over inntil videre";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title() => "Lag";
}
