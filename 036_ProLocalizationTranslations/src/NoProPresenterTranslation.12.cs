using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations
{
	public partial class NoProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle()
		{
			return "Arbeid med teamet ditt fra hvor som helst ved bruk av sanntidssynkronisering av presentasjoner, medium og innstillinger på tvers av alle enheter. ";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label()
		{
			return "Sceneskjermer";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip()
		{
			return "Dette arbeidsområde krever nå en nyere versjon av ProPresenter. Redigerer og oppdateringer av dette arbeidsområdet blir ikke synkronisert før du oppdaterer ProPresenter.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title()
		{
			return "Navn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label()
		{
			return "Grensesnitt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title()
		{
			return "Rediger valgte oppsett…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label()
		{
			return "Liste";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label()
		{
			return "Inverter farger";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title()
		{
			return "Erstatt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE()
		{
			return "Endre alfatype";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title()
		{
			return "Rekvisitt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT()
		{
			return "Fjern sceneoppsett";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title()
		{
			return "Bruk Ingen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME()
		{
			return "Angi visningsnavn for utdata";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_MIDI_description()
		{
			return "Muliggjør mottak av MIDI-kommandoer via et CoreMIDI-grensesnitt.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1)
		{
			return string.Format("Standard følger {0}: {1}.", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label()
		{
			return "Laster ned fra iCloud";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_STARS_name()
		{
			return "Stjerner";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip()
		{
			return "Klikk for å utløse rekvisitt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title()
		{
			return "Finn ut mer...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_OPTIONS()
		{
			return "Angi alternativer for tekstkobling";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement()
		{
			return "ProIntelligence trenger din godkjenning";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE()
		{
			return "Fra Microsoft Office";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_SET_CROP_INSETS()
		{
			return "Angi beskjæring innsett";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message()
		{
			return "Nåværende systemtid er inkompatibel med nåværende lisens";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title()
		{
			return "Oppgrader";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_UPCOMING_title()
		{
			return "Kommende";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION()
		{
			return "Angi destinasjon for tilkoblet avspillingsmarkør";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FLY_IN_name()
		{
			return "Fly inn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural()
		{
			return "Fjern enheter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title()
		{
			return "Arbeidsområdet er ikke oppgradert på nytt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description()
		{
			return "Media lastes ned igjen når du gjør den tilgjengelig lokalt.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0)
		{
			return string.Format("Laster inn \"{0}\"…", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_EDIT_BUTTON_title()
		{
			return "Rediger";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body()
		{
			return "Bruk et annet navn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1)
		{
			return string.Format("“{0}” er allerede tatt her, så denne eksporten vil bli laget som “{1}”", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message()
		{
			return "Autorisasjon venter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message()
		{
			return "Vi kunne ikke hente detaljer om din Cloud plan. Prøv igjen eller hopp over for øyeblikket.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0)
		{
			return string.Format("Konverterer {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_RESULTS_SECTION_title()
		{
			return "Resultater";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION()
		{
			return "Angi tidslinjens varighet";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_WINDOW_title()
		{
			return "Innstillinger";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message()
		{
			return "Kunne ikke legge til medlem";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button()
		{
			return "Administrer lagring…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS()
		{
			return "Fjern effekter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0)
		{
			return string.Format("Den nåværende opptaksøkten inkluderer {0} og vil bli stoppet hvis du sletter denne skjermen. Er du sikker på at du vil slette denne skjermen?", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
		{
			return "Velg lydspilleliste:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title()
		{
			return "Utløsertegn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title()
		{
			return "Aktivert";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title()
		{
			return "Tilbehør";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_WEB()
		{
			return "Web";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD()
		{
			return "Legg til enhet";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name()
		{
			return "Mappe uten navn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title()
		{
			return "Avslutt ProPresenter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label()
		{
			return "Forbereder Sky-media";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_STATUS_label()
		{
			return "Status:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title()
		{
			return "Videoinngangshandling";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title()
		{
			return "Start en tidtaker";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description()
		{
			return "Importer advarsel";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title()
		{
			return "Ukjent formel";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message()
		{
			return "Logg på din Lumetra konto for å eksportere til ProDisplay.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS()
		{
			return "Kommer med macOS";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR()
		{
			return "Resi-koderen kunne ikke installeres.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR()
		{
			return "Angi farge";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_WELCOME_START_TRIAL_title()
		{
			return "Prøv gratis 14 dager";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0)
		{
			return string.Format("Sangtekster og akkorder er bare tilgjengelig for ChartPro-abonnenter med ProPresenter-tillegget. Full automasjon kan også oppnås ved hjelp av MIDI Cues fra MultiTracks.com, som kan låses opp med et Cloud Pro PLUS-abonnement eller høyere. Gå til {0} for å få mer informasjon.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0)
		{
			return string.Format("{0} sekunder", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc()
		{
			return "Vis Keynote presentasjonsskjermer, selv når ProPresenter visning er aktiv.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label()
		{
			return "Skygge";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_LIBRARY_MOVE_ITEM()
		{
			return "Flytt bibliotekelement";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title()
		{
			return "Last ned fra ProContent";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder()
		{
			return "Beskrivelse";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GRID_ENABLED_HEADER_label()
		{
			return "Rutenett";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label()
		{
			return "VelreRel Live";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info()
		{
			return "Lokalt opptak har stoppet på grunn av utilstrekkelig diskplass.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title()
		{
			return "Vis støttelinjer for objektsenter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_BUILD_INSERT()
		{
			return "Sett inn bygg";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message()
		{
			return "Ingen samtaler ennå.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title()
		{
			return "Test";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_REPLACE()
		{
			return "Erstatt arrangement";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title()
		{
			return "Format:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_UNDO_REMOVE()
		{
			return "Fjern gruppe";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title()
		{
			return "Kantovergang ...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title()
		{
			return "ProPresenter Remote";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS()
		{
			return "Aktiver rekvisitter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title()
		{
			return "Kontakt vårt brukerstøtteteam dersom problemet vedvarer.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_GLOSSY_LIGHT_name()
		{
			return "Glass Lys";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition()
		{
			return "På inntil manuelt deaktivert";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message()
		{
			return "Det er ingen bibliotek å importere det til. Legg til et bibliotek, og prøv å laste det ned igjen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0)
		{
			return string.Format("ProPresenter {0} er nå den nyeste tilgjengelige versjonen.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button()
		{
			return "Bytt Media til Sky";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_THEME()
		{
			return "Angi tema";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title()
		{
			return "Tone";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message()
		{
			return "Sjekk APlay-kontoen din.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info()
		{
			return "Denne setetypen kan ikke velges akkurat nå. Gjeldende setet har ikke endret seg.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_RENAME_FOLDER_title()
		{
			return "Endre mappenavn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE()
		{
			return "Fjern tidslinjeindikator";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP()
		{
			return "Angi antall ganger løkken skal gjentas";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title()
		{
			return "Aktive innstillinger";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message()
		{
			return "Det oppstod et problem under lasting av et dokument som skulle eksporteres";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_PARAGRAPH_1()
		{
			return "Jobb med laget ditt fra hvor som helst med sanntidssynkronisering på tvers av alle enhetene dine.\r\nfår tidlig tilgang til Cloud før det blir gjort tilgjengelig for resten av publikum.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT()
		{
			return "Angi invertering av tekstbakgrunn";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_MOVE_plural()
		{
			return "Flytt meldinger";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation()
		{
			return "viser innhold for publikum";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_NONE()
		{
			return "Ingen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1)
		{
			return string.Format("\"{0}\" kunne ikke flyttes tilbake til \"{1}\".", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME()
		{
			return "Angi lydkanalvolum";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0)
		{
			return string.Format("ProIntelligence: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_REPLACE()
		{
			return "Erstatt skjermelement";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip()
		{
			return "Vis gjentakende arrangementer";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name()
		{
			return "Audio Bin";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title()
		{
			return "Fjern videoinndata";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_MENU_title()
		{
			return "Presentasjon";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_DMX_title()
		{
			return "DMX";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title()
		{
			return "Ny presentasjon";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title()
		{
			return "Laster ned";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label()
		{
			return "Lagre til globale grupper";
		}
	}
}
