using System.CodeDom.Compiler;


namespace Pro.Localization.Translations
{
	/// <summary>
	/// Provides German implementations for <see cref="IProPresenterTranslation"/>.
	/// </summary>
	public partial class DeProPresenterTranslation : IProPresenterTranslation
	{
		/// <summary>
		/// Translation key: EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label()
		{
			return "Wählen Sie eine Foliengröße:";
		}

		/// <summary>
		/// Translation key: ACTION_PALETTE_TIMER_CONFIGURATION_OVERRUN
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_OVERRUN_title()
		{
			return "Erlaubt Überschreiten";
		}

		/// <summary>
		/// Translation key: UNDO_MACROS_MOVE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACROS_MOVE()
		{
			return "Makro bewegen";
		}

		/// <summary>
		/// Translation key: UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL()
		{
			return "Miniaturbild einstellen";
		}

		/// <summary>
		/// Translation key: ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title()
		{
			return "Erfahren Sie mehr über ProContent >";
		}

		/// <summary>
		/// Translation key: INPUT_PREFERENCES_AUDIO_MODE_ON_DEFINITION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_definition()
		{
			return "Ein bis zum manuellen Ausschalten";
		}

		/// <summary>
		/// Translation key: ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title()
		{
			return "Lokaler Arbeitsbereich";
		}

		/// <summary>
		/// Translation key: REGISTRATION_UNLICENSED_ORGANIZATION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_UNLICENSED_ORGANIZATION_label(object p0)
		{
			return $"{p0}!";
		}

		/// <summary>
		/// Translation key: APLAY_PLAYLIST_PICKER_REFRESH_BUTTON
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title()
		{
			return "Aktualisieren";
		}

		/// <summary>
		/// Translation key: UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION()
		{
			return "Scrollrichtung festlegen";
		}

		/// <summary>
		/// Translation key: TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title()
		{
			return "Zeit bis zum vorherigen Marker";
		}

		/// <summary>
		/// Translation key: SETTINGS_UPDATES_CHECK_NOW_BUTTON
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_CHECK_NOW_BUTTON_title()
		{
			return "Jetzt prüfen";
		}

		/// <summary>
		/// Translation key: PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title(object p0)
		{
			return $"{p0} Countdown";
		}

		/// <summary>
		/// Translation key: CUE_INSPECTOR_INFO_TAB_ACTION_NAME
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label()
		{
			return "Aktionsbezeichnung";
		}

		/// <summary>
		/// Translation key: UNDO_MACROS_ADD
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACROS_ADD_plural()
		{
			return "Makros hinzufügen";
		}

		/// <summary>
		/// Translation key: RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_title()
		{
			return "Ihre Resi-Dateien hochladen";
		}

		/// <summary>
		/// Translation key: UNDO_AUDIENCE_LOOK_REMOVE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_REMOVE()
		{
			return "Ansicht entfernen";
		}

		/// <summary>
		/// Translation key: SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label()
		{
			return "Nachrichten:";
		}

		/// <summary>
		/// Translation key: SETTINGS_DEVICES_ACTION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_ACTION_label()
		{
			return "Aktion";
		}

		/// <summary>
		/// Translation key: UNIFIED_ONBOARDING_SETTING_UP
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_title()
		{
			return "Einrichten Ihres Arbeitsbereichs";
		}

		/// <summary>
		/// Translation key: RESI_STREAM_STATUS_START_ERROR
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_START_ERROR_title()
		{
			return "Start-Fehler";
		}

		/// <summary>
		/// Translation key: PLAYLIST_GLOBAL_ADD_SMART_PLAYLIST_MENU_ITEM
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_GLOBAL_ADD_SMART_PLAYLIST_MENU_ITEM_title()
		{
			return "Neue smarte Playlist";
		}

		/// <summary>
		/// Translation key: EDITOR_MENU_INSERT_AUDIO_COUNTDOWN
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title()
		{
			return "Audio-Countdown";
		}

		/// <summary>
		/// Translation key: BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip()
		{
			return "Die Passagen-Referenz auf der letzten Folie anzeigen.";
		}

