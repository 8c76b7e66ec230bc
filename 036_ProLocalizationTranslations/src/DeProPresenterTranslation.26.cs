using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ITEM_APPLIED_status() => "Fertig";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip() => "Automatisch gemeldet";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_NEW_link() => "Neuen Arbeitsbereich erstellen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_IN_title() => "Build-Einsatz";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_RESOLVE_FONTS_title() => "Fehlende Schriftarten auflösen…";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_FORMAT_label(object p0) => string.Format("Ziel: {0}", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VELREREL_ATTACHMENT_MANAGER_WINDOW_title(object p0) => string.Format("{0} Anhänge", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PICASSO_name() => "Picasso";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title() => "Playlists";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_1080P3020_title() => "1080p30 (20 Mbps)";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label() => "Skalierung";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title() => "Fortfahren";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS() => "Einstellungen der Kommunikationsaktion festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_INDEX() => "\"Enthüllen vom Index\" festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label() => "Links";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_SUBMENU_title() => "Text";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title() => "Angehalten, wird abgespielt";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_LOGO_PROPRESENTER_title() => "ProPresenter";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_ITEM_COUNT_title() => "1 ELEMENT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_STOPPED_title() => "Angehalten";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_FORBIDDEN_title() => "Nicht erlaubt";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label() => "ELEMENT";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label() => "Videoeingaben";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative() => "Wählen Sie, welche Präsentation Sie mit dem gewünschten Element der Playlist verbinden möchten:";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_IMAGE_DISTORTION_name() => "Bildverzerrung";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_REPLACE() => "Bildschirm ersetzen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title() => "Mit Wasserzeichen fortfahren";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip() => "Brightline Studio hat die Cloud-Synchronisierung vorübergehend ausgesetzt, bis ein Problem behoben ist. Ihre Arbeit wird auf diesem Computer gespeichert. Sobald der Dienst wieder verfügbar ist, starten Sie ProPresenter neu, und die Synchronisierung wird wieder aufgenommen. Wenn Sie die Synchronisierung selbst angehalten haben, bleibt sie so lange angehalten, bis Sie sie wieder fortsetzen.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION() => "Cue-Abschlussaktion festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_title() => "Timecode";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label() => "Es wurde kein Plan ausgewählt. Bitte wählen Sie einen Plan, um diese Funktion zu verwenden.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label() => "Verfügbare Lizenzen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object p0) => string.Format("Ein neuer Resi-Stream wurde durch Resi initiiert. ProPresenter führt im Moment eine Aufnahme-Sitzung durch. Wollen Sie den Fern-Stream abbrechen oder die aktuelle Sitzung schließen und den Resi-Stream beginnen?\r\n\r\nWenn Sie nicht abbrechen, wird der neue Stream automatisch in {0}\u00A0Sekunden beginnen.\r\n\r\nSie können ProPresenter noch bedienen, während diese Nachricht angezeigt wird.", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_COPY_FAILED_message() => "Der Text konnte nicht kopiert werden. Versuchen Sie es erneut, sobald die Zwischenablage verfügbar ist.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message() => "Erweitern Sie Ihre Speicher- und Arbeitsbereichsgrenzen in der Cloud, indem Sie Ihr Abonnement upgraden.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title() => "Hintergrund";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_INTERNAL_title() => "Interner Fehler";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label() => "Publikumsbildschirme";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA() => "Medien festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title() => "Beta-Updates aktivieren";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder() => "In ProContent suchen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label() => "Timer starten:";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object p0) => string.Format("Die Medien wurden aus ProPresenter entfernt, aber diese Dateien konnten nicht in den Papierkorb verschoben werden und befinden sich weiterhin an ihrem Platz.\r\n\r\n{0}", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message() => "Überprüfen Sie Ihre Internetverbindung und versuchen Sie es erneut.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LINK_REFUSED_message() => "ProIntelligence kann nur HTTP- und HTTPS-Links öffnen.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title() => "Wird nicht abgespielt";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WHATSNEW_HEADER_title() => "Was ist neu in ProPresenter";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION() => "Scrollrichtung festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_MOVE() => "Ansicht bewegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title() => "Abmelden";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_title() => "Ausblenden";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_RENAME() => "Prop-Gruppe umbenennen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title() => "Einen Ordner für Ihre ProPresenter-Dokumente wählen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info() => "Diese Aktion kann nicht rückgängig gemacht werden.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title() => "Bridge 1";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title() => "Als Audio-Spur-Typ festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button() => "Ordner öffnen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title() => "Winkel";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_AUDIO_MEDIA_title() => "Audio";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title() => "Alles entsperren";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description() => "Präsentieren und bearbeiten Sie Dokumente mit uneingeschränktem Zugriff auf die Cloud-Arbeitsbereiche Ihrer Organisation.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message() => "Medien werden hochgeladen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object p0, object p1) => string.Format("Folie {0} von {1} wird erstellt", p0, p1);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION() => "Auflösung";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object p0) => string.Format("ProPresenter konnte nicht zuverlässig feststellen, welche Änderungen an Wiedergabelisten bereits synchronisiert wurden, daher ist dieser Arbeitsbereich nun lokal. Es wurden keine lokalen Daten gelöscht, und die Cloud-Kopie wurde nicht verändert. Sie können diesen Arbeitsbereich erneut veröffentlichen.\r\n\r\nArbeitsbereich: {0}", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_FONTS_STANDALONE_message() => "Das Ersetzen einer Schrift wirkt sich auf die gesamte Präsentation einschließlich Absatzstile aus.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH() => "Français";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_RECENTS_title() => "Neueste";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS() => "Bühnen-Layouts festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title() => "ProPresenter abonnieren";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label() => "Dieser Export kann jetzt nicht mehr gestoppt werden und wird abgeschlossen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS() => "Alle Bühnenlayouts";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_SLIDE_title() => "Folie ausblenden";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object p0) => string.Format("Folienelement „{0}“ - Medienfüllung nicht gefunden", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition() => "Audioeingabe automatisch aktivieren, wenn eine verknüpfte Videoeingabe auf einem Publikumsbildschirm angezeigt wird.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ERROR_SET_LOOP_TYPE() => "Ungültiges Endverhalten!";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DURATION() => "Übergangsdauer festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(object p0) => string.Format("{0}!", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_YES_BUTTON_title() => "Ja";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title() => "ProPresenter-Support";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title() => "Nutzungsdaten teilen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PROPERTIES_BUTTON_tooltip() => "Effekteigenschaften";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title() => "Neues Arrangement...";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_DETAILS_button() => "Details";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title() => "Bei Sprachwechsel ist ein Neustart erforderlich";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message() => "Verbindungs-Timeout hinzufügen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_GRADIENT_title() => "Gradient";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title() => "Importieren";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_FAILED_status() => "Fehlgeschlagen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() => "Thema bearbeiten";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY() => "Medien sind lokal verfügbar";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_description() => "Dank AMP kann Medienwiedergabe mit dem AMP-Protokoll gesteuert werden, gewöhnlich von einem Videoswitcher.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title() => "Video";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title() => "Nächste Folie";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title() => "CTS";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title() => "Aufnahmeeinstellungen...";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label() => "HDR-Maximalhelligkeit";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title() => "Großbuchstaben";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt() => "1234";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE() => "ProCore ist nicht verfügbar.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_title() => "Neuen Arbeitsbereich erstellen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0) => string.Format("Dieser Mac hat seine Kapazitätsgrenze bei der Echtzeit-Verfolgung nicht verwalteter Medien erreicht.\r\n\r\n{0} Die Dateien werden stattdessen jede Minute aktualisiert.", p0);
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button() => "Herunterladen und aktualisieren";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label() => "Geschwindigkeit";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED() => "Interlacing-Modus festlegen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_BLANK_PRESENTATION_ALERT_message() => "Zum Drucken muss mindestens eine gewählte Präsentation über Folien verfügen.";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label() => "Trennzeichen pro Folie";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DELETE_MACRO_COLLECTION_title() => "Makrosammlung löschen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip() => "Aufkleberobjekte einfügen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title() => "Premium kaufen";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_DURATION_name() => "Dauer";
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title() => "Farbe des Aufnahmestatus";
}
