/*
 * Supplies fixed Norwegian Bokmål interface text, one method per text key, as part of a class that
 * implements a translation interface. Each method either returns a string literal or passes its
 * object arguments to string.Format and returns the result. No state is shared, so the methods can
 * be called in any order and from any caller. The word after the key in each method name, such as
 * title, label or message, changes nothing in how the text is produced. With the nullable context
 * on, the string? return types allow null, though every method shown returns a non-null string.
 */
#nullable enable

namespace Pro.Localization.Translations;

public partial class NoProPresenterTranslation : IProPresenterTranslation
{

// These strings are generated.
// Do not modify this file.
    public string? Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description() {
        // A parameterless getter like this one returns the same literal on every call, with no
        // formatting step. Because C# interns literals, each call yields the same string instance,
        // and braces in such a literal would appear exactly as typed.
        return "Laster ned alle media til denne datamaskinen.";
    }

    public string? Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label() {
        return "BUNN";
    }

    public string? Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title() {
        return "Last ned presentasjoner og medier automatisk";
    }

    public string? Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION() {
        return "Angi svartnivåkompensasjon for kantblanding";
    }

    public string? Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title() {
        // The three separate dots at the end are kept as typed. Other getters, such as the
        // PowerPoint-as-images one below, use the single ellipsis character instead, so code that
        // matches this text must keep whichever form it has.
        return "Presentasjonsbunt ...";
    }

    public string? Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message() {
        return "Kunne ikke konvertere PDF-siden til gyldige bildedata";
    }

    public string? Get_MAIN_MENU_VIEW_CALENDAR_title() {
        return "Kalender";
    }

    public string? Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message() {
        return "Alle tilgjengelige bibler er i bruk.";
    }

    public string? Get_UNDO_COMMUNICATIONS_DEVICE_SET() {
        return "Angi enheter";
    }

    public string? Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label() {
        return "Se etter oppdateringer";
    }

    public string? Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title() {
        return "Innlogging";
    }

    public string? Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format() {
        // Despite the format suffix in its name, this getter takes no arguments and never calls
        // string.Format. The literal, which ends in a single ellipsis character, is returned
        // unchanged.
        return "Venter…";
    }

    public string? Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title() {
        return "Vis";
    }

    public string? Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION() {
        // The slide background blur getter further down returns the same text. Each method holds
        // its own literal, so editing one leaves the other as it is.
        return "Angi grad av uskarphet";
    }

    public string? Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(object p0) {
        // Takes one object and replaces {0} with its string form; for example, p0 = 3 yields "og 3
        // mer". A null argument formats as an empty string, which leaves two spaces between "og"
        // and "mer".
        return string.Format("og {0} mer", p0);
    }

    public string? Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR() {
        return "Angi farge på fargeutløser";
    }

    public string? Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message() {
        return "For å fortsette, må du abonnere på ProDisplay i Brightline-kontoen din.";
    }

    public string? Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR() {
        return "Endre skyggeuskarphet";
    }

    public string? Get_TEST_PATTERN_WINDOW_CLEAR_title() {
        return "Fjern";
    }

    public string? Get_STICKERS_COLLECTION_UNAVAILABLE_title() {
        return "Samling utilgjengelig";
    }

    public string? Get_EDITOR_MENU_INSERT_TIMER_title() {
        return "Tidtakere";
    }

    public string? Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(object p0, object p1) {
        // Fills {0} with p0 and {1} with p1, in that order. Everything between the two
        // placeholders, including the doubled spaces, is copied into the result literally.
        return string.Format("Sist endret: {0}  99/1  {1}", p0, p1);
    }

    public string? Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title() {
        return "Oppdateringer";
    }

    public string? Get_INVALID_FILENAME_NAME_IN_USE_message(object p0) {
        // The guillemets « and » are plain characters to string.Format, and only {0} is replaced;
        // for example, p0 = "Søndag" gives "Navnet «Søndag» er allerede tatt. Bruk et annet navn."
        return string.Format("Navnet «{0}» er allerede tatt. Bruk et annet navn.", p0);
    }

    public string? Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title() {
        return "Nr.";
    }

    public string? Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title() {
        return "Maskeredigeringsprogram";
    }

    public string? Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title() {
        return "Noen ting har blitt endret";
    }

    public string? Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder() {
        return "Angi et navn";
    }

    public string? Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label() {
        return "Linjeforvandling";
    }

    public string? Get_APP_QUIT_ANYWAYS_BUTTON_title() {
        return "Avslutt likevel";
    }

    public string? Get_CONNECTED_APPS_EXPIRY_title() {
        return "Utløper";
    }

    public string? Get_SETTINGS_GROUPS_PAGE_title() {
        return "Grupper";
    }

    public string? Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message() {
        return "Ukjent PowerPoint-importfeil";
    }

