namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title()
    {
        return "Nach Übergang";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title()
    {
        return "Ist nicht in einer Schleife";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title()
    {
        return "Hintergrundunschärfe";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHANGE_BUTTON_title()
    {
        return "Ändern";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message()
    {
        return "Ihr Konto enthält derzeit keine Cloud-Arbeitsbereiche. Um darauf zuzugreifen, aktualisieren Sie Ihr Konto in den Kontoeinstellungen oder öffnen Sie es als lokale Kopie.\r\n\r\nBei einer lokalen Kopie werden Änderungen nicht synchronisiert. Der Cloud-Arbeitsbereich der Organisation ist davon nicht betroffen.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_30FPS_title()
    {
        return "30 FPS";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SEE_PLANS_button()
    {
        return "Siehe Pläne unter…";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_FAILED_status()
    {
        return "Die Änderungen konnten nicht vorgenommen werden";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_SET_MASK()
    {
        return "Maske festlegen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_LOOKS_title()
    {
        return "Ansichten";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label()
    {
        return "Einsetzpunkt";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_VIDEO_INPUT_title()
    {
        return "Videoeingabe";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title()
    {
        return "Medien-Playlist auswählen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info()
    {
        return "Die Hotkeys überschneiden sich mit Hotkeys eines anderen Cues. Möchten Sie die Hotkey-Zuweisung ersetzen?";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_BOTTOM_title()
    {
        return "Unten ausrichten";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_NOT_SHARED_label(object p0)
    {
        return $"Nicht freigegebene Schriftarten: {p0}";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description()
    {
        return "Der „Amazing“-Lehrplan, für den Ihre Gemeinde bereits bezahlt, lässt sich nun direkt in ProPresenter importieren. Verbinden Sie Ihr APlay-Konto, wählen Sie eine Wiedergabeliste aus und importieren Sie diese einsatzbereit – inklusive Video- und Audiostreaming sowie Grafiken, die auf Ihrem Computer gespeichert sind.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNGRADE_ALERT_message()
    {
        return "Die Installation einer früheren Version kann zu Datenverlusten führen. Wollen Sie wirklich fortfahren?";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message()
    {
        return "Die Aktualisierung wurde erfolgreich abgeschlossen, und Ihr Arbeitsbereich kann nun geöffnet werden.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title()
    {
        return "Playlist";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title()
    {
        return "Neuer Platzhalter-Ausgang";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title()
    {
        return "S";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_FILL_title()
    {
        return "Ausfüllen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title()
    {
        return "Keine";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3010_title()
    {
        return "720p30 (10 Mbps)";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_OFFER_BETA_UPDATES_info()
    {
        return "Sie verwenden eine Beta-Version, aber die Funktion „Beta-Updates“ ist deaktiviert, sodass ProPresenter Sie nicht benachrichtigt, sobald die nächste Beta-Version verfügbar ist. Aktivieren Sie diese Funktion, damit Sie benachrichtigt werden, sobald sie verfügbar ist.\r\n\r\nSie können diese Einstellung jederzeit unter „Einstellungen“ > „Updates“ ändern.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL()
    {
        return "Medienfüllung festlegen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label()
    {
        return "Bibliothek importieren";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt()
    {
        return "Netzwerkname";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_title()
    {
        return "Überblendungsgitter";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_PROPS_label()
    {
        return "Props";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title()
    {
        return "Keine Eingabe konfiguriert";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label()
    {
        return "Überblenden:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_CLOUD_title()
    {
        return "Cloud";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title()
    {
        return "Automatisches Ausfüllen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_NOT_SUBMITTED_label()
    {
        return "Feedback nicht gesendet. Bitte Fehler beheben.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_title()
    {
        return "Bibiliothek";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_AUTHOR()
    {
        return "Autor festlegen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message()
    {
        return "Um RTMP- oder HLS-Streaming nutzen zu können, muss der H.264- oder H.265-Codec installiert sein. Sollten bei der Installation des Codecs Probleme auftreten, wenden Sie sich bitte an den Support.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title()
    {
        return "SDI & NDI";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CLEAR_label()
    {
        return "Löschen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_MENU_title()
    {
        return "Kalender";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message()
    {
        return "Ein Dateiname darf nicht mit einem Leerzeichen oder einem Punkt enden.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE()
    {
        return "Aufnahmetexttyp festlegen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0)
    {
        return $"Modifikatoren „{p0}“ sind für Alternativen reserviert";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
    {
        return "Vorherige Version herunterladen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message()
    {
        return "Nach der Cloud-Konvertierung werden nicht verwaltete Medien als verwaltete Medien in den Arbeitsbereich kopiert, sodass sie nicht verloren gehen, wenn der ursprüngliche Dateipfad geändert wird. Behalten Sie die Originaldateien an ihrem Speicherort, bis der Kopiervorgang abgeschlossen ist; alle Dateien, die nicht kopiert werden konnten, werden zusammen mit den Medien aufgelistet, deren Übertragung fehlgeschlagen ist. Dies kann sich auf die erforderliche Cloud-Speicherstufe auswirken – in diesem Fall werden wir Ihr Konto automatisch auf den entsprechenden Tarif hochstufen. Bevor Gebühren anfallen, erhalten Sie stets eine Vorankündigung.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label()
    {
        return "Aktion";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title()
    {
        return "Hintergrund";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_11()
    {
        return "Die Medienablage mit Kaffee bestechen…";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REPLACE()
    {
        return "Effekt ersetzen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message()
    {
        return "Der Legacy-Arbeitsbereich konnte nicht importiert werden. Der Quellordner wurde nicht geändert.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1)
    {
        return $"MelvoVio verwendet gegebenenfalls Benutzer- und Systemdaten, um Ihr Feedback besser zu verstehen und unsere Dienste zu verbessern, gemäß unserer [Datenschutzrichtlinie]({p0}) und unseren [Nutzungsbedingungen]({p1}).";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOP_CHECK_title()
    {
        return "Prüfung anhalten";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_MBPS_label()
    {
        return "MB/s";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND()
    {
        return "Resi-Encoder nicht gefunden";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title()
    {
        return "Textvorschau...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0)
    {
        return $"Bild-Folienelement konnte nicht hier: {p0} gespeichert werden";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title()
    {
        return "Kursiv";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_MOVE_plural()
    {
        return "Cue bewegen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_title()
    {
        return "Sticker";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title()
    {
        return "Encoder-Einstellungen werden geprüft...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT()
    {
        return "Format für Audio-Countdown festlegen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title()
    {
        return "Benutzerdefinierte Größe...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title()
    {
        return "Wiederholendes Event verändern";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIGITAL_PIXELS_name()
    {
        return "Digitale Pixel";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label()
    {
        return "Import fehlgeschlagen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button()
    {
        return "Abmelden";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PRESENTATION_label()
    {
        return "Präsentation";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SLIDE_label()
    {
        return "Folie";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title()
    {
        return "Neue Folie";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural()
    {
        return "Marker-Aktionen entfernen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title()
    {
        return "Sättigung";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label()
    {
        return "Nur Art-Net 3";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info()
    {
        return "PowerPoint wird benötigt, um PowerPoint-Dokumente importieren zu können";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name()
    {
        return "ProPresenter";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD()
    {
        return "Arrangement hinzufügen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description()
    {
        return "Für die Umwandlung eines Arbeitsbereichs in die Cloud ist eine Netzwerkverbindung erforderlich.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title()
    {
        return "Gesprochenes Wort";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title()
    {
        return "Playlist";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name()
    {
        return "Playlist-Vorlagen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title()
    {
        return "Konvertierung in die Cloud nicht möglich";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR()
    {
        return "Bildschirmhintergrundfarbe einstellen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label()
    {
        return "Videoeingabe hinzufügen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_TEXT_ANIMATIONS_label()
    {
        return "Textanimationen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title()
    {
        return "Zeit";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS()
    {
        return "Streckung des Textgradienten bis zu den Elementbegrenzungen festlegen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message()
    {
        return "Wird aktualisiert";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT()
    {
        return "Format der Anmerkungen beibehalten";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title()
    {
        return "Textobjekte als ProPresenter-Folienelemente importieren";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_MACRO_ICON_title()
    {
        return "Makrosymbol ändern";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title()
    {
        return "Richtlinien für Objektkanten anzeigen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title()
    {
        return "Wiedergabemarker-Zeit";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message()
    {
        return "Aktivierungscode abgelaufen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_DEVICE_label()
    {
        return "Gerät";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label()
    {
        return "Keine Datei ausgewählt";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description()
    {
        return "Starten Sie einen Timer bei Index 1-255.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title()
    {
        return "Widersprechen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title()
    {
        return "Beispielinhalte herunterladen";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label()
    {
        return "Video-Bitrate:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message()
    {
        return "Sie müssen sich mit einem aktiven Abonnement anmelden, um den Arbeitsbereich in die Cloud zu verschieben. Ihr aktualisierter Arbeitsbereich ist einsatzbereit, und Sie können ihn jederzeit in die Cloud verschieben.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label()
    {
        return "Bildschirme identifizieren";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_title()
    {
        return "Importieren";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title()
    {
        return "Vorschau";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message()
    {
        return "Interner Fehler";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_title()
    {
        return "Ausrichten";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_STAGE_title()
    {
        return "Bühne";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MASK_INSPECTOR_NAME_placeholder()
    {
        return "Bezeichnung der Maske";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle()
    {
        return "Legen Sie fest, wie dieser Computer mit den Medien dieses Arbeitsbereichs verfahren soll, sobald diese in der Cloud gespeichert sind. Miniaturansichten verbleiben immer auf diesem Computer.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title()
    {
        return "Testmuster...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_TYPE()
    {
        return "Art der Füll-Verbindung festlegen";
    }
}
