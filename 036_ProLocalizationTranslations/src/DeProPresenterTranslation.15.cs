using System;
using System.CodeDom.Compiler;

#nullable enable
namespace Pro.Localization.Translations
{
    public partial class DeProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label() { return "VelreRel Live"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info() { return "Lokale Aufnahme wurde aufgrund nicht ausreichendem Festplattenspeicherplatz angehalten"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title() { return "Objektzentrum-Richtlinien anzeigen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_INSERT() { return "Build einfügen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message() { return "Noch keine Unterhaltungen."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title() { return "Test"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_REPLACE() { return "Event ersetzen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title() { return "Format:"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_REMOVE() { return "Gruppe entfernen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title() { return "Kantenverschmelzung..."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title() { return "ProPresenter Remote"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS() { return "Props aktivieren"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title() { return "Wenn das Problem weiterhin besteht, wenden Sie sich bitte an unser Support-Team."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_GLOSSY_LIGHT_name() { return "Glänzendes Licht"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition() { return "Ein bis zur manuellen Deaktivierung"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message() { return "Es gibt keine Bibliothek, in die Sie es importieren können. Fügen Sie eine Bibliothek hinzu und versuchen Sie dann erneut, es herunterzuladen."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0) { return string.Format("ProPresenter {0} ist momentan die aktuellste verfügbare Version.", p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button() { return "Medien ausschließlich in die Cloud verlagern"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_THEME() { return "Thema festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title() { return "Hinweis"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message() { return "Überprüfen Sie Ihr APlay-Konto."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info() { return "Dieser Lizenztyp kann derzeit nicht ausgewählt werden. Ihre aktuelle Lizenz hat sich nicht geändert."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_RENAME_FOLDER_title() { return "Ordner umbenennen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE() { return "Zeitleisten-Cue entfernen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP() { return "Anzahl an Schleifen festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title() { return "Aktive Einstellungen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message() { return "Beim Laden eines Dokuments zum Exportieren ist ein Problem aufgetreten"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() { return "Arbeiten Sie mit Ihrem Team von überall aus dank Echtzeit-Synchronisierung auf allen Ihren Geräten.\r\nTesten Sie die Cloud, bevor sie für die breite Öffentlichkeit verfügbar ist."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() { return "Umkehrung des Texthintergrunds festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_MOVE_plural() { return "Nachrichten verschieben"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() { return "zeigt Inhalte für das Publikum"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_NONE() { return "Keins"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) { return string.Format("„{0}“ konnte nicht zurück in „{1} “ verschoben werden.", p0, p1); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() { return "Audiokanal-Lautstärke festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) { return string.Format("ProIntelligence: {0}", p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_REPLACE() { return "Anzeigeelement ersetzen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() { return "Wiederkehrende Events anzeigen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() { return "Audio-Ordner"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title() { return "Videoeingabe ausblenden"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_MENU_title() { return "Präsentation"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_DMX_title() { return "DMX"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title() { return "Neue Präsentation"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title() { return "Herunterladen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label() { return "In globalen Gruppen speichern"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title() { return "Einen Prop wählen:"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0) { return string.Format("Auf diesem Computer verfügbar: {0}.\r\nSie können dies später in den Workspace-Einstellungen ändern.", p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0) { return string.Format("Synchronisierte Schriftarten, die nicht geladen werden konnten: {0}", p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title() { return "Im Finder anzeigen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title() { return "Konto"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DELETE_PROP_COLLECTION_title() { return "Prop-Sammlung löschen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_GROUP_NAME_title() { return "Gruppe"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text() { return "Bitte versuchen Sie es später erneut."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_CHORD_CHART_title() { return "Akkorddiagramm"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION() { return "Dauer der Folienpräsentation festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label() { return "Kanäle"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label() { return "Mo"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message() { return "Zusätzliches Plugin für AirCast erforderlich"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description() { return "Erstellen Sie professionell gestaltete, animierte Liedtext-Folien, ohne ProPresenter jemals verlassen zu müssen. Wählen Sie im Editor ein Textobjekt aus und wenden Sie eine Textanimation als „Build“ an. Anschließend können Sie den Text Zeichen für Zeichen, Wort für Wort oder Zeile für Zeile einblenden, das Tempo und die Richtung festlegen und für zusätzliche Wirkung eine fortlaufende Bewegung hinzufügen."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DEFAULT_title() { return "Standard"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label() { return "Leeres Arrangement - Bewege den Gruppen-Token hierher, um zu beginnen."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title() { return "Prop-Sammlungen neu anordnen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ALIGN_MIDDLE_title() { return "Mittig ausrichten"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label() { return "Gerätename"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description() { return "Ein Fehler verhindert das Hochladen des Arbeitsbereichs. Bitte versuchen Sie es zu einem späteren Zeitpunkt erneut. Wenn das Problem weiterhin besteht, wenden Sie sich an den Support."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0) { return string.Format("„{0}“ wird importiert…", p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label() { return "Videoeingabe hinzufügen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert() { return "Audio-Dateien werden nicht unterstützt"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label() { return "Album"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE() { return "Label festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_label(object p0) { return string.Format("Es gibt bereits eine Datei hier: {0}", p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description() { return "Dieser Vorgang kann nicht rückgängig gemacht werden."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title() { return "Zur Playlist hinzufügen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1) { return string.Format("Eine Aktion auf „{0}“ konnte nicht ausgeführt werden:\r\n\r\n„{1}“\r\n\r\nStarten Sie ProPresenter neu und versuchen Sie es erneut. Sollte das Problem weiter bestehen, kontaktieren Sie den Support.", p0, p1); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1) { return string.Format("Zuletzt aktiv: {0} um {1}", p0, p1); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label() { return "Medien-Aktionen aufnehmen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title() { return "Rechtschreibung und Grammatik anzeigen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title() { return "Tonart"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip() { return "Vertikal drehen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description() { return "Setzen Sie einen Timer bei Index 1-255 zurück."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_ALL() { return "Alle"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_INSERT_title() { return "Einfügen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title() { return "Präsentation"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_PLAYLIST_FAVORITES_title() { return "Favoriten"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_CHECK_FAILED_info() { return "ProPresenter konnte den Update-Server nicht erreichen und weiß daher nicht, ob ein Update verfügbar ist. Bitte versuchen Sie es später erneut."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_REFLECTIONS_name() { return "Reflexionsgrad ("; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT() { return "Hintergrundeffekt"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS() { return "Präsentationen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title() { return "Willkommen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title() { return "24 FPS"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title() { return "Arbeitsbereich kann nicht dupliziert werden"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_PAGE_title() { return "MultiTracks"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK() { return "Gewählte Audiospur der Timeline festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title() { return "Anmelden"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label() { return "Zu einem bestehenden Ticket hinzufügen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip() { return "Props-Editor öffnen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name() { return "Korngröße"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_plural() { return "Cues festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title() { return "Vorerst überspringen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description() { return "Der Ordner ist vorhanden, aber aufgrund der Datenschutz- oder Ordnerberechtigungen dieses Computers kann ProPresenter nicht darauf zugreifen. Sobald ProPresenter Zugriff hat, werden die Medien aus diesem Ordner hier angezeigt."; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title() { return "NDI-Eingabeerkennung"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title() { return "Endelement auf der Zeit"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message() { return "Gruppe beitreten nicht möglich"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip() { return "Von ProContent herunterladen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_FILENAME_placeholder() { return "Folienbilder"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural() { return "Richtlinien ersetzen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title() { return "Gruppen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_CENTER_Y_name() { return "Zentrum Y"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WATERMARK_ALERT_message() { return "Die ProPresenter-App wurde beschädigt oder verändert"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT() { return "Ausrichtung festlegen"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0) { return string.Format("Beim Start des Video-Encoders ist ein Fehler aufgetreten. Allgemein geschieht dies, wenn Ihre Grafiktreiber nicht aktuell sind. Bitte versuchen Sie, Ihre Treiber zu aktualisieren und kontaktieren Sie den Kundendienst, falls das Problem weiterhin besteht. Fehlercode: {0}", p0); }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title() { return "Auf Klick"; }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0) { return string.Format("Ein Dateiname darf die folgenden Zeichen nicht enthalten: {0}", p0); }
    }
}
