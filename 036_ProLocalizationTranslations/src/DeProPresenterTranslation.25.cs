/*
 * Supplies German user-interface text through parameterless and one-argument string methods of the
 * class's IProPresenterTranslation contract. Most methods return a fixed string literal. The
 * methods that take an object p0 pass it to System.String.Format, which puts it into a
 * one-placeholder template and returns a new string. No method reads or writes shared state, so
 * calls need no order and can be repeated freely. A caller asks for a text by choosing the method,
 * so renaming one changes what callers must call, while editing a returned text changes only what
 * is shown.
 */
namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation {
	/// <summary>
	/// Every method here carries this GeneratedCodeAttribute with the same tool name and version
	/// arguments; the attribute is metadata for tools and has no effect on the returned text. The
	/// returned text ends in three separate dots, not the single ellipsis character used elsewhere
	/// in this class, so code that compares menu titles by exact string would treat the two forms
	/// as different.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title() {
		return "Routing...";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title() {
		return "Übergang festlegen";
	}
	/// <summary>
	/// Returns a fixed literal; C# interns string literals, so every call yields the same string
	/// instance rather than a new allocation.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_message() {
		return "Es konnten keine Updates gefunden werden";
	}
	/// <summary>
	/// Formats p0 with String.Format and no format provider, so the current culture decides how a
	/// number or date in p0 is written; a null p0 becomes an empty string, giving ": Überprüfen Sie
	/// ..." with nothing before the colon.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(object p0) {
		// Only placeholder {0} may appear in this template, because exactly one argument is
		// passed; a {1} would make String.Format throw a FormatException at call time, not at
		// build time.
		return System.String.Format("{0}: Überprüfen Sie die Netzwerkverbindung dieses Computers", p0);
	}
	/// <summary>
	/// The typographic quotes around {0} are ordinary characters in the literal and need no
	/// escaping; for example, p0 = "Strg" yields "Die Modifikatoren „Strg“ sind reserviert.".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0) {
		// A literal brace added to this template would have to be written doubled, as {{ or }},
		// because String.Format reads a single brace as the start or end of a placeholder.
		return System.String.Format("Die Modifikatoren „{0}“ sind reserviert.", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title() {
		return "CAR";
	}
	/// <summary>
	/// Despite the plural suffix, no count logic runs here: the same template is used for every p0,
	/// so p0 = 1 gives "1 Artikel" and p0 = 12 gives "12 Artikel".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0) {
		// If p0 is a double such as 2.5, formatting under a German current culture writes "2,5
		// Artikel", because String.Format uses the thread's current culture when no provider is
		// given.
		return System.String.Format("{0} Artikel", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title() {
		return "Ziel";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_GROUP_title() {
		return "Gruppen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title() {
		return "Bild";
	}
	/// <summary>
	/// The title ends with the single ellipsis character "…", unlike the three-dot endings used by
	/// other titles in this class.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERTING_title() {
		return "Umstellung auf Cloud-Arbeitsbereich…";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip() {
		return "Videoeingabeobjekt einfügen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_title() {
		return "AMP";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label() {
		return "Ziele";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title() {
		return "Port";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message() {
		return "Bibliotheken und Wiedergabelisten können nicht gemeinsam gelöscht werden.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button() {
		return "Als gelesen markieren";
	}
	/// <summary>
	/// The backslash-escaped double quotes become literal quote characters in the returned text,
	/// marking the two button captions that the message refers to.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info() {
		// The text names two actions in quotes; if a button caption is changed, this message must
		// be edited by hand, since nothing here links the quoted names to those captions.
		return "\"Cues löschen\" wird sie nur von ProPresenter löschen. \"In den Papierkorb verschieben\" wird die Cues aus dem ProPresenter löschen und die Dateien in den Papierkorb verschieben.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title() {
		return "- Keine Audioquelle -";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message() {
		return "Interner Fehler: Hardware-Kennung nicht verfügbar";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title() {
		return "Deckkraft";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_MOVE() {
		return "Gruppe verschieben";
	}
	/// <summary>
	/// The \r\n sequence embeds a carriage return and line feed, so the returned text spans two
	/// lines wherever the display honors line breaks.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label() {
		return "Klicken, um eine Linie zu erstellen.\r\nKlicken und ziehen, um eine kurvige Linie zu erstellen.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label() {
		return "Quelle";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title() {
		return "HAP Q Alpha";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title() {
		return "Alles ausblenden";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title() {
		return "Video-Tutorials";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title() {
		return "Downloads";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title() {
		return "Vorschau";
	}
	/// <summary>
	/// The number 60 appears only inside the literal; the method takes no argument, so showing a
	/// different number needs its own method or a template change.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_60_tooltip() {
		return "Zu 60 Sekunden gehen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label() {
		return "Aufnahme starten";
	}
	/// <summary>
	/// Works like the other one-argument detail methods: p0 fills {0} ahead of the colon, so p0 =
	/// "clip.mov" yields "clip.mov: Der Cloud-Dienst hat einen Fehler zurückgegeben".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(object p0) {
		return System.String.Format("{0}: Der Cloud-Dienst hat einen Fehler zurückgegeben", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_WARP_name() {
		return "Farb-Krümmung";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title() {
		return "Der Wechsel des Arbeitsbereichs wurde nicht abgeschlossen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_PUSH_name() {
		return "Farben kräftigen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title() {
		return "SongSelect von RALVAVIA...";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title() {
		return "Format";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_SEPIA_name() {
		return "Sepia";
	}
	/// <summary>
	/// This method and the destination title further down both return "Präsentation", but each
	/// keeps its own literal, so editing one leaves the other unchanged.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title() {
		return "Präsentation";
	}
	/// <summary>
	/// Puts p0 before a parenthesized suffix; for p0 = "Bibliothek" the result is "Bibliothek
	/// (Vorheriges Upgrade)".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0) {
		return System.String.Format("{0} (Vorheriges Upgrade)", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title() {
		return "Stream-Verbindung fehlgeschlagen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label() {
		return "Mehrere Bedingungen ausgewählt";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TEMPLATE_title() {
		return "Thema:";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_VERSION_label() {
		return "Version";
	}
	/// <summary>
	/// A long fixed message whose inner quotes are typographic characters, so the literal needs no
	/// escapes; the numbers in the text are plain characters and are not filled in from any
	/// argument.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_FAILURE_ALERT_info() {
		return "ProPresenter konnte Ihre Arbeitsbereiche aus ProPresenter 21 nicht aktualisieren, Ihre Daten sind jedoch nicht verloren gegangen. Klicken Sie auf „Mit neuem Arbeitsbereich starten“, um ProPresenter mit einem leeren Arbeitsbereich zu verwenden, oder auf „Hilfe beim Downgrade“, um die Schritte für die Rückkehr zu ProPresenter 21 anzuzeigen.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_DESTINATION_PRESENTATION_title() {
		return "Präsentation";
	}
	/// <summary>
	/// The range 1-255 is only text in the returned string; nothing in this method checks or
	/// enforces an index.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description() {
		return "Wählen Sie ein Bibliotheks-Playlist bei Index 1-255 aus.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SIGN_IN_title() {
		return "Melden Sie sich bei Ihrem Konto an, um ProIntelligence zu nutzen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name() {
		return "Unbezeichnetes Arrangement";
	}
	/// <summary>
	/// The text is built only from fixed characters, so its length and content never depend on the
	/// caller.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message() {
		return "Entfernt Medien von diesem Computer. Die Medien verbleiben in der Cloud. Alle als „lokal verfügbar“ markierten Elemente bleiben erhalten.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_HALFTONE_name() {
		return "Halbton";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_title() {
		return "Makro auslösen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_description() {
		return "Der Ordner enthält Mediendateien, aber keine davon konnte hinzugefügt werden. Öffnen Sie den Ordner, um zu überprüfen, ob die Dateien abgespielt werden können.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_DISABLE_IDENTIFY_BUTTON_title() {
		return "Identifizieren deaktivieren";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LABEL_TEXT() {
		return "Label-Text festlegen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_CENTER_title() {
		return "Zentral ausrichten";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FILE_PATH_label() {
		return "Dateipfad";
	}
	/// <summary>
	/// Although the name ends in plural, the method takes no count and always returns the same
	/// phrase.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_ADD_plural() {
		return "Mehr Marker hinzufügen";
	}
	/// <summary>
	/// Returns a new string on every call, unlike the literal-returning methods; for p0 =
	/// "lied.txt" the result is "lied.txt konnte nicht geöffnet werden.".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message(object p0) {
		return System.String.Format("{0} konnte nicht geöffnet werden.", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ELECTRO_MECH_title() {
		return "ElectroMech";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_MULTIPLE_ERRORS_message() {
		return "Beim Exportieren von Dateien sind Fehler aufgetreten";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ENABLED() {
		return "Schatten aktivieren";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_label() {
		return "Bibliothek";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message() {
		return "Dateigröße des Anhangs konnte nicht ermittelt werden";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY() {
		return "Gestern geändert";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_MUSIC_KEY() {
		return "Tonart festlegen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_LOOP_TO_BEGINNING_CHECKBOX_title() {
		return "Schleife zum Anfang";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button() {
		return "Neuen Arbeitsbereich erstellen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_MEDIA_ACTION_tooltip() {
		return "Medienaktionen mit Themenfolien anwenden";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER() {
		return "Verknüpften Wiedergabemarker festlegen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_SETTINGS_subtitle() {
		return "Legen Sie fest, ob dieser Computer die Medien dieses Arbeitsbereichs speichern soll. Miniaturansichten werden immer heruntergeladen.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_NEXT_SLIDE_IMAGE_title() {
		return "Bild der nächsten Folie";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label() {
		return "Erneutes Auslösen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OUTLINE_PRESENTATION_label() {
		return "Folien";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACTION_UNDO_SET_SELECTION_title() {
		return "Playlist auswählen";
	}
	/// <summary>
	/// The apostrophe needs no escaping inside a double-quoted C# literal.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WELCOME_GET_STARTED_title() {
		return "Los geht's";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES() {
		return "Themen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label() {
		return "Innenabstand";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_OPEN_MESSAGES_title() {
		return "Nachrichten öffnen...";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD() {
		return "Audioeingabe hinzufügen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message() {
		return "Text-Scrollen kann nicht aktiviert werden, wenn bereits ein Textaufbau aktiviert ist";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_ADD_BUTTON_tooltip() {
		return "Makro hinzufügen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_FILTER_FIELD_placeholder() {
		return "Filter";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_OFFLINE_message() {
		return "ProIntelligence kann keine Verbindung herstellen. Überprüfen Sie die Internetverbindung dieses Computers.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message() {
		return "Möchten Sie sich wirklich abmelden?";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_SLIDE_NOTES_title() {
		return "Anmerkungen der aktuellen Folie";
	}
	/// <summary>
	/// Returns the tooltip text exactly as written; a caller receives the literal unchanged.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_FOOTER_ADD_PREVIOUS_VERSE_BUTTON_tooltip() {
		return "Vorherige Vers hinzufügen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label() {
		return "Position der Copyright-Anzeige";
	}
	/// <summary>
	/// Returns "Format", the same text as the countdown format title above; the two are separate
	/// literals and can diverge if either is edited.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title() {
		return "Format";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description() {
		return "Core hat ein ungültiges Playlist-Template-Dokument zurückgegeben.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNC_PREFERENCES_SYNC_OPTION_MACROS_title() {
		return "Makros";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title() {
		return "Playlists für gewählte Bibliotheken migrieren";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_FORUMS_title() {
		return "Nutzergruppe";
	}
	/// <summary>
	/// Used as an accessibility value, per the method's suffix; the string is returned as is, with
	/// no state check behind it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value() {
		return "Erweitert";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title() {
		return "Geräte";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label() {
		return "Video-Steuerung";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title() {
		return "Zeit";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_NAME() {
		return "Namen für Löschgruppe festlegen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PLAYLIST_name() {
		return "Neue Playlist";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_UNGROUP_title() {
		return "Gruppierung aufheben";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip() {
		return "Der Ordner „Intelligente Wiedergabelisten“ ist nicht verfügbar";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE() {
		return "Unterstrichen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title() {
		return "Aktualisierung verfügbar";
	}
	/// <summary>
	/// As in the audio-bin message, \" inserts a literal double quote, so the returned text begins
	/// and ends its quoted part with straight quote characters.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_FLIP_HORIZONTAL() {
		return "\"Horizontal gespiegelt\" einstellen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_RIPPLE_CENTER_name() {
		return "Wellen in der Mitte";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title() {
		return "Kein aktiver Arbeitsbereich";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label() {
		return "Ausrichtung";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_CHECK_UPDATE_message() {
		return "Prüfe auf neuen Resi-Encoder.";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_title() {
		return "Keine Referenz";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_tooltip() {
		return "Endpunkt an Abspielposition festlegen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_TO_TIME() {
		return "Dauer des Timers festlegen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title() {
		return "Aufleuchten wenn Nachricht angezeigt wird";
	}
	/// <summary>
	/// The template places {0} before the word, so p0 = "Enter" gives "Enter Öffnen"; a null p0
	/// gives " Öffnen" with a leading space.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label(object p0) {
		return System.String.Format("{0} Öffnen", p0);
	}
	/// <summary>
	/// Like every parameterless method here, it cannot fail and never returns null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label() {
		return "Ersetzt";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_title() {
		return "Auswählen";
	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title() {
		return "Alpha-Typ:";
	}
	/// <summary>
	/// Returns "Speichern" on each call; the class keeps no state, so the order in which this and
	/// the other text methods are called does not matter.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_SAVE_BUTTON_title() {
		return "Speichern";
	}
}