		/// <summary>
		/// Translation key: UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH()
		{
			return "\"Bühnennachricht soll blinken\" festlegen";
		}

		/// <summary>
		/// Translation key: UNDO_DATA_LINK_TEXT_GROUP_SOURCE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_GROUP_SOURCE()
		{
			return "Gruppenquelle festlegen";
		}

		/// <summary>
		/// Translation key: EXPORT_BUNDLE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_BUNDLE_title()
		{
			return "Paket exportieren";
		}

		/// <summary>
		/// Translation key: SETTINGS_LABELS_COLOR_MENU_CUSTOM
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_COLOR_MENU_CUSTOM_title()
		{
			return "Benutzdefiniert";
		}

		/// <summary>
		/// Translation key: UNDO_EDITOR_TEXT_LIST_SET_TYPE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_LIST_SET_TYPE()
		{
			return "Listentyp festlegen";
		}

		/// <summary>
		/// Translation key: CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip()
		{
			return "Auflösungseffekt zurück zum Anfang eines Videos, anstatt eines harten Schnitts";
		}

		/// <summary>
		/// Translation key: CLOUDWORKSPACE_UNAVAILABLE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_UNAVAILABLE_title()
		{
			return "Arbeitsbereich nicht verfügbar";
		}

		/// <summary>
		/// Translation key: CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label()
		{
			return "Datenbank wird erstellt";
		}

		/// <summary>
		/// Translation key: EXPORT_PLAYLIST_MEDIA_SKIPPED
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_PLAYLIST_MEDIA_SKIPPED_message(object p0)
		{
			return $"Die Wiedergabeliste wurde exportiert, einige Medien konnten jedoch nicht berücksichtigt werden:\r\n{p0}";
		}

		/// <summary>
		/// Translation key: UNDO_SLIDE_SIZE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_SIZE()
		{
			return "Foliengröße festlegen";
		}

		/// <summary>
		/// Translation key: MEDIA_COMPLETION_TARGET_NEXT
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_COMPLETION_TARGET_NEXT_title()
		{
			return "Weiter";
		}

		/// <summary>
		/// Translation key: APLAY_IMPORT_ALERT_UPDATE_BUTTON
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_UPDATE_BUTTON_title()
		{
			return "Aktualisierung";
		}

		/// <summary>
		/// Translation key: MAIN_MENU_FILE_NEW_LIBRARY
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_NEW_LIBRARY_title()
		{
			return "Neue Bibliothek";
		}

		/// <summary>
		/// Translation key: CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_DESCRIPTION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0)
		{
			return $"Möchten Sie den Arbeitsbereich „ {p0} “ wirklich löschen?";
		}

		/// <summary>
		/// Translation key: ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON_title()
		{
			return "Webseite";
		}

		/// <summary>
		/// Translation key: AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title()
		{
			return "Niveau konfigurieren";
		}

		/// <summary>
		/// Translation key: MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_title()
		{
			return "Die Medien wurden überschrieben, aber nicht hinzugefügt.";
		}

		/// <summary>
		/// Translation key: LOCALWORKSPACE_NEW_WORKSPACE_DIALOG
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_title()
		{
			return "Neuer Arbeitsbereich";
		}

		/// <summary>
		/// Translation key: MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_toolTip()
		{
			return "Bitten Sie ProIntelligence, Fragen zu beantworten und Änderungen vorzunehmen";
		}

		/// <summary>
		/// Translation key: KEYMAPPING_PREFERENCES_WINDOW
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_WINDOW_title()
		{
			return "Tastenzuordnungen";
		}

		/// <summary>
		/// Translation key: TRANSITIONS_MOVE_IN
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_MOVE_IN_name()
		{
			return "Hereinbewegen";
		}

		/// <summary>
		/// Translation key: PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL_title()
		{
			return "Medien-Aktionen bearbeiten";
		}

		/// <summary>
		/// Translation key: RESI_STREAM_ERROR_CODE_UNKNOWN_STOP
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_STOP_title()
		{
			return "Unbekannter Anhaltefehler";
		}

		/// <summary>
		/// Translation key: RESI_STREAM_ERROR_CODE_UNKNOWN_START
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_START_title()
		{
			return "Unbekannter Startfehler";
		}

