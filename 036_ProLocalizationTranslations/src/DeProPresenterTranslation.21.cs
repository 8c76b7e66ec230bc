using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// "Preparing ProPresenter…"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status() => "ProPresenter vorbereiten…";

	/// <summary>
	/// "Encoding:"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_ENCODING_label() => "Kodierung:";

	/// <summary>
	/// "Invalid Size"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SLIDE_SIZE_INVALID_ALERT_message() => "Ungültige Größe";

	/// <summary>
	/// "Move Masks"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_MOVE_plural() => "Masken bewegen";

	/// <summary>
	/// "Set Show Arrangement"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT() => "Show-Arrangement festlegen";

	/// <summary>
	/// "Activate…"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title() => "Aktivieren…";

	/// <summary>
	/// "Premultiplied"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label() => "Vormultipliziert";

	/// <summary>
	/// "No Parameters"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_NO_PARAMETERS_label() => "Keine Parameter";

	/// <summary>
	/// "Modified {0} hours ago"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0) => string.Format("Geändert vor {0} Stunden", p0);

	/// <summary>
	/// "Auto Clear Time"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message() => "Dauer für automatisches Ausblenden";

	/// <summary>
	/// "Connected"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title() => "Verbunden";

	/// <summary>
	/// "Select group..."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label() => "Gruppe wählen...";

	/// <summary>
	/// "S"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title() => "S";

	/// <summary>
	/// "Dictate what this computer should do with the media in this Workspace once it is stored in the cloud. Thumbnails will always stay on this computer."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message() => "Legen Sie fest, wie dieser Computer mit den Medien dieses Arbeitsbereichs verfahren soll, sobald diese in der Cloud gespeichert sind. Miniaturansichten verbleiben immer auf diesem Computer.";

	/// <summary>
	/// "Save to"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title() => "Speichern unter";

	/// <summary>
	/// "Size"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label() => "Größe";

	/// <summary>
	/// "Cannot merge slides without a text element"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message() => "Kann Folien nicht ohne ein Textelement kombinieren";

	/// <summary>
	/// "Scratches"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SCRATCHES_name() => "Kratzer";

	/// <summary>
	/// "ProPresenter was unable to import the file:\n{0}"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0) => string.Format("ProPresenter konnte die Datei „ {0} “ nicht importieren.", p0);

	/// <summary>
	/// "Smart Playlist Behavior"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title() => "Smart-Playlist-Verhalten";

	/// <summary>
	/// "Renders slides using the CPU instead of the GPU. Enable this option only if you are experiencing rectangular artifacts or other corruption in your output that is caused by a problem with your graphics driver. This may impact rendering performance.\nThis change requires an application restart."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc() => "Rendert Folien mithilfe der CPU statt der GPU. Aktivieren Sie diese Option nur, wenn in Ihrer Ausgabe rechteckige Artefakte oder andere Störungen auftreten, die durch ein Problem mit dem Grafiktreiber verursacht werden. Dies kann die Rendering-Leistung beeinträchtigen.\r\nFür diese Änderung ist ein Neustart der Anwendung erforderlich.";

	/// <summary>
	/// "Add plan as playlist"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip() => "Plan als Playlist hinzufügen";

	/// <summary>
	/// "Set Direction"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION() => "Richtung festlegen";

	/// <summary>
	/// "Advanced Actions"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_ADVANCED_HEADER_title() => "Fortgeschrittene Aktionen";

	/// <summary>
	/// "Playlist name"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title() => "Bezeichnung der Playlist";

	/// <summary>
	/// "Theme Editor"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title() => "Themen-Editor";

	/// <summary>
	/// "Guidelines"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_BUTTON_tooltip() => "Richtlinien";

	/// <summary>
	/// "Document Data"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title() => "Dokumentdaten";

	/// <summary>
	/// "Set Timer Action Type"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE() => "Timer-Aktionstyp festlegen";

	/// <summary>
	/// "Destination group:"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label() => "Zielgruppe:";

	/// <summary>
	/// "Verse 4"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title() => "Strophe 4";

	/// <summary>
	/// "Service Binding Error"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title() => "Fehler bei der Dienstbindung";

	/// <summary>
	/// "Set Audio Endpoints"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT() => "Audio-Endpunkte festlegen";

	/// <summary>
	/// "Double-check your spelling or try a new search."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_NO_MATCHES_text() => "Überprüfen Sie die Rechtschreibung oder versuchen Sie es mit einer neuen Suche.";

	/// <summary>
	/// "Registered"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title() => "Registriert";

	/// <summary>
	/// "All Keyboard Shortcuts"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS() => "Alle Tastenkombinationen";

	/// <summary>
	/// "Next Background"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title() => "Nächster Hintergrund";

	/// <summary>
	/// "Window"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_WINDOW_MENU_title() => "Fenster";

	/// <summary>
	/// "Download from ProContent"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title() => "Von ProContent herunterladen";

	/// <summary>
	/// "Stopped."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_TURN_STOPPED_message() => "Angehalten.";

	/// <summary>
	/// "Live Edit"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title() => "Live-Bearbeitung";

	/// <summary>
	/// "Check your Internet connection and try again."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info() => "Überprüfen Sie Ihre Internetverbindung und versuchen Sie es erneut.";

	/// <summary>
	/// "Start with new Workspace"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button() => "Mit einem neuen Arbeitsbereich beginnen";

	/// <summary>
	/// "General"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_PAGE_title() => "Allgemein";

	/// <summary>
	/// "Fill: Unconfigured"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label() => "Ausfüllen: Nicht konfiguriert";

	/// <summary>
	/// "Light Strength ("
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name() => "Lichtstärke (";

	/// <summary>
	/// "Stop timeline:"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label() => "Zeitleiste anhalten:";

	/// <summary>
	/// "Remaining"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title() => "Verbleibend";

	/// <summary>
	/// "Music"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title() => "Musik";

	/// <summary>
	/// "Media Usage"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_MENU_title() => "Mediennutzung";

	/// <summary>
	/// "Exclude auto-reported content"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title() => "Automatisch gemeldete Inhalte ausschließen";

	/// <summary>
	/// "Unsubscribed"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label() => "Abgemeldet";

	/// <summary>
	/// "All Timers"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS() => "Alle Timer";

	/// <summary>
	/// "Chat History"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_HISTORY_label() => "Chatverlauf";

	/// <summary>
	/// "Grid Spacing"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label() => "Gitterabstand";

	/// <summary>
	/// "Outputs:"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label() => "Ausgänge:";

	/// <summary>
	/// "There is already a service connection named {0}. Please enter a unique name."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0) => string.Format("Es gibt bereits einen Ausgang mit der Bezeichnung {0}. Geben Sie eine einzigartige Bezeichnung ein.", p0);

	/// <summary>
	/// "Previous Background"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title() => "Vorheriger Hintergrund";

	/// <summary>
	/// "Media Channel"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label() => "Medienkanal";

	/// <summary>
	/// "Log out"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title() => "Abmelden";

	/// <summary>
	/// "Random Squares Flicker"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name() => "Zufällige Quadrate, die flackern";

	/// <summary>
	/// "Scaling"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_SCALING_SECTION_title() => "Skalierung";

	/// <summary>
	/// "Done"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title() => "Fertig";

	/// <summary>
	/// "ProPresenter has restored the previous Workspace. Check the Workspace and try again."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_ACTIVATION_RESTORED_message() => "ProPresenter hat den vorherigen Arbeitsbereich wiederhergestellt. Überprüfen Sie den Arbeitsbereich und versuchen Sie es erneut.";

	/// <summary>
	/// "Straight"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label() => "Direkt";

	/// <summary>
	/// "Align Left"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_LEFT_title() => "Links ausrichten";

	/// <summary>
	/// "Left Screen"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label() => "Linker Bildschirm";

	/// <summary>
	/// "Small Caps"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title() => "Kleine Großbuchstaben";

	/// <summary>
	/// "Routing..."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title() => "Routing...";

	/// <summary>
	/// "Audio"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_AUDIO_SECTION_title() => "Audio";

	/// <summary>
	/// "Stopping..."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_STOPPING_title() => "Anhalten...";

	/// <summary>
	/// "Set RSS URL for Text Ticker"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL() => "RSS-URL für Text-Ticker festlegen";

	/// <summary>
	/// "{0} already exists. Please choose a name that is not already in use."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0) => string.Format("„{0}“ existiert bereits. Bitte einen anderen Namen wählen.", p0);

	/// <summary>
	/// "Starts the presentation timeline when a presentation is active."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description() => "Startet die Präsentationszeitleiste bei aktiver Präsentation.";

	/// <summary>
	/// "Set Cue Completion Action Type"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE() => "Typ der Cue-Abschlussaktion festlegen";

	/// <summary>
	/// "Install Resi Encoder"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title() => "Resi-Encoder installieren";

	/// <summary>
	/// "Add Playlist Item"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_ADD() => "Playlist-Element hinzufügen";

	/// <summary>
	/// "Replace Guideline"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_REPLACE() => "Richtlinie ersetzen";

	/// <summary>
	/// "Blur"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label() => "Unschärfe";

	/// <summary>
	/// "Help"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_MENU_title() => "Hilfe";

	/// <summary>
	/// "Set Green Level"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL() => "Grün-Niveau des Bildschirms einstellen";

	/// <summary>
	/// "Distribute Evenly"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title() => "Gleichmäßig verteilen";

	/// <summary>
	/// "{0} Sticker"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(object p0) => string.Format("{0} Sticker", p0);

	/// <summary>
	/// "I would like MelvoVio support to contact me about this issue."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label() => "Ich möchte, dass mich der MelvoVio-Support zu diesem Thema kontaktiert.";

	/// <summary>
	/// "Start presentation timeline"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title() => "Präsentationszeitleiste starten";

	/// <summary>
	/// "Are you sure you want to remove \"{0}\" from {1}."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(object p0, object p1) => string.Format("Sind Sie sicher, dass Sie \"{0}\" aus \"{1}\" entfernen möchten?", p0, p1);

	/// <summary>
	/// "Christmas Ornaments"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name() => "Weihnachtsschmuck";

	/// <summary>
	/// "Convert to Cloud"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button() => "Auf die Cloud umstellen";

	/// <summary>
	/// "Go to 5 Seconds Before End"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_5_tooltip() => "Zu 5 Sekunden vor dem Ende gehen";

	/// <summary>
	/// "Skip for now"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title() => "Vorerst überspringen";

	/// <summary>
	/// "Check Check Check One Two"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_18() => "Soundcheck. Test, Test, eins, zwei…";

	/// <summary>
	/// "Right"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title() => "Rechts";

	/// <summary>
	/// "1 Item"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular() => "1 Artikel";

	/// <summary>
	/// "Vignette"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_VIGNETTE_name() => "Vignette";

	/// <summary>
	/// "Channel"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title() => "Kanal";

	/// <summary>
	/// "Full Width"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title() => "Volle Breite";

	/// <summary>
	/// "Kbps"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_BITRATE_KBPS_label() => "Kbps";

	/// <summary>
	/// "Bibles"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_BIBLES_title() => "Bibeln";

	/// <summary>
	/// "You can add more screens and access Configure Screens anytime by selecting Screens > Configure Screens… from the App menu."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title() => "Sie können jederzeit Bildschirme hinzufügen und auf die Bildschirmkonfiguration zugreifen, indem Sie im App-Menü „Bildschirme > Bildschirme konfigurieren“… auswählen.";

	/// <summary>
	/// "Insert Effects"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_EFFECT_INSERT_plural() => "Effekte einfügen";

	/// <summary>
	/// "Unable to Copy Diagnostics"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title() => "Diagnosedaten können nicht kopiert werden";

	/// <summary>
	/// "Next Slide"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title() => "Nächste Folie";

	/// <summary>
	/// "Disable"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title() => "Deaktivieren";

	/// <summary>
	/// "Never"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title() => "Nie";

	/// <summary>
	/// "Log in"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LOGIN_title() => "Anmelden";

	/// <summary>
	/// "ProPresenter Services encountered a startup error. The application will now exit. \r\nIf the problem persists, please contact MelvoVio Support."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_BOOTSTRAP_ALERT_message() => "Bei den ProPresenter-Diensten ist beim Start ein Fehler aufgetreten. Die Anwendung wird nun beendet. \r\nWenn das Problem weiterhin besteht, wenden Sie sich bitte an den Support von MelvoVio.";

	/// <summary>
	/// "Frame Rate:"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label() => "Bildrate:";

	/// <summary>
	/// "HLS Stream URL only, typically ends in .m3u8"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint() => "Nur HLS-Stream-URL, die in der Regel auf .m3u8 endet";

	/// <summary>
	/// "Download from iCloud"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip() => "Von iCloud herunterladen";

	/// <summary>
	/// "The MultiTracks license associated with this content has expired."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message() => "Die MultiTracks-Lizenz für die Inhalte ist abgelaufen.";

	/// <summary>
	/// "The Workspace was unable to convert to cloud and the Smart Playlists have lost their folder on this computer. Go to each Smart Playlist and choose Select Folder… to set the folder again. If the problem persists, please contact Support."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description() => "Der Arbeitsbereich konnte nicht in die Cloud übertragen werden, und die intelligenten Wiedergabelisten haben auf diesem Computer ihre Ordner verloren. Wählen Sie bei jeder intelligenten Wiedergabeliste die Option „Ordner auswählen“… , um den Ordner erneut festzulegen. Sollte das Problem weiterhin bestehen, wenden Sie sich bitte an den Support.";

	/// <summary>
	/// "The current system has disabled networking. Please go to Network settings in Preferences to enable networking."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info() => "Das aktuelle Netzwerk wurde abgeschaltet. Gehen Sie bitte zu den Netzwerkeinstellungen in den Einstellungen, um Ihr Netzwerk zu aktivieren.";

	/// <summary>
	/// "The Note Intensity sets the index of the element to target with the event. This value can be from 1-127."
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label() => "Die Intensität der MIDI-Note bestimmt den Index des Elements, das Sie aufrufen möchten. Dieser Wert liegt im Bereich von 1-127.";

	/// <summary>
	/// "Scale to Fill"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title() => "Zum Füllen skalieren";
}
