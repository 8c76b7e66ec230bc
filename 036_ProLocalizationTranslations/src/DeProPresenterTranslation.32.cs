/*
 * Supplies German display text for a set of interface keys. Each public method returns one fixed
 * string, and the methods that take an argument put it into a single {0} slot with string.Format.
 * The class is declared partial and holds no fields, so its methods share no state, need no call
 * order and return the same result for the same input every time. Callers reach the text through
 * the translation interface the class implements, with one method per key rather than a lookup
 * table. The warning suppression and nullable context set at the top apply to every member below.
 */
#pragma warning disable
#nullable enable
using System;

namespace Pro.Localization.Translations
{
    public partial class DeProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute on this and every method below only names the producing tool
        /// as metadata; it has no effect on the returned text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_HEADER_text()
        {
            // The whole multi-sentence paragraph is one literal with no line breaks, so any
            // wrapping depends on how the text is laid out where it is shown.
            return "Es tut uns leid, dass ProPresenter unerwartet beendet wurde. Wenn Sie können, senden Sie bitte einen Bericht, um uns bei der Behebung dieses Problems zu helfen. Wir schätzen die Zeit, die Sie dafür aufwenden, sehr. Wir lesen alle Berichte und sie helfen dabei, ProPresenter zu verbessern.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title()
        {
            return "Ändern Sie, welcher Arbeitsbereich oder welche Supportdateien in dieser Instanz von ProPresenter referenziert werden.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_title()
        {
            // The network-link group title and the member-removal title further down use the same
            // key prefix, but each is its own method, so changing one literal leaves the others as
            // they are.
            return "Netzwerk-Link";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_REMOVE_plural()
        {
            // The plural text has its own key and does not vary with how many masks are removed,
            // since the method takes no count; choosing this key over a singular one happens
            // before the call.
            return "Masken entfernen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_NEW_MASK_NAME_title()
        {
            // Returned as is for a new mask's default name; no counter or suffix is added here, so
            // repeated calls always give the same word.
            return "Maske";
        }

        /// <summary>
        /// Takes the affected item as an object and puts it in the single {0} slot; for p0 =
        /// "notes.txt" the result is "notes.txt wurde verschoben oder gelöscht."
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(System.Object p0)
        {
            // string.Format renders a null p0 as an empty string, so a null argument gives a
            // message that starts with a space and does not throw; other objects are rendered
            // through their ToString under the current culture.
            return string.Format("{0} wurde verschoben oder gelöscht.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title()
        {
            // The parentheses around the protocol name are literal text, because only curly braces
            // mark format items, and this method does not call string.Format at all.
            return "Netzwerk (UDP)";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_7()
        {
            // The trailing ellipsis is a single Unicode character, so it counts as one char in the
            // string's Length, not three.
            return "Den Tontechniker um weniger Lautstärke gebeten. Er sagt Nein…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title()
        {
            return "MultiTracks-Anmeldung";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title()
        {
            // Ends in three ASCII periods, unlike the single ellipsis character used in other
            // literals here, so the two kinds of trailing dots differ in length by two characters.
            return "API-Dokumentation...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_title()
        {
            return "Alle zurücksetzen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CREATE_subtitle()
        {
            return "Sie können einen älteren Arbeitsbereich jederzeit später in den Arbeitsbereichseinstellungen importieren.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description()
        {
            // The en dash in the middle of the sentence is a plain character in the literal; a
            // regular C# string needs escaping only for backslash, double quote and control
            // characters.
            return "Ihr ProPresenter-Abonnement umfasst Cloud-Speicherplatz. Erstellen Sie einen neuen Arbeitsbereich und beginnen Sie mit der Synchronisierung – die Dateien bleiben auch auf diesem Gerät gespeichert.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_LOGIN_BUTTON_title()
        {
            // Another login-button getter further down returns the same word; each key is a
            // separate method, so editing one text never changes the other.
            return "Anmelden";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE()
        {
            return "Gradientenwinkel festlegen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title()
        {
            return "Audio-Playlist auswählen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_PREVIOUS_BUTTON_help()
        {
            return "Vorherige Sticker";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS()
        {
            return "Alle Medien-Playlists";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_WAVE_DISSOLVE_name()
        {
            return "Auflösende Welle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_MELVOVIO_STATUS_title()
        {
            return "MelvoVio Status";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title()
        {
            return "Titel";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label()
        {
            return "Ränder";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_RENAME()
        {
            return "Label entfernen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_MENU_ITEM_title()
        {
            // The menu title and the prompt placeholder further down use nearly the same wording
            // but are separate literals; the placeholder ends with an ellipsis character and this
            // title does not.
            return "Fragen Sie ProIntelligence";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label()
        {
            // The trailing colon is part of the literal, so the label shows it exactly as
            // returned; a caller that appends its own colon would show two.
            return "Makrosammlung auswählen:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_title()
        {
            return "Gruppe";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_label()
        {
            return "Publikum";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_COLOR_SWAP_name()
        {
            return "Farbtausch";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title()
        {
            return "Lizenzen verwalten";
        }

        /// <summary>
        /// Only the name varies; the rest of the two-sentence instruction is fixed, so calls differ
        /// only in what fills {0}.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(System.Object p0)
        {
            // The argument sits between German low and high quotation marks: for p0 = "Plan A" the
            // text begins „Plan A“ wurde noch nicht vollständig … and continues unchanged.
            return string.Format("„{0}“ wurde noch nicht vollständig auf diese Version von ProPresenter aktualisiert. Öffnen Sie die Datei einmal und duplizieren Sie sie anschließend erneut.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label()
        {
            return "Quelle kopieren";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PIXEL_UNIT()
        {
            // Returns only the unit symbol, with no number and no space; a caller building "12 px"
            // or "12px" adds the value and any separator itself.
            return "px";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button()
        {
            // The same word is returned by the login-cancel getter further down; the two keys stay
            // independent even though their texts match.
            return "Abbrechen";
        }

        /// <summary>
        /// The caller passes the percentage already computed; nothing here rounds it or checks its
        /// range, so 150 or -1 would be shown as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_PERCENTAGE_label(System.Object p0)
        {
            // The percent sign is literal text because it lies outside the braces: p0 = 42 gives
            // "42% abgeschlossen…", and a double such as 12.5 is rendered under the current
            // culture, for example "12,5% abgeschlossen…" under German settings.
            return string.Format("{0}% abgeschlossen…", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title()
        {
            return "Konto";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip()
        {
            // Three sentences in one literal; unlike the one-word active-status text below, it
            // carries guidance to the user rather than a bare state name.
            return "Die Synchronisierung kann nicht abgeschlossen werden. Bitte überprüfen Sie die Netzwerkeinstellungen. Wenn das Problem weiterhin besteht, wenden Sie sich an den Support von MelvoVio.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title()
        {
            // Three ASCII periods end the menu title; they are ordinary characters, not an
            // ellipsis glyph.
            return "Problem melden...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message()
        {
            return "Aktiv";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_DEFAULT_NAME_title()
        {
            // Used as a default name, so the returned word has no number attached; telling apart
            // several items with this default happens elsewhere.
            return "Löschgruppe";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title()
        {
            return "Muss genehmigt werden";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title()
        {
            return "BlackMagic";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_UPDATES_MISSED_message()
        {
            // The quotation marks around the section name are typographic characters inside the
            // literal, so they need no escaping and appear in the output exactly as written.
            return "Einige Aktualisierungen wurden übersehen. Wenn diese Anfrage abgeschlossen ist, öffnen Sie sie bitte erneut über „Konversationen“.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_LABEL_COLOR_title()
        {
            return "Labelfarbe";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title()
        {
            return "Unbekanntes Gerät";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR()
        {
            // Undo titles such as this one and the gradient-angle entry above name the action with
            // an infinitive ending in "festlegen" and take no argument describing the changed
            // element.
            return "Schattenfarbe festlegen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title()
        {
            return "Mitglied entfernen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message()
        {
            return "Der Export enthält möglicherweise nicht die letzten Änderungen.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title()
        {
            return "Folienziel";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TEST_PATTERN_TEXT_label()
        {
            return "Anzeigetext";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_title()
        {
            return "Aufnahme";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_VIDEO()
        {
            return "Video";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WHATSNEW_GET_STARTED_BUTTON_title()
        {
            // The apostrophe needs no escaping inside a double-quoted C# literal and comes back as
            // a straight ASCII apostrophe.
            return "Los geht's";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title()
        {
            return "Format auf Standard zurücksetzen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title()
        {
            return "Vorherige Folie";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title()
        {
            return "Ende";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title()
        {
            // The three trailing periods are plain ASCII characters and count as three chars in
            // the returned length.
            return "Zuweisen...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title()
        {
            return "Text + Akkorde";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROMPT_placeholder()
        {
            // The placeholder ends with a single ellipsis character; it is returned only as a hint
            // string and takes no user input.
            return "Fragen Sie ProIntelligence…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ENABLED()
        {
            return "Schattenaktivierung einstellen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title()
        {
            return "Programm-Protokolldatei";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT()
        {
            return "Erstelle die Playlist für diesen Sonntag anhand meines Plans in VelreRel";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(System.Object p0)
        {
            // The count follows the fixed prefix and colon: p0 = 3 gives "Themen: 3". The value is
            // not checked, so 0 gives "Themen: 0" and a null p0 gives "Themen: " with a trailing
            // space.
            return string.Format("Themen: {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label()
        {
            return "Text";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_tooltip()
        {
            return "Gitteransicht";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title()
        {
            return "Strophe 2";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label()
        {
            // Two sentences come back as one string, with the quoted setting name embedded as
            // typographic quote characters inside the literal.
            return "“Hintergrundfarben ignorieren” ist in den Bildschirmeinstellungen aktiviert. Bei aktivierter Einstellung werden Hintergrundfarben nicht in der Ausgabe angezeigt.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title()
        {
            return "Keine Bühnenbildschirme konfiguriert";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label()
        {
            return "Ziffern";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title()
        {
            return "Ankündigungen ausblenden";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL()
        {
            return "Stream-URL festlegen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(System.Object p0)
        {
            // string.Format copies every character around {0} unchanged, so p0 = "Plan" yields
            // „Plan “ konnte nicht geladen werden., exactly as the literal lays out the quotes.
            return string.Format("„{0} “ konnte nicht geladen werden.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title()
        {
            return "Präsentationsinformation";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label()
        {
            // As with the other MIDI-map labels, the trailing colon belongs to the returned text.
            return "Medien-Playlist auswählen:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label()
        {
            // Returns a one-word label with its colon included; the word itself does not say what
            // the slide is cleared from, so the context comes from where it is shown.
            return "Folie:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_label(System.Object p0)
        {
            // The error code is placed at the very end, after a colon and a space: p0 = -50 gives
            // "… Fehler-Code: -50", and an integer keeps its minus sign because it is rendered
            // through ToString.
            return string.Format("Beim Starten des Video-Encoders ist ein Fehler aufgetreten. Fehler-Code: {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label()
        {
            return "Objektbegrenzungen für Gradienten verwenden";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title()
        {
            // Returned as a complete question ending in a question mark, so it can stand alone as
            // an alert title.
            return "Möchten Sie das Hochladen Ihrer Dateien stoppen?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button()
        {
            return "Erstellen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title()
        {
            return "Medien-Download";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title()
        {
            return "Wählen Sie einen Ort....";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title()
        {
            // Returns the bare serial-signal abbreviation with no expansion or translation.
            return "DSR";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title()
        {
            return "FairPlay MP70";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_STATUS_label()
        {
            return "Medienverwaltung";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(System.Object p0)
        {
            // The removed item's name is quoted with German marks: p0 = "Archiv" gives „Archiv“
            // konnte nicht entfernt werden.
            return string.Format("„{0}“ konnte nicht entfernt werden.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title()
        {
            return "Kirche";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGIN_BUTTON_title()
        {
            // Same word as the other login-button getter above; both stay separate keys so either
            // text can change independently.
            return "Anmelden";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message()
        {
            return "Lizenz abgelaufen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info(System.Object p0)
        {
            // The \r\n escape inserts a carriage return and a line feed, so the result spans two
            // lines: for p0 = "Timeout" the first line ends with aufgetreten. and the second reads
            // Fehler: Timeout.
            return string.Format("Es ist ein interner Fehler in der Medienverwaltung von ProPresenter aufgetreten.\r\nFehler: {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title()
        {
            return "Element mit voller Länge";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(System.Object p0)
        {
            // The backslash-escaped quotes become straight double quotes in the output: p0 = "A/B"
            // gives Der Name "A/B" enthält ungültige Zeichen. Braces inside p0 are not parsed
            // again, since only the format string is scanned for placeholders.
            return string.Format("Der Name \"{0}\" enthält ungültige Zeichen", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(System.Object p0)
        {
            // The square brackets are literal and frame the argument: p0 = 403 gives "Ein
            // unbekannter Fehler ist aufgetreten. [403]".
            return string.Format("Ein unbekannter Fehler ist aufgetreten. [{0}]", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label()
        {
            // The @ inside the quotes is plain text; in C# it has special meaning only as a
            // verbatim prefix placed before the opening quote.
            return "Folgen Sie uns auf @propresenter";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label()
        {
            return "Geben Sie die beginnende Notenzahl für das automatische Befüllen von Feldern ein.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_ADD()
        {
            return "Nachricht hinzufügen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title()
        {
            return "Von Videoeingabe";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title()
        {
            return "Nachricht";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info()
        {
            // Companion line to the invalid-name message above; it takes no argument, so it reads
            // the same whatever name was rejected.
            return "Bitte verwenden Sie einen anderen Namen.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_SUBNET_label()
        {
            return "Subnetz";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(System.Object p0)
        {
            // The singular wording is fixed whatever p0 holds: p0 = 1 gives "1
            // Hintergrund-Schleife", but p0 = 3 would give "3 Hintergrund-Schleife", so this key
            // fits only a count of one.
            return string.Format("{0} Hintergrund-Schleife", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label()
        {
            return "Do Re Mi";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title()
        {
            return "Befehl";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_APPLY_THEME()
        {
            return "Thema anwenden";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title()
        {
            // Returns the same word as the HLS-stream cancel button above; matching text does not
            // link the two keys.
            return "Abbrechen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title()
        {
            // Phrased as a question so the title can head a consent prompt; nothing here records
            // or checks the user's answer.
            return "Dokumentdaten anhängen?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title()
        {
            return "Integrationen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title()
        {
            return "Intelligente Wiedergabelisten werden in Standard-Wiedergabelisten umgewandelt, und alle nicht verwalteten Medien werden zum Zeitpunkt der Cloud-Konvertierung in verwaltete Medien umgewandelt.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT()
        {
            return "Systemstandard";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder()
        {
            return "Playlists suchen";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title()
        {
            return "MIDI-Map";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle()
        {
            // The en dash separating the two clauses is a literal character, so it comes back
            // unchanged with no formatting step.
            return "Das dauert nur einen Moment – Ihr neuer Arbeitsbereich ist gleich bereit.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title()
        {
            return "Verschieben";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label()
        {
            return "Extern";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label()
        {
            return "Hardware-Flow-Steuerung";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_Y_name()
        {
            // Like every getter above, it takes no input, touches no state and returns the same
            // literal on every call.
            return "Licht Y";
        }
    }
}
