using Pro.Common;
using System;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
	public partial class DeProPresenterTranslation : IProPresenterTranslation
	{
		#region Generated

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
		{
			return "Aufnahme-Voreinstellung erstellen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder()
		{
			return "Text";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message()
		{
			return "Systemkurzbefehle können Vorrang vor diesem Kurzbefehl haben";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_ICON_title()
		{
			return "Symbol:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_REMOVE()
		{
			return "Event entfernen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label()
		{
			return "Kopfzeile des Planungszentrums";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message()
		{
			return "Mit „Rückgängig“ lässt sich das nicht rückgängig machen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
		{
			return "Das Token konnte nicht widerrufen werden.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title()
		{
			return "Integriert";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GRAPHIC_FILL_MEDIA_title()
		{
			return "Medien";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_ITEM_FAILED_status()
		{
			return "Hat nicht funktioniert";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
		{
			return "Verbinden mit";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
		{
			return "Fortfahren";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_ACTION_PALETTE_title()
		{
			return "Aktionspalette";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural()
		{
			return "Playlist-Elemente bewegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
		{
			return "Eingabename";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label()
		{
			return "Erscheint in Objekten mit Text-Link zu „Bühnennachricht“";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label()
		{
			return "Installiert";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label()
		{
			return "Hotkey zum Auslösen der Folie eingeben:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title()
		{
			return "Systemeinstellungen öffnen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message()
		{
			return "Eine weitere Präsentation in diesem Export trägt diesen Namen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_SET_FROM_TIME()
		{
			return "Dauer des Timers festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_UNDO_MOVE()
		{
			return "Gerät verschieben";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_BROWSER_title()
		{
			return "APlay-Playlist auswählen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE()
		{
			return "Timer-Modus festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title()
		{
			return "Video-Countdown";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title()
		{
			return "Nutzungsbericht löschen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
		{
			return "Wählen Sie unter „Einstellungen“ den Timecode-Eingang „… “ aus.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title()
		{
			return "Zielgruppe in Verwendung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
		{
			return "Name der Gruppe";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_ENABLE()
		{
			return "Kalender aktivieren";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
		{
			return "Jetzt installieren";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TEST_PATTERN_title()
		{
			return "Text";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label()
		{
			return "Wählen Sie vorherige ProPresenter-Bibliotheken, die Sie importieren wollen. Sie können den \"neuen Speicherort\" der Bibliothek in der Tabelle unten sehen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
		{
			return "Medienablage zeigen oder verstecken";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip()
		{
			return "Auf diesem Gerät ist kein Ordner vorhanden.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
		{
			return string.Format("Geändert vor {0} Minuten", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
		{
			return "Das Ausschneiden von Text kann nicht aktiviert werden, wenn ein Textaufbau bereits aktiviert ist.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
		{
			return string.Format("Läuft ab {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
		{
			return "Videoquellen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
		{
			return "Punktzahl";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
		{
			return "Als Paket exportieren...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LINES_TEST_PATTERN_COLOR_label()
		{
			return "Linienfarbe";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
		{
			return "Unterstrich";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
		{
			return "Ebene für Medien festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
		{
			return "Richtlinien löschen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
		{
			return "Nach Index auswählen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
		{
			return "Die zwei gewählten Ausgänge sind gleich";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
		{
			return "Audio-Lautstärke festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MASK_REMOVE()
		{
			return "Maske entfernen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
		{
			return "Anzahl an Schleifen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
		{
			return "Medien";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title()
		{
			return "ProPresenter beenden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title()
		{
			return "Eine Umstellung auf die Cloud ist noch nicht möglich";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
		{
			return string.Format("„{0}“ konnte nicht gefunden werden.\r\n\r\nVergewissern Sie sich, dass die Datei existiert, starten Sie ProPresenter neu und versuchen Sie es erneut.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FOLDER_PERMISSION_ALERT_info()
		{
			return "Besuchen Sie für weitere Informationen bitte";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUTOMATION_UNDO_BY_CLIENT_label(object p0, object p1)
		{
			return string.Format("{0}: {1}", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_TEMPLATE_INVALID_ALERT_info()
		{
			return "Themenfolien, die für Bibeln verwendet werden, müssen mindestens ein Element haben.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info()
		{
			return "Dies wird Ihre Einstellungen auf Ihre letzte Sicherung zurücksetzen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label()
		{
			return "ProPresenter nicht abonniert?";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE()
		{
			return "Zeitstil festlegen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_EVENT_STARTS_label()
		{
			return "beginnt:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_ARTNET_title()
		{
			return "Art-Net";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title()
		{
			return "Instrumental";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title()
		{
			return "Migration";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info()
		{
			return "Dieser Code wurde deaktiviert.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip()
		{
			return "Überschreibt die Schriftfarbe des Themas mit der Schriftfarbe der Bibel. Dabei wird roter Text beibehalten.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label()
		{
			return "Makro auslösen:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title()
		{
			return "Resi-Aktualisierung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title()
		{
			return "Menü";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message()
		{
			return "… kündigen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title()
		{
			return "Ein Wort pro Zeile";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title()
		{
			return "Auf Aktualisierung prüfen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label()
		{
			return "© Jahr";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button()
		{
			return "Einstellungen für den uneingeschränkten Festplattenzugriff öffnen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SAVE_AS_DEFAULT_title()
		{
			return "Als Standard speichern";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_TWINKLE_name()
		{
			return "Funkeln (";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_IMPORT_ALL_title()
		{
			return "Alles importieren";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_UNDO_MOVE()
		{
			return "Label verschieben";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_ERROR_ALERT_skip()
		{
			return "Jetzt überspringen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(object p0, object p1)
		{
			return string.Format("{0} von {1}", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_CHECK_FOR_UPDATES_label()
		{
			return "Nach Aktualisierungen suchen...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_IMAGE_PLURAL()
		{
			return "Bilder";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DELETED_ALERT_title()
		{
			return "Cloud-Arbeitsbereich gelöscht";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title()
		{
			return "Desktop";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_STARTING_label()
		{
			return "Wird gestartet...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label()
		{
			return "Anmelden";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label()
		{
			return "Netz";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label()
		{
			return "Verhalten";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS()
		{
			return "Einige Arbeitsbereichseinstellungen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_MACRO_title()
		{
			return "Makro";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE()
		{
			return "Form verändern";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title()
		{
			return "Manuell";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_12()
		{
			return "Comic Sans aus dem Verkehr ziehen…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_LOADING_label()
		{
			return "Laden...";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_CANCEL_FAILED_message()
		{
			return "Die vorherige APlay-Anmeldung konnte nicht abgebrochen werden. Versuchen Sie es erneut.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_INSERT()
		{
			return "Bildschirm einfügen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_COLLABORATORS_label()
		{
			return "Mitarbeiter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_WELCOME_SIGN_UP_title()
		{
			return "Registrieren";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT()
		{
			return "Videoeingabe";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title()
		{
			return "Es gibt bereits eine Voreinstellung mit dieser Bezeichnung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label()
		{
			return "Skalierung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title()
		{
			return "Verzögerung";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_title()
		{
			return "Drucken";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title()
		{
			return "Vorheriger";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label()
		{
			return "Zum Logo springen:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title()
		{
			return "Hintergrund";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip()
		{
			return "SuperScript-Versnummern beim Start jeder Vers anzeigen.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description()
		{
			return "Ihr ProPresenter-Abonnement umfasst Cloud-Speicherplatz. Durch die Konvertierung Ihres Arbeitsbereichs wird dieser in das neue Format umgewandelt und die Synchronisierung gestartet – die Dateien verbleiben dabei ebenfalls auf diesem Gerät.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_TAB_tooltip()
		{
			return "Makros";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert()
		{
			return "Ungültige URL";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title()
		{
			return "Labels";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_APLAY_label()
		{
			return "APlay-Wiedergabeliste";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LAUNCH_AGENTS_DISABLED_ALERT_info()
		{
			return "ProPresenter benötigt Hintergrundprozesse, um ordnungsgemäß zu funktionieren. In den Systemeinstellungen > Allgemein > Startobjekte stellen Sie sicher, dass der Schalter neben ProPresenter aktiviert ist. Nach der Aktivierung klicken Sie auf die Schaltfläche \"Erneut versuchen\".";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title()
		{
			return "Videoeingang:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_SHOW_title()
		{
			return "Zeigen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title()
		{
			return "Ist inaktiv";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INVALID_FILENAME_RESERVED_WORD_message(object p0)
		{
			return string.Format("Ein Dateiname darf die folgenden vom System reservierten Worte nicht enthalten: {0}. Bitte verwenden Sie einen anderen Namen.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_LIVE_title()
		{
			return "Live";
		}


		#endregion

	}
}
