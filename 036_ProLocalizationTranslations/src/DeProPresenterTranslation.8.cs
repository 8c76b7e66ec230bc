using System.CodeDom.Compiler;
using System.Collections.Immutable;
using Pro.Common.Localization;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_LIVE_WINDOW_title()
	{
		return "VelreRel Live";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_SIGN_UP_BUTTON_title()
	{
		return "Für die Testphase anmelden";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_DOWNGRADED_message()
	{
		return "Seat herabgestuft";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW()
	{
		return "Soeben geändert";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_LOGO_NONE_title()
	{
		return "Keines";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_LEFT()
	{
		return "Links ausrichten";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_EXPORT_BUTTON_title()
	{
		return "Exportieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_COLUMN_FONT_RESOLUTION()
	{
		return "Ersetzen durch";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_IMPORTING_label(object p0)
	{
		return string.Format("Importieren von {0}", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_TWENTY_FOUR_HOURS_title()
	{
		return "Für 24 Stunden";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_NO_CAPTURE_PRESETS_title()
	{
		return "Keine Voreinst.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_INSPECTOR_DEVICE_title()
	{
		return "Gerät";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_SCROLL_TEXT()
	{
		return "„Text-soll-scrollen“ festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_OPERATION_FAILED_message()
	{
		return "Einige Designs konnten nicht aktualisiert werden.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_SCROLL_RATE()
	{
		return "Scrollgeschwindigkeit festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_INSERT()
	{
		return "Voreinstellung einfügen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE()
	{
		return "Quelle für automatisches Fortfahren festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_AUDIO_LAYER_title()
	{
		return "Musik";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_POPULAR_title()
	{
		return "Beliebt";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_EXPAND_FIT_TEXT_title()
	{
		return "Erweitern zum Anpassen an Text";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_label()
	{
		return "Start";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title()
	{
		return "Hintergrund";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title()
	{
		return "Textausschnitt";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SDI_NDI_DELAY_title()
	{
		return "Verzögerung";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_RUNNING_title()
	{
		return "Wird ausgeführt";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_ADD_BUTTON_tooltip()
	{
		return "Nachricht hinzufügen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_SCREENS_title()
	{
		return "Bildschirme";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_STORAGE_REQUIRED_title()
	{
		return "Mehr Speicherplatz erforderlich";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_LEGACY_WORKSPACE_MENU_ITEM_title()
	{
		return "Legacy-Arbeitsbereich exportieren…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_tooltip()
	{
		return "Änderungen und Aktualisierungen an diesem Arbeitsbereich werden nicht synchronisiert. Bitte melden Sie sich bei Ihrem Brightfield-Media Konto an, um die Synchronisierung fortzusetzen.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_prompt()
	{
		return "AirCast Eingabe";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_APPLY_THEME_SLIDE_TO_SELECTION_tooltip()
	{
		return "Themenfolie auf Auswahl anwenden";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_title()
	{
		return "Einige Medien wurden nicht in den Papierkorb verschoben";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_LOW_ALERT_info()
	{
		return "Auf Ihrer Festplatte steht nur noch wenig Speicherplatz zur Verfügung. Möchten Sie weiterhin aufnehmen?";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SIZE_label()
	{
		return "Größe";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_CUSTOMIZATION_title()
	{
		return "Anpassbarkeit";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LEGACY_GET_STARTED_label()
	{
		return "Los geht's";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_message()
	{
		return "Dieser Anhang enthält die vollständige Dokumentendatenbank, einschließlich der Dokumentinhalte und der gerätespezifischen Einstellungen. Fügen Sie ihn nur hinzu, wenn Sie alle diese Daten freigeben möchten. Wählen Sie „Abbrechen“, um nichts zu erstellen und nichts anzuhängen.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_DOUBLE_ARROW()
	{
		return "Doppelpfeil";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_BIT_DEPTHS_8_BIT_title()
	{
		return "Normal (8-bit)";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_HAVING_TROUBLE_HELP_LINK_title(object p0)
	{
		return string.Format("Haben Sie ein Problem bei der Aktivierung von ProPresenter? [Aktivierungscode eingeben]({0})", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_DISABLED_tooltip()
	{
		return "Akkorde stehen nur ChartPro-Abonnenten mit dem ProPresenter-AddOn und Cloud Pro Plus oder höher zur Verfügung.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_PATH_ADD()
	{
		return "Pfad hinzufügen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_DISABLED_tooltip()
	{
		return "Nur instrumental. Liedtext nicht vorhanden.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD_plural()
	{
		return "Marker-Aktionen hinzufügen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_label()
	{
		return "Datum der letzten Aktualisierung";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_IMAGE_title()
	{
		return "Bild";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title()
	{
		return "Keynote-Bildschirme anzeigen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_20_tooltip()
	{
		return "Zu 20 Sekunden vor dem Ende gehen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_title(object p0)
	{
		return string.Format("Die Medieninformationen zu „{0}“ wurden korrigiert.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_WARNING_title()
	{
		return "Sind Sie sicher, dass Sie die nicht verknüpften Medien bereinigen möchten?";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ENABLED_title()
	{
		return "Kalender aktiviert";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_UPLOAD_FAILED()
	{
		return "Das Hochladen ist fehlgeschlagen. ProPresenter wird es weiter versuchen.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_STATUS_PLACEHOLDER_title()
	{
		return "Aufnahmestatus";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MUSIC_KEY_MINOR()
	{
		return "Moll";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_STORAGE_NOT_READY_message()
	{
		return "ProPresenter kann seine gespeicherten Tokens nicht lesen, sodass verbundene Apps sich nicht anmelden können und keine neuen Tokens erstellt werden können.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_CHECKERBOARD_BACKGROUND_BUTTON_tooltip()
	{
		return "Schachbretthintergrund";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_description()
	{
		return "Lösen Sie einen Medien-Cue bei Index 1-255 aus.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_REMOVE()
	{
		return "Smart-Playlist entfernen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_message()
	{
		return "Ungültige Größe";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_SOURCES_label()
	{
		return "Quellen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_message()
	{
		return "Sich überschneidender Hotkey";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_UNSUPPORTED_TYPE_tooltip()
	{
		return "Dieser Medientyp wird von dieser Version nicht unterstützt";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_title()
	{
		return "Importieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_INFO_VIEW_NAME_label()
	{
		return "Bibel:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_EVERSAN_title()
	{
		return "Eversan";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_REMOVE_ALL()
	{
		return "Alle Cues entfernen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_COLLECTION_ADD()
	{
		return "Prop-Gruppe hinzufügen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_DESCRIPTION_label()
	{
		return "Beschreibung";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_CONTEXTUAL_MENU_TRIGGER_ON_STARTUP_label()
	{
		return "Beim Starten auslösen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_title()
	{
		return "Refrain";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_message()
	{
		return "Bitte ein Passwort eingeben";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_description()
	{
		return "Nur auf diesem Computer bearbeiten. Die Ergebnisse werden mit einem Wasserzeichen versehen, und Arbeitsbereiche werden nicht in die Cloud synchronisiert. Wählen Sie „Cloud-Editor“, um in Cloud-Arbeitsbereichen zu arbeiten.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_SLIDE_NOTES_title()
	{
		return "Folienhinweise";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_RESIZE()
	{
		return "Skalieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_title()
	{
		return "Wählen...";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_title()
	{
		return "Aktualisieren von ProPresenter";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_START_FRESH_button()
	{
		return "Neu beginnen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_SOURCE()
	{
		return "Quelle für Video-Countdown festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_STYLE_STANDARD_title()
	{
		return "Standard";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_DOWNLOAD_message(object p0)
	{
		return string.Format("Ein Teil dieses Arbeitsbereichs ist auf einem Speichergerät eines Drittanbieters gespeichert, daher müssen zunächst etwa {0} heruntergeladen werden. Das Upgrade startet automatisch, sobald der Download abgeschlossen ist.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_PORT_label()
	{
		return "Port";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CONFIRM_BEFORE_STOPPING_title()
	{
		return "Vor Anhalten bestätigen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_TINT_title()
	{
		return "Färbung";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_GROUP_PROCONTENT_title()
	{
		return "ProContent";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROCONTENT_DOWNLOADING_label()
	{
		return "Download läuft";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_subtitle()
	{
		return "Finden Sie schnell Antworten mit ausführlichen Artikeln und häufig gestellten Fragen.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_COLOR_title()
	{
		return "Farb-Blitz";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label()
	{
		return "Ankündigungen:";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_ROTATE_SCREEN()
	{
		return "Rotierbarer Bildschirm";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_SPACING_label()
	{
		return "Abstand";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DEFAULT_DISSOLVE_title()
	{
		return "Standard (Auflösen)";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_STAGE_MESSAGE_title()
	{
		return "Bühnennachricht";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_2()
	{
		return "Gut Ding will Weile haben…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_NAMED_SLIDE_OBJECT_NAME()
	{
		return "Namen des verknüpften Elements festlegen";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_TYPE_label()
	{
		return "Typ";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_INTENSITY_name()
	{
		return "Intensität";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_HISTORY_tooltip()
	{
		return "Gespräche";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_VALID_CHARACTERS_label()
	{
		return "(gültige Zeichen: A-Z)";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NETWORK_LINK_DISABLED_title()
	{
		return "Deaktiviert";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_DELETE_THEME_message(object p0)
	{
		return string.Format("Möchten Sie „{0} “ wirklich löschen?", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_3_title()
	{
		return "Bridge 3";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_RESIZE()
	{
		return "Bildschirm skalieren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_button()
	{
		return "ProIntelligence hinzufügen…";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_title()
	{
		return "Medien-Import";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SAVE_PRESENTATION_LIBRARY_CHANGED_info()
	{
		return "Der Arbeitsbereich bzw. die Bibliothek oder die Wiedergabeliste, in die die Bibelpräsentation eingefügt werden sollte, hat sich geändert, bevor die Bibelpräsentation gespeichert wurde. Versuchen Sie, sie erneut zu speichern.";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_LOCATION_title()
	{
		return "Standort";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_BOTTOM()
	{
		return "Unten ausrichten";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_title()
	{
		return "Einmalige Einrichtung für ProPresenter 22";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_NOT_DELETABLE_message()
	{
		return "Anhang ist nicht löschbar";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_info(object p0)
	{
		return string.Format("Die jüngsten Änderungen an {0} konnten nicht bestätigt werden. Die exportierten Bilder basieren auf der neuesten verfügbaren Cloud-Version und enthalten diese Änderungen möglicherweise nicht.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_DOWN_title()
	{
		return "Text größer oder kleiner";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STILL_WORKING_format(object p0)
	{
		return string.Format("Es funktioniert weiterhin. Es gibt keine neuen Informationen zu den „ {0}“.", p0);
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_VIDEO_INPUT()
	{
		return "Videoeingabe deaktiveren";
	}
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_MENU_title()
	{
		return "Bildschirme";
	}
}
