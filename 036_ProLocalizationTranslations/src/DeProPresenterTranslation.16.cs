using System;

namespace Pro.Localization.Translations
{
    public partial class DeProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ALLOWANCE_USED_message(object p0)
        {
            return string.Format("Sie haben Ihr ProIntelligence-Kontingent für diesen Monat aufgebraucht. Es wird am {0} zurückgesetzt.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_message()
        {
            return "Möchten Sie ProPresenter neu starten? Ungespeicherte Änderungen sind möglicherweise verloren gegangen.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER()
        {
            return "Startnummer für Liste festlegen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TEST_PATTERN_FONT_label()
        {
            return "Schriftart";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description()
        {
            return "Diese Präsentation konnte nicht gelesen werden und lässt sich daher nicht öffnen. Ihre anderen Präsentationen sind davon nicht betroffen. Wenden Sie sich an den Support, um Hilfe bei der Wiederherstellung zu erhalten.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label()
        {
            return "Größe";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label()
        {
            return "ProPresenter-Kanal";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label()
        {
            return "Absatzabstand";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE()
        {
            return "Datumsformat festlegen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip()
        {
            return "Effekt hinzufügen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_360P301_title()
        {
            return "360p30 (1 Mbps)";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title()
        {
            return "Videoverzögerung";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(object p0)
        {
            return string.Format("Modifikator „{0}“ ist für Alternativen reserviert", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_title()
        {
            return "Beitritt zu Cloud Workspace";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES()
        {
            return "Nachrichten deaktivieren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_PAGE_title()
        {
            return "VelreRel";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title()
        {
            return "Zahlungsmethode aktualisieren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip()
        {
            return "Web-Zugriff zeigen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title()
        {
            return "24 Stunden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(object p0)
        {
            return string.Format("RALVAVIA-Nr. {0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(object p0, object p1)
        {
            return string.Format("Jede der Dateien „{0}“ ist hier bereits mehrmals vorhanden, daher werden diese Exporte unter dem Namen „{1} “ angelegt.", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_ADOBE_FONTS()
        {
            return "Von Adobe Fonts";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title()
        {
            return "Neue Maske hinzufügen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label()
        {
            return "Ansicht";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_SET_TRANSITION()
        {
            return "Übergang festlegen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title()
        {
            return "Solo";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR()
        {
            return "Skalierungsverhalten der Text-Medienfüllung festlegen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SWIRL_name()
        {
            return "Wirbel";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label()
        {
            return "Universe";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PREVIOUS_title()
        {
            return "Vorheriger";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_IMAGE_BEHAVIOR_title()
        {
            return "Verhalten";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_PICKER_SEARCH_placeholder()
        {
            return "Playlists suchen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PLAYLIST_TEMPLATES()
        {
            return "Alle Playlist-Vorlagen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title()
        {
            return "Änderungen trotzdem anwenden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_EDIT_LOOKS_title()
        {
            return "Ansichten bearbeiten...";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PASTE_AND_MATCH_STYLE_ACTION()
        {
            return "Einfügen und Stil anpassen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_CLEAR_NEXT_SLIDE_MENU_ITEM_title()
        {
            return "Nächste löschen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_HEADER_title()
        {
            return "NACHRICHTEN";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUTS_title()
        {
            return "Videoeingaben";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info(object p0)
        {
            return string.Format("Beim Neuverbinden der Medien von {0} sind Fehler aufgetreten", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME_label()
        {
            return "ProPresenter kann nur auf Streams über HTTPS oder HTTP zugreifen.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_title()
        {
            return "Nächstes Element";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_END_DATE()
        {
            return "Event-Wiederholenddatum festlegen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label()
        {
            return "Arbeitsbereich wird aktiviert";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PRESENTATION_EDITOR_title()
        {
            return "Präsentations-Editor";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_MULTITRACKS_title()
        {
            return "MultiTracks";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_MENU_title()
        {
            return "Anhänge hinzufügen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_COLOR_label()
        {
            return "Farbe";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_UNREGISTER_ALERT_label()
        {
            return "Sind Sie sicher, dass Sie sich abmelden und die Registrierung des Resi-Encoders zurücknehmen wollen?";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_COPY_SLIDE_GUIDELINE_title()
        {
            return "Orientierungshilfen kopieren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title()
        {
            return "Start";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_tooltip()
        {
            return "Die gesamte Passagen-Referenz auf jeder Folie anzeigen.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_LEFT_TABSTOP_title()
        {
            return "Tabulator links";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_NOT_LOGGED_IN()
        {
            return "Nicht angemeldet. Bitte über die Einstellungen von ProPresenter anmelden.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_UPLOAD_URL_message()
        {
            return "Interner Fehler: ungültige Upload-URL des Anhangs";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_UPDATE_AVAILABLE_tooltip()
        {
            return "Diese Wiedergabeliste wurde in APlay geändert. Aktualisieren Sie die Wiedergabeliste, um die neueste Version zu laden.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_LEARN_MORE_BUTTON_title()
        {
            return "Mehr erfahren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_TIMECODE_title()
        {
            return "Timecode";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_LEGACY_WORKSPACE_title()
        {
            return "Legacy-Arbeitsbereich…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_SELECT_title()
        {
            return "Timer wählen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_BUNDLE_PROGRESS_SAVING_label()
        {
            return "Paket speichern";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_title()
        {
            return "Der Wechsel des Arbeitsbereichs und die Cloud-Konvertierung wurden nicht abgeschlossen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_MEDIA_BIN_name()
        {
            return "Medienbehälter";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_NONE_ITEM_title()
        {
            return "Kein Datum";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_COUNT_title()
        {
            return "Dia-Anzahl";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_label()
        {
            return "Name:";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MACRO_label()
        {
            return "Makro auslösen:";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_message()
        {
            return "Resi-Encoder wird heruntergeladen.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_INSUFFICIENT_ERROR_label()
        {
            return "Aufnahme aufgrund von nicht ausreichendem Festplattenspeicher nicht möglich.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label()
        {
            return "Ihr Arbeitsbereich";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTERED_title()
        {
            return "Nicht registriert";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CREATION_ERROR_title()
        {
            return "Playlist konnte nicht erstellt werden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_description()
        {
            return "Die Props-Ebene löschen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_STATE_NOT_EQUAL_message(object p0, object p1)
        {
            return string.Format("Status sind nicht gleich [{0}<>{1}]", p0, p1);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_IPADDRESS_title()
        {
            return "IP-Adresse";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_RESIZE_DISPLAY_MODE()
        {
            return "Anzeigemodus skalieren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_title()
        {
            return "Alpha Key";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_COLOR_title()
        {
            return "Farbe";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_title()
        {
            return "Einige Inhalte konnten nicht gelesen werden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_info()
        {
            return "Dies wird die aktuell von Ihnen gewählte Wiederholung löschen. Möchten Sie wirklich fortfahren?";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_NETWORK_TCP_title()
        {
            return "Netzwerk (TCP)";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TAB_title()
        {
            return "Form";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_TIME_PERIOD()
        {
            return "Timer-Zeitraum festlegen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_description()
        {
            return "Workspace-Namen dürfen keines der folgenden Zeichen enthalten:\r\n\\ / < > .";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_TRANSITION_label()
        {
            return "Übergang";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEND_BUTTON_tooltip()
        {
            return "Senden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_DROP_label()
        {
            return "Übersprungene Bilder:";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_SCHEDULE_label(object p0)
        {
            return string.Format("Als nächstes: {0}", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT()
        {
            return "Unschärfegrad festlegen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_ALERT_message()
        {
            return "Registrierungsfehler";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_20()
        {
            return "Alles mit Gaffa festkleben…";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_ALL()
        {
            return "Alle Elemente entfernen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_title()
        {
            return "Transport pausieren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_ITERATIONS_name()
        {
            return "Wiederholungen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_ADD()
        {
            return "Label hinzufügen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title()
        {
            return "Sperren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THUMBNAIL_OVERLAY_MISSING_MEDIA_title()
        {
            return "Medien konnten nicht gefunden werden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_NOT_FOUND_title()
        {
            return "Nicht gefunden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ADD_DEVICE_label()
        {
            return "Gerät hinzufügen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_TEXT_title()
        {
            return "Aktueller Status";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLOUD_MANAGE_MEDIA_AUTOMATICALLY_description()
        {
            return "Dies wird physisch importierte Mediendateien in den Ordner Media Assets kopieren, wodurch verhindert wird, dass Medien fehlen, wenn der ursprüngliche Dateipfad bearbeitet wird. Cloud-Arbeitsbereiche erfordern eine automatische Verwaltung der Medien.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_ADD_button()
        {
            return "Aktion hinzufügen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_HEADER_label()
        {
            return "Ausrichtungsrichtlinien";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_NOT_AUTHORIZED_message(object p0)
        {
            return string.Format("Zugriff auf „{0}“ nicht möglich.\r\n\r\nVergewissern Sie sich, dass Sie über die richtigen Berechtigungen zum Zugriff auf diese Datei verfügen.", p0);
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_SUBMENU_title()
        {
            return "Importieren";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_CLEAR_INCOMPLETE_message()
        {
            return "Einige Downloads sind unvollständig.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_TONE_BUTTON_title()
        {
            return "T";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GREEN_label()
        {
            return "Grün";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_EXTRA_SNOWFALL_WIDTH_name()
        {
            return "Zusätzliche Schneefallbreite (";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_TRASH_BUTTON_title()
        {
            return "In den Papierkorb";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_UNCONFIGURED_title()
        {
            return "Nicht konfiguriert";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_INTENSITY_SELECTION_FIELD_title()
        {
            return "Intensität";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_MEDIA_NOT_FOUND_label()
        {
            return "Medien konnten nicht gefunden werden";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_CHANGE_SLIDE_DESTINATION_title()
        {
            return "Folienziel ändern";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_description()
        {
            return "Stoppt die Präsentationszeitleiste bei aktiver Präsentation.";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button()
        {
            return "Von diesem Gerät entfernen";
        }

        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_ZOOM_windows_title()
        {
            return "Maximieren";
        }
    }
}
