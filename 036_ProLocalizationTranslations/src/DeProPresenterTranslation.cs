using Pro.Common;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// German translation for ProPresenter.
/// </summary>
public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    // ── Translation entries ──────────────────────────────────────────────

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description()
    {
        return "Sendet eine MIDI-Note Ein für die angegebene Note mit der angegebenen Intensität";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_FOLDER_label()
    {
        return "Playlist-Ordner";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_title()
    {
        return "AirCast Passwort";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title()
    {
        return "Lizenzdaten von Gerät entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_OUTPUT_CHANNEL_label()
    {
        return "Ausgangskanal";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_ROOM_title()
    {
        return "Zimmer";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_CAUTION_title()
    {
        return "Vorsicht";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link()
    {
        return "Neuen Arbeitsbereich erstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural()
    {
        return "Bühnen-Layouts entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PRESENTATION_NOTES_title()
    {
        return "Präsentationshinweise";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_STAGE_title()
    {
        return "Bühne";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOGO_BOUNCE_TEST_PATTERN_SPEED_label()
    {
        return "Tempo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_title()
    {
        return "Einstellungen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SETTINGS_label()
    {
        return "Einstellungen und Unterstützungsdateien";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title()
    {
        return "Aktuelles Dia";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title()
    {
        return "Bildschirme konfigurieren...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_NONE_title()
    {
        return "Keine";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_DOCUMENT_NOT_FOUND_title()
    {
        return "Dokument nicht gefunden.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MACROS()
    {
        return "Makros: Alle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NONE_AVAILABLE_IN_CATEGORY_label(object categoryName)
    {
        return string.Format("Keine verfügbaren Übergänge in {0}", categoryName);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label()
    {
        return "Inaktiv";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title()
    {
        return "Hinein zoomen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title()
    {
        return "Löschgruppen konfigurieren…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_SLIDE_SET_plural()
    {
        return "Folien festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_description()
    {
        return "Intelligente Wiedergabelisten zeigen den Inhalt des Ordners an, auf den sie verweisen. Auf diesem Gerät gibt es keinen entsprechenden Ordner.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label()
    {
        return "Größe:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message()
    {
        return "Der Legacy-Arbeitsbereich konnte nicht exportiert werden. Der aktive Arbeitsbereich wurde nicht geändert.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_RIGHT_TABSTOP_title()
    {
        return "Tabulator rechts";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description()
    {
        return "Vorschau-Bilder werden jetzt heruntergeladen. Medien werden heruntergeladen, sobald Sie sie „lokal verfügbar“ machen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REPLACE_plural()
    {
        return "Anzeigeelemente ersetzen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_CLOSE_WINDOW_title()
    {
        return "Fenster schließen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_CLOSE_BUTTON_title()
    {
        return "Schließen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title()
    {
        return "Alle Folien";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DEFAULT_WORKSPACE_name()
    {
        return "Arbeitsbereich";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P306_title()
    {
        return "1080p30 (6 MB/s)";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_NAME_label()
    {
        return "Name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_FREE_BADGE_label()
    {
        return "Kostenlos";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label()
    {
        return "Schleifenzeit";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_WEB_label()
    {
        return "Web";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INVALID_HLS_STREAM_title()
    {
        return "Dieser Stream hat noch keine Adresse. Füge über „Stream bearbeiten“… eine hinzu.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_TOKEN_NAME_title()
    {
        return "Bezeichnung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGIN_UNAVAILABLE_message()
    {
        return "Die APlay-Anmeldung ist derzeit nicht verfügbar. Starten Sie ProPresenter neu und versuchen Sie es erneut.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message()
    {
        return "Diese Bereinigung umfasst Dateien in verwalteten Medienordnern, die nicht im Medienkatalog enthalten sind. Diese werden nur verschoben, wenn Sie fortfahren.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_LICENSE_BUTTON_title()
    {
        return "Lizenz";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_MOVE()
    {
        return "Prop-Gruppe verschieben";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SYSTEM_CLOCK_SET_DATE_STYLE()
    {
        return "Datumsstil festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_CONTROLLER_title()
    {
        return "Steuerung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title()
    {
        return "Audio-Ebene ignoriert Vordergrund-Medien";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message()
    {
        return "Es gibt bereits ein Arrangement mit dieser Bezeichnung. Bitte wählen Sie eine andere Bezeichnung.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_message()
    {
        return "ProPresenter konnte diesen Arbeitsbereich nicht speichern, daher werden Sie beim nächsten Start erneut nach Ihrem ProPresenter 21-Arbeitsbereich gefragt.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINE_title()
    {
        return "Richtlinie löschen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title()
    {
        return "Arbeitsbereich für die Verwendung mit dieser Version von ProPresenter aktualisieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title()
    {
        return "Hinter schieben";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_NEW_PRESET_WINDOW_title()
    {
        return "Aufnahme-Voreinstellung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title()
    {
        return "Copyright-Anzeige aktivieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CENTER_CIRCLE_title()
    {
        return "Mittelkreis";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label()
    {
        return "Do";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_INSERT_plural()
    {
        return "Ansichten einfügen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_BEHAVIOR_title()
    {
        return "Videoeingangsverhalten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title()
    {
        return "24";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_title()
    {
        return "Name";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GROUP_SET_COLOR()
    {
        return "Gruppenfarbe festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label()
    {
        return "Pause:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural()
    {
        return "Gruppen hinzufügen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title()
    {
        return "AirCast Anzeigename";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_REMOVE_plural()
    {
        return "Playlist-Elemente entfernen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RIPPLE_SIDE_name()
    {
        return "Wellen an der Seite";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip()
    {
        return "Geben Sie einen Suchbegriff für ProContent-Pakete ein";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_SUBJECT_label()
    {
        return "Betreff";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ALL_label()
    {
        return "Alle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN()
    {
        return "Start außerhalb des Bildschirms festlegen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message()
    {
        return "Sie befinden sich nun in einem neuen, leeren Arbeitsbereich, doch der teilweise aktualisierte Arbeitsbereich konnte nicht entfernt werden und wird unter „Arbeitsbereiche verwalten“ nicht mehr angezeigt. Die darin enthaltenen Daten befinden sich weiterhin auf der Festplatte. Ihre ursprünglichen Dokumente und Medien wurden nicht verändert.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_TABLE_VIEW_tooltip()
    {
        return "Tabellenansicht";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_PLAY_tooltip()
    {
        return "Abspielen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATE_FAILED_message()
    {
        return "Das Token konnte nicht erstellt werden.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_MOVE_plural()
    {
        return "Gruppen verschieben";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_title()
    {
        return "Auswahl wurde nicht gespeichert";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_ATTACHMENT_DOWNLOAD_FAILED_message(object statusCode)
    {
        return string.Format("VelreRel konnte die Datei nicht senden (Fehler {0}). Bitte versuchen Sie, sie erneut herunterzuladen.", statusCode);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title()
    {
        return "Automatisch gemeldete Inhalte berücksichtigen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_all()
    {
        return "Alle";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_label()
    {
        return "Ihr Referentenplatz wurde freigeschaltet.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name(object originalSuffix, object versionFolder)
    {
        return string.Format("{0} (Vorheriges Upgrade {1})", originalSuffix, versionFolder);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title()
    {
        return "Keine";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_END_DRAWING_title()
    {
        return "Zeichnen beenden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_GROUP_DEFAULT_name()
    {
        return "Gruppe";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_BOTTOM_CENTER_title()
    {
        return "Von unten";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info(object name)
    {
        return string.Format("\"{0}\" beitreten im Moment nicht möglich. Bitte prüfen Sie Ihre Einstellungen.", name);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title()
    {
        return "Von unten rechts";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title()
    {
        return "Fortfahren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title()
    {
        return "Gruppe";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title()
    {
        return "Arrangement anzeigen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_label()
    {
        return "Füllen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title()
    {
        return "Keine Internetverbindung zur Kommunikation mit dem ProContent-Server verfügbar.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_INSTALL_LATER_BUTTON_title()
    {
        return "Später";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description(object fileList)
    {
        return string.Format("Die folgenden Dateien sind keine bekannten Medienformate:\r\n\r\n{0}", fileList);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_info()
    {
        return "Änderungen daran werden nicht gespeichert. Versuchen Sie, es erneut zu erstellen. Sollte das Problem weiterhin bestehen, wenden Sie sich bitte an den Support.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label()
    {
        return "In ProDisplay wurden keine Änderungen vorgenommen.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_message()
    {
        return "Abonnement abgelaufen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title()
    {
        return "Keine Zeit";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title()
    {
        return "Verringern";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title()
    {
        return "Audio-Ebene wird für Medien mit Ton angehalten/fortgesetzt";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_TCP_HEADER_title()
    {
        return "TCP/IP";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title()
    {
        return "An ProDisplay…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title()
    {
        return "PowerPoint als Präsentations…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM()
    {
        return "Zeitleisten-Zoom einstellen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DISABLE_title()
    {
        return "Deaktivieren";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label()
    {
        return "Playlist auswählen:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_DEVICE_SELECTION_FIELD_title()
    {
        return "Gerät";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label()
    {
        return "Absatzumbruch";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_60_tooltip()
    {
        return "Zu 60 Sekunden vor dem Ende gehen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_25_tooltip()
    {
        return "Zu 25 Sekunden gehen";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DONE_label()
    {
        return "Tags und Ziele können später in ProDisplay geändert werden";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_CHANGE_TRANSITION_title()
    {
        return "Änderung";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MASK_INSPECTOR_TAB_title()
    {
        return "Maske";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info()
    {
        return "Bitte versuchen Sie es erneut oder wenden Sie sich an den Support, wenn weiterhin Probleme auftreten.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title()
    {
        return "Stopp";
    }
}