		/// <summary>
		/// Translation key: RESI_UPDATE_MANAGER_COULD_NOT_FIND_UNZIPPED_PLUGIN
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_COULD_NOT_FIND_UNZIPPED_PLUGIN()
		{
			return "Der Resi-Encoder konnte nicht im Download gefunden werden.";
		}

		/// <summary>
		/// Translation key: CLOUD_DOWNLOAD_PRESENTATION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_DOWNLOAD_PRESENTATION_message()
		{
			return "Die Präsentation wird gerade aus der Cloud heruntergeladen.\r\nDer Inhalt wird in Kürze angezeigt.";
		}

		/// <summary>
		/// Translation key: THEMES_POPOVER_SLIDE_CONTEXT_MENU_DELETE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_DELETE_title()
		{
			return "Themenfolie löschen";
		}

		/// <summary>
		/// Translation key: LOCALWORKSPACE_WORKSPACE_COPY
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_COPY_name(object p0)
		{
			return $"{p0} Kopie";
		}

		/// <summary>
		/// Translation key: UNDO_AUDIENCE_LOOK_ENABLE_VIDEO_INPUT
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_VIDEO_INPUT()
		{
			return "Videoeingabe aktivieren";
		}

		/// <summary>
		/// Translation key: UNDO_EDITOR_TEXT_SET_GRADIENT_COLOR
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_COLOR()
		{
			return "Textgradientenfarbe festlegen";
		}

		/// <summary>
		/// Translation key: MEDIA_BEHAVIOR_UPDATE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_UPDATE_message()
		{
			return "In dieser Version können Medien so lange in der Cloud gespeichert werden, bis Sie sie benötigen. Legen Sie fest, wie dieser Computer mit den Medien dieses Arbeitsbereichs verfahren soll. Miniaturansichten werden immer heruntergeladen. Sie können dies später in den Arbeitsbereichseinstellungen ändern.";
		}

		/// <summary>
		/// Translation key: RECORDING_UNFINISHED_CAPTURE_INFORMATION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_UNFINISHED_CAPTURE_INFORMATION_title()
		{
			return "ProPresenter konnte Ihre letzte Bildschirmaufnahme nicht richtig abschließen. Wollen Sie fortfahren?";
		}

		/// <summary>
		/// Translation key: UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT()
		{
			return "24-Stunden-Format einstellen";
		}

		/// <summary>
		/// Translation key: TRANSPORT_GO_TO_END_15_tooltip
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_15_tooltip()
		{
			return "Zu 15 Sekunden vor dem Ende gehen";
		}

		/// <summary>
		/// Translation key: MAIN_MENU_WINDOW_RESTORE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_WINDOW_RESTORE_title()
		{
			return "Wiederherstellen";
		}

		/// <summary>
		/// Translation key: EDITOR_SHAPE_WEB_FILL_LINK
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_WEB_FILL_LINK_label(object p0)
		{
			return $"URL: {p0}";
		}

		/// <summary>
		/// Translation key: EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title()
		{
			return "Erster";
		}

		/// <summary>
		/// Translation key: SETTINGS_SCREENS_DISABLE_GPU_RENDERING
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_title()
		{
			return "GPU-Slide-Rendering deaktivieren";
		}

		/// <summary>
		/// Translation key: EFFECT_COLOR_INVERT
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_COLOR_INVERT_name()
		{
			return "Farbe umkehren";
		}

		/// <summary>
		/// Translation key: UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE()
		{
			return "Zeitleisten-Cue ersetzen";
		}

		/// <summary>
		/// Translation key: IMPORT_POWERPOINT_ERROR_FAILED_CREATE_RESOURCE_DIRECTORY
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_FAILED_CREATE_RESOURCE_DIRECTORY_message(object p0)
		{
			return $"Fehler beim Erstellen eines Import-Bildverzeichnisses hier: {p0}";
		}

		/// <summary>
		/// Translation key: USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_message(object p0)
		{
			return $"Es sind nur {p0} Anhänge erlaubt";
		}

