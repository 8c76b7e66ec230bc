#nullable enable

using Pro.Common;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
	public partial class NoProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation
	{

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DISSOLVE_name()
		{
			return
				"Oppløs";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STEP_STORAGE_title()
		{
			return
				"Lagring";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART()
		{
			return
				"Angi akkorddiagram";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title()
		{
			return
				"Automatisk";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_JUGS_title()
		{
			return
				"Jugs";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title()
		{
			return
				"Medier";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_STAGE_APP_HEADER_title()
		{
			return
				"Stage App";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_REMOVE()
		{
			return
				"Fjern skjerm";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info()
		{
			return
				"Bruk et annet navn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_FONT_WEIGHT_BUTTON_placeholder()
		{
			return
				"Tykkelse";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message()
		{
			return
				"Kunne ikke installere bibel";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label()
		{
			return
				"Oppsett";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title()
		{
			return
				"Fjern alle";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title()
		{
			return
				"Opptaksstatus";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_ARTICLE_button()
		{
			return
				"Hvordan gå tilbake";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title()
		{
			return
				"Pålogging til VelreRel";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip()
		{
			return
				"Slett miniatyrbilde";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_FAILED_message()
		{
			return
				"Angre kunne ikke fullføres.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message()
		{
			return
				"Dette viktige elementet \"VelreRel\" er ikke lenger tilgjengelig, eller så har ikke kontoen din tilgang til den. Prøv å logge inn med VelreRel-kontoen som brukes for å laste ned dette planen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_UNDO_REMOVE()
		{
			return
				"Fjern enhet";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title()
		{
			return
				"Neste";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title()
		{
			return
				"Abonner";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate()
		{
			return
				"Keynote";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title()
		{
			return
				"Kunngjøring";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description()
		{
			return
				"Fjerner alle lag";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title()
		{
			return
				"Lydlaget ignorerer medier i forgrunnen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_5_tooltip()
		{
			return
				"Gå til 5 sekunder";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title()
		{
			return
				"Intern mediehåndteringsfeil";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title()
		{
			return
				"Kommando";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_INACTIVE_SEAT_SUCCESS_label()
		{
			return
				"Du er logget på med en lokal redigeringsplass. Vannmerker vil bli vist på outputs, og skyens arbeidsområder er ikke inkludert med denne posisjonen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS()
		{
			return
				"Angi synlighetsbetingelser";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_DOWNLOAD_DOWNLOADING_UPDATE_label()
		{
			return
				"Laster ned oppdatering…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info()
		{
			return
				"ProPresenter kunne ikke lese arbeidsområdet som er lagret på denne datamaskinen. Tilbakestilling av den starter en ny liste. Eksisterende arbeidsområdemapper på disk er igjen på plass.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title()
		{
			return
				"Gratis";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_TEXT_LINK_label(object p0)
		{
			return string.Format(
				"Tekst: {0}",
				p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title()
		{
			return
				"Opplasting fullført";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title()
		{
			return
				"Ingen valg";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label()
		{
			return
				"Foredragssete kreves";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PROCESSING_tooltip()
		{
			return
				"Automatisk rapport pågår";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title()
		{
			return
				"Lydforsinkelse";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title()
		{
			return
				"Dokumenter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_ICLOUD_DOWNLOADING_tooltip()
		{
			return
				"Laster ned fra iCloud";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label()
		{
			return
				"Tagger";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_TITLE_title()
		{
			return
				"Tittel";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR()
		{
			return
				"Angi akkordfarge";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_DETAILS_label()
		{
			return
				"Detaljer";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title()
		{
			return
				"Mediespilleliste";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_STEP_BACKWARD_tooltip()
		{
			return
				"Gå trinnvis bakover";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
		{
			return
				"Last ned forrige versjon";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label()
		{
			return
				"Henter vedlegg";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title()
		{
			return
				"Vis støttelinjer for temaer";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUTS_title()
		{
			return
				"Produkter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title()
		{
			return
				"Størrelse";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_16()
		{
			return
				"Oppvarming av projektorpære (for gamle gangers skyld)…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title()
		{
			return
				"Nytt arbeidsområde kunne ikke settes opp";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_label(object p0)
		{
			return string.Format(
				"Modifisert {0}",
				p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info()
		{
			return
				"Du kan også fortsette uten å kjøre systemdiagnostikk";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title(object p0, object p1)
		{
			return string.Format(
				"Er du sikker på at du ønsker å konvertere {0} til et Sky-arbeidsområde og laste opp innholdet fra {1} til Skyen?",
				p0,
				p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_RTS_title()
		{
			return
				"RTS";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_MIDI_MAP_WINDOW_title()
		{
			return
				"MIDI-kart";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_NETWORK_LINK_BUTTON_title()
		{
			return
				"Nettverkslenke";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_TYPE()
		{
			return
				"Angi tekstkoblingstype";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_RESET_title()
		{
			return
				"Tilbakestill";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_ALIGN_TOP_title()
		{
			return
				"Toppjuster";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_DOWNLOADING_label()
		{
			return
				"Laster ned…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_LOGIN_FAILED_message()
		{
			return
				"APlay innlogging er ikke fullført. Prøv igjen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_info()
		{
			return
				"Ukjent Mediaformat";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_CHORD_CHART_title()
		{
			return
				"Akkorddiagram";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_EXPORT_SUBMENU_title()
		{
			return
				"Eksporter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_ACTIONS_CLEARED_info(object p0)
		{
			return string.Format(
				"Eksterne endringer til {0} har blitt gjort for å forhindre at noen av dine tidligere handlinger.",
				p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title()
		{
			return
				"Erstatt linjeretur";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROPS_HEADER_title()
		{
			return
				"REKVISITT";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_NO_LIMIT_ON_ELAPSED()
		{
			return
				"Angi ingen grense på tidtaker";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_ENABLE_NETWORK_title()
		{
			return
				"Slå på nettverk";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title()
		{
			return
				"CoreMIDI-enhet";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_title()
		{
			return
				"Hjørnefesting";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_BITRATE_PIXEL_label()
		{
			return
				"p";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title()
		{
			return
				"Noen elementer kunne ikke inkluderes";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title()
		{
			return
				"Nåværende lysbilde";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_description()
		{
			return
				"Kontroller GlobalCache iTach-enheter over nettverket.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_button()
		{
			return
				"Slett alle…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_DEFAULT()
		{
			return
				"Standard";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info()
		{
			return
				"Kjøp et ProPresenter-abonnement for å bruke ProPresenter uten vannmerker.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_CROSS_HATCH_name()
		{
			return
				"Kryss-skravering";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_IMAGE_DURATION_title()
		{
			return
				"Varighet";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_ERROR_PRESET_INVALID_NAME_title()
		{
			return
				"Ugyldig forhåndsinnstillingsnavn. Forhåndsinnstillingsnavn må inneholde minst ett tegn.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RADIUS_label()
		{
			return
				"Radius";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CREATING_title()
		{
			return
				"Oppretter arbeidsområde…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_AUDIO_DEVICE()
		{
			return
				"Angi lydinndataenhet";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_TIMELINE_RECORD_tooltip()
		{
			return
				"Ta opp";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_description()
		{
			return
				"Spill av video eller lyd rett fra en HLS-strøm URL, uten nedlasting og ingen fil å håndtere. Lim inn lenken og ProPresenter sjekker den med en gang, og spiller den på samme måte som andre medier, lever eller etterspørsel.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_ODD_title()
		{
			return
				"Oddetall";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_SKIP_FORWARD_15_tooltip()
		{
			return
				"Spol fremover 15 sekunder";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGNED_OUT_message()
		{
			return
				"Logg inn for å få tilgang til Sky-arbeidsområder eller fjerne det fra denne enheten.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message(object p0)
		{
			return string.Format(
				"{0} Oppdateringer er tilgjengelig",
				p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_MOTION_STYLE_name()
		{
			return
				"Stil";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title()
		{
			return
				"Foredragsholder";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_NEW_VERSION_RELEASE_NOTES_label()
		{
			return
				"Produktmerknader:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip()
		{
			return
				"Stopp alle tidtakere";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET()
		{
			return
				"Angi skyggeforskyvning";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_MOVE_TO_title()
		{
			return
				"Flytt til";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_15_tooltip()
		{
			return
				"Gå til 15 sekunder";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_PLAYLISTS_HEADER_label()
		{
			return
				"Spillelister";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title()
		{
			return
				"Importer eldre ProPresenter-mappe …";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label()
		{
			return
				"Bunnkant";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_LIST_SEPARATOR_LAST()
		{
			return
				" og ";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORTING_title()
		{
			return
				"Importerer arbeidsområdet…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title()
		{
			return
				"Fjern medier";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_RECENTS_label()
		{
			return
				"Nylige";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_PAGE_title()
		{
			return
				"Lyd";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_NAME()
		{
			return
				"Navn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title()
		{
			return
				"Utenfor skjermen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SEARCH_PLACEHOLDER_title()
		{
			return
				"Søk";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info()
		{
			return
				"Det finnes allerede en forhåndsinnstilling med det navnet.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(object p0)
		{
			return string.Format(
				"MultiTracks kan ikke behandle forespørselen akkurat nå. Hvis problemet vedvarer, kan du først prøve å logge av og på MultiTracks i innstillingene til ProPresenter. Hvis ikke det hjelper, kan du kontakte ProPresenters brukerstøtte med følgende informasjon: {0}",
				p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_TIMECODE_STATUS_title()
		{
			return
				"Statusfarge på tidskode";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE()
		{
			return
				"Konfigurer tidtakerhandling";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message()
		{
			return
				"Den valgte destinasjonsgruppen er fjernet i kontrollsenteret. Velg en tilgjengelig destinasjonsgruppe for å begynne å strømme.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_LOADING_label()
		{
			return
				"Laster inn temaer…";
		}
	}
}
