/*
 * Supplies Norwegian display text through the translation interface the class declares. Each
 * public method either returns a fixed string literal or, when it takes object parameters, fills a
 * Norwegian template with string.Format. The class has no fields, so calls need no setup, can come
 * in any order and give the same text for the same arguments. The caller picks a message by
 * calling its method, and nothing is looked up by key at run time. With nullable annotations
 * enabled, every return type is a non-null string, and templated text is formatted under the
 * thread's current culture.
 */
#nullable enable

namespace Pro.Localization.Translations {
    public partial class NoProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation {
        /// <summary>
        /// The GeneratedCode attribute on this method and on every other one marks the member as
        /// tool-produced, so analyzers and coverage tools can treat it apart from hand-written
        /// code. It does not change the result. This method, like each parameterless one here,
        /// returns a string literal. The runtime interns literals, so repeated calls return the
        /// same string instance and never allocate.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_PRESENTATION_label() => "Presentasjon";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_title() => "Lagre";

        /// <summary>
        /// The product name and the final period are part of the literal and come back exactly as
        /// written. Messages without parameters cannot carry caller data, so any detail that varies
        /// per call needs a method that takes arguments, like the object-parameter methods further
        /// down.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_message() => "Spillelister bygget i APlay Service Builder vises her.";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_REFRESH_BUTTON_tooltip() => "Oppdater fra APlay";

        /// <summary>
        /// A full explanatory sentence is still a single constant. Callers get it whole and cannot
        /// splice in screen names or other values. The text holds no newline characters, so
        /// wrapping is left to whatever control shows it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_REQUIRES_METAL_info() => "Metal-akselerasjon er nødvendig for at ProPresenter-rendereren skal kunne sende ut til skjermer.";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button() => "Legg til i lydbånd";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_COLUMN_FONT_RESOLUTION() => "Erstatt med";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_CENTER_X_name() => "Senter X";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_X_name() => "Lys X";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ADD_TEXT_OVERLAY_MODE_title() => "Legg til tekst i overleggsmodus";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_label() => "Start";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title() => "Tekstutklipp";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_BULLET_label() => "Punkt";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_EXPAND_FIT_TEXT_title() => "Utvid for å passe til tekst";

        /// <summary>
        /// Multi-sentence messages are one literal, so both sentences always appear together.
        /// Showing only part of this text would require a separate method rather than splitting
        /// this return value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_info() => "For å fortsette kreves autorisasjon fra MultiTracks. Dette kan løse inn en kreditt fra abonnementets kvote.";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_DEVICE_title() => "Enhet";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_SDI_NDI_DELAY_title() => "Forsinkelse";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_SLIDES_AS_IMAGES_title() => "Importer alle lysbildene som JPEG-bilder";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUT_action_title() => "Legg til inndata";

        /// <summary>
        /// Calls the string.Format(string, object) overload, which converts p0 to text with its
        /// ToString under the current culture and puts it where {0} stands. For example, the string
        /// "Eksport" gives "Kunne ikke opprette en katalog på Eksport". A null argument formats as
        /// an empty string, so the sentence then ends after "på " instead of throwing, even though
        /// the nullable annotations declare the parameter non-null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_CREATE_DIRECTORY_info(object p0) => string.Format("Kunne ikke opprette en katalog på {0}", p0);

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_EXPORT_BUTTON_title() => "Eksporter";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_CONFIRM_BUTTON_title() => "Bekreft";

        /// <summary>
        /// Fills two placeholders by position: p0 goes into {0}, p1 into {1}, and a middle dot
        /// separates them. Passing "Søndag" and 12 yields "Søndag · 12 lysbilder". The noun after
        /// {1} is fixed text, so no singular or plural form is chosen from the count. The template
        /// has exactly two placeholders for two parameters; a {2} here would make string.Format
        /// throw a FormatException at call time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDES_label(object p0, object p1) => string.Format("{0} · {1} lysbilder", p0, p1);

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_ISOSCELES_TRIANGLE() => "Trekant";

        /// <summary>
        /// The trailing "..." is three separate period characters. The auto-clear custom title
        /// further down ends with the single ellipsis character instead, so ordinal comparisons or
        /// width measurements treat the two endings differently.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_SETUP_BUTTON_title() => "Oppsett for videoinndata ...";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_label() => "Når du får flere varslinger, vises de her.";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_RENDER_FORMAT_label() => "Formatér";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INVALID_ACTIONS_title() => "Denne indikatoren inneholder ugyldige handlinger";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title() => "Øverst i midten";

        /// <summary>
        /// Ends with a question, and the text itself carries no choice of answers. The buttons
        /// offered with it come from whatever code shows this description, not from this method.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_description() => "Dette vil endre alle fremtidige forekomster av arrangementet. Er du sikker på at du vil fortsette?";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_NO_CAPTURE_PRESETS_title() => "Ingen forhåndsinnstillinger";

