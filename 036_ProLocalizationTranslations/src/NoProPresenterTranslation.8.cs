using System.CodeDom.Compiler;

#nullable enable

namespace Pro.Localization.Translations
{
	public partial class NoProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_ACTIONS_CLEARED_message() => "Handlinger kan ikke angres etter hvert som eksterne endringer ble gjort.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label() => "Spilleliste";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title() => "(Tekstboks uten navn)";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object _0, object _1) => string.Format("{0} {1}", _0, _1);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title() => "Store forbokstaver på hvert ord";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE() => "Gjenopprett smart spilleliste";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_MENU_title() => "Fil";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_HELP_tooltip() => "Lær om nettadresser";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title() => "Fra Finder…";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_EXPIRY_NEVER_title() => "Aldri";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title() => "Arbeidsområdet er nå lokalt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_CITP_description() => "CITP-støtte for overføring av miniatyrbilder til en lysmikser.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title() => "Koble fra";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR() => "Angi atferd for ny utløsning";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title() => "Stopp og nullstill";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_NEXT_title() => "Neste";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_CURRENT_SLIDE_OBJECT_tooltip() => "Sett inn gjeldende lysbildeobjekt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label() => "Tekst";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title() => "Kunne ikke installere oppstartsagent for mediehåndtering";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_TIME_title() => "Tidspunkt:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_title() => "Utløs lydindikator";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail(object _0) => string.Format("{0} mediafiler kunne ikke overføre", _0);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_CLEAR_VIDEO_INPUT_BUTTON_tooltip() => "Fjern videoinndata";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY() => "Angi skyggeugjennomsiktighet";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_ADD() => "Legg til rekvisitt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_description() => "Gå til begynnelsen av tidslinjen til den aktive presentasjonen";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_GET_STARTED_BUTTON_title() => "Kom i gang";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title() => "Eksporter til ProDisplay…";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_SERIAL_title() => "Serie";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation() => "Brukerdataene vi samler inn, hjelper oss med å forbedre tjenesten vår.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYPHON_title() => "Syphon";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title() => "Åpne kontoinnstillinger";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_TAG() => "Abonnement";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title() => "Utilgjengelig enhetsoppdagelse";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_HLS_STREAM_MEDIA_title() => "Videostrøm";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message() => "For å fortsette, må du logge på MelvoVio-kontoen din.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING() => "Angi kantuttoning";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_CANCEL_BUTTON_tooltip() => "Stopp nedlastingen";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_SETTINGS_STARTING_label() => "Starter…";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BOLD() => "Fet";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_NEW_VERSION_LATER_title() => "Minn meg på det senere";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_HEADER_title() => "Opphavsrett";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REDO_FAILED_message() => "Tilbakekall kunne ikke fullføres.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title() => "Arbeidsområdet ble opprettet";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label() => "Gjenta";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title() => "Ingen";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_TRANSITION_tooltip() => "Standard overgang for presentasjon";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip() => "Erstatt fil";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title() => "Avslutt gudstjenesten til planlagt tid";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title() => "Arbeidsområdenavn er for langt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_BLEND_name() => "Blanding";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title() => "Ugyldige tegn";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip() => "Automatisk rapport er planlagt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME() => "Tid for markør";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title() => "Tøm hurtigbuffer";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label() => "Slå rekvisitt på/av:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip() => "Ikke vis noen referanse.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_CLOUD_description() => "Forbered søndagens spilleliste fra hjemme, endre medietjenesten uten å avbryte den kjørende. og komme tilbake til å jobbe på en ny maskin hvis en datamaskin noensinne slår feil. Alt i et Sky-arbeidsområde forblir i nærheten av sanntid Derfor er alle maskiner som samarbeider med det alltid strøm, og innholdet ditt blir alltid sikkerhetskopiert.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APP_OUTDATED_ALERT_info(object _0) => string.Format("ProPresenter {0} is not compatible with the helper tools installed on your computer.", _0);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info() => "Vil du deaktivere tekstrulling for å aktivere tekstbygging?";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title() => "Tom";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title() => "Kan ikke eksportere arbeidsområde";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title() => "Varsle når oppdateringer er tilgjengelige";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title() => "Kunngjøring";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_PROPS_title() => "Rekvisitter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object _0) => string.Format("Følgende media kunne ikke importeres:\r\n\r\n{0}", _0);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label() => "Automatisk på";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title() => "Tilfeldig";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title() => "Lysbilde";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title() => "Bruk markørfarge";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object _0) => string.Format("{0} stillbilde", _0);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title() => "Beholder opp eller ned";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title() => "ProPresenter oppdatering kreves";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status() => "Uferdige";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title() => "Fjern lisensdata fra enheten";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder() => "Bibliotek";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title() => "Hva er endret";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title() => "Ingen skjerm er valgt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object _0) => string.Format("Etter {0} sekunder", _0);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() => "Lydlaget pauses/gjenopptas hvis medier har lyd";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description() => "ProPresenter åpnet APlays påloggingsside i nettleseren din. Denne siden oppdateres så snart du er logget inn.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title() => "Forgrunnsmedier";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title() => "Takk til";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label() => "Cloud arbeidsområde";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROLINK_ENABLE() => "Angi ProLink som aktivert";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title() => "Importer kopi";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message() => "Media nedlasting stoppet";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_720P3015_title() => "720p30 (1,5 Mbps)";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_RELINK_MEDIA_title() => "Koble til mediet på nytt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title() => "DSR";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(object _0) => string.Format("Det oppsto en feil under opplastingen av dette vedlegget: {0}", _0);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title() => "Mer informasjon …";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title() => "Versjonen du har, er en betaversjon. Vil du gjenopprette utgivelsesversjonen?";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label() => "Nåværende nettverk er slått av. Gå til Nettverk i Innstillinger for å aktivere nettverket.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip() => "Automatisering er bare tilgjengelig for ChartPro-abonnenter med ProPresenter AddOn og Cloud Pro Plus eller høyere.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INTEGRATIONS_VELREREL_title() => "VelreRel";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge() => "Inkludert";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE() => "Fjern ordning";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label() => "AirCast";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label() => "Forhåndsinnstilling av effekter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label() => "Sky redderseter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title() => "Arbeidsområde";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message() => "Installerer Resi-koderen.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label() => "Billettnr.:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title() => "HLG";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_EMAIL_INVALID_tooltip() => "E-postadressen er ugyldig.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title() => "Angi nivå";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle() => "Koble til, del og lær med andre på vår Facebook brukergruppe.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN() => "Angi rulling starter utenfor skjermen";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_ARTNET_NET_label() => "Nett";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_PLURAL_label() => "Funksjonene oppdateres neste gang ProPresenter startes opp.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_COMMAND_FAILED_message() => "ProIntelligence kunne ikke gjøre det.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label() => "(HDR videoopptak ikke tilgjengelig)";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_ISSUE_line(object _0, object _1) => string.Format("{0}: {1}", _0, _1);
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_INSTALL_BUTTON_title() => "Installer";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_RADIUS() => "Angi skyggeradius";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_AUDIO_HEADER_title() => "Lyd";
	}
}
