#pragma warning disable
namespace Pro.Localization.Translations
{
    public partial class DeProPresenterTranslation
        : IProPresenterTranslation
    {
        // String ID:  UNDO_DOCUMENT_PRESENTATION_GROUP_ADD, value: Gruppe hinzufügen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD() {
            // Methods without arguments return their literal directly and never call
            // string.Format. Braces in these strings therefore appear as written and need no
            // doubling.
            return "Gruppe hinzufügen";
        }
        
        // String ID:  STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel, value: Filter löschen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel() {
            return "Filter löschen";
        }
        
        // String ID:  AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label, value: Audio-Eingabe:
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label() {
            // The label ends in a colon as part of its text, with no space after it.
            return "Audio-Eingabe:";
        }
        
        // String ID:  MAIN_MENU_EDITOR_MENU_title, value: Editor
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_MENU_title() {
            return "Editor";
        }
        
        // String ID:  UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL, value: Gamma-Niveau des Bildschirms einstellen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL() {
            return "Gamma-Niveau des Bildschirms einstellen";
        }
        
        // String ID:  MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info, value: ProPresenter konnte keinen Hilfsprozess für die Verwaltung von Medien und die Erstellung von Miniaturansichten installieren. Wählen Sie „Erneut versuchen“, um den Vorgang zu wiederholen; oft gelingt dies bei einem späteren Versuch. Wenn Sie ProPresenter in diesem Zustand weiter ausführen, kann dies dazu führen, dass bei einigen Medien dauerhaft keine Miniaturansichten angezeigt werden. Fehler bei „
        // “: {0}
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(object p0) {
            // p0 appears only once, after the final colon, so the whole alert text comes before
            // it. A null p0 is formatted as an empty string, and the message then ends in ": ".
            // The \r\n in this literal is why the String ID comment above breaks across two lines.
            return string.Format("ProPresenter konnte keinen Hilfsprozess für die Verwaltung von Medien und die Erstellung von Miniaturansichten installieren. Wählen Sie „Erneut versuchen“, um den Vorgang zu wiederholen; oft gelingt dies bei einem späteren Versuch. Wenn Sie ProPresenter in diesem Zustand weiter ausführen, kann dies dazu führen, dass bei einigen Medien dauerhaft keine Miniaturansichten angezeigt werden. Fehler bei „\r\n“: {0}", p0);
        }
        
        // String ID:  IMPORT_ERROR_FAILED_TO_IMPORT_info, value: Fehler beim Importieren von Medien
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info() {
            return "Fehler beim Importieren von Medien";
        }
        
        // String ID:  MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title, value: Bündig ausrichten
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title() {
            return "Bündig ausrichten";
        }
        
        // String ID:  EDITOR_MENU_CONTINUE_DRAWING_title, value: Zeichnen fortsetzen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_CONTINUE_DRAWING_title() {
            return "Zeichnen fortsetzen";
        }
        
        // String ID:  SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING, value: Die Lizenz erlaubt keine Weitergabe
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING() {
            return "Die Lizenz erlaubt keine Weitergabe";
        }
        
        // String ID:  SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message, value: {0} Nicht verknüpfte Medien können gelöscht werden, sobald Cloud über eine Kopie verfügt.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(object p0) {
            // p0 comes first, and the capital "Nicht" follows it directly after a space. p0 = 12
            // gives "12 Nicht verknüpfte Medien können gelöscht werden, …". A null p0 leaves the
            // sentence starting with a space.
            return string.Format("{0} Nicht verknüpfte Medien können gelöscht werden, sobald Cloud über eine Kopie verfügt.", p0);
        }
        
        // String ID:  REGISTRATION_ERROR_DEACTIVATED_ALERT_info, value: Dieser Code wurde deaktiviert.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info() {
            return "Dieser Code wurde deaktiviert.";
        }
        
        // String ID:  EXPORT_IMAGES_PROGRESS_label, value: Bilder für {0} ({1}/{2}) exportieren
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_PROGRESS_label(object p0, object p1, object p2) {
            // The three arguments fill the slots in order. With p0 = "Ostern", p1 = 3 and p2 = 12
            // the result is "Bilder für Ostern (3/12) exportieren". In any string passed to
            // string.Format, a literal brace must be written as "{{" or "}}". A slot number with
            // no matching argument, such as {3} here, throws FormatException only when the method
            // runs, not at build time.
            return string.Format("Bilder für {0} ({1}/{2}) exportieren", p0, p1, p2);
        }
        
        // String ID:  SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message, value: Abgebrochen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message() {
            return "Abgebrochen";
        }
        
        // String ID:  UNDO_DATA_LINK_TEXT_SLIDE_COUNT, value: Quelle für Dia-Anzahl festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT() {
            return "Quelle für Dia-Anzahl festlegen";
        }
        
        // String ID:  RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title, value: Aktiv
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title() {
            return "Aktiv";
        }
        
        // String ID:  UNDO_MACRO_SET_NAME, value: Makro-Bezeichnung festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_SET_NAME() {
            return "Makro-Bezeichnung festlegen";
        }
        
        // String ID:  PREFERENCES_ALERT_RESET_info, value: Einstellungen auf Werkseinstellungen zurücksetzen.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PREFERENCES_ALERT_RESET_info() {
            return "Einstellungen auf Werkseinstellungen zurücksetzen.";
        }
        
        // String ID:  PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label, value: Audio abspielen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label() {
            return "Audio abspielen";
        }
        
        // String ID:  GLOBAL_POINT_UNIT, value: pt
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_POINT_UNIT() {
            // The unit is returned with no leading space. Any space between a number and "pt" must
            // come from the text it is joined to.
            return "pt";
        }
        
        // String ID:  EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder, value: Mehrere URLs
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder() {
            return "Mehrere URLs";
        }
        
        // String ID:  REGISTRATION_UNLICENSED_WELCOME_label, value: Willkommen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_UNLICENSED_WELCOME_label() {
            // This text is the same as REGISTRATION_WELCOME_WELCOME_label. The two are separate
            // literals under different IDs, so editing one leaves the other unchanged.
            return "Willkommen";
        }
        
        // String ID:  SETTINGS_APLAY_WAITING_FOR_BROWSER_title, value: Schließen Sie die Anmeldung bei APlay in Ihrem Browser ab
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title() {
            return "Schließen Sie die Anmeldung bei APlay in Ihrem Browser ab";
        }
        
        // String ID:  LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info, value: Die folgenden Präsentationen konnten nicht gelöscht werden:
        // 
        // {0}
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0) {
            // The two \r\n pairs leave one empty line between the heading and p0. Whatever p0
            // formats to is inserted unchanged, including any line breaks it already holds.
            // Because the line breaks are fixed as \r\n, they are the same on every platform the
            // program runs on.
            return string.Format("Die folgenden Präsentationen konnten nicht gelöscht werden:\r\n\r\n{0}", p0);
        }
        
        // String ID:  REGISTRATION_INACTIVE_SEAT_CONTINUE_title, value: Weiter mit Wasserzeichen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title() {
            return "Weiter mit Wasserzeichen";
        }
        
        // String ID:  GLOBAL_VIDEO_INPUT_TYPE_NDI, value: NDI
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI() {
            return "NDI";
        }
        
        // String ID:  REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info, value: Die heruntergeladene Datei für „ {0} “ konnte nicht installiert werden. Bitte versuchen Sie den Download erneut.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0) {
            // The spaces inside „ and “ are part of the format string. p0 = "Lutherbibel" gives „
            // Lutherbibel “ with a space on each side. A null p0 leaves „  “ with two spaces
            // between the marks.
            return string.Format("Die heruntergeladene Datei für „ {0} “ konnte nicht installiert werden. Bitte versuchen Sie den Download erneut.", p0);
        }
        
        // String ID:  IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title, value: Importieren
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title() {
            return "Importieren";
        }
        
        // String ID:  IMPORT_ERROR_MEDIA_RELINK_description, value: Medien können nicht neu verknüpft werden
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_MEDIA_RELINK_description() {
            return "Medien können nicht neu verknüpft werden";
        }
        
        // String ID:  LOCALWORKSPACE_GENERIC_ERROR_message, value: Bei der Bearbeitung Ihrer Anfrage ist ein Fehler aufgetreten.
        // Bitte versuchen Sie es später erneut.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_GENERIC_ERROR_message() {
            // The literal holds a \r\n, so this message always shows as two lines. Removing it
            // joins the two sentences on one line. Writing only \n would change the line break on
            // platforms that expect \r\n.
            return "Bei der Bearbeitung Ihrer Anfrage ist ein Fehler aufgetreten.\r\nBitte versuchen Sie es später erneut.";
        }
        
        // String ID:  CUE_INSPECTOR_INFO_TAB_title, value: Info
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_title() {
            return "Info";
        }
        
        // String ID:  UNDO_DOCUMENT_CUE_ACTION_SET_plural, value: Aktionen festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural() {
            // This is the plural form under its own ID. Any singular wording is a separate entry
            // and is not derived from this one.
            return "Aktionen festlegen";
        }
        
        // String ID:  MACROS_CONTEXTUAL_MENU_MOVE_TO_title, value: Verschieben
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title() {
            return "Verschieben";
        }
        
        // String ID:  SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description, value: Wählen Sie eine Medien-Playlist bei Index 1-255 aus.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description() {
            // The range 1-255 is fixed text with no argument. Changing the range that is actually
            // accepted does not update this message, and the message has to be edited by hand to
            // match.
            return "Wählen Sie eine Medien-Playlist bei Index 1-255 aus.";
        }
        
        // String ID:  CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description, value: Zum Konvertieren eines Arbeitsbereichs in die Cloud ist die Cloud-Synchronisierung erforderlich, die derzeit pausiert ist. Möchten Sie die Synchronisierung fortsetzen?
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description() {
            return "Zum Konvertieren eines Arbeitsbereichs in die Cloud ist die Cloud-Synchronisierung erforderlich, die derzeit pausiert ist. Möchten Sie die Synchronisierung fortsetzen?";
        }
        
        // String ID:  GLOBAL_COPY_ACTION, value: Kopieren
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_COPY_ACTION() {
            return "Kopieren";
        }
        
        // String ID:  IMPORT_EDITOR_THEME_label, value: Thema
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_THEME_label() {
            return "Thema";
        }
        
        // String ID:  SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt, value: passwort
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt() {
            return "passwort";
        }
        
        // String ID:  AUDIO_PREFERENCES_HEADER_MAIN_title, value: Haupt
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title() {
            return "Haupt";
        }
        
        // String ID:  SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title, value: Exportieren...
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title() {
            // The trailing "..." is three full-stop characters, the same form used by the other
            // menu titles in this class except the two "Aus dem Explorer…" entries.
            return "Exportieren...";
        }
        
        // String ID:  IMPORT_POWERPOINT_PROGRESS_FINALIZING, value: Dokument wird fertiggestellt
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING() {
            return "Dokument wird fertiggestellt";
        }
        
        // String ID:  NEW_FEATURE_EXPORT_TO_PRODISPLAY_title, value: In ProDisplay exportieren
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title() {
            return "In ProDisplay exportieren";
        }
        
        // String ID:  SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label, value: Breite
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label() {
            return "Breite";
        }
        
        // String ID:  MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title, value: Zeit:
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title() {
            // The colon is part of the returned text, so anything appended after it would follow
            // the colon directly. SETTINGS_IMPORT_DURATION_TYPE_TIME_title returns "Zeit" without
            // the colon under its own ID.
            return "Zeit:";
        }
        
        // String ID:  UNDO_CANVAS_ELEMENT_SHADOW_ANGLE, value: Winkel des Schattens festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE() {
            return "Winkel des Schattens festlegen";
        }
        
        // String ID:  UNDO_DOCUMENT_CUE_REMOVE, value: Cue entfernen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REMOVE() {
            return "Cue entfernen";
        }
        
        // String ID:  AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title, value: Niveau festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title() {
            return "Niveau festlegen";
        }
        
        // String ID:  TRANSITIONS_NO_RECENTS_label, value: Keine kürzlichen Übergänge
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NO_RECENTS_label() {
            return "Keine kürzlichen Übergänge";
        }
        
        // String ID:  AUDIENCE_LOOKS_MESSAGES_label, value: Nachrichten
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MESSAGES_label() {
            return "Nachrichten";
        }
        
        // String ID:  UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL, value: Präsentations-URL festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL() {
            return "Präsentations-URL festlegen";
        }
        
        // String ID:  UNDO_PLAYLIST_ITEM_SET, value: Playlist-Elemente festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_SET() {
            return "Playlist-Elemente festlegen";
        }
        
        // String ID:  SETTINGS_IMPORT_DURATION_TYPE_TIME_title, value: Zeit
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title() {
            // Returns "Zeit" without a colon, unlike
            // MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title, which returns "Zeit:". The two IDs
            // are kept apart so that each text can change on its own.
            return "Zeit";
        }
        
        // String ID:  MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title, value: Zeichenabstand
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title() {
            return "Zeichenabstand";
        }
        
        // String ID:  SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label, value: Props:
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label() {
            // The trailing colon is part of the label, and "Props" is kept in English.
            return "Props:";
        }
        
        // String ID:  MEDIA_FILL_TYPE_VIDEO_PLURAL, value: Videos
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL() {
            // The plural noun is returned on its own without a count. Any number shown next to it
            // has to be joined by other code.
            return "Videos";
        }
        
        // String ID:  SLIDE_SIZE_INVALID_ALERT_info, value: Die angegebene Größe ({0} x {1}) ist ungültig. Höhe und Breite müssen mehr als 0 und weniger als 30.000 betragen.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1) {
            // The limits of 0 and 30.000 are fixed wording and are never compared with p0 or p1;
            // this method only builds the message. With p0 = 0 and p1 = 1080 it reads "Die
            // angegebene Größe (0 x 1080) ist ungültig. …". The dot in "30.000" is literal German
            // text, so the current culture does not change it. The numbers filled into {0} and {1}
            // are formatted with the current culture, because no IFormatProvider is passed.
            return string.Format("Die angegebene Größe ({0} x {1}) ist ungültig. Höhe und Breite müssen mehr als 0 und weniger als 30.000 betragen.", p0, p1);
        }
        
        // String ID:  GLOBAL_VIDEO_INPUT_TYPE_AJA, value: AJA
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA() {
            return "AJA";
        }
        
        // String ID:  LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title, value: Elemente ausblenden
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title() {
            return "Elemente ausblenden";
        }
        
        // String ID:  SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title, value: Videowiedergabe
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title() {
            return "Videowiedergabe";
        }
        
        // String ID:  SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label, value: Ablaufdatum der Probeversion
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label() {
            return "Ablaufdatum der Probeversion";
        }
        
        // String ID:  AUDIENCE_LOOKS_MASK_label, value: Maske
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MASK_label() {
            return "Maske";
        }
        
        // String ID:  SETTINGS_DEVICES_SERIAL_INPUT_DTR_title, value: DTR
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title() {
            return "DTR";
        }
        
        // String ID:  EDITOR_BUILD_START_TYPE_WITH_BUILD_title, value: Mit Build {0}
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0) {
            // p0 = 2 gives "Mit Build 2". The word "Build" stays in English inside the German
            // text.
            return string.Format("Mit Build {0}", p0);
        }
        
        // String ID:  BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title, value: Passage als letztes
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title() {
            return "Passage als letztes";
        }
        
        // String ID:  COMMUNICATION_DEVICE_CITP_title, value: CITP
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_CITP_title() {
            return "CITP";
        }
        
        // String ID:  UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE, value: Modus der Kantenverschmelzung festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE() {
            return "Modus der Kantenverschmelzung festlegen";
        }
        
        // String ID:  PLAYLIST_GLOBAL_PLAYLIST_title, value: Playlist
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_PLAYLIST_title() {
            return "Playlist";
        }
        
        // String ID:  UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM, value: Link entfernen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM() {
            return "Link entfernen";
        }
        
        // String ID:  TEST_PATTERN_AUDIO_MAIN_label, value: Allgemein
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_MAIN_label() {
            return "Allgemein";
        }
        
        // String ID:  MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title, value: Layouts bearbeiten...
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title() {
            return "Layouts bearbeiten...";
        }
        
        // String ID:  LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS, value: Audio-Playlists: Alle
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS() {
            // "Alle" is part of the fixed text, and no count is filled in.
            return "Audio-Playlists: Alle";
        }
        
        // String ID:  LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message, value: Die Diagnosedaten konnten nicht in die Zwischenablage kopiert werden.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message() {
            return "Die Diagnosedaten konnten nicht in die Zwischenablage kopiert werden.";
        }
        
        // String ID:  DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label, value: Nachrichten:
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label() {
            // The trailing colon is part of the returned text, the same as in
            // SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label.
            return "Nachrichten:";
        }
        
        // String ID:  REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label, value: {0}!
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0) {
            // The whole label is p0 followed by "!". p0 = "Gemeinde" gives "Gemeinde!". A null p0
            // gives just "!".
            return string.Format("{0}!", p0);
        }
        
        // String ID:  FILL_LINK_VELREREL_TIME_FORMAT_title, value: Zeitformat
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title() {
            return "Zeitformat";
        }
        
        // String ID:  REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info, value: Auf das aktuelle Datum und die aktuelle Uhrzeit zurückgesetzt. ProPresenter wird nun geschlossen.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info() {
            return "Auf das aktuelle Datum und die aktuelle Uhrzeit zurückgesetzt. ProPresenter wird nun geschlossen.";
        }
        
        // String ID:  TRANSITIONS_MOSAIC_name, value: Mosaik
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_MOSAIC_name() {
            return "Mosaik";
        }
        
        // String ID:  MAIN_MENU_VIEW_TIMERS_title, value: Timer
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TIMERS_title() {
            return "Timer";
        }
        
        // String ID:  GLOBAL_AUDIENCE_title, value: Publikum
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_AUDIENCE_title() {
            return "Publikum";
        }
        
        // String ID:  SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title, value: Neues Label
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title() {
            return "Neues Label";
        }
        
        // String ID:  CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label, value: Bezeichnung:
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label() {
            // The trailing colon belongs to the label text itself, as in the other "…:" labels in
            // this class.
            return "Bezeichnung:";
        }
        
        // String ID:  PROINTELLIGENCE_ATTACH_BUTTON_tooltip, value: Fügen Sie Dateien bei, z. B. Predigtnotizen, ein Foto der Setliste oder einen Gottesdienstablauf
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip() {
            return "Fügen Sie Dateien bei, z. B. Predigtnotizen, ein Foto der Setliste oder einen Gottesdienstablauf";
        }
        
        // String ID:  GLOBAL_VIDEO_INPUT_TYPE_GENERIC, value: Generisch
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC() {
            return "Generisch";
        }
        
        // String ID:  UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT, value: Horizontale Ausrichtung festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT() {
            return "Horizontale Ausrichtung festlegen";
        }
        
        // String ID:  UNIFIED_ONBOARDING_PARTIAL_subtitle, value: Ihr Arbeitsbereich wurde aktualisiert, aber einige Elemente wurden nicht übernommen.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle() {
            return "Ihr Arbeitsbereich wurde aktualisiert, aber einige Elemente wurden nicht übernommen.";
        }
        
        // String ID:  IMPORT_TEXT_PARSING_label, value: Parsen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PARSING_label() {
            return "Parsen";
        }
        
        // String ID:  CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail, value: Medien, die auf anderen Computern hinzugefügt oder geändert wurden, fehlen möglicherweise. ProPresenter wird es weiterhin versuchen.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail() {
            return "Medien, die auf anderen Computern hinzugefügt oder geändert wurden, fehlen möglicherweise. ProPresenter wird es weiterhin versuchen.";
        }
        
        // String ID:  UNDO_DATA_LINK_FILL_PCO_SET_THEME, value: Füll-Thema für VelreRel Live festlegen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME() {
            return "Füll-Thema für VelreRel Live festlegen";
        }
        
        // String ID:  LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS, value: Einige Arbeitsbereichseinstellungen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS() {
            return "Einige Arbeitsbereichseinstellungen";
        }
        
        // String ID:  MAIN_TOOLBAR_LIVE_BUTTON_toolTip, value: Live-Aufnahme ändern
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip() {
            return "Live-Aufnahme ändern";
        }
        
        // String ID:  SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title, value: Automatisch
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title() {
            return "Automatisch";
        }
        
        // String ID:  MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title, value: Standard
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title() {
            return "Standard";
        }
        
        // String ID:  CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label, value: Cloud-Arbeitsbereich wird fertiggestellt
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label() {
            return "Cloud-Arbeitsbereich wird fertiggestellt";
        }
        
        // String ID:  LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title, value: VelreRel Service...
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title() {
            return "VelreRel Service...";
        }
        
        // String ID:  SCREEN_CONFIGURATION_COLUMN_COUNT_label, value: Spalten
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label() {
            return "Spalten";
        }
        
        // String ID:  PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text, value: Um fortzufahren, müssen Sie ein Benutzerkonto erstellen.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text() {
            return "Um fortzufahren, müssen Sie ein Benutzerkonto erstellen.";
        }
        
        // String ID:  PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title, value: {0} STUNDEN
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0) {
            // The wording is plural whatever p0 holds, so p0 = 1 still gives "1 STUNDEN". This
            // method makes no choice between singular and plural. p0 = 2 gives "2 STUNDEN".
            return string.Format("{0} STUNDEN", p0);
        }
        
        // String ID:  SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title, value: 2 x 2
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title() {
            // The spaces around "x" and the digits are fixed text, with no arguments filled in.
            return "2 x 2";
        }
        
        // String ID:  THEMES_POPOVER_NEW_THEME_BUTTON_tooltip, value: Neues Thema
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip() {
            return "Neues Thema";
        }
        
        // String ID:  REGISTRATION_WELCOME_WELCOME_label, value: Willkommen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_WELCOME_label() {
            // This text is the same as REGISTRATION_UNLICENSED_WELCOME_label. Each must be changed
            // on its own to keep them in step.
            return "Willkommen";
        }
        
        // String ID:  ACTION_TYPE_HLS_STREAM_title, value: Videostream
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_HLS_STREAM_title() {
            return "Videostream";
        }
        
        // String ID:  EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label, value: Verschiebung
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label() {
            return "Verschiebung";
        }
        
        // String ID:  MAIN_MENU_FILE_NEW_PLAYLIST_title, value: Neue Playlist
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title() {
            return "Neue Playlist";
        }
        
        // String ID:  EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label, value: Eine Präsentation enthält mehr Folien, als ProDisplay zulässt ({0} max)
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0) {
            // p0 is placed before the word "max" inside the parentheses, so p0 = 100 gives "(100
            // max)". An int formatted this way has no group separator, so p0 = 1500 gives "1500",
            // not "1.500".
            return string.Format("Eine Präsentation enthält mehr Folien, als ProDisplay zulässt ({0} max)", p0);
        }
        
        // String ID:  PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message, value: Dieser Inhalt erfordert ein aktiviertes ProContent-Abonnement.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message() {
            return "Dieser Inhalt erfordert ein aktiviertes ProContent-Abonnement.";
        }
        
        // String ID:  SETTINGS_RESI_ENCODER_INSTALLING_label, value: Wird installiert...
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label() {
            return "Wird installiert...";
        }
        
        // String ID:  MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title, value: Aus dem Explorer…
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title() {
            // The "…" here is one ellipsis character, not the three dots used in labels such as
            // "Exportieren...". A text search for "..." does not find this string.
            // PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title returns the
            // same text as a separate literal.
            return "Aus dem Explorer…";
        }
        
        // String ID:  ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle, value: Bleiben Sie mit den neuesten Nachrichten, Tipps und Produktaktualisierungen auf dem Laufenden.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle() {
            return "Bleiben Sie mit den neuesten Nachrichten, Tipps und Produktaktualisierungen auf dem Laufenden.";
        }
        
        // String ID:  IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info, value: In der Zwischenablage befindet sich kein Text zum Importieren
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info() {
            return "In der Zwischenablage befindet sich kein Text zum Importieren";
        }
        
        // String ID:  RESI_PREFERENCES_SETTINGS_INSTALLING_label, value: Installieren...
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label() {
            return "Installieren...";
        }
        
        // String ID:  MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title, value: Textstil auf allen Folien anwenden
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title() {
            return "Textstil auf allen Folien anwenden";
        }
        
        // String ID:  RESI_SOCIAL_DESCRIPTION_title, value: Event-Beschreibung:
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_SOCIAL_DESCRIPTION_title() {
            // The trailing colon belongs to the label text.
            return "Event-Beschreibung:";
        }
        
        // String ID:  PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title, value: Aus dem Explorer…
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title() {
            // This text is the same as MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title and
            // also uses the single ellipsis character. Changing one of the two does not change the
            // other.
            return "Aus dem Explorer…";
        }
        
        // String ID:  UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural, value: Zeitleisten-Cues ersetzen
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural() {
            // This is the plural form, the same as UNDO_DOCUMENT_CUE_ACTION_SET_plural, and it
            // takes no count.
            return "Zeitleisten-Cues ersetzen";
        }
        
        // String ID:  SETTINGS_APLAY_MARKETING_TAGLINE_description, value: Der Sonntag ist jetzt noch entspannter geworden.
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description() {
            return "Der Sonntag ist jetzt noch entspannter geworden.";
        }
        
        // String ID:  IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message, value: Gültiges Verzeichnis für Bilderressourcen konnte nicht abgerufen werden
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message() {
            return "Gültiges Verzeichnis für Bilderressourcen konnte nicht abgerufen werden";
        }
    }
}
#pragma warning restore