        /// <summary>
        /// p0 replaces {0} after the fixed word, so "Sanger.zip" produces "Importerer Sanger.zip".
        /// An object that does not override ToString is shown by its type name, because that is
        /// what the default ToString returns. A null argument leaves just "Importerer " with a
        /// trailing space.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_IMPORTING_label(object p0) => string.Format("Importerer {0}", p0);

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_FINISHED_title() => "Er ferdig";

        /// <summary>
        /// This language name and the one below are written in their own language and script rather
        /// than in Norwegian, so each returns the same text whichever translation set is active.
        /// Displaying this entry needs a font that has glyphs for these non-Latin characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHINESE_SIMPLIFIED() => "简体中文";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_PORTUGUESE_BRAZIL() => "Português (Brasil)";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS() => "Stadium layouts: alle";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_message() => "ProPresenter kunne ikke opprette et nytt arbeidsområde. Ditt oppgraderte arbeidsområde er fortsatt åpnet, og ditt forrige arbeidsområde ble ikke endret.";

        /// <summary>
        /// This literal holds three sentences and no line breaks. It ends with a period that
        /// belongs to the text, so callers that append further text get it after that period.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message() => "Du er nå i et nytt, tomt arbeidsområde, men det delvis oppgraderte arbeidsområdet kunne ikke fjernes. Du kan slette det fra å administrere arbeidsområder. Det forrige arbeidsområdet ble ikke endret.";

        /// <summary>
        /// The escaped quote pairs put literal double quotes around both inserted values. With p0
        /// "Påske" and p1 "Arkiv" the result is "Påske" kunne ikke bli flyttet til "Arkiv". with
        /// quotes included. Only braces are special to string.Format, so quotes and the final
        /// period pass through unchanged. A literal brace in this template would have to be written
        /// doubled.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_MOVE_REDO_REFUSED_message(object p0, object p1) => string.Format("\"{0}\" kunne ikke bli flyttet til \"{1}\".", p0, p1);

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_MENU_title() => "Visning";

        /// <summary>
        /// The single argument is inserted after "fra". A DateTime passed here is turned into text
        /// by its parameterless ToString under the current culture, so its layout follows the
        /// thread's culture rather than the Norwegian template. A string the caller has already
        /// formatted is inserted exactly as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title(object p0) => string.Format("Gjenopprett innstillinger fra sikkerhetskopi fra {0}", p0);

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title() => "Standard";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_toolTip() => "Vis varsler";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPEECH_START_SPEAKING_title() => "Begynn å snakke";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SAVE_PRESENTATION_ERROR_description() => "Kunne ikke lagre bibelpresentasjon";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_title() => "Smart spilleliste mappe ikke funnet";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADED_title() => "Nedlastet";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY() => "Media er kun Sky";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_KEEP_LOCAL_title() => "Tilgjengelig lokalt";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_RESUME_title() => "Fortsett mediebehandling";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_KEEP_BOTH_button() => "Behold begge";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_TIME_title() => "Ingen tid";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_IMPORT_FAILED_ERROR_description() => "Den forrige installasjonen kunne ikke migreres. Filene ble ikke endret.";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_LIVE_WINDOW_title() => "VelreRel Live";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_HISTORY_UNTITLED_title() => "Navnløs";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_PLAYLIST_POPULAR_title() => "Populært";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_TRUNCATE_label() => "Avkort";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_ENABLED_tooltip() => "Automatisering er tilgjengelig.";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_title() => "Automatisk fjerning";

        /// <summary>
        /// Ends with the single ellipsis character. Unlike the three-period ending on the video
        /// input setup title, it counts as one character in length calculations.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_CUSTOM_title() => "Egendefinert …";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SOURCE_BUTTON_NO_SELECTION_title() => "Ingen skjerm valgt";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BACKUP_BUTTON_title() => "Slutt å lagre lokal kopi";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_DOWNGRADED_message() => "Sete nedgradert";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW() => "Endret nettopp nå";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DISMISS() => "Forkast";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_HEIGHT() => "Høyde";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_LOGO_NONE_title() => "Ingen";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_SCREEN_label() => "Skjerm";

        /// <summary>
        /// The characters inside the parentheses are plain text for the reader. This method never
        /// calls string.Format, so neither these symbols nor any braces in a constant message have
        /// any formatting meaning.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_ERROR_INVALID_CHARACTERS_title() => "Tidsverdier kan bare inneholde tall og skilletegn (.,:;).";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_MIDDLE_LEFT_title() => "Fra venstre";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_TOP_RIGHT_title() => "Fra øverst til høyre";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DOOR_WIPE_name() => "Dørovergang";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_title() => "Spilleliste";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_PLACEHOLDER_title() => "Navn til spillelisteelement";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SYSTEM_CLOCK_title() => "Systemklokke";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_TIMECODE_TEXT_title() => "Tidskode";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_PLAYBACK_MARKER_OBJECT_tooltip() => "Sett inn avspillingsmarkørobjekt";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SHAPE_label() => "Figurer";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_MEDIA_label() => "Medier";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SHAPE_title() => "Figur";