    public string? Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(object p0, object p1) {
        // Takes two arguments: p0 fills the first quoted slot and p1 fills the second. The curly
        // quotation marks are literal characters and stay around each value.
        return string.Format("“{0}” blir allerede tatt her, så disse eksporten vil bli laget som “{1}”", p0, p1);
    }

    public string? Get_CUE_INSPECTOR_TRANSITION_TAB_title() {
        return "Overgang";
    }

    public string? Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label() {
        return "Stopp strøm";
    }

    public string? Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label() {
        return "Velg lydspilleliste:";
    }

    public string? Get_ISSUE_RESOLVER_FONTS_IMPORT_message() {
        return "Erstatte en skrift påvirker alle importerte presentasjoner og temaer.";
    }

    public string? Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title() {
        return "Tale";
    }

    public string? Get_GLOBAL_DELETE_title() {
        return "Slett";
    }

    public string? Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label() {
        return "Tema";
    }

    public string? Get_RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title() {
        return "Inaktiv";
    }

    public string? Get_TEXT_ANIMATION_GROUPING_CHARACTER_title() {
        return "Etter Karakter";
    }

    public string? Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title() {
        return "Komplisert oppsett – bruk fullskjerm til å konfigurere";
    }

    public string? Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message() {
        return "Importering av en fantastisk spilleliste krever en konto.";
    }

    public string? Get_SETTINGS_SONGSELECT_PAGE_title() {
        return "SongSelect fra RALVAVIA";
    }

    public string? Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label() {
        return "Spesifikasjoner";
    }

    public string? Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title() {
        // The bit depth number is written into the literal and is not passed in as an argument.
        return "Forbedret (10 bit)";
    }

    public string? Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message() {
        return "Kan ikke aktivere tekstrulling mens en bakgrunnseffekt, et tekstutklipp eller mediefyll allerede er aktivert";
    }

    public string? Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title() {
        return "Vis relativ størrelse";
    }

    public string? Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular() {
        // The singular variant has no parameters, and both counts of one are written into the
        // literal. It therefore fits only the case of exactly one document and one media file.
        return "1 dokument og 1 mediefil kunne ikke inkluderes, så de mangler i resultatet:";
    }

    public string? Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label() {
        return "Univers";
    }

    public string? Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE() {
        return "Flytt form";
    }

    public string? Get_TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip() {
        return "Sett inn nettobjekt";
    }

    public string? Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label() {
        return "VENSTRE";
    }

    public string? Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title() {
        return "Bare scene";
    }

    public string? Get_UNDO_SLIDE_BACKGROUND_BLUR() {
        // Returns the same text as the background effect getter above, but as a separate literal.
        return "Angi grad av uskarphet";
    }

    public string? Get_UNDO_SLIDE_ELEMENT_SET_plural() {
        return "Angi elementer";
    }

    public string? Get_IMPORT_ERROR_INTERNAL_message(object p0) {
        // The argument fills the parentheses at the end. string.Format uses the argument's
        // ToString result, so a number, for example, appears in its default string form.
        return string.Format("Det oppstod en intern feil ved import av dette dokumentet ({0})", p0);
    }

    public string? Get_SETTINGS_NETWORK_API_DONE_button() {
        return "Ferdig";
    }

    public string? Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message() {
        return "Piratkopi av programvare oppdaget";
    }

    public string? Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title() {
        return "Ingen";
    }

    public string? Get_UNDO_MESSAGES_ADD_plural() {
        return "Legg til meldinger";
    }

    public string? Get_SETTINGS_DEVICES_SERIAL_INPUT_RTS_title() {
        // Returns the same three letters that appear in the key, untranslated.
        return "RTS";
    }

    public string? Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT() {
        return "Legg til sceneoppsett";
    }

    public string? Get_UNDO_PLAYLIST_MOVE() {
        return "Flytt spilleliste";
    }

    public string? Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label() {
        return "Objektet vises når:";
    }

    public string? Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_title() {
        return "Modus";
    }

    public string? Get_SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title() {
        return "Identifiser skjermer";
    }

    public string? Get_PROINTELLIGENCE_STOPPING_status() {
        return "Stopper…";
    }

    public string? Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder() {
        // Returns a sample stream address for use as input hint text. It is a literal and is not
        // formatted.
        return "rtmps://example.com/live";
    }

    public string? Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_title() {
        return "Legg til handling";
    }

    public string? Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title() {
        return "Aktivt arbeidsområde";
    }

    public string? Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE() {
        return "Angi tidskode som er aktivert av tidslinje";
    }

