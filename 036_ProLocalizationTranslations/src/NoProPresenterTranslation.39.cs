using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
	public partial class NoProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_PREVIOUS_TICKET_label()
			{ return "Jeg har allerede en åpen MelvoVio-brukerstøttehenvendelse for dette problemet."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE()
			{ return "Tredjeparts lisensdokument kunne ikke åpnes."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(object
			 p0)
			{ return string.Format("Unable to Load {0}", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_AMOUNT_name()
			{ return "Mengde"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_COLOR_BURN_name()
			{ return "Brent farge"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_SLIDE_REMOVE()
			{ return "Fjern lysbilde"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip()
			{ return "Kunngjøringer"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title()
			{ return "Lysbilde"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label()
			{ return "Tid"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip()
			{ return "Sett inn medieobjekt"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label()
			{ return "Angi en bredde og høyde for lysbildet."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title()
			{ return "Melding"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title()
			{ return "Kommunikasjon"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label()
			{ return "Presenter sete"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_BLOG_title()
			{ return "Blogg"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label(object
			 p0, object p1)
			{ return string.Format("{0} presentations · {1} slides", p0, p1); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_ERROR_ALERT_title()
			{ return "Kan ikke laste prisinformasjon"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_FIRST_SIGN_UP_title()
			{ return "Registrer deg"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_VELREREL_title()
			{ return "VelreRel"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
			{ return "Start tidslinje:"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_BOTTOM_LEFT_title()
			{ return "Fra nederst til venstre"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_PICKER_EMPTY_title()
			{ return "APlay returnerte ingen spillelister for denne kontoen."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info()
			{ return "Filen kan bli skadet, eller den kan ikke være en PowerPoint-fil."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OFFSET()
			{ return "Angi skyggeforskyvning"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_MAKE_EDITABLE_title()
			{ return "Gjør redigerbar"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip()
			{ return "Tabellvisning"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS()
			{ return "Deaktiver rekvisitter"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY()
			{ return "Angi forsinkelse for rulletekstløkke"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_VELREREL_THEME_LIGHT_title()
			{ return "Lyst"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_IMPORT_FAILED_description()
			{ return "Import mislyktes"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_CREATE_FOLDER_WINDOW_title()
			{ return "Ny temamappe"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE()
			{ return "Fjern fargeutløser"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_USE_DEFAULT_BUTTON_tooltip()
			{ return "Bruk standardovergang"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_AUDIO_BUTTON_title()
			{ return "Ruting ..."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title()
			{ return "Vis støttelinjer for temaer"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_DOWNLOAD_CONTENT_title()
			{ return "Last ned innhold"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title()
			{ return "Scene-redigeringsprogram"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_GLOBAL_DELETE_CUES_title()
			{ return "Slett indikatorer"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME()
			{ return "Angi alternativt tema"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_30_tooltip()
			{ return "Gå til 30 sekunder fra slutten"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button()
			{ return "Rapporter en feil"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(object
			 p0)
			{ return string.Format("Media – {0} ikke funnet", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_title()
			{ return "Sky"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_EMAIL_label()
			{ return "E-post"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description(object p0)
			{ return string.Format("Media er fjernet fra denne datamaskinen etter den opplaster. Frakter om {0}.", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_COLOR()
			{ return "Angi tekstfarge"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title()
			{ return "Har tid igjen"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(object p0)
			{ return string.Format("Konverterer dokumenter i \"{0}\"", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_OUTPUT_RESIZE()
			{ return "Endre størrelse på utdata"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label()
			{ return "Aldri"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title()
			{ return "Oppdater"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title()
			{ return "Vis utløst presentasjon"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title()
			{ return "Foretrukket språk:"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECT_ENABLE()
			{ return "Angi Effekt aktivert"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_NAME_label()
			{ return "Fullt navn"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label()
			{ return "Oppdateringer tilgjengelig"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_NO_SELECTION()
			{ return "Ingen valg"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STEP_DONE_title()
			{ return "Ferdig"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_REPORT_FORM_DESCRIPTION_label()
			{ return "Inkluder dette:\r\n  – En klar beskrivelse av problemet\r\n  – Trinnvise instruksjoner for å reprodusere problemet (hvis det er mulig)\r\n  – Hva du hadde forventet\r\n  – Hva som faktisk skjedde"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message()
			{ return "Kunne ikke endre sete"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title()
			{ return "ProPresenter Control"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label()
			{ return "Sjekker kontostatus…"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(object p0)
			{ return string.Format("Inndata {0}", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NOISY_ZOOM_name()
			{ return "Støyende zoom"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title()
			{ return "Ny Syphon"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info()
			{ return "AirPlay-funksjonalitet krever at du angir et passord hvis passord er aktivert."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_SET_plural()
			{ return "Angi tidtakere"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title()
			{ return "Ingen publikumutseender er valgt"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label()
			{ return "Master – velg en ordning for å tilpasse presentasjonsflyten."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_STEP_RUNNING_status()
			{ return "Arbeider..."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder()
			{ return "https://…/master.m3u8"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_PAGE_title()
			{ return "Resi"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label()
			{ return "Sky redaktør sete"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_TAGS_description()
			{ return "Legg til en tagg så det er enkelt å finne og vise hvor som helst."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message()
			{ return "ProPresenter kan ikke sjekke kontoen din akkurat nå. Ditt oppgraderte arbeidsområde er klar til bruk, og du kan flytte den til Skyen når som helst."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title()
			{ return "Innhold"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title()
			{ return "Ikke lukk"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title()
			{ return "Åpne APlay"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NO_FAVORITES_label()
			{ return "Ingen favorittoverganger"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message()
			{ return "Ingen tilgjengelige oppdateringer"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title()
			{ return "Fjern logo"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title()
			{ return "Avbryt eksport"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title()
			{ return "Tekst"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOCUMENT_RENAME_REFUSED_message(object p0, object p1)
			{ return string.Format("\"{0}\" kunne ikke få nytt navn til \"{1}\".", p0, p1); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(object p0)
			{ return string.Format("En intern feil i ProPresenter har oppstått.\r\nFeil: {0}", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_ACTIVATE_STREAM_title()
			{ return "Ekstern strøm er aktivert"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info()
			{ return "Ikke gå glipp av de siste funksjonene våre. Kjøp et ProPresenter-abonnement for å holde deg oppdatert på de nye versjonene."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_REMOVE()
			{ return "Fjern effekt"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DOWNLOADING_subtext(object p0, object
			 p1)
			{ return string.Format("{0} av {1}", p0, p1); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_DAKTRONICS_title()
			{ return "Daktronics"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
			{ return "Etikettfarge"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_PROPS_LAYER_title()
			{ return "Egenskaper"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message()
			{ return "Kan ikke aktivere en bakgrunnseffekt, et tekstutklipp eller mediefyll når tekstrulling allerede er aktivert"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title()
			{ return "Bytte arbeidsområder"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE()
			{ return "Flytt seksjon"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message()
			{ return "Kritisk diskplass"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message()
			{ return "Aktivering mislyktes"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message()
			{ return "Velg hvordan du vil importere denne PowerPoint-presentasjonen."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title()
			{ return "Begynn opptak"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info()
			{ return "Setet ditt ble endret til lokal Editor på din MelvoVio-konto. Vannmerker vises på utdataene. Cloud arbeidsområder vil ikke synkroniseres."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(object p0)
			{ return string.Format("Venter · {0} igjen", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title()
			{ return "Tekst opp"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
			{ return "Lydlaget er tømt for alle medier"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_SONY_BVW_title()
			{ return "Sony BVW"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label()
			{ return "Automatisk"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_BIT_DEPTH_title()
			{ return "Bit dybde"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title()
			{ return "Importerer media"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(object
			 p0)
			{ return string.Format("Denne skjermen har motstridende utdata med {0}", p0); }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title()
			{ return "All American 8000"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_CACHES_ALERT_message()
			{ return "Bufferen tømmes ved neste oppstart."; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label()
			{ return "Navn:"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label()
			{ return "Volum"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_SLIDE_LABELS_title()
			{ return "Lysbildeetiketter"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_SWAP_name()
			{ return "Utbytting"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title()
			{ return "Neste i ordningen"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name()
			{ return "Gråkomponenter"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_EMPTY_title()
			{ return "Spør ProIntelligence hva som helst"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TRANSITION_ENABLE()
			{ return "Angi Overgang aktivert"; }

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
			{ return "Innrykk"; }
	}
}
