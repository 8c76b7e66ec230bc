using System.Buffers;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations
{
	public partial class DeProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title()
		{
			return "Ein anderer Arbeitsbereich mit diesem Namen existiert bereits.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION()
		{
			return "Beschreibung festlegen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title()
		{
			return "Arbeitsbereiche verwalten...";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label()
		{
			return "Name";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_TOP_CENTER_title()
		{
			return "Von oben";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title()
		{
			return "Größe";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_label()
		{
			return "Dynamischer Umbruch";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label()
		{
			return "Unlizenzierte Version";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0)
		{
			return string.Format("„{0}“ wurde nicht gespeichert, da dieser Name bereits vergeben ist.", p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title()
		{
			return "Weiter mit „Lokal“";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message()
		{
			return "Jede Präsentation wurde in dem Arbeitsbereich angezeigt, der zum Zeitpunkt ihres Eintreffens geöffnet war, sodass die Präsentationen möglicherweise auf mehrere Arbeitsbereiche verteilt sind. Es wurde keine Wiedergabeliste hinzugefügt.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button()
		{
			return "Jetzt überspringen ›";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip()
		{
			return "Den Textstil der Folie anpassen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_RULER_BUTTON_tooltip()
		{
			return "Lineal";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label()
		{
			return "Großschreibung";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title()
		{
			return "Neuer Syphon-Ausgang";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural()
		{
			return "Geräte hinzufügen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title()
		{
			return "Import des Arbeitsbereichs abgeschlossen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural()
		{
			return "Richtlinien entfernen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title()
		{
			return "Keine neuen Benachrichtigungen.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0)
		{
			return string.Format("{0}s", p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0)
		{
			return string.Format("Folienbild konnte nicht auf {0} gespeichert werden", p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_CUE_name()
		{
			return "Cue";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder()
		{
			return "Prop-Bezeichnung";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_NEXT_SLIDE_title()
		{
			return "Nächste Folie";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more()
		{
			return "Erfahren Sie mehr über Cloud-Preise und -Tarife…";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1)
		{
			return string.Format("{0} referenzierte Mediendateien fehlen · {1} Mediendateien konnten nicht übertragen werden", p0, p1);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label()
		{
			return "Ausgabekanal";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_REPORT_FORM_SEND_BUTTON_title()
		{
			return "Senden";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info()
		{
			return "Möchten Sie den Hintergrundeffekt, den Textausschnitt oder die Medienfüllung deaktivieren, um den Textlauf zu ermöglichen?";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_ANIMATION_GROUPING_WORD_title()
		{
			return "Nach Wort";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title()
		{
			return "Audio";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label()
		{
			return "Jahr";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label()
		{
			return "Interlacing";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_CUT_OUT()
		{
			return "Textausschnitt festlegen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION()
		{
			return "Keine Authorisierung zur Kommunikation mit dem MultiTracks-Server.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PROPS()
		{
			return "Requisiten: Alle";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title()
		{
			return "SDR";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label()
		{
			return "Format";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_PURCHASE_BIBLES_title()
		{
			return "Kaufen Bibeln";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
		{
			return "Zeitleiste zurückspulen:";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_EDGE_OUTLINE_name()
		{
			return "Kantenkontur";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_PRINTING_MESSAGE_label()
		{
			return "Druckt Präsentationen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_NOTIFICATION_title()
		{
			return "Nachrichtenanfrage";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_REPORT_FORM_COULD_NOT_SEND_message()
		{
			return "Wir konnten Ihren Absturzbericht nicht senden. Weitere Details finden Sie im Protokoll.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label()
		{
			return "Schleife";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info()
		{
			return "Beim Schließen von ProPresenter wird das Hochladen von Feedback an Brightfield Studios abgebrochen.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_INTERNAL_FORM_HEADER_text()
		{
			return "Reichen Sie einen internen Fehlerbericht ein. Verwenden Sie das Feld „Vorhandenes Problem“, um Anhänge zu einem offenen Ticket hinzuzufügen.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_FORCE_CRASH_title()
		{
			return "Absturz erzwingen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN()
		{
			return "Русский";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_SHADOW_ANGLE_CONTROL_title()
		{
			return "Winkel";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES(object p0)
		{
			return string.Format("Bibliotheken: {0}", p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message()
		{
			return "Eine oder mehrere ausgewählte Präsentationen konnten nicht gelöscht werden. Die Präsentationen, die nicht entfernt werden konnten, verbleiben in der Bibliothek. Bitte versuchen Sie es erneut.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE()
		{
			return "Gerät entfernen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_HELPER_NEVER_STARTED_ALERT_message()
		{
			return "Der Medienmanager wurde nicht gestartet";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title()
		{
			return "Ein weiteres NDI-Gerät mit diesem Namen existiert bereits.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_FORMAT_label(object p0)
		{
			return string.Format("Resi-Fehler: {0}", p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APP_MOVED_WHILE_OPEN_info()
		{
			return "ProPresenter wird nun beendet. Öffnen Sie das Programm erneut über den neuen Speicherort.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_VARIABLE_SET_VALUE()
		{
			return "Wert festlegen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_SOURCE_label()
		{
			return "Quelle:";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message()
		{
			return "Wird nicht synchronisiert";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title()
		{
			return "Verhalten von Vordergrund-Medien - Audiowiedergabe";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_PRESENTATION_title()
		{
			return "Präsentation";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SHAPE_STAR()
		{
			return "Stern";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_PRESENTATION_TAB_tooltip()
		{
			return "Präsentation";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_description()
		{
			return "Exportieren Sie ProPresenter-Präsentationen schnell und einfach in Ihr verbundenes ProDisplay-Konto, und die Inhalte werden automatisch auf Ihre gekoppelten Geräte übertragen.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_VIDEO_INPUT_tooltip()
		{
			return "Videoeingabe nicht gefunden";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_LIVE_EDIT_CHECKBOX_tooltip()
		{
			return "Die aktuelle Ausgabeschlittensicht neu auslösen, wenn sie bearbeitet wird";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_ADD_TEXT_title()
		{
			return "Text hinzufügen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LIVE_TARGET_AUDIO_title()
		{
			return "Audio";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_PARTIAL_title()
		{
			return "Einige Elemente wurden nicht importiert";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WHATSNEW_VIEW_ALL_CHANGES_LINK_text()
		{
			return "Komplette Versionshinweise anzeigen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_THUMBNAIL_VIEW_title()
		{
			return "Miniaturbild-Ansicht";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INTEGRATIONS_RESI_title()
		{
			return "Resi";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title()
		{
			return "Nur Großbuchstaben";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_JOIN_link()
		{
			return "Einem Cloud-Arbeitsbereich beitreten";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUTS_title()
		{
			return "Audioeingaben";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title()
		{
			return "Integrationen für Kirchen anzeigen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DAMAGED_DOCUMENT_info(object p0)
		{
			return string.Format("Ein Teil von „{0}“ ist beschädigt und konnte nicht gelesen werden, sodass ProPresenter keine Änderungen daran speichern kann. Sie können den Rest weiterhin anzeigen und präsentieren, aber die von Ihnen vorgenommenen Änderungen werden nicht übernommen und gehen beim nächsten Start von ProPresenter verloren. Die bereits vorhandenen Inhalte wurden nicht verändert. Wenden Sie sich an den Support, um Hilfe bei der Wiederherstellung zu erhalten.", p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label()
		{
			return "Einfach";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message()
		{
			return "Dieser Arbeitsbereich gehört zu einer anderen Organisation. Um darauf zugreifen zu können, melden Sie sich ab und melden Sie sich bei der richtigen Organisation an oder entfernen Sie ihn von diesem Gerät.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_COLOR_TRIGGERS()
		{
			return "Farbauslöser für Video-Countdown festlegen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_message()
		{
			return "Einen Moment bitte, wir senden Ihre Folien und Medien.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_HEADER_DURATION_DAY_title()
		{
			return "1 TAG";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_IMPORT_FAILED_ERROR_title()
		{
			return "Migration nicht möglich";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title(object p0)
		{
			return string.Format("{0} weitere ausgeblendete Elemente", p0);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_MCP_URL_title()
		{
			return "MCP-URL";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INTEGRATIONS_SONGSELECT_title()
		{
			return "SongSelect von RALVAVIA";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title()
		{
			return "Einige kürzlich entkoppelte Medien sind noch nicht bereit";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_GROUP_TRANSITION()
		{
			return "Gruppenübergang";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title()
		{
			return "Nutzungsdaten teilen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITE_button()
		{
			return "Medien überschreiben";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_EXPORT_TEXT_title()
		{
			return "Text...";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RADAR_TEST_PATTERN_SPEED_label()
		{
			return "Tempo";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_HLS_STREAM_EDIT_menu()
		{
			return "Stream bearbeiten…";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
		{
			return "Copyright-Format";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS()
		{
			return "Bühnen-Layouts bewegen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label()
		{
			return "Anmelden, um auf ProContent zuzugreifen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROPS_TAB_tooltip()
		{
			return "Props";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_ALERT_DELETE_THEME_info()
		{
			return "Diese Aktion kann nicht rückgängig gemacht werden.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title()
		{
			return "Dauer";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message()
		{
			return "Es wurden keine Präsentationen geändert";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_COPY_tooltip()
		{
			return "Kopieren";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message()
		{
			return "Die Medienausfüllung konnte nicht angewendet werden, da sich dieser Text nicht in einem Arbeitsbereich befindet.";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title()
		{
			return "Medien";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_GLOBAL_MOVE_TO_TRASH_title()
		{
			return "In den Papierkorb verschieben";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title()
		{
			return "Videoeingabe";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_NEW_VERSION_DOWNLOAD_label(object p0, object p1)
		{
			return string.Format("ProPresenter {0} ist jetzt verfügbar — Sie haben {1}. Möchten Sie es jetzt herunterladen?", p0, p1);
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CREATE_WORKSPACE_title()
		{
			return "Arbeitsbereich erstellen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title()
		{
			return "Audio-Countdown";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name()
		{
			return "Standard";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_SET_ACTION()
		{
			return "Event-Aktion festlegen";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title()
		{
			return "CoreMIDI-Gerät";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title()
		{
			return "Zusätzliche Such-IPs";
		}
	}
}
