using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

// ReSharper disable InconsistentNaming
public partial class NoProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PLAYBACK_MARKER_ADD() { return "Legg til markør"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title() { return "Aktiver publikum"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_MULTIPLE_VALUES() { return "Flere verdier"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT() { return "Angi systemklokketekst"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0) { return $"Ditt arbeidsområde åpnet og alt annet kom på tvers. Disse elementene var:\r\n\r\n{p0}\r\n\r\nDe er fortsatt i ditt forrige arbeidsområde, som ikke ble endret."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_SIGN_IN_message() { return "ProIntelligence er en del av din Fornyede visuelle konto."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title() { return "Ligatur"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title() { return "Abonner på ProPresenter"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE() { return "Angi bildekilde for koblet lysbilde"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title() { return "Fjern mediehandling"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title() { return "Bruk Option-klikk for å stanse automatisk start av video"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title() { return "CTS"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title() { return "Lysbilder ..."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title() { return "PQ"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1) { return $"Firkant: {p0}{p1}"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title() { return "Autogodkjenn"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title() { return "Fra Explorer…"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CONNECTED_APPS_TOKENS_HEADER_title() { return "Symboler"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_PROGRESS_title() { return "Importerer presentasjoner"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_CLEAR_HEADER_title() { return "Fjern handlinger"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_ENCODING_720P3014_title() { return "720p30 (14 Mbps)"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural() { return "Fjern ordninger"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_label() { return "Vis opphavsrett"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message(object p0) { return $"Hastighetsreduksjonsfeil: {p0}"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_START_title() { return "Sentral startfeil"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_VELREREL_USER_title() { return "Bruker"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_COLOR_DISTORTION_name() { return "Fargeforvrengning"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_ERROR_PERMISSION_DENIED_info() { return "Tilgang til å importere media"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(object p0) { return $"Noen av arbeidsplassens delte data, for eksempel sceneoppsett, makroer eller grupper, manglet på denne datamaskinen og ble ombygget her. ProPresenter kunne ikke kombinere ombygde data med sky-kopien uten å miste endringer, så dette arbeidsområdet er nå lokalt. Ingen lokale data ble slettet, og skykopien ble ikke endret. For å få sky-kopien, lagre alle endringer du trenger fra dette arbeidsområdet, deretter last ned arbeidsområdet fra skyen igjen.\r\n\r\nArbeidsplass: {p0}"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_PREPARING_title() { return "Forbereder til eksport"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL() { return "Fjern alle grupper"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label() { return "Vanlige størrelser"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CONVERT_TO_CLOUD_learn_more() { return "Lær mer…"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title() { return "Ny NDI"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title() { return "MIDI Tone av"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FORMAT() { return "Angi tidsformat"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button() { return "Åpne kontoinnstillinger"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_title() { return "Ukjent feil"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS() { return "Angi egendefinerte bildegrenser"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label() { return "Angi en oppløsning du vil ta opp i"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label() { return "Justering"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label() { return "Artist"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message() { return "Enkelte filer som medier kan fortsette å laste opp til Skyen i bakgrunnen."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label() { return "ΔY"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label() { return "Bakgrunnsfarge"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title() { return "Egendefinert tilpasning"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder() { return "Ny temamappe"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title(object p0) { return $"Pro-kanal {p0}"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS(object p0) { return $"Effekter og overganger: {p0}"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title() { return "Arbeidsområdet ble fjernet fra listen"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_SCREEN_NAME_placeholder() { return "Skjermnavn"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label(object p0) { return $"{p0} Kobling"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_AUDIO_CHANNEL_COUNT_title() { return "Antall kanaler"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_ELEMENT_REMOVE() { return "Fjern skjermelement"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip() { return "En eller flere av tekstboksene på dette lysbildet er for liten, noe som fører til at innholdet i den blir avkuttet. Endre størrelsen på tekstboksen for å se alt innholdet."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TRANSITION_DISABLE() { return "Angi Overgang deaktivert"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title() { return "Tilfeldig"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMECODE_WINDOW_STATE_NOT_ENGAGED_title() { return "Ikke engasjert"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message() { return "Pauset"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label() { return "Ons"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_SANDFALL_name() { return "Sandfall"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_GRID_COLOR_label() { return "Farge"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title() { return "Venstre"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION() { return "Angi opptakshandling"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title() { return "Topp"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP() { return "Toppjuster"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE() { return "Angi utdatamodus"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title() { return "Ditt arbeidsområde holdt på denne enheten"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(object p0, object p1) { return $"Behandler ({p0} av {p1})"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_POPOVER_RADIUS_label(object p0) { return $"Radius: {p0}%"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title() { return "Rediger …"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_HIDE_title() { return "Skjul"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button() { return "Skru på"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info() { return "Denne bibelen er ikke kjøpt for denne lisensen."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title() { return "Interaktive handlinger"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title() { return "Eksport feil"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title() { return "Høyre"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title() { return "Jeg har et spørsmål før jeg kjøper"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE() { return "Angi maskestil for linjefyll"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title() { return "ProRes 422"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message() { return "Laster inn dine ProDisplay destinasjoner og tagger…"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle() { return "La oss nå bli med i et arbeidsområde for å komme i gang."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name() { return "Prøveinnhold"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info() { return "Denne bibelen finnes ikke eller ble ikke funnet."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title() { return "Er ferdig"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip() { return "Gå inn i fremvisningsmodus"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLEAR_GROUPS_HIDE_title() { return "Skjul"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label() { return "Lagre til globale etiketter"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label() { return "Validerer katalog"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_ENCODING_720P3025_title() { return "720p30 (2,5 Mbps)"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_BELL_CHIME_name() { return "Bell skime"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title() { return "Logg inn"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title() { return "ProRes 422 Proxy"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title() { return "Behandling av video- & lyd-strøm"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip() { return "Overgangsvarighet"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title() { return "Ingen enheter er konfigurert"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_SHAPE_ARROW() { return "Pil"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_NEW_TEMPLATE_name() { return "Nytt tema"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message(object p0) { return $"Serverfeil: {p0}"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button() { return "Hjelp meg med nedgradering"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_IMAGES_FORMAT_PNG_label() { return "PNG (uten lysbildebakgrunnsfarge)"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title() { return "Spilleliste ..."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_BRING_FRONT_title() { return "Plasser lengst frem"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title() { return "Velg rekvisittutvalg"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title() { return "Bunn"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title() { return "Velg biblioteksspilleliste"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_SAVE_PRESENTATION_ERROR_info(object p0) { return $"Bibelpresentasjonen kunne ikke bli lagret til {p0}."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE() { return "Font"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural() { return "Erstatt elementer"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PREFERENCES_ALERT_RESET_message() { return "Er du sikker på at du vil tilbakestille alle innstillinger?"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_SHAPE_POLYGON() { return "Polygon"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title() { return "Fjern automatisk"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info() { return "Endringer vil ikke bli sprettet. Opprett det igjen med et annet navn."; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_FILL_LINK_GROUP_COLOR_title() { return "Gruppefarge"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message() { return "Det oppstod et problem ved oppretting av en katalog"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_title() { return "Skjermkonfigurasjon"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title() { return "Tid til første markør"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title() { return "Ugyldig forespørsel"; }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title() { return "Tilpasset"; }
}
// ReSharper restore InconsistentNaming