		/// <summary>
		/// Translation key: EDITOR_PRESENTATION_SHAPE_INSPECTOR_TRANSFORM
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TRANSFORM_label()
		{
			return "Umwandeln";
		}

		/// <summary>
		/// Translation key: THEMES_MENU_RENAME_THEME
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_RENAME_THEME_title()
		{
			return "Theme umbenennen";
		}

		/// <summary>
		/// Translation key: LABEL_PREFERENCES_DEFAULT_GROUP_OUTRO
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_OUTRO_title()
		{
			return "Outro";
		}

		/// <summary>
		/// Translation key: CLOUDWORKSPACE_TRANSFER_BYTES_AND_FILES
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_AND_FILES_detail(object p0, object p1, object p2, object p3)
		{
			return $"{p0} von {p1} · {p2} von {p3} Dateien";
		}

		/// <summary>
		/// Translation key: PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_title()
		{
			return "Miniaturbild-Hintergrundfarbe";
		}

		/// <summary>
		/// Translation key: MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message(object p0, object p1)
		{
			return $"Pause bis {p0} um {p1}";
		}

		/// <summary>
		/// Translation key: CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC_label()
		{
			return "Codec";
		}

		/// <summary>
		/// Translation key: TRANSPORT_GO_TO_END_0_tooltip
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_0_tooltip()
		{
			return "Zum Ende gehen";
		}

		/// <summary>
		/// Translation key: LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_SHOW_IN_LIBRARY
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_SHOW_IN_LIBRARY_title()
		{
			return "In Bibliothek anzeigen";
		}

		/// <summary>
		/// Translation key: TRANSITIONS_FADE_BLACK
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FADE_BLACK_name()
		{
			return "Schwarz ausblenden";
		}

		/// <summary>
		/// Translation key: TRANSITIONS_ZOOM_IN
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_ZOOM_IN_name()
		{
			return "Hineinzoomen";
		}

		/// <summary>
		/// Translation key: THEMES_MENU_ADD_NEW_BLANK_SLIDE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_ADD_NEW_BLANK_SLIDE()
		{
			return "Neue leere Folie hinzufügen";
		}

		/// <summary>
		/// Translation key: CLOUD_COMING_SOON_PARAGRAPH_2
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_PARAGRAPH_2()
		{
			return "Während der Testphase sind alle Cloud-Speichertarife kostenlos.\r\nDanach können für Ihren Cloud-Speichertarif Kosten anfallen.\r\nWir informieren Sie, bevor Kosten entstehen.";
		}

		/// <summary>
		/// Translation key: CLEAR_GROUPS
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_title()
		{
			return "Löschgruppen";
		}

		/// <summary>
		/// Translation key: SETTINGS_INPUTS_AUDIO_MODE_ON
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_MODE_ON_label()
		{
			return "An";
		}

		/// <summary>
		/// Translation key: FILE_CONFLICT_SKIP
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_CONFLICT_SKIP_title()
		{
			return "Überspringen";
		}

		/// <summary>
		/// Translation key: UNDO_SET_PROP_COLLECTION_NAME
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SET_PROP_COLLECTION_NAME_title()
		{
			return "Prop-Sammlung umbenennen";
		}

		/// <summary>
		/// Translation key: PREFERENCES_ALERT_REVERT_FROM_BACKUP
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_message()
		{
			return "Sind Sie sicher, dass Sie von der Sicherung zurücksetzen wollen?";
		}

		/// <summary>
		/// Translation key: GLOBAL_GENERIC_FILE_NOT_SAVED
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_GENERIC_FILE_NOT_SAVED_title(object p0)
		{
			return $"\"{p0}\" konnte nicht gespeichert werden";
		}

		/// <summary>
		/// Translation key: CALENDAR_VIEW_NO_MACROS
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_NO_MACROS_title()
		{
			return "Keine Makros";
		}

		/// <summary>
		/// Translation key: NEW_PRESENTATION_WINDOW
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_WINDOW_title()
		{
			return "Neue Präsentation";
		}

		/// <summary>
		/// Translation key: SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED_title()
		{
			return "Gruppiert...";
		}

