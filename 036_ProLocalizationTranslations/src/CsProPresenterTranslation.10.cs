/*
 * Supplies the Czech user-interface texts for the application by implementing the translation
 * interface with one method per text key. Most methods return a fixed verbatim string literal.
 * Those that take an object p0 pass it to string.Format, which puts its text in place of the {0}
 * placeholder. The class is partial, so at compile time these members join the other parts
 * declared under the same name in this namespace. This part declares no fields, and no method
 * reads or changes any state.
 */
namespace Pro.Localization.Translations
{
    /// <summary>
    /// Czech translation of the ProPresenter application
    /// </summary>
    public partial class CsProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute marks each member as tool output, so analyzers and coverage
        /// tools that honor it can treat these getters apart from hand-written code. A
        /// parameterless getter like this one returns the same literal on every call. String
        /// literals are interned, so repeated calls hand back one shared instance and allocate
        /// nothing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info() => @"Členové této skupiny si navzájem předávají a přijímají příkazy.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_SLIDE_OBJECT_title() => @"Objekt snímku";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title() => @"Předehra";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_BACKGROUND_title() => @"Vymazat média";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_SKIPPED_status() => @"Přeskočeno";
        /// <summary>
        /// The result is built with string.Format on each call, unlike the parameterless getters,
        /// so every call allocates a new string. The argument replaces {0} in the middle of the
        /// sentence. For example, p0 = "2,4 GB" yields "Média jsou k dispozici lokálně · 2,4 GB na
        /// tomto počítači". A null p0 is formatted as an empty string, which leaves two spaces
        /// around the gap.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(object p0) => string.Format(@"Média jsou k dispozici lokálně · {0} na tomto počítači", p0);
        /// <summary>
        /// The trailing ellipsis is a single Unicode character, while some other menu texts below
        /// end in three separate periods. The literal is returned exactly as written, so any change
        /// to that character shows directly in the menu text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title() => @"Otevřít v Průzkumníku…";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER() => @"Nastavit opětovné spuštění";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title() => @"Test aktuálního snímku";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_VERSE_title() => @"Verš";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status() => @"Zrušení bylo zastaveno. Nic nebylo zrušeno.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_WINDOW_ADD_MACROS_label() => @"Přidat makro";
        /// <summary>
        /// The argument is appended after a complete sentence and a space. For example, p0 =
        /// "timeout" gives "Nelze rozpoznat reakci serveru. timeout". If an Exception object is
        /// passed instead of its message, string.Format inserts its full ToString output, which
        /// includes the exception type and stack trace.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(object p0) => string.Format(@"Nelze rozpoznat reakci serveru. {0}", p0);
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title() => @"Otočka";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title() => @"Vybrat přechod";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_MARKERS_tooltip() => @"Značky";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title() => @"Co je ProPresenter";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS() => @"Nastavit parametry odstavce";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description() => @"Schránka je prázdná.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_LIBRARIES_title() => @"Převést knihovny";
        /// <summary>
        /// This key and the contiguous-view label further down return identical text. They are
        /// still separate methods, so editing one of them leaves the other unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_name() => @"Nová prezentace";
        /// <summary>
        /// The colon is part of the returned text, so a caller that adds its own separator would
        /// show two colons.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label() => @"Přehrát/Pozastavit:";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title() => @"První snímek";
        /// <summary>
        /// The same text is returned whatever the active language, because the name is kept in its
        /// original form rather than translated.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_LOGO_label() => @"ProPresenter";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title() => @"Chyba SDK";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONTIGUOUS_VIEW_NEW_PRESENTATION_label() => @"Nová prezentace";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_MOVE() => @"Posunout obrazovku";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAYSCALE_TEST_PATTERN_title() => @"Odstíny šedi";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label() => @"Kliknutím na hvězdičku přidáte přechod mezi oblíbené";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION() => @"Zapne a poté vypne určitý výstup po určité době.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM_title() => @"Z videa na…";
        /// <summary>
        /// Only the axis letter and a colon are returned. The value shown next to it must come from
        /// elsewhere.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_FOOTER_Y_POSITION_label() => @"Y:";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RENAME_MENU_ITEM_title() => @"Přejmenovat";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SELECT_ALL_title() => @"Vybrat vše";
        /// <summary>
        /// The Czech quotation marks around the placeholder are ordinary characters in the verbatim
        /// literal. Only braces are special to string.Format, so a literal brace in this text would
        /// have to be written as {{ or }}, or the call throws a FormatException. For example, p0 =
        /// "song.mp4" gives "Soubor „song.mp4“ nelze najít".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_title(object p0) => string.Format(@"Soubor „{0}“ nelze najít", p0);
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INTEGRATION_LOGIN_LOAD_FAILED_message() => @"Načítání přihlašovací stránky se zastavilo. Zkuste to znovu, nebo zavřete toto okno a přihlaste se později.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_TOP() => @"Nastavení horního okraje";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title() => @"Není možné smazat váš aktivní pracovní prostor.";
        /// <summary>
        /// Three periods end this text, unlike the single ellipsis character used in several
        /// neighbouring menu titles.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG_title() => @"Nastavení video vstupu...";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED_title() => @"Nahlášeno";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title() => @"Přihlášení do SongSelect";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NEXT_SLIDE_TEXT_title() => @"Text následujícího snímku";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title() => @"Upravit rozvržení…";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title() => @"Poslední";
        /// <summary>
        /// The effect name is returned in Latin letters without translation, so it reads the same
        /// in every language.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VORTEX_name() => @"Vortex";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_CREATING_WAIT_message() => @"Než toto okno zavřete, počkejte, až se dokončí vytvoření tokenu, abyste si mohli nový token zkopírovat.";
        /// <summary>
        /// A parameterless getter like the others. Its text is fixed and does not vary with any
        /// runtime state.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER() => @"Součástí balení je ProPresenter";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED() => @"Zapnout snímek";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message() => @"Nelze otevřít platnou prezentaci";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY() => @"Nastavit zkratku snímku";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_ANGLE_name() => @"Úhel";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_SOURCE_ROTATION() => @"Nastavit otočení zdroje";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label() => @"Datum";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_DMX_description() => @"DMX umožňuje aplikaci ProPresenter ovládat světla přes síťové rozhraní Art-Net.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title() => @"Cloudové pracovní prostředí";
        /// <summary>
        /// The literal is returned exactly as stored, including every character it contains.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TEXT_DEFINITION_name() => @"Definice textu (";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_DURATION() => @"Nastavit stopáž";
        /// <summary>
        /// This long description is one literal with no embedded line breaks, unlike the
        /// two-paragraph text near the end of the file that inserts explicit CRLF pairs.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_PLAYLIST_description() => @"Vaše týmy pro práci s dětmi a studenty si v APlay přizpůsobují svůj výukový plán. ProPresenter jej převede do podoby připravené k použití. Od odpočítávání, přes videa k chválám, biblické příběhy, hry a další – prožijte svůj výukový plán v podobě playlistu, v pořadí, bez nutnosti další úpravy.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label() => @"Dokončení předchozího exportu…";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_DECIMAL_TABSTOP_title() => @"Desetinný tabulátor";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_PLACEHOLDER_name() => @"Zástupce";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_AVAILABLE_label() => @"Žádné dostupné přechody";
        /// <summary>
        /// The argument sits inside Czech quotation marks before a trailing ellipsis character. For
        /// example, p0 = "Main" gives "Migrace dat pro „Main“…".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_MIGRATING_message(object p0) => string.Format(@"Migrace dat pro „{0}“…", p0);
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYSTEM_title() => @"Systém";
        /// <summary>
        /// An abbreviation that is returned untranslated, as in the other languages.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_DESTINATION_HLS_title() => @"HLS";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM() => @"Nastavit transformaci řádku";
        /// <summary>
        /// The argument names the group inside Czech quotation marks. For example, p0 = "Refrén"
        /// gives "Tato akce změní barvu všech skupin „Refrén“.".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message(object p0) => string.Format(@"Tato akce změní barvu všech skupin „{0}“.", p0);
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY() => @"Nastavit zpoždění videa";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_STREAM_FAILED_label() => @"Nelze načíst stream";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title() => @"Zobrazovat na obrazovce";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SEARCH_title() => @"Hledat";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_UPLOAD_BACKGROUND_NOTICE_title() => @"Přílohy se budou dále nahrávat na pozadí";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_UNTITLED() => @"Bez názvu";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE() => @"Nastavit vzdálenost opakování";
        /// <summary>
        /// Here the argument comes first, followed by a space and the sentence. For example, p0 = 3
        /// gives "3 Chybí odkazované mediální soubory". An int is formatted with its default "G"
        /// format, so 1000 appears as "1000" with no group separator.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail(object p0) => string.Format(@"{0} Chybí odkazované mediální soubory", p0);
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_label() => @"Bible";
        /// <summary>
        /// The parentheses and slash are plain characters, so the text is returned unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P306_title() => @"720p30 (6 Mb/s)";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title() => @"Vymazat snímek";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_EDIT_SCALE_BUTTON_title() => @"Upravit přizpůsobení";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip() => @"Vymazat zprávy";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder() => @"Žádný limit";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_text() => @"Zkuste to znovu, až bude dostupné připojení k internetu.";
        /// <summary>
        /// The number is part of the fixed text and is not a placeholder. Changing the jump the
        /// control performs would not change this label.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_30_tooltip() => @"Přejít na 30. sekundu";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title() => @"Aktuální záhlaví";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_CODE_CHALLENGE_FAILED() => @"Nelze vygenerovat platný kód výzvy. Přihlaste se v Nastavení ProPresenteru.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_BOTTOM_label() => @"Zdola";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_MAX_LINE_WIDTH_title() => @"Maximální šířka řádku";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE() => @"Přesunout vstup pro audio";
        /// <summary>
        /// The argument is placed between two sentences. For example, p0 = "4" gives "Zastaveno. 4
        /// Změny byly provedeny ještě předtím, než jste zastavili.".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STOPPED_format(object p0) => string.Format(@"Zastaveno. {0} Změny byly provedeny ještě předtím, než jste zastavili.", p0);
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_PAGE_title() => @"Importovat";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_STRENGTH_name() => @"Síla";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_TIMER_title() => @"Časovač";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_POPUP_OFFSET_label() => @"Posun";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_USE_DIRECTX_RENDERING_title() => @"Použít vykreslování pomocí DirectX – BETA";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_DESTINATION_label() => @"Umístění:";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title() => @"Zobrazit poznámky k vydání…";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_AUDIO_PLAYLIST_title() => @"Seznam zvukových skladeb";
        /// <summary>
        /// A fixed abbreviation that is returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC() => @"BMD";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_WIDTH() => @"Šířka";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_TRANSITION_BUTTON_tooltip() => @"Přechod pro prvky";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_NEW_THEME_FOLDER_title() => @"Složka s novými motivy…";
        /// <summary>
        /// This menu title ends in three periods rather than the single ellipsis character.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title() => @"Upravit vzhled...";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title() => @"Velikost";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SONY_BVS_description() => @"Ovládání přepínače videa pomocí protokolu Sony BVS.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MEDIA_HEADER_title() => @"Multimediální akce";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND() => @"Zapnout médium";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title() => @"Nepovedlo se získat obsah složky";
        /// <summary>
        /// This short value text has no punctuation and returns the same literal on every call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PREVIEW_NO_value() => @"Ne";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title() => @"B (mod.):";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message() => @"Enkodér Resi nelze stáhnout.";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DUPLICATE_MACRO_COLLECTION_title() => @"Duplikovat sbírku maker";
        /// <summary>
        /// No IFormatProvider is passed, so string.Format uses the current culture to format p0. An
        /// int such as 12 gives "Kód: 12" under any culture. A double such as 1.5 gives "Kód: 1,5"
        /// under a Czech culture but "Kód: 1.5" under the invariant culture.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message(object p0) => string.Format(@"Nelze rozpoznat prvky snímků v prezentaci. Kód: {0}", p0);
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_SLIDE_title() => @"Snímek";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PORT_title() => @"Port";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_SET_NAME() => @"Pojmenovat masku";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_BULB_SIZE_name() => @"Velikost žárovky";
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_MARKETING_description() => @"Resi je lepším způsobem živého vysílání s bezkonkurenční kvalitou a stabilitou. Zvyšte sledovanost a průměrnou délku sledování tím, že eliminujete neplánované „speciální efekty“ jako zasekávání, výpadky a závady. Díky této technologii můžete udržet perfektní vysílání i při úplném výpadku internetu nebo na slabším připojení, jako např. prostřednictvím hotspotu." + "\r\n\r\n" + @"Vysílání lze posílat na více platforem současně, například Facebook, YouTube, mobilní aplikace, webové stránky nebo pomocí vložených kódů. Vysílání navíc můžete spustit znovu později díky plánované simulaci živého vysílání. Poznejte své publikum díky živé a agregované analýze.";
        /// <summary>
        /// Like the other parameterless getters, this one returns a fixed literal and takes no
        /// input that could change its result.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_APPLY_PRESET() => @"Použít předvolbu efektu";
    }
}