    public string? Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object p0) {
        // Repeats the text of the no-size getter at the top and adds one sentence whose {0} takes
        // p0. For example, p0 = "2 GB" ends the result with "Om 2 GB."
        return string.Format("Laster ned alle media til denne datamaskinen. Om {0}.", p0);
    }

    public string? Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME() {
        return "Angi utløsertid";
    }

    public string? Get_CLIPBOARD_UNAVAILABLE_ALERT_title() {
        return "Utklippstavlen er ikke tilgjengelig";
    }

    public string? Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext() {
        return "Det slettede arbeidsområdet flyttes til papirkurven.";
    }

    public string? Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural() {
        return "Legg til ordninger";
    }

    public string? Get_ACTION_PALETTE_TIMER_STOP_title() {
        return "Stopp";
    }

    public string? Get_REGISTRATION_INACTIVE_SEAT_UPGRADE_label() {
        return "For å endre setet, gå til Kontoinnstillinger.";
    }

    public string? Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title() {
        return "24 timer";
    }

    public string? Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message(object p0) {
        // The backslash-escaped quotes become literal double quotes around {0} in the returned
        // text. Only p0 varies; the rest of the message is fixed.
        return string.Format("\"{0}\" ble importert, men ProPresenter kan ikke bytte til den. Det er i arbeidsområdet ditt, så du kan velge det å prøve på nytt. Kildemappen ble ikke endret.", p0);
    }

    public string? Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE() {
        return "Fjern lydinngang";
    }

    public string? Get_PROP_COLLECTION_ADD_name() {
        return "Nytt utvalg";
    }

    public string? Get_UNDO_SCREEN_SET_NAME() {
        return "Angi ProScreen-navn";
    }

    public string? Get_MAIN_MENU_SCREEN_DISABLE_title() {
        return "Deaktiver";
    }

    public string? Get_VIDEO_INPUT_ALPHA_TYPE_title() {
        return "Alfatype";
    }

    public string? Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message() {
        return "Arbeidsområdet kunne ikke opprettes.";
    }

    public string? Get_SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip() {
        return "Fjern kunngjøringer";
    }

    public string? Get_RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title() {
        return "Avbryt ekstern forespørsel";
    }

    public string? Get_LIBRARY_PLAYLIST_LIBRARY_HEADER_title() {
        return "BIBLIOTEK";
    }

    public string? Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label() {
        return "Topp";
    }

    public string? Get_PROINTELLIGENCE_APPROVAL_REVIEW_button() {
        return "Anmeldelse";
    }

    public string? Get_EDITOR_MENU_INSERT_WEB_title() {
        return "Web";
    }

    public string? Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message() {
        return "Mediaopplasting ufullstendig";
    }

    public string? Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title() {
        return "Ny spilleliste fra mal";
    }

    public string? Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() {
        return "Rediger mal";
    }

    public string? Get_ACTION_TYPE_PROP_title() {
        return "Rekvisitt";
    }

    public string? Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM() {
        return "Opprett kobling";
    }

    public string? Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(object p0) {
        // The single argument is placed in the parentheses after "Dette dokumentet", so a null
        // argument leaves the parentheses empty.
        return string.Format("Dette dokumentet ({0}) er ikke kompatibelt med ProPresenter", p0);
    }

    public string? Get_TOOLBAR_EDITOR_VIDEO_INPUT_label() {
        return "Videoinndata";
    }

    public string? Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title() {
        return "Lydlag tømmes for alle medier";
    }

    public string? Get_SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title() {
        // The space before the ellipsis character is part of the literal.
        return "Få Premium …";
    }

    public string? Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title() {
        return "Abonner";
    }

    public string? Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() {
        return "Lydlag tømmes hvis mediene har lyd";
    }

    public string? Get_SAMPLE_CONTENT_PROGRESS_title() {
        return "Laster ned";
    }

    public string? Get_TEXT_ANIMATION_GROUPING_LINE_title() {
        return "Etter linje";
    }

    public string? Get_GLOBAL_LOGOUT_title() {
        return "Logg av";
    }

    public string? Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title() {
        return "PowerPoint som bilder…";
    }

    public string? Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt() {
        return "Inngangsnavn";
    }

    public string? Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE() {
        return "Midtstill vannrett";
    }

    public string? Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title() {
        return "Språkendring krever omstart";
    }

    public string? Get_RECORDING_WINDOW_ENCODING_480P304_title() {
        // The resolution, frame rate and bitrate are fixed text inside the literal, and nothing
        // here computes them.
        return "480p30 (4 Mbps)";
    }

    public string? Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description() {
        // A long literal returned as one string. Any line wrapping is left to whatever displays
        // it, since the text contains no line breaks.
        return "Denne funksjonen sletter alle medier fra medieressursmappen som ikke er nevnt eller brukt i noen presentasjoner, spillelister, temaer, rekvisitter, makroer eller masker.";
    }

    public string? Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title() {
        return "Lysbildealternativer";
    }

    public string? Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label() {
        return "Inndata";
    }

    public string? Get_UPDATES_PURCHASE_SUBSCRIPTION_title() {
        return "Abonner på ProPresenter";
    }

    public string? Get_TEXT_LINK_STAGE_MESSAGE_title() {
        // Like the other parameterless getters, this returns its literal directly. Adding a text
        // key means adding another method of the same shape, with parameters only when the text
        // has placeholders.
        return "Scenemelding";
    }
}
