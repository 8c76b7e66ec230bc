namespace Pro.Localization.Translations;
public partial class DeProPresenterTranslation : IProPresenterTranslation {
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE() {
        return "Füll-Countdown für VelreRel Live festlegen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_info() {
        return "ProPresenter hat auf diesem Computer beschädigte Mediendaten für diesen Arbeitsbereich gefunden und diese repariert, damit der Arbeitsbereich geöffnet werden konnte. Einige Daten sind möglicherweise verloren gegangen, z. B. Miniaturansichten, Medien, die noch synchronisiert werden müssen, oder Medien im Papierkorb. Überprüfen Sie, ob Ihre Medien noch abgespielt werden können, und verknüpfen Sie alle Medien, die als fehlend angezeigt werden, erneut. Eine Kopie der beschädigten Daten wurde gespeichert.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_note() {
        return "Auch wenn diese Elemente in dieser Version von ProPresenter nicht angezeigt werden, können Sie sie dennoch in Ihrem ursprünglichen Arbeitsbereich mit der vorherigen Version von ProPresenter öffnen. Die Elemente können exportiert und anschließend in die neue Version importiert werden, um sie wiederherzustellen.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title() {
        return "Abblenden zu schwarz";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_SERVER_GENERIC() {
        return "MultiTracks-Serverfehler";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title() {
        return "- Keine Video-Quelle -";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_LINK_title() {
        return "Externe Links";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(object p0) {
        return string.Format("{0} ist in ProDisplay verfügbar.", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FADE_BRIGHT_name() {
        return "Hell ausblenden";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label() {
        return "Oben";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_REMOVE_plural() {
        return "Gruppen entfernen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title() {
        return "Aktiv";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE() {
        return "RSS-Inhaltsart für Text-Ticker festlegen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENGTH_name() {
        return "Länge";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title() {
        return "ProPresenter beenden";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title() {
        return "RALVAVIA-Lizenznr.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation() {
        return "Klicken Sie die Schaltfläche (+), um einen Publikum- oder Bühnenbildschirm hinzuzufügen.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_footer() {
        return "Bitte lassen Sie ProPresenter geöffnet, bis der Vorgang abgeschlossen ist, um Probleme zu vermeiden.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE() {
        return "Abspielrate verändern";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip() {
        return "Nicht automatisch gemeldet";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title() {
        return "Mit Wasserzeichen fortfahren";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title() {
        return "Tatsächliche Größe";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title() {
        return "Textgradient";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUT_NEW_INPUT_title() {
        return "Eingabe";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title() {
        return "Stream anhalten und Hochladen abschließen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(object p0) {
        return string.Format("Mindestens ein Modifikator aus „{0}“ benötigt", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_subtitle() {
        return "Eine einmalige Änderung – Ihr Arbeitsbereich ist in Kürze bereit.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REMOVE_plural() {
        return "Effekte enternen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description() {
        return "Löst den vorherigen Cue bei aktiver Präsentation aus.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(object p0) {
        return string.Format("Benutzerdefiniert ({0})", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip() {
        return "ProIntelligence ist im Einsatz";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PORTAL_LINK_title() {
        return "portal.joinamazing.com";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_VIDEO_INPUT_title() {
        return "Videoeingang";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(object p0) {
        return string.Format("ProPresenter ist zu „{0}“ gewechselt und verwendet jetzt diesen Arbeitsbereich, aber ein Teil des Wechsels wurde nicht abgeschlossen. Starten Sie ProPresenter neu, falls etwas nicht aktuell aussieht.", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title() {
        return "Nachricht:";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STARTED_title() {
        return "Gestartet";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_name() {
        return "Bildschirm";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title() {
        return "Gruppenfarbe";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE() {
        return "Datei zu groß";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label() {
        return "Ausgabe:";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message() {
        return "Bitte geben Sie einen Namen für den Arbeitsbereich ein.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION() {
        return "Großschreibung festlegen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message() {
        return "Anhänge werden hochgeladen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(object p0) {
        return string.Format("Wählen Sie aus, wie dieser Computer die Medien in „{0}“ verwaltet. Miniaturansichten werden immer heruntergeladen.", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title() {
        return "Stream bearbeiten…";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_MEDIA_title() {
        return "Medien ausblenden";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title() {
        return "Durchgestrichen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_PROGRESS_title() {
        return "Arbeitsbereich wird aktualisiert";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title() {
        return "Erhalten Sie Zugriff auf mehr Cloud-Speicher und Arbeitsbereiche";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title() {
        return "Anruf";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_ROOT_THEME_title() {
        return "Themen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label() {
        return "Gib eine benutzerdefinierte Breite und Höhe ein";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT() {
        return "Aufnahmezeitformat festlegen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_MEDIA_title() {
        return "Medien";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title() {
        return "Präsentationsmedien";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE() {
        return "Gruppen ersetzen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title() {
        return "Elementnamen anpassen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_TRANSITION_title() {
        return "Übergang";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip() {
        return "Voreinstellungen hinzufügen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_ICON_label() {
        return "Symbol ändern";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION() {
        return "Umwandlung festlegen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title() {
        return "HDR - Rec. 2100 HLG";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_WIPE_name() {
        return "Wischen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title() {
        return "Neuer Übergangs-Favorit";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE() {
        return "Element entfernen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title() {
        return "Aufnahme-Voreinstellung umbenennen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(object p0) {
        return string.Format("Die gewählte Datei ist kein gültiges PowerPoint-Dokument. Ausgewählte Datei: {0}", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info() {
        return "Um fortzufahren, müssen Sie auf eine Premium-ProContent-Mitgliedschaft upgraden.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title() {
        return "Videostream";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS() {
        return "Alle Präsentations-Playlists";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title() {
        return "Folienumbruch einfügen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button() {
        return "Neustart";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_SKIP_title() {
        return "Diese Version überspringen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_LOAD_info(object p0) {
        return string.Format("Beim Öffnen des Dokuments hier: {0} ist ein Fehler aufgetreten", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_START_CHECK_title() {
        return "Start-Prüfung";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM() {
        return "Unteren Schnittpunkt festlegen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() {
        return "Nächste Folie:";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_ITEMS_HEADER_UPLOAD_title() {
        return "Auf VelreRel Services hochladen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LANGUAGE_SELECTOR_title() {
        return "Bevorzugte Sprache";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title() {
        return "Original-Länge";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled() {
        return "Timecode aktivieren";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING() {
        return "Corner-Pinning deaktivieren";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_ERROR_tooltip() {
        return "Konfiguration der Audioeingabe-Aktion ist ungültig";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip() {
        return "Importieren";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title() {
        return "Absturzberichte teilen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title() {
        return "Vers-Referenzen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip() {
        return "Diese Nachricht dem Netzwerk zeigen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_NO_PRESETS_title() {
        return "Keine Voreinst.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description() {
        return "Wählen Sie eine Prop-Sammlung bei Index 1-255 aus.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(object p0, object p1) {
        return string.Format("ProPresenter behält kürzlich entkoppelte Medien noch eine Weile bei, damit Änderungen von Ihren anderen Computern Zeit haben, zu übertragen. {0} kann von diesem Computer aus nach {1} gelöscht werden.", p0, p1);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title() {
        return "Der Prozentsatz der Unschärfe wird von allen Objekten auf einer Folie geteilt.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title() {
        return "Schwarz nach letztem Bild";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL() {
        return "Norsk Bokmål";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label() {
        return "URL";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_NAME_title() {
        return "Name";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ICLOUD_ESSENTIALS_message() {
        return "Fern-Inhalte werden heruntergeladen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message() {
        return "Der MultiTracks-Inhalt ist an einen anderen Kunden lizensiert.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message() {
        return "Fehler beim Starten des Resi-Streams. Prüfen Sie Ihre Netzwerk-Einstellungen.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_AMOEBA_name() {
        return "Amoeba";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_ENABLED() {
        return "Cue aktiviert einstellen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip() {
        return "Unterhaltung löschen";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_CHORD_CHART_label() {
        return "Akkorddiagramm";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_ROTATE() {
        return "Rotieren";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip() {
        return "Medien sind ausschließlich in der Cloud verfügbar.";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(object p0) {
        return string.Format("{0} Der Arbeitsbereich bleibt unter seinem aktuellen Namen auf diesem Gerät gespeichert. Sie können ihn umbenennen und später in die Cloud verschieben.", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title() {
        return "Präsentation";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_SIZE_label() {
        return "Größe:";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message(object p0) {
        return string.Format("Habt noch etwas Geduld – wir schicken euch „{0}“ und das dazugehörige Begleitmaterial.", p0);
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title() {
        return "In Cloud umwandeln";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title() {
        return "Quelle wählen...";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_IRIS_name() {
        return "Iris";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_USER_title() {
        return "Benutzer";
    }
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name() {
        return "Weihnachtsbeleuchtung";
    }
}
