using System.CodeDom.Compiler;

#nullable enable

namespace Pro.Localization.Translations;

/// <summary>Auto generated ProPresenter translations.</summary>
public partial class DeProPresenterTranslation : IProPresenterTranslation {

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip() => "ProPresenter konnte diese Datei nicht lesen, daher sieht ProIntelligence nur ihren Namen.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND() => "Medien deaktivieren";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESOURCE_BUNDLE_CHECK_FAILED_message() => "ProPresenter funktioniert möglicherweise nicht richtig";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title() => "Folienrichtlinien anzeigen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_AUDIO_ROUTING_title() => "Routing...";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT() => "Bitte kontaktieren Sie den MultiTracks-Support, um den Kontostatus zu überprüfen.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button() => "Arbeitsbereich vom Gerät entfernen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title() => "Nur diese Wiederholung";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RADAR_TEST_PATTERN_RADAR_COLOR_label() => "Radarfarbe";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_FIRST_ACTIVATE_label() => "ProPresenter aktivieren";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title() => "Importieren";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_TIMERS_SET_NAME() => "Timer-Bezeichnung festlegen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ() => "HDR - Rec. 2100 PQ";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_title() => "Aufnahmeeinstellungen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_SLIDE_ADD() => "Folie hinzufügen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title() => "Tastenentsprechung";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_SLIDE_MOVE() => "Folie bewegen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_TICKER_SOURCE_FILE_title() => "Datei-Feed";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_ATTACH_PAGES_format(object p0, object p1) => string.Format("{0} von den Seiten von „ {1}“", p0, p1);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip() => "Copyright-Informationen der Präsentation wie in den allgemeinen Konfigurationseinstellungen festgelegt anzeigen.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_INVALID_FILE_info(object p0) => string.Format("ProPresenter kann den Dateityp bei Pfad {0} nicht lesen", p0);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title() => "Der neue PowerPoint-Importeur ermöglicht es, Slide-Elemente, Medien, Übergänge und Builds als editierbare ProPresenter-Folien-Objekte zu pflegen.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_UNLOCK_title() => "Entsperren";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL() => "Datei für Text-Ticker festlegen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title() => "Videoeingang";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label() => "Auto aus";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT() => "Zeileisten-Cue einfügen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object p0) => string.Format("macOS verhindert, dass ProPresenter die folgenden Medien lesen kann:\r\n\r\n{0}\r\n\r\nGewähren Sie ProPresenter in den Einstellungen unter „Datenschutz & Sicherheit“ Zugriff auf den entsprechenden Ordner und versuchen Sie dann erneut, die Medien zu importieren.", p0);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object p0) => string.Format("Konflikte ({0})", p0);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PICKER_subtitle() => "Wählen Sie unten einen Arbeitsbereich aus, um ihn in ProPresenter zu öffnen.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL() => "Bitte kontaktieren Sie den ProPresenter-Support und melden Sie das Problem.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE() => "Videoeingabe entfernen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title() => "Übergang wählen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_DURATION_label() => "Dauer:";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE() => "Element bewegen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label() => "ProDisplay behält alles bei, was bereits gesendet wurde";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title() => "Zu Standard-Playlist umwandeln";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(object p0) => string.Format("Ein Cloud-Arbeitsbereich mit dem Namen „{0}“ ist bereits vorhanden, daher verbleibt dieser Arbeitsbereich auf diesem Gerät. Sie können ihn umbenennen und später in die Cloud verschieben.", p0);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WORKSPACE_MIGRATION_FINALIZING_message(object p0) => string.Format("Migration von „{0}“ abschließen…", p0);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_ACCOUNT_MIGRATE_label() => "Migrieren Sie Ihre bestehende Lizenz zu einem Abonnement und profitieren Sie von flexiblen Preisen, Geräteverwaltung, Benutzerkonten und mehr! Starten Sie noch heute!";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MACRO_ACTIONS_REMOVE_plural() => "Makro-Aktionen entfernen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label() => "Stream starten";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description() => "Sendet eine MIDI-Note Aus für die angegebene Note";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title() => "Wave Out";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title() => "Live-Video konnte nicht abgerufen werden";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title() => "Arrangements aus Sequenzen erstellen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title() => "Inspektor...";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title() => "Ziel";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle() => "Schritt-für-Schritt-Anleitungen, die Ihnen helfen, Funktionen und Arbeitsabläufe zu beherrschen.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_REQUEST_title() => "Nachrichtenanfrage";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title() => "Aufhören zu sprechen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_FUN_LINE_1() => "Satelliten anfunken…";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR() => "Kalendertermine: Alle";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(object p0, object p1) => string.Format("Bei dem Versuch, eine Verbindung zu '{0}' auf Port '{1}' herzustellen, ist ein Timeout aufgetreten. Überprüfen Sie nochmals die IP-Adresse und den Port und versuchen Sie es erneut.", p0, p1);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_MAGNETIC_FILINGS_name() => "Magnetische Späne";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH() => "Vor einem Monat geändert";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label() => "Medien auslösen:";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip() => "Anklicken, um Prop zu löschen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message() => "Sie befinden sich nun in einem neuen, leeren Arbeitsbereich, doch der teilweise aktualisierte Arbeitsbereich konnte nicht entfernt werden. Sie können ihn in „Arbeitsbereiche verwalten“ aus der Liste entfernen; der Ordner bleibt jedoch an seinem Platz. Der Ordner enthält möglicherweise noch Dateien, die bei der Aktualisierung zusätzlich zu Ihren ursprünglichen Dokumenten und Medien hinzugefügt wurden, die dabei unverändert geblieben sind.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT() => "Rechten Schnittpunkt festlegen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button() => "Zurück";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title() => "Vorherigen Cue auslösen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_INACTIVE_SEAT_WELCOME_label() => "Willkommen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label() => "Copyright";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label() => "Akkorddiagramm";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_LABELS_UNDO_ADD_plural() => "Labels hinzufügen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_TIMERS_SET_OVERRUN_ENABLE() => "Erlaubt Überschreiten";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_EFFECTS_TAB_title() => "Effekte";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_TOOLBAR_STICKERS_BUTTON_label() => "Sticker";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(object p0) => string.Format("Diese Aktion ändert die Farbe aller \"{0}\"-Labels.", p0);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title() => "Vorerst überspringen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular() => "1 Mediendatei war nicht verfügbar, daher fehlt sie im Ergebnis:";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title() => "Bühnen-Layout";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_FILL_TYPE_HLS_STREAM_PLURAL() => "Videostreams";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_SHAPE_TEXT() => "Text";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text() => "Bitte versuchen Sie es erneut, wenn eine Netzwerkverbindung verfügbar ist.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_FRAMERATE_50FPS_title() => "50 FPS";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip() => "Timer zurücksetzen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title() => "Datum:";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title() => "Zeit zur nächsten Folie";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext() => "Dieser Ausgang ist bereits zugewiesen. Möchten Sie die bestehenden Zuweisungen zu diesem Ausgang beibehalten oder den Ausgang nur dem neuen Bildschirm zuweisen?";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_TIMERS_REMOVE() => "Timer entfernen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL() => "Kann nicht geteilt werden";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message() => "Fehlender Statusparameter";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title() => "Mit gedrückter Alt-Taste klicken, um Autostart des Videos zu unterdrücken";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_TIMERS_SET_NO_LIMIT() => "Timer-Limit";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title() => "Aufnahme starten";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL() => "Alle Aktionen entfernen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SYNCED_FONTS_REASON_NOT_REGISTERED() => "macOS konnte die Datei nicht laden";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title() => "Vorlagen bearbeiten...";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_COLOR_POSTERIZE_name() => "Farbposterisation";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_RALVAVIA_SET_PUBLISHER() => "Herausgeber einstellen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title() => "Nicht verfügbar";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message() => "Möchten Sie die gewählten Medien-Cues wirklich löschen?";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(object p0) => string.Format("{0}!", p0);

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label() => "In diesem Ordner kann nicht gespeichert werden. ProPresenter verwaltet die darin enthaltenen Medien und kann Dateien entfernen, die von keinem Element verwendet werden. Wählen Sie einen anderen Speicherort.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message() => "Sind Sie sicher, dass sie das Thema für alle ausgewählten Präsentationen ändern wollen?";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_ACTION_CONNECT_TO_title() => "Verbinden mit";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label() => "Zum Logo springen:";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MIGRATION_PROGRESS_SETTINGS_STARTING() => "Migration der Einstellungen beginnt";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition() => "Deaktiviert Audioeingabe automatisch, wenn ein Vordergrund-Video mit Audio abgespielt wird.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message() => "Nicht implementiert";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message() => "Erkunden Sie Anleitungen und Tutorials, um Ihnen zu helfen, das Beste aus den Cloud-Arbeitsbereichen herauszuholen.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility() => "Schienenführung";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title() => "Dauer";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message() => "Encoder-Validierung fehlgeschlagen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt() => "Name der Gruppe";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title() => "Auf Standard zurücksetzen";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label() => "Rot";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION() => "Schaltet den angegebenen Ausgang ein.";

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title() => "Audioeffekte";

}
