using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_LIBRARY_HEADER_title() { return "BIBLIOTHEK"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label() { return "Oben"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_REVIEW_button() { return "Rezension"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_WEB_title() { return "Web"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message() { return "Medien-Upload unvollständig"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title() { return "Neue Playlist aus Vorlage"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() { return "Vorlage bearbeiten"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_PROP_title() { return "Prop"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM() { return "Link erstellen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(object @p0) { return $"Dieses Dokument ({@p0}) ist nicht kompatibel mit ProPresenter"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_VIDEO_INPUT_label() { return "Videoeingabe"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title() { return "Audio-Ebene wird für alle Medien ausgeblendet"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title() { return "Premium kaufen..."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title() { return "Kaufen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() { return "Audio-Ebene wird für Medien mit Ton ausgeblendet"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SAMPLE_CONTENT_PROGRESS_title() { return "Herunterladen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_LINE_title() { return "Nach Zeile"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_LOGOUT_title() { return "Abmelden"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title() { return "PowerPoint als Bilder…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt() { return "Eingabename"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE() { return "Mittig ausrichten"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title() { return "Bei Sprachwechsel ist ein Neustart erforderlich"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_480P304_title() { return "480p30 (4 Mbps)"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description() { return "Diese Funktion löscht alle Medien aus dem Media Assets-Ordner, die in keiner Präsentation, Wiedergabeliste, keinem Thema, keiner Requisite, keinem Makro oder keiner Maske referenziert werden."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title() { return "Folienoptionen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label() { return "Eingabe"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_title() { return "ProPresenter abonnieren"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_STAGE_MESSAGE_title() { return "Bühnennachricht"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_ACTIONS_CLEARED_message() { return "Die Aktionen können nicht rückgängig gemacht werden, da Änderungen aus der Ferne vorgenommen wurden."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label() { return "Playlist"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title() { return "(Textkasten ohne Titel)"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object @p0, object @p1) { return $"{@p0}, {@p1}"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title() { return "Start-Großschreibung"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE() { return "Smart-Playlist wiederherstellen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_MENU_title() { return "Datei"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_HELP_tooltip() { return "Erfahren Sie mehr über Stream-URLs"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title() { return "Aus dem Finder…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_NEVER_title() { return "Niemals"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title() { return "Der Arbeitsbereich ist nun lokal"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_CITP_description() { return "CITP-Unterstützung für den Transfer von Miniaturbildern zu einer Lightning-Konsole."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title() { return "Link löschen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR() { return "Verhalten bei erneutem Auslösen festlegen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title() { return "Stoppen und Zurücksetzen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NEXT_title() { return "Weiter"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_CURRENT_SLIDE_OBJECT_tooltip() { return "Aktuelles Folienobjekt einfügen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label() { return "Text"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title() { return "Fehler beim Installieren des Medienmanager-Launch-Agents"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_TIME_title() { return "Zeit:"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_title() { return "Audio-Cue auslösen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail(object @p0) { return $"{@p0} Mediendateien konnten nicht übertragen werden"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_VIDEO_INPUT_BUTTON_tooltip() { return "Videoeingabe ausblenden"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY() { return "Deckkraft des Schattens festlegen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_ADD() { return "Prop hinzufügen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_description() { return "Springt bei aktiver Präsentation mit der Präsentationszeitleiste an den Anfang."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_GET_STARTED_BUTTON_title() { return "Los geht's"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title() { return "In ProDisplay exportieren…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_SERIAL_title() { return "Seriell"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation() { return "Die anonymen Daten, die wir sammeln, erlauben es uns, Ihnen einen besseren Service zu bieten."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYPHON_title() { return "Syphon"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title() { return "Kontoeinstellungen öffnen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_TAG() { return "Plan"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title() { return "Geräteerkennung nicht verfügbar"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_HLS_STREAM_MEDIA_title() { return "Videostream"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message() { return "Um fortzufahren, müssen Sie sich bei Ihrem Brightleaf Konto anmelden."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING() { return "Weiche Kanten festlegen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_CANCEL_BUTTON_tooltip() { return "Download anhalten"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_STARTING_label() { return "Starten..."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BOLD() { return "Fett"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_LATER_title() { return "Erinnere mich später"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_HEADER_title() { return "Copyright"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REDO_FAILED_message() { return "Die Wiederholung konnte nicht abgeschlossen werden."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title() { return "Arbeitsbereich erfolgreich erstellt"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label() { return "Wiederholen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title() { return "Keine"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TRANSITION_tooltip() { return "Standard-Übergang der Präsentation"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip() { return "Datei ersetzen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title() { return "Dienst beenden auf Zeit"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title() { return "Der Name des Arbeitsbereichs ist zu lang."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BLEND_name() { return "Verschmelzen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title() { return "Ungültige Zeichen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip() { return "Automatische Meldung geplant"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME() { return "Zeit bis zum Marker"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title() { return "Cache löschen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label() { return "Prop ein-/ausschalten:"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip() { return "Keine Referenz anzeigen."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_CLOUD_description() { return "Bereiten Sie die Playlist für den Sonntag von zu Hause aus vor, nehmen Sie während des Gottesdienstes Änderungen vor, ohne den Verantwortlichen zu unterbrechen, und arbeiten Sie an einem neuen Rechner weiter, falls einmal ein Computer ausfallen sollte. In einem Cloud-Arbeitsbereich wird alles nahezu in Echtzeit synchronisiert, sodass jeder daran beteiligte Rechner stets auf dem neuesten Stand ist und Ihre Inhalte stets gesichert sind."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_OUTDATED_ALERT_info(object @p0) { return $"ProPresenter {@p0} ist nicht mit den auf Ihrem Computer installierten Hilfsprogrammen kompatibel."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info() { return "Möchten Sie Text-Scrollen deaktivieren, um Textaufbau zu ermöglichen?"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title() { return "Leer"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title() { return "Arbeitsbereich kann nicht exportiert werden"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title() { return "Benachrichtigen, wenn Aktualisierungen verfügbar sind"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title() { return "Ankündigung"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_PROPS_title() { return "Props"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object @p0) { return $"Die folgenden Medien konnten nicht importiert werden:\r\n\r\n{@p0}"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label() { return "Auto ein"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title() { return "Zufällig"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title() { return "Folie"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title() { return "Marker-Farbe verwenden"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object @p0) { return $"{@p0} Einzelbild"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title() { return "Container hoch- oder herunterskalieren"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title() { return "ProPresenter-Update erforderlich"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status() { return "Unvollendet"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title() { return "Lizenzdaten vom Gerät entfernen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder() { return "Bibliothek"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title() { return "Was hat sich geändert?"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title() { return "Kein Bildschirm ausgewählt"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object @p0) { return $"Nach {@p0} Sekunden"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() { return "Audio-Ebene bei Medien mit Ton pausieren/fortsetzen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description() { return "ProPresenter hat die Anmeldeseite von APlay in Ihrem Browser geöffnet. Diese Seite wird aktualisiert, sobald Sie sich angemeldet haben."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title() { return "Vordergrund-Medien"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title() { return "Danksagungen"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label() { return "Cloud-Arbeitsbereich"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROLINK_ENABLE() { return "ProLink aktivieren"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title() { return "Kopie importieren"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message() { return "Der Medien-Download ist ins Stocken geraten"; }
}