        /// <summary>
        /// Returns a phrase only. Calling it records nothing and performs no action. Whatever step
        /// this text labels is carried out by other code that uses the returned string.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_ENABLED() => "Aktiver linjefyllmaske";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_NOTATION() => "Angi akkordnotasjon";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_REMOVE() => "Fjern effekt";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LABEL_MASTER() => "Angi mesteretikett";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP() => "Angi rekvisitthandling";

        /// <summary>
        /// Longer action phrases like this one are still fixed literals. They do not name the
        /// affected item, because the method has no parameter to carry it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT() => "Angi varselvisning ved stopp av opptak";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET() => "Angi lysbildemål";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REPLACE() => "Erstatt indikator";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_LEFT() => "Venstrejuster";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_TYPE() => "Angi skyggetype";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_SINGLEMODE() => "Innstilling av enkelmodus for rekvisittgruppe";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PRESET_INSERT() => "Sett inn forhåndsinnstilling";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_SET_BACKGROUND_COLOR() => "Angi bakgrunnsfarge på skjerm";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_SCROLL_RATE() => "Angi rullehastighet";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_SCROLL_TEXT() => "Angi skal tekstrulle";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE() => "Angi kilde for automatisk fremrykk";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_AUDIO_LAYER_title() => "Musikk";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_SIGN_UP_BUTTON_title() => "Registrer deg for tidlig tilgang";

        /// <summary>
        /// The number 24 is literal text, not a placeholder, so no argument can change it, and
        /// culture settings do not affect how it is written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PAUSE_SYNC_TWENTY_FOUR_HOURS_title() => "I 24 timer";

        /// <summary>
        /// The trailing colon belongs to the returned text. It is translated and positioned
        /// together with the word, so text shown after this label follows the colon the translation
        /// already contains.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ALL_label() => "Alle:";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label() => "Utløs lyd:";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title() => "Bakgrunn";

        /// <summary>
        /// p0 fills {0} at the start of the sentence, so an argument of 3 gives "3 dokumenter kunne
        /// ikke bli inkludert, så de mangler i resultatet:". The trailing colon is part of the
        /// template. The names of the missing documents are not part of this string and have to be
        /// shown separately after it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format(object p0) => string.Format("{0} dokumenter kunne ikke bli inkludert, så de mangler i resultatet:", p0);

        /// <summary>
        /// Also ends with a colon and lists no items itself. The diagnostics that follow the text
        /// have to be supplied outside this method, which takes no parameters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_message() => "Arbeidsområdet ble importert, men noen elementer kunne ikke importeres:";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_title() => "Plassholder";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_RESOLUTION_label() => "Oppløsning:";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_EMPTY_NAME_ALERT_title() => "Gi et unikt navn til disse utdataene.";

        /// <summary>
        /// A fixed error text that includes no detail from the received data. Any specifics about
        /// what could not be processed are not part of this message.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_BAD_DATA_message() => "Kan ikke behandle data mottatt fra VelreRel";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label() => "Lyd:";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MEDIA_label() => "Utløs media:";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_description() => "Flytter videokontroller til start";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label() => "Pause:";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_PLUGIN_message() => "Det oppstod en feil under nedlastingen av AirCast-plugin";

        /// <summary>
        /// Like most returns in this class, a short status phrase with no trailing punctuation, so
        /// callers can place it in labels or combine it with other text without stripping
        /// characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title() => "Uten signal";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_ADD() => "Legg til gruppe";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message() => "Medieopprydding er ikke tilgjengelig for dette arbeidsområde ennå.";

        /// <summary>
        /// This is the longest literal in the class. It is returned whole as one string with no
        /// line breaks, so sizing and truncation depend entirely on the control that displays it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description() => "Fjerner media som ikke brukes i noen presentasjoner, spillelister, temaer, rekvisitter, makroer eller maskeringer fra denne datamaskinen for å frigjøre plass. Media forblir i Cloud og på dine andre datamaskiner, og laster ned igjen hvis du bruker den.";

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_OPERATION_FAILED_message() => "Noen temaer kunne ikke oppdateres.";

        /// <summary>
        /// The last method returns its literal like every other parameterless one. Returning an
        /// interned constant cannot throw or allocate, so repeated calls have no side effects and
        /// always return the same instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title() => "Last ned forrige versjon";
    }
}