		/// <summary>
		/// Translation key: TEXT_INSPECTOR_SCROLLING_START_POSITION_AUTOMATIC_MENU_ITEM
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_AUTOMATIC_MENU_ITEM_title()
		{
			return "Automatisch";
		}

		/// <summary>
		/// Translation key: SONGSELECT_ERROR_GENERAL_OAUTH
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SONGSELECT_ERROR_GENERAL_OAUTH()
		{
			return "SongSelect ist es derzeit nicht möglich, die Anfrage zu bearbeiten. Sollte das Problem erneut auftreten, melden Sie sich bitte über die ProPresenter-Einstellungen von SongSelect ab und wieder an. Falls dies nicht hilft, wenden Sie sich bitte unter Angabe folgender Informationen an den Support:";
		}

		/// <summary>
		/// Translation key: DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label()
		{
			return "Datenbits";
		}

		/// <summary>
		/// Translation key: RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title()
		{
			return "Aufnahmeeinstellungen...";
		}

		/// <summary>
		/// Translation key: PROPS_ADD_BUTTON_tooltip
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROPS_ADD_BUTTON_tooltip()
		{
			return "Prop hinzufügen";
		}

		/// <summary>
		/// Translation key: RESI_STREAM_UPLOAD_HEALTH_HEALTHY
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title()
		{
			return "Gesund";
		}

		/// <summary>
		/// Translation key: PROINTELLIGENCE_CHANGES_FAILED
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_FAILED_status()
		{
			return "Die Änderungen konnten nicht rückgängig gemacht werden";
		}

		/// <summary>
		/// Translation key: SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title()
		{
			return "Wiedergabeverhalten";
		}

		/// <summary>
		/// Translation key: PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label(object p0)
		{
			return $"{p0} Importieren und verknüpfen";
		}

		/// <summary>
		/// Translation key: UNDO_PLAYLIST_REMOVE_ALL
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_REMOVE_ALL()
		{
			return "Alle Playlists entfernen";
		}

		/// <summary>
		/// Translation key: STICKERS_WINDOW_NO_MATCHES
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_NO_MATCHES_message(object p0)
		{
			return $"Es wurden keine Sticker für „{p0}“ gefunden";
		}

		/// <summary>
		/// Translation key: DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label()
		{
			return "Hintergrund:";
		}

		/// <summary>
		/// Translation key: EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING_label()
		{
			return "Innenabstand";
		}

		/// <summary>
		/// Translation key: EFFECT_PARAMETER_SCALE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_SCALE_name()
		{
			return "Skalierung";
		}

		/// <summary>
		/// Translation key: UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS()
		{
			return "Optionen für verbundenen Text einstellen";
		}

		/// <summary>
		/// Translation key: PROCONTENT_PLAYLIST_SEARCH
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_PLAYLIST_SEARCH_title()
		{
			return "Suche";
		}

		/// <summary>
		/// Translation key: LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format(object p0)
		{
			return $"1 Dokument sowie die Mediendateien „ {p0} “ konnten nicht einbezogen werden, sodass sie im Ergebnis fehlen:";
		}

		/// <summary>
		/// Translation key: CLEAR_GROUPS_MESSAGES_LAYER
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_MESSAGES_LAYER_title()
		{
			return "Nachrichten";
		}

		/// <summary>
		/// Translation key: COMMUNICATION_DEVICE_DAKTRONICS_TV
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_DAKTRONICS_TV_title()
		{
			return "Daktronics TV";
		}

		/// <summary>
		/// Translation key: ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title()
		{
			return "-- Keine Änderung --";
		}

		/// <summary>
		/// Translation key: MEDIA_FILL_TYPE_VIDEO_INPUT_PLURAL
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT_PLURAL()
		{
			return "Videoeingaben";
		}

		/// <summary>
		/// Translation key: MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION()
		{
			return "MultiTracks-Autorisierung abgelaufen. Bitte über die ProPresenter-Einstellungen bei MultiTracks anmelden.";
		}

		/// <summary>
		/// Translation key: KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip()
		{
			return "Standardkurzbefehl: Keiner";
		}

		/// <summary>
		/// Translation key: COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE
		/// </summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title()
		{
			return "Keine verfügbaren Befehle";
		}
	}
}
