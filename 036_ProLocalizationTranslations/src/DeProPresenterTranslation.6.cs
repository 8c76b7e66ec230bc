/*
 * Supplies German user-interface text for a translation interface. Each public method returns one
 * fixed string for one message key, so a caller holding this object gets German wording for any
 * key the interface defines. Most methods return a literal. The few that take an object argument
 * pass it to string.Format, which inserts it at the {0} placeholder. No fields exist, so the
 * methods share no state, allocate nothing except when formatting, and may be called in any order
 * and from any thread.
 */
namespace Pro.Localization.Translations
{
	public partial class DeProPresenterTranslation : IProPresenterTranslation
	{
		/// <summary>
		/// Returns the literal with no lookup, culture check or caching. C# string literals are
		/// interned, so repeated calls hand back the same string instance, and callers may keep or
		/// compare the result freely.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message() { return "Eine andere Bibliothek mit diesem Namen existiert bereits"; }
		/// <summary>
		/// Keys with different suffixes (title, label, message, tooltip, or none) are separate
		/// members. Each returns only its own text, and the suffix does not change how the value is
		/// produced.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MACRO_SET_COLOR() { return "Makro-Farbe festlegen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title() { return "Kaufen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message() { return "Keine Anhangsdatei-URL angegeben"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT() { return "Warum ist der Bildschirm meines Publikums schwarz?"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title() { return "Aufnahme anhalten"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title() { return "Mitte zentral"; }
		/// <summary>
		/// Both sentences live in one literal with a single space between them and no line break.
		/// Any view that wraps this text decides for itself where the break falls.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message() { return "Fehler beim Abrufen der Resi-Encoder-Profile. Prüfen Sie Ihre Netzwerkeinstellungen."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label() { return "Alpha-Typ"; }
		/// <summary>
		/// The returned text matches the key's own tail and is passed back unchanged. No
		/// translation happens at call time, so a label that reads the same in both languages is
		/// still stored here as a plain literal, as with the logo and beta labels further down.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_COMMUNICATION_DEVICE_GVG100_title() { return "GVG100"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip() { return "Bei SongSelect anmelden, um automatisch zu melden."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title() { return "Alle Wiederholungen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_TURN_FAILED_message() { return "ProIntelligence konnte darauf keine Antwort geben."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label() { return "Texthintergrund"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEST_PATTERN_LOGO_label() { return "Logo"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title() { return "Formen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_LOGIN_WINDOW_title() { return "Resi-Anmeldung"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_DRAG_EXPLANATION_label() { return "Aktion in Präsentation zu Cue ziehen"; }
		/// <summary>
		/// The trailing colon is part of the returned text, so a view placing this beside a control
		/// must not append another one. The same holds for the other keys below whose literals end
		/// in a colon, such as the resolution, end-time and playlist-item labels.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label() { return "Zum Anfang gehen:"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_FOCUS_TEST_PATTERN_GRID_SPACING_label() { return "Gitterabstand"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ACCESSIBILITY_MISSING_AUDIO_label() { return "Ton fehlt"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_POPOVER_RECENTS_title() { return "Neueste"; }
		/// <summary>
		/// This key returns the bare word with no ellipsis, so a menu built from it shows no
		/// trailing dots.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis() { return "Umbenennen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title() { return "Unbekannt"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_RESI_RESOLUTION_label() { return "Auflösung:"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UPDATE_CHANNEL_BETA_MENU_title() { return "Beta"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_ELAPSED_END_title() { return "Ende:"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title() { return "Dauer der Wiedergabeschleife"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title() { return "Netzwerk"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_TYPE_LIVE_VIDEO_MEDIA_title() { return "Videoeingabe"; }
		/// <summary>
		/// The ending is the single ellipsis character U+2026, not three periods. The result is two
		/// chars shorter than a three-period version and compares unequal to it, which matters for
		/// any code that matches menu text.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_button() { return "Neuen Token erstellen…"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip() { return "Bühnenbildschirm anzeigen oder ausblenden"; }
		/// <summary>
		/// This literal ends with three ASCII periods, unlike the single ellipsis character used
		/// for the token button above. The two endings are not interchangeable in string
		/// comparisons or length checks.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label() { return "Schleife für Abspielanzahl..."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_RENAME_title() { return "Themenfolie umbenennen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_SHOW_MEDIA_ACTIONS_title() { return "Medienaktionen und Hintergrundfarben anzeigen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKERS_TAB_tooltip() { return "Marker"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_VIDEO_COUNTDOWN_title() { return "Video-Countdown"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_LYRICS() { return "Die zu importierenden MultiTracks-Liedtexte können nicht identifiziert werden."; }
		/// <summary>
		/// The undo key below returns the same word "Importieren", but the two are independent
		/// methods. Editing this literal leaves the undo label untouched, and the reverse is also
		/// true.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_EDITOR_IMPORT_title() { return "Importieren"; }
		/// <summary>
		/// The label is built from ASCII characters only: a digit, a space, a lowercase letter x, a
		/// space and a digit. It contains no multiplication sign, so a comparison against text
		/// typed with "×" fails.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title() { return "2 x 1"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label() { return "Kontur"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label() { return "Migration wird durchgeführt"; }
		/// <summary>
		/// This has the same text as the import editor key above but is a separate member. Callers
		/// that need the undo label must call this one, because a change to either literal affects
		/// only its own key.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_GLOBAL_IMPORT() { return "Importieren"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status() { return "Abgesagt"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title() { return "Neuer Playlist-Ordner"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_PAGE_title() { return "Geräte"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PLAYBACK_MARKER_SET_COLOR() { return "Farbe des Markers festlegen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MULTITRACKS_ERROR_EMPTY_SEARCH_TERM() { return "Der Suchbegriff ist leer."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_BUILD_REMOVE() { return "Build entfernen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_FORM_SUBJECT_placeholder() { return "Ein einzeiliger Titel für Ihre Anfrage."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title() { return "Aktive Ankündigung anzeigen"; }
		/// <summary>
		/// The default name is a constant, and the method adds no counter. Two calls yield
		/// identical names, so any step that keeps collection names unique must happen in the
		/// caller.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MACRO_COLLECTION_ADD_name() { return "Neue Sammlung"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label() { return "Playlist-Element auswählen:"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title() { return "Registrieren"; }
		/// <summary>
		/// p0 is typed object, so a value type such as int is boxed before the call. string.Format
		/// uses the current culture. For example, p0 = 3 gives "Geändert vor 3 Tagen". A null p0 is
		/// formatted as an empty string, which gives "Geändert vor  Tagen" with two adjacent
		/// spaces.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS(object p0) { return string.Format("Geändert vor {0} Tagen", p0); }
		/// <summary>
		/// Returns a fixed four-character literal regardless of any state. The method takes no
		/// arguments, so every call yields the same prompt text.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt() { return "1234"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIENCE_LOOKS_title() { return "Ansichten"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title() { return "Wiedergabemarker-Zeit"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_NO_SEATS_AVAILABLE_info() { return "Verwalten und kaufen Sie Lizenzen für Ihre Organisation in Ihrem MelvoVio-Konto."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title() { return "Großschreibung der Anfangsbuchstaben"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_NO_SEATS_AVAILABLE_message() { return "Keine Lizenzen verfügbar"; }
		/// <summary>
		/// Only the message is returned. No address is inspected or validated in this method, so
		/// the decision to show this text is made by the caller.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label() { return "Bitte geben Sie eine gültige RTMP-Adresse ein"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CHANGE_COLOR_title() { return "Farbe wechseln"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_READY_title() { return "Sie sind startklar"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label() { return "Farbe"; }
		/// <summary>
		/// The {0} placeholder sits in the middle of the sentence. For example, p0 =
		/// "C:\Folien\a.pptx" gives "... für die Datei hier: C:\Folien\a.pptx nicht zur Verfügung".
		/// The argument's text is inserted as-is, with no quoting or escaping.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(object p0) { return string.Format("Die PowerPoint Import-Hilfe steht für die Datei hier: {0} nicht zur Verfügung", p0); }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message() { return "Ihr VelreRel-Konto verfügt nicht über die erforderlichen Berechtigungen, um diesen Inhalt anzuzeigen. Versuchen Sie, sich mit dem VelreRel-Konto anzumelden, das Sie zum Herunterladen dieses Plans verwendet haben."; }
		/// <summary>
		/// Each \r\n is a CRLF pair, and the two pairs leave one blank line between the explanation
		/// and the closing question. The "-&gt;" is ordinary text inside the message and is not
		/// resolved as a path or menu reference by this code.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info() { return "Der Hotkey dieses Cues überschneidet sich mit dem eines anderen Cues und einer Cue-Gruppe. Sie können den Hotkey des anderen Cues ersetzen, aber die Gruppe erhält trotzdem Vorrang vor einem einzelnen Cue. Sie können den Hotkey der Cue-Gruppe in Einstellungen -> Folien-Labels ändern.\r\n\r\nMöchten Sie die Hotkey-Zuweisung des anderen Cues ersetzen?"; }
		/// <summary>
		/// The escaped quotes put literal double-quote characters around the inner phrase, so the
		/// returned text starts with a quote character rather than a letter.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_BUILD_OUT() { return "\"Build aussetzen\" festlegen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip() { return "Pause"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_KEYMAPPING_PREFERENCES_COLUMN_KEY_title() { return "Taste"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_NO_SEARCH_RESULTS_label() { return "Keine Ergebnisse"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE() { return "Scrollrate festlegen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title() { return "Wiedergabeverhalten"; }
		/// <summary>
		/// p0 follows the colon and a space. For example, p0 = "Display 2" gives "Verbindung
		/// getrennt: Display 2", and a null p0 gives "Verbindung getrennt: " with a trailing space.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_DISCONNECTED_name(object p0) { return string.Format("Verbindung getrennt: {0}", p0); }
		/// <summary>
		/// The value starts with a lowercase letter, and the method applies no capitalization. Any
		/// casing a view needs has to be applied by the caller.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_PROREMOTE_CONTROLLER_PASSWORD_REQUIRED_title() { return "erforderlich"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED() { return "Pinselstrich aktivieren"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title() { return "Benutzerdefinierte Unterstrichfarbe"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR() { return "Farbe des Pinselstrichs einstellen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_title() { return "Die Dateien in diesem Ordner konnten nicht geladen werden"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PROINTELLIGENCE_NO_ENTITLEMENT_message() { return "Fügen Sie ProIntelligence Ihrem Konto hinzu, um es hier nutzen zu können."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_LENS_FLARE_name() { return "Linsenreflexe ("; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label() { return "Übergang"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LINES_TEST_PATTERN_BACKGROUND_COLOR_label() { return "Hintergrundfarbe"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_MORE_tooltip() { return "Mehr"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message() { return "Folien von PowerPoint-Präsentation konnten nicht abgerufen werden"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title() { return "Verengen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title() { return "Lernen Sie, mit der Cloud zusammenzuarbeiten"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder() { return "Bibel-Nachschlag"; }
		/// <summary>
		/// The escaped quotes surround the placeholder. For example, p0 = "Lied 1" gives the name
		/// in double quotes followed by "importieren". Braces inside p0's own text are inserted
		/// literally, because string.Format parses only the format string for placeholders.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(object p0) { return string.Format("\"{0}\" importieren", p0); }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title() { return "Unten"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_TITLE_label() { return "Titel"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_BUILD_START_TYPE_AFTER_PREVIOUS_BUILD_title() { return "Nach vorherigem Build"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_NETWORK_API_INTRO_message() { return "KI-Apps (über MCP), Skripte und andere Apps, die die ProPresenter-API nutzen, benötigen ein Token."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title() { return "Publikumsansichten"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_MENU_APPLY_MEDIA_ACTION_title() { return "Medienaktionen mit Themenfolie anwenden"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_INPUT_ACTION_POPOVER_OPTIONS_BUTTON_title() { return "Optionen"; }
		/// <summary>
		/// The colon and the word after it belong to one literal. Nothing is composed from parts at
		/// run time, so the whole phrase changes only by editing this string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES() { return "Kommunikationsgeräte: Alle"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_OUTPUT() { return "Ausgang des Audiokanals festlegen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_MIGRATE_COMPLETE_label() { return "Migration abgeschlossen"; }
		/// <summary>
		/// The format string places a CRLF pair between typographic quotes before the placeholder,
		/// so p0 lands after that sequence at the very end of the text. string.Format renders p0
		/// through ToString, or through IFormattable with the current culture when p0 implements
		/// it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_info(object p0) { return string.Format("Es ist ein interner Kernfehler in ProPresenter aufgetreten. Fehler „\r\n“: {0}", p0); }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title() { return "Hat Zeit verbleibend"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_MENU_ADD_TO_title() { return "Zur Liste hinzufügen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_OVERRUN_title() { return "Erlaubt Überschreiten"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR() { return "Unterstrichfarbe festlegen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title() { return "Systeminformationen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_TYPE_AUDIENCE_LOOK_title() { return "Publikumsansicht"; }
		/// <summary>
		/// The returned label is the short text "SDR" rather than wording taken from the key name.
		/// A search of the UI text for the key's standard name therefore will not find this string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709() { return "SDR"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title() { return "Bibliothek"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME() { return "Endzeit festlegen"; }
		/// <summary>
		/// Like the new collection name above, this default group name is constant across calls.
		/// Nothing here makes two new groups' names differ.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title() { return "Neue Gruppe"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext() { return "Der gelöschte Arbeitsbereich wird in den Papierkorb verschoben."; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message() { return "Bitte ein Passwort eingeben."; }
		/// <summary>
		/// Like the other UNDO_ keys in this class, this returns only the action phrase, with no
		/// undo or redo verb inside the literal.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_RALVAVIA_SET_ARTIST() { return "Künstler festlegen"; }
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_RESI_BEGIN_STREAM_EVENT_WINDOW_title() { return "Stream mit Resi starten"; }
		/// <summary>
		/// This is the last member. Like every other member here, it has no side effects and reads
		/// no state, so adding, removing or reordering members does not change any other method's
		/// result.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message() { return "Behalten"; }
	}
}
