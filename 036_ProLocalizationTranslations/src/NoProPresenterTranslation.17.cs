/*
 * Supplies fixed Norwegian user-interface text as one slice of a partial class that implements a
 * translation interface. Each public method stands for one text key, named after that key with a
 * Get_ prefix, and returns that key's text. Most methods return a string literal unchanged. The
 * methods that take an object p0 pass it to string.Format, which puts its text where {0} sits. The
 * methods share no state and need no call order, and each result is a non-null string, because a
 * literal is never null and string.Format never returns null.
 */
namespace Pro.Localization.Translations {

    public partial class NoProPresenterTranslation : IProPresenterTranslation {

        #nullable enable

        /// <summary>
        /// The GeneratedCode attribute is metadata that names a tool and a version. It does not
        /// change what the method returns, and tools that honour it may leave the member out of
        /// analysis. The same attribute comes before every method below, so it is not mentioned
        /// again.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA() {
            // A literal return with no argument means nothing is formatted, and the result does
            // not depend on culture or on any earlier call.
            return "AJA";
        }

        /// <summary>
        /// String literals are interned by the runtime, so every call here returns the same string
        /// instance. Callers should still compare text by value, not by reference, because
        /// formatted results from the p0 methods are new strings each time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title() {
            return "Skjul elementer";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title() {
            return "Videoavspilling";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label() {
            return "Utløp av prøveperiode";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MASK_label() {
            return "Maske";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title() {
            return "DTR";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0) {
            // string.Format swaps {0} for p0's text under the current culture, so p0 = 3 gives
            // "Med bygg 3". A null p0 is formatted as an empty string, giving "Med bygg " with the
            // trailing space kept, even though the nullable annotation marks p0 as non-null.
            return string.Format("Med bygg {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title() {
            return "Sitat på siste";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_CITP_title() {
            return "CITP";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE() {
            return "Angi kantblandingsmodus";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_PLAYLIST_title() {
            return "Spilleliste";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM() {
            return "Fjern kobling";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_MAIN_label() {
            return "Hovedinnstillinger";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title() {
            // The text ends in a space and three separate periods, which is four characters after
            // "oppsett". Other methods here use the single ellipsis character, so string lengths
            // and any width checks differ between the two styles.
            return "Rediger oppsett ...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS() {
            // This method takes no argument, so the word after the colon is fixed in the literal.
            // The presentations variant further down does format a value after its colon.
            return "Lydspillelister: Alle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message() {
            return "Feilsøkingsdetaljer kunne ikke kopieres til utklippstavlen.";
        }

        /// <summary>
        /// The trailing colon is part of the returned literal. The same is true of the name label
        /// and the play label further down.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label() {
            return "Meldinger:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0) {
            // The format string holds only the placeholder and an exclamation mark, so the result
            // is p0's text followed by "!". For example, p0 = "Team" gives "Team!", and a null p0
            // gives just "!".
            return string.Format("{0}!", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title() {
            return "Tidsformat";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info() {
            // Both sentences are one literal, so they are returned together. The method only
            // supplies text and does not close anything itself.
            return "Tilbakestill til nåværende dato og klokkeslett. ProPresenter lukkes nå.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_MOSAIC_name() {
            return "Mosaikk";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TIMERS_title() {
            return "Tidtakere";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_AUDIENCE_title() {
            return "Publikum";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title() {
            return "Ny etikett";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label() {
            return "Navn:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip() {
            return "Legg ved filer, for eksempel taleopptak, et settlistebilde, eller en tjenesterekkefølge";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC() {
            return "Generisk";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT() {
            return "Angi vannrett justering";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle() {
            return "Ditt arbeidsområde ble oppgradert, men noen elementer kom ikke lenger.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PARSING_label() {
            return "Analyse";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail() {
            // A single literal with two sentences. The space after the first period is part of the
            // text, so splitting or trimming it is left to whoever displays it.
            return "Medier som legges til eller endres på andre datamaskiner kan mangle. ProPresenter vil fortsette å prøve.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME() {
            // The hyphen in this literal is the plain character that the en dash note further down
            // is contrasted with. Replacing one with the other changes the returned text.
            return "Angi VelreRel Live-fylltema";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS() {
            // This entry, like the audio-playlist entry above it, has no count argument. Only the
            // presentations entry of this family formats a value.
            return "Noen innstillinger for arbeidsområde";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip() {
            return "Endre direkteopptak";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title() {
            return "Automatisk";
        }

        /// <summary>
        /// Returns the same word as the default-transition title near the end of the file. They are
        /// separate keys, so editing one literal leaves the other unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title() {
            return "Standard";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label() {
            return "Fullfører Sky-arbeidsområde";
        }

        /// <summary>
        /// Here a space separates the word from the ellipsis, while the two "Installerer…" labels
        /// below attach the ellipsis directly to the word.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title() {
            // The "…" here is one character. For example, "VelreRel-tjeneste …" counts the
            // ellipsis as length 1.
            return "VelreRel-tjeneste …";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label() {
            return "Kolonner";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text() {
            return "For å fortsette må du opprette en brukerkonto.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0) {
            // There is no check on p0, so the plural word is used whatever value arrives: p0 = 1
            // yields "1 TIMER". Numbers follow the current culture, so p0 = 1.5 under a Norwegian
            // culture gives "1,5 TIMER", with a comma as the decimal separator.
            return string.Format("{0} TIMER", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title() {
            // The middle character is the letter x with a space on each side, so the returned text
            // is five characters long.
            return "2 x 2";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip() {
            return "Nytt tema";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_WELCOME_label() {
            return "Velkommen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_HLS_STREAM_title() {
            return "Videostrøm";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label() {
            return "Forskyvning";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title() {
            return "Ny spilleliste";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0) {
            // The placeholder sits inside the parentheses just before "max", so p0 = 100 ends the
            // text with "(100 max)". Only {0} is a format item; the parentheses are plain
            // characters that pass through unchanged.
            return string.Format("A presentation has more slides than ProDisplay accepts ({0} max)", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message() {
            return "Dette innholdet krever et Premium ProContent-abonnement.";
        }

        /// <summary>
        /// Returns the same text as the installing label two methods below. They are separate keys
        /// with separate literals, so a wording change must be made in both if both should follow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label() {
            return "Installerer…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title() {
            // Returns the same text as the presentation context-menu method further down. The two
            // keys are independent, so changing this literal does not change that one.
            return "Fra Explorer…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle() {
            return "Hold deg oppdatert med de siste nyhetene, tipsene og produktoppdateringene.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info() {
            // Unlike most messages here, this one has no final period. The literal is returned
            // exactly as written.
            return "Det er ingen tekst å importere på utklippstavlen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label() {
            return "Installerer…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title() {
            // A fixed menu title that takes no argument, so the phrase "alle lysbildene" is not
            // tied to any actual slide count.
            return "Bruk tekststil på alle lysbildene";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_SOCIAL_DESCRIPTION_title() {
            return "Arrangementsbeskrivelse";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title() {
            // Shares its text with the media-bin toolbar method above. Both end in the single
            // ellipsis character rather than three periods.
            return "Fra Explorer…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural() {
            return "Erstatt tidslinjeindikatorer";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description() {
            return "Søndag ble nettopp enklere.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message() {
            return "Kan ikke hente inn en gyldig bilderessurskatalog";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title() {
            return "Filmer";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip() {
            return "Bla gjennom temaer med ProContent";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED() {
            // Several alignment texts here are separate keys: this one, the horizontal-alignment
            // entry above and the general alignment entry further down. Each returns its own
            // literal, so no edit carries over from one to another.
            return "Blokkjustert";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR() {
            return "Angi metning av uskarphet";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title() {
            return "Kobling";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_OUT_title() {
            return "Bygg ut";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip() {
            return "Opprett lysbilder og presentasjoner fra Bibelen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG() {
            // The periods and spaces are literal characters. No value is formatted into this text,
            // because the method takes no argument.
            return "HDR - Rec. 2100 HLG";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT() {
            return "Sjekk denne søndagens spilleliste for problemer";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION() {
            // The sentence ends with its own period, so the returned text is already a complete
            // sentence.
            return "Skriv inn et søkeord.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message() {
            return "Arbeidsområdet kunne ikke fjernes.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title() {
            return "Kom i gang";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title() {
            return "Har tekst";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_ALERT_title(object p0) {
            // The literal opens with a curly left quote and closes with a straight quote written
            // as the \" escape. The backslash is C# syntax only, so p0 = "intro.mp4" gives Medier
            // kalt “intro.mp4" finnes allerede.
            return string.Format("Medier kalt “{0}\" finnes allerede", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title() {
            return "Avslutning";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip() {
            // A fixed tooltip that does not name which timer was missing, because the method takes
            // no argument to format.
            return "Tidtakeren ble ikke funnet";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip() {
            return "Rutenettvisning";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title() {
            return "Send intern feilrapport";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title() {
            return "Bakgrunn";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SIGN_IN_title() {
            return "Logg inn";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title() {
            // Constant text, so it reads the same whatever delay actually occurred.
            return "Mediaoppdatering forsinket";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip() {
            return "Avbryt nedlasting";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title() {
            return "Stavekontroll og grammatikk";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title() {
            return "Hurtigredigering";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_RELEASE_MENU_title() {
            return "Utgivelse";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder() {
            return "Arrangementsnavn";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title() {
            return "Spør alltid";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title() {
            return "Uavklarte media";
        }

        /// <summary>
        /// The guillemets « and » around {0} are literal characters, so p0 = "Logo" gives
        /// Tekstmediefyll «Logo» – fant ikke mediefyllet. A null p0 leaves the two guillemets with
        /// nothing between them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0) {
            // The dash is the en dash character, which is separate from the hyphen used in
            // "VelreRel Live-fylltema".
            return string.Format("Tekstmediefyll «{0}» – fant ikke mediefyllet", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label() {
            return "Myk gjentakelse";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0) {
            // string.Format places p0 after the colon and space, so p0 = 12 gives "Pakninger: 12".
            // A null p0 gives "Pakninger: " with the trailing space kept.
            return string.Format("Pakninger: {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() {
            // The colon belongs to the literal, as with the other labels here that end in one.
            return "Spill av:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title() {
            return "Velg mappe";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_STRING_LENGTH_name() {
            return "Streng lengde (";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT() {
            return "Angi justering";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_REMOVE_THEME_title() {
            return "Slett tema";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELAY_label() {
            return "Forsinkelse";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc() {
            // The name in this sentence matches the literal returned by the text-link title method
            // below. They are separate literals, so changing one does not change the other.
            return "Rapporter bruk av sang automatisk til RALVAVIA";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title() {
            return "Plassering for støttefiler";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label() {
            return "Ton inn";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info() {
            return "Enheten du kobler til må være på samme lokale nettverk.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title() {
            return "Last ned";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(object p0) {
            // p0 starts the sentence, so p0 = "Demo" gives "Demo arbeidsområde vil være
            // tilgjengelig øyeblikkelig." An empty or null p0 leaves the text starting with a
            // space.
            return string.Format("{0} arbeidsområde vil være tilgjengelig øyeblikkelig.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_RALVAVIA_title() {
            return "RALVAVIA";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title() {
            return "Speil";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title() {
            return "Atferd";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label() {
            // This text differs from the automatic timing-source title above by its extra word.
            // The two are separate keys, so neither one is derived from the other.
            return "Automatisk på";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip() {
            return "Tilbakestill alle tidtakere";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FLIP_name() {
            return "Vend";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title() {
            // One literal holding a whole sentence, including the comma and final period. The
            // method has no parameters, so the wording cannot vary at run time.
            return "De brukerdataene vi samler inn, hjelper oss med å forbedre tjenesten vår.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE() {
            return "Flytt gruppe";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title() {
            // A validation message returned as constant text. The method only supplies the wording
            // and does not test any name itself.
            return "Navn på arbeidsområdet kan ikke være blankt.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label() {
            return "Scenemelding";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title() {
            return "Klikk for å koble til medier";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title() {
            return "Figurer";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_ORDER_label() {
            return "Byggerekkefølge";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title() {
            // Returns the same word as the media-bin loop title earlier in the file. The literals
            // are independent, so each key can be reworded on its own.
            return "Standard";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info() {
            // \r\n\r\n is two carriage-return and line-feed pairs, four control characters in
            // total. This puts the question after one blank line. The escapes become real
            // characters in the returned string, so any line splitting sees CRLF endings.
            return "Mediehandlinger for ufullstendige nedlastinger kan ikke utløses.\r\n\r\nVil du fjerne disse mediehandlingene eller beholde dem slik at nedlastingen kan gjenopptas senere?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value() {
            return "Collapsed";
        }

        /// <summary>
        /// Like every method here, this is a plain constant. Calls in any order, from any thread or
        /// repeated many times all give the same text, because no field is read or written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title() {
            return "Lagre som presentasjon";
        }
   }
}
