using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
	/// <summary>
	/// Translations for Norwegian
	/// </summary>
	public partial class NoProPresenterTranslation : IProPresenterTranslation
	{
		#region Methods

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title() => """
Kan ikke importere denne sangen fordi det ikke finnes noen sangtekst. Ta kontakt med SongSelect.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title() => """
Ny plassholder
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_DETAIL_title() => """
MELDINGSDETALJER
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label() => """
Velg et presentasjonsmål å fortsette
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title() => """
Beskjær
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1) => $@"""{p0}"" er allerede et medlem av gruppen ""{p1}""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title() => """
Midtjustert
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IN_APP_NOTIFICATIONS_title() => """
Varsler
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title() => """
Navn
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title() => """
Velg et akkorddiagram
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_LIVE_label() => """
Direkte
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title() => """
Ordning
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title() => """
Opptaksinnstillinger …
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_REVEAL_name() => """
Avsløring
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title() => """
Enhet
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND() => """
Aktiver lysbilde
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title() => """
Eksporten ble avbrutt
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE() => """
Angi graderingsvinkel for tekst
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DISK_ENCODING_label() => """
Koding:
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title() => """
Mediet kunne ikke overskrives
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label() => """
Kunne ikke laste inn dine ProDisplay destinasjoner og tagger. Kontroller tilkoblingen og prøv på nytt.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title() => """
Motta grupper
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_FONT() => """
Angi skrift
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label() => """
Redigeringer av globale etiketter kan ikke angres og berører alle presentasjoner som henviser til denne gruppen.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_REMOVE() => """
Fjern rekvisitt
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE() => """
Angi tidsformat
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title() => """
Logg på
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title() => """
Overgangsvarighet for innlyd
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title() => """
Ikke lastet ned
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOINING_subtitle() => """
Gi oss et øyeblikk mens vi blir med i dette arbeidsområdet. Når arbeidsområdet åpnes, kan noen filer, som media, fortsette å laste ned i bakgrunnen.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title() => """
Tilbakestill til standardparametre
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title() => """
Demp
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message() => """
Disse filene ble ikke lagt til
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_SCREEN_title() => """
Skjerm
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2) => $@"{p0} · {p1} av {p2} filer";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title() => """
RTMP
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title() => """
Inkluder medier i presentasjoner
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message() => """
Velg hva denne datamaskinen gjør med dette arbeidsområdets media. Miniatyrbilder lastes alltid ned. Du kan endre dette senere i Workspace innstillinger.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR() => """
Angi om tilkoblet avspillingsmarkør bruker farge
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title() => """
Zoom
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0) => $@"Kanal {p0}";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title() => """
Temaer ...
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description() => """
Alle media forblir på denne datamaskinen etter den lastet opp.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title() => """
Opplæringsprogrammer
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label() => """
Destinasjoner
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_status() => """
Oppretter arbeidsområde…
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT() => """
Angi venstre beskjæringsinnfelling
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label() => """
Strøk
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label() => """
Denne filen kan være skadet, eller formatet støttes ikke.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title() => """
Legg til i
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label() => """
Høyde:
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() => """
Autofyll med første verdi i hvert skjema.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info() => """
Vi kunne ikke fornye din ProPresenter abonnement. Oppdater betalingsmetoden din umiddelbart, så ingenting blir avbrutt.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label() => """
Legg til lydinngang
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR() => """
Angi strøkfarge
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MASK_EDIT_title() => """
Rediger masker
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status() => """
Henter ProPresenter klar…
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RTMP_ENCODING_label() => """
Koding:
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SLIDE_SIZE_INVALID_ALERT_message() => """
Ugyldig lysbildestørrelse
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MASK_MOVE_plural() => """
Flytt masker
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT() => """
Angi fremvisningsplan
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title() => """
Aktiver …
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label() => """
Forhåndsmangfoldiggjort
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_NO_PARAMETERS_label() => """
Ingen parametre
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0) => $@"Modifisert {p0} timer siden";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message() => """
Varighet av automatisk fjerning
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title() => """
Tilkoblet
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label() => """
Velg gruppe …
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title() => """
S
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message() => """
Velg hva denne datamaskinen gjør med dette arbeidsområdets media når det er i skyen. Thumbnails blir alltid på denne datamaskinen.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title() => """
Lagre til
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label() => """
Størrelse
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message() => """
Kan ikke kombinere lysbilder uten et tekstelement
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_SCRATCHES_name() => """
Riper
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0) => $@"ProPresenter could not import {p0}.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title() => """
Virkemåte for smart spilleliste
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc() => "Gjengir lysbilder med CPU i stedet for GPU. Aktiver dette bare hvis du ser rektangulære artifakter eller andre glitcher på utbyttet forårsaket av et grafikkdriverproblem. Dette kan redusere gjengivelsesytelse.\r\nDenne endringen krever en omstart av programmet.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip() => """
Legg til plan som spilleliste
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION() => """
Angi retning
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_ADVANCED_HEADER_title() => """
Avanserte handlinger
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title() => """
Spillelistenavn
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title() => """
Temaredigeringsprogram
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_BUTTON_tooltip() => """
Støttelinjer
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title() => """
Dokumentdata
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE() => """
Angi handlingstype for tidtaker
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label() => """
Destinasjonsgruppe:
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title() => """
Vers 4
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title() => """
Feil ved binding
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT() => """
Angi sluttpunkter for lyd
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_NO_MATCHES_text() => """
Sjekk stavemåten eller prøv et nytt søk.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title() => """
Registrert
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS() => """
Alle tastatursnarveier
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title() => """
Neste bakgrunn
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_WINDOW_MENU_title() => """
Vindu
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title() => """
Last ned fra ProContent
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_TURN_STOPPED_message() => """
Stoppet.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title() => """
Live redigering
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info() => """
Kontroller Internett-tilkoblingen og prøv på nytt.
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button() => """
Start med nytt arbeidsområde
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_PAGE_title() => """
Generelt
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label() => """
Fyll: Ikke konfigurert
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name() => """
Lysstyrke (
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label() => """
Stopp tidslinje:
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title() => """
Gjenværende
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title() => """
Musikk
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_MENU_title() => """
Media oppførsel
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title() => """
Ekskluder automatisk rapporterte elementer
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label() => """
Avmeldt
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS() => """
Alle tidtakere
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PROINTELLIGENCE_HISTORY_label() => """
Samtale historie
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label() => """
Rutenettavstand
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label() => """
Utdata:
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0) => $@"Det finnes allerede utdata som heter {p0}. Skriv inn et unikt navn.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title() => """
Forrige bakgrunn
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label() => """
Mediekanal
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title() => """
Logg av
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name() => """
Flimrende tilfeldige firkanter
""";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_SCALING_SECTION_title() => """
Skalering
""";

		#endregion
	}
}
