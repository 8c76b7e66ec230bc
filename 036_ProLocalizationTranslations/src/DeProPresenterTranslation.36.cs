/*
 * Supplies German interface text through the IProPresenterTranslation interface. Each Get_ method
 * returns the German wording for the key in its name, so a caller holding the interface gets
 * localized text by calling the matching method. The methods share no state, need no call order
 * and can be called from any thread. Most return a string literal. The few that take object
 * arguments build their text with C# string interpolation, which puts each argument at a fixed
 * place in the sentence.
 */
namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation {
    /// <summary>
    /// The GeneratedCode attribute only marks the method as tool-produced and has no effect at run
    /// time. Analyzers commonly treat marked members as generated, so they may skip checks on a
    /// hand edit made here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip() {
        // A method that returns a literal gives back the same interned string instance on every
        // call. It allocates nothing and does not depend on the current culture.
        return "Anhalten";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_MISSING_SONG_ID() {
        // Only the wording of an error is supplied here. The method checks no identifier itself;
        // the caller decides when the text applies.
        return "Das Lied kann ohne gültige Liedkennung nicht abgerufen werden.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_DOCUMENT_title() {
        // Short titles like this one are returned as is, with no trailing punctuation or padding,
        // so the caller controls any layout around them.
        return "Dokument";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ADD() {
        // Undo names in this class follow a noun-plus-infinitive pattern such as "… hinzufügen" or
        // "… festlegen". Keeping that form keeps a new entry in line with its neighbours.
        return "Playlist hinzufügen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again() {
        // Button captions here are single words with no mnemonic markers or shortcut characters
        // embedded in the text.
        return "Wiederholen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES() {
        return "Anzahl der Seiten festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR() {
        // Non-ASCII letters such as ü are stored directly in the literal. The source file's
        // encoding must preserve them, or the returned text changes.
        return "Schriftfarbe festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title() {
        return "Löschgruppe kann nicht umbenannt werden";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip() {
        return "Sichtbarkeit des Editors für Anmerkungen zur Folie ein-/ausschalten";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION() {
        return "Schaltet den angegebenen Ausgang aus.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACROS_REMOVE_plural() {
        return "Makros entfernen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label() {
        return "Endverhalten";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_ORGANIZATION_title() {
        return "Organisation";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title() {
        // This title is a complete sentence without a final period, while some descriptions here
        // end with one. The text is returned exactly as written.
        return "ProPresenter kann diesen Ordner nicht lesen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info() {
        return "Möchten Sie den Textaufbau deaktivieren, um das Ausschneiden von Text zu ermöglichen?";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT() {
        return "Vertikale Ausrichtung der Linienfüllmaske festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info() {
        // Returns one long sentence with no line breaks. Any wrapping is left to whatever control
        // displays it.
        return "Möchten Sie den Textlauf deaktivieren, um den Hintergrundeffekt, den Textausschnitt oder die Medienfüllung zu aktivieren?";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label() {
        return "Endpunkt";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle() {
        // The typographic quotes „ and “ are ordinary characters inside the literal and need no
        // escaping, unlike an ASCII double quote.
        return "Stellen Sie Fragen und nehmen Sie Änderungen über die Schaltfläche in der ProIntelligence-Symbolleiste vor. Verwendet Ihr „Fabrikam“-Konto.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title() {
        return "Dauer";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip() {
        return "Videoeingabe konfigurieren";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ABORT_BUTTON_title() {
        return "Abbrechen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0) {
        // Because the result depends on p0, each call builds a new string instead of returning an
        // interned literal.
        return $"Keine Dateien in dem Paket in Pfad {p0} gefunden";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE() {
        return "Zeitleisten-Cue bewegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title() {
        return "Ungültig";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label() {
        // The unit "Sekunden" exists only in the text. Nothing here converts or checks a duration
        // value.
        return "Die Dauer in Sekunden, die diese Folie auf dem Bildschirm zu sehen sein wird.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label() {
        return "Abonnieren Sie noch heute, um Ihre Lizenzen zu verwalten und immer über die neuesten Funktionen auf dem Laufenden zu bleiben.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label() {
        return "Ablaufdatum von ProPresenter+";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title() {
        return "Konto verwalten...";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H264_title() {
        // The codec name is the same in German, yet it is still returned through the interface, so
        // callers can treat this key like any other.
        return "H.264";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_IN_subtitle() {
        return "Ein";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm() {
        // The literal contains the ▸ character and typographic quotes. The file's encoding must
        // preserve them exactly, or the dialog text differs.
        return "Soll ProIntelligence Live-Prüfungen durchführen, Daten löschen und dauerhafte Änderungen vornehmen, ohne nachzufragen? Bearbeiten ▸ „Rückgängig“ macht nur das rückgängig, was rückgängig gemacht werden kann. Bei Käufen wird weiterhin nachgefragt.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_MOVE() {
        // Fixed undo label with no arguments. The caller adds any count or timer name around it.
        return "Timer bewegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_TIMEDOUT_message(object p0) {
        // Each \r\n is a CR LF pair, so \r\n\r\n leaves a blank line between the problem and the
        // advice. The p0 value lands inside typographic quotes: p0 = "Lied" yields "… auf die
        // Datei „Lied“." followed by the second paragraph.
        return $"Zeitüberschreitung beim Zugriff auf die Datei „{p0}“.\r\n\r\nStarten Sie ProPresenter neu und versuchen Sie es erneut.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural() {
        return "Events entfernen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object p0) {
        // When p0 implements IFormattable, interpolation formats it with the current culture. An
        // int 3 gives "Kanal 3", but a double 2.5 would appear as "2,5" under a German culture.
        return $"Kanal {p0}";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title() {
        return "Zur Medienablage hinzufügen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_REMOVE_plural() {
        return "Props entfernen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip() {
        // Tooltip text only; whether a field is actually required is decided elsewhere by the
        // caller.
        return "Dies ist ein Pflichtfeld.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label() {
        return "Rechter Rand";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE() {
        return "Winkel des Schattens festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(object p0) {
        // Returns the same text as the audio routing channel label, but the two are independent
        // methods. Editing one leaves the other unchanged.
        return $"Kanal {p0}";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label() {
        return "Schriftart";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SIZE_name() {
        // The ß and ö characters are part of the literal. Comparing this text against ASCII-only
        // strings will never match.
        return "Größe";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title() {
        return "Aktivierungscode eingeben";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_NEW_SLIDE_title() {
        return "Neue Folie";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt() {
        // The display name is a fixed literal with no argument, so every caller gets identical
        // text.
        return "AirCast Eingabe";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title() {
        // Trigger titles such as this one are plain labels. Nothing here maps a DMX value to an
        // action.
        return "Nächsten Cue auslösen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW() {
        return "Löschgruppe in Vorschau sichtbar machen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_BLACK_title() {
        // Describes an end-of-media option as text only; the method holds no enum value or
        // behaviour.
        return "Schwarz nach letztem Bild";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title() {
        // Ends with the single ellipsis character …, which counts as one char. Three ASCII dots
        // count as three, which matters if a caller measures or compares the text.
        return "Neuer Videostream-Eintrag…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title() {
        return "Bibliothek herunterladen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message(object p0) {
        // p0 sits between typographic quotes. A null p0 yields the empty pair „“ inside the
        // question rather than an error.
        return $"Sind Sie sicher, dass Sie „{p0}“ aus der Bibliothek entfernen möchten?";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label() {
        return "Ziel";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label() {
        // The digit 3 is part of the fixed text, not a parameter, so no version number can be
        // passed in.
        return "Nur Art-Net 3";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title() {
        return "Manuell melden";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_SET() {
        return "Nachrichten festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_EMPTY_SEARCH_TERM() {
        // Error wording for an empty search; the method takes no search term and validates
        // nothing.
        return "Ohne einen gültigen Suchbegriff ist keine Suche möglich.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title() {
        return "Verbindung hinzufügen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info() {
        return "Verpassen Sie nicht die neuesten Features. Kaufen Sie ein ProPresenter-Abonnement, um mit neuen Versionen auf dem Laufenden zu bleiben.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_DESTINATION_tooltip() {
        return "Präsentationsziel";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_ERROR_title() {
        // A generic one-word title that gives no detail. The caller supplies any specific error
        // text separately.
        return "Fehler";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_TECHNICAL_ISSUE_title() {
        return "Ich habe ein technisches Problem";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_INSERT_plural() {
        return "Events einfügen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info() {
        return "Für dieses Abo sind keine Lizenzen mehr frei.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_NEW_GROUP_NAME_title() {
        return "Neue Gruppe";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FROM_TIME() {
        // The undo label names the start time in words only. No time value is formatted here.
        return "Startzeit festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_APPLIED_status() {
        return "Fertig";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description() {
        return "Mehrere Funktionen basierend auf dem Wertebereich";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status() {
        // Status sentence with two periods, returned as a single string rather than split into
        // parts.
        return "Das Rückgängigmachen wurde beendet. Einige Änderungen wurden rückgängig gemacht.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_4() {
        return "Eine Folie Vorsprung herausarbeiten…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_label() {
        return "Sie sind in Ihrem ProContent-Konto angemeldet.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_WIDTH() {
        return "Breite des Pinselstrichs festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_ALERT_REPLACE_LIBRARY_FILE_message(object p0) {
        // Unlike most messages here, this one wraps p0 in ASCII double quotes written as \"
        // escapes. The backslashes are C# syntax and do not appear in the returned text.
        return $"\"{p0}\" besteht bereits in der Bibliothek. Wollen Sie es durch das zu verschiebende ersetzen?";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_DEVICE_STATUS_label(object p0, object p1, object p2, object p3) {
        // The four arguments are placed in order: p0/p1 after "Ein" and p2/p3 after "Aus". For
        // example, (2, 4, 1, 4) yields "Ein: 2/4, Aus: 1/4". All parameters are object, so swapped
        // arguments compile and silently change the meaning.
        return $"Ein: {p0}/{p1}, Aus: {p2}/{p3}";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PREVIEW_YES_value() {
        // One-word value text. Nothing here converts a boolean; the caller picks this method or
        // its counterpart.
        return "Ja";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CREATE() {
        return "Form erstellen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_title() {
        return "Leistungsstatistiken auf dem Bildschirm anzeigen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND() {
        return "Hintergrund einstellen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description() {
        // A single long literal with no line breaks, unlike the file-timeout and workspace
        // messages that use \r\n\r\n.
        return "Ein Teil Ihrer Wiedergabelisten konnte nicht gelesen werden, sodass ProPresenter diese nicht entsprechend aktualisieren kann. Es wurden keine Änderungen vorgenommen. Wenden Sie sich an den Support, um Hilfe bei der Wiederherstellung Ihrer Wiedergabelisten zu erhalten.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title() {
        return "Relativen Abstand anzeigen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_BEFORE() {
        return "Absatzabstand vor dem folgenden Absatz festlegen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REPLACE_plural() {
        // Plural undo label with a fixed form; the number of screens is not part of the text.
        return "Bildschirme ersetzen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_PARTIAL_status() {
        return "Einige Änderungen konnten nicht vorgenommen werden";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_label() {
        return "Ausgang";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_BACKGROUND_MEDIA_title() {
        return "Hintergrund-Medien";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CUT_name() {
        // A transition name returned as a display string only; it is not an identifier the
        // renderer can look up.
        return "Schnitt";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_VERSION_INFO_NOT_AVAILABLE() {
        // Fallback text for a missing version. The caller must pick this method itself, because no
        // null check happens here.
        return "Nicht verfügbar";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_subtitle() {
        return "In Ihrer Organisation stehen bereits Cloud-Arbeitsbereiche zur Verfügung.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title() {
        return "Ein Ordner mit diesem Namen existiert bereits.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext() {
        // Two paragraphs joined by \r\n\r\n, which gives the same blank-line layout as the
        // file-timeout message.
        return "Diese Aktion entfernt den Arbeitsbereich nur von Ihrem lokalen Gerät, kann aber jederzeit erneut heruntergeladen werden.\r\n\r\nIhr Organisationsadministrator kann diesen Arbeitsbereich im Konto-Portal dauerhaft löschen.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label() {
        return "Wählen Sie jeweils nur eine Präsentation zum Exportieren aus";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title() {
        // The 5 is part of the literal and no number is passed in. Other verse numbers need their
        // own methods.
        return "Strophe 5";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLACK_COLOR_title() {
        return "Schwarze Farbe";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_CUSTOM_SCALE_SHAPE_title() {
        return "Form";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info() {
        // "->" is plain text in the message, and the long sentence is returned without any line
        // breaks.
        return "Der Hotkey dieses Cues überschneidet sich mit dem einer Cue-Gruppe. Sie können den Hotkey des anderen Cues ersetzen, aber die Gruppe erhält trotzdem Vorrang vor einem einzelnen Cue. Sie können den Hotkey der Cue-Gruppe in Einstellungen -> Folien-Labels ändern";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_WINDOW_WINDOWS_title() {
        return "ProPresenter Einstellungen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_NONE_title() {
        // A readable label for the no-error state; the method receives no error code and maps
        // none.
        return "Kein Fehler";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_NO_EDITABLE_VALUES_label() {
        return "Keine bearbeitbaren Werte";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS() {
        return "Alpha-Modus ändern";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TILE_name() {
        return "Kachel";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title() {
        // Button caption only; choosing it has no effect here, since the method just returns text.
        return "Mit Wasserzeichen fortfahren";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message() {
        return "Soll der aktualisierte Resi-Encoder jetzt installiert werden?";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_WEB_title() {
        return "Web";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_BROWSE_MORE_title() {
        // Ends with three ASCII dots rather than the single … character, so the string is two
        // chars longer than with the ellipsis form.
        return "Mehr stöbern...";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_UNDO_RESET_KEY_MAPPING() {
        // Label for an undo entry; the key mapping itself is neither read nor reset by this
        // method.
        return "Tastenzuordnung zurücksetzen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_RELINK_title() {
        return "Medien aus Finder verknüpfen";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message() {
        // One long literal returned unchanged, with no arguments and no line breaks.
        return "ProPresenter konnte die Namen der Cloud-Arbeitsbereiche Ihrer Organisation nicht überprüfen, daher verbleibt dieser Arbeitsbereich auf diesem Gerät. Sie können ihn später in die Cloud verschieben.";
    }
}
