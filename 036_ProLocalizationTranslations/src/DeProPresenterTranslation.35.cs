using System;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
  /// <summary>
  /// 		Zwischenspiel
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title()
  {
    return "Zwischenspiel";
  }

  /// <summary>
  /// 		Mediendateien: {0}
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES(object p0)
  {
    return string.Format("Mediendateien: {0}", p0);
  }

  /// <summary>
  /// 		Standard
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title()
  {
    return "Standard";
  }

  /// <summary>
  /// 		Live-Steuerelemente, Löschvorgänge und dauerhafte Änderungen werden ohne Rückfrage ausgeführt. Bei Käufen wird immer eine Rückfrage gestellt.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_APPROVAL_AUTO_subtitle()
  {
    return "Live-Steuerelemente, Löschvorgänge und dauerhafte Änderungen werden ohne Rückfrage ausgeführt. Bei Käufen wird immer eine Rückfrage gestellt.";
  }

  /// <summary>
  /// 		Event-Wiederholtage festlegen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS()
  {
    return "Event-Wiederholtage festlegen";
  }

  /// <summary>
  /// 		Videoeingabe
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_VIDEO_INPUT_title()
  {
    return "Videoeingabe";
  }

  /// <summary>
  /// 		Konto
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_PAGE_title()
  {
    return "Konto";
  }

  /// <summary>
  /// 		Es sind nur {0} Anhänge vom Typ „{1}“ erlaubt
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message(object p0, object p1)
  {
    return string.Format("Es sind nur {0} Anhänge vom Typ „{1}“ erlaubt", p0, p1);
  }

  /// <summary>
  /// 		Als Soundeffekt-Typ festlegen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title()
  {
    return "Als Soundeffekt-Typ festlegen";
  }

  /// <summary>
  /// 		Neue Fensterausgabe
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_NEW_WINDOWED_OUTPUT_title()
  {
    return "Neue Fensterausgabe";
  }

  /// <summary>
  /// 		Anhänge
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title()
  {
    return "Anhänge";
  }

  /// <summary>
  /// 		Folienrichtlinien
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label()
  {
    return "Folienrichtlinien";
  }

  /// <summary>
  /// 		Maximum
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title()
  {
    return "Maximum";
  }

  /// <summary>
  /// 		Props bearbeiten
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROPS_EDIT_BUTTON_tooltip()
  {
    return "Props bearbeiten";
  }

  /// <summary>
  /// 		Auf Standardthema zurücksetzen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME()
  {
    return "Auf Standardthema zurücksetzen";
  }

  /// <summary>
  /// 		Ungültige Größe
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message()
  {
    return "Ungültige Größe";
  }

  /// <summary>
  /// 		Erneut
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title()
  {
    return "Erneut";
  }

  /// <summary>
  /// 		Einige Änderungen konnten nicht rückgängig gemacht werden
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status()
  {
    return "Einige Änderungen konnten nicht rückgängig gemacht werden";
  }

  /// <summary>
  /// 		Schwarz-Niveau
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label()
  {
    return "Schwarz-Niveau";
  }

  /// <summary>
  /// 		Die Textvorschau für das Lied konnte nicht abgerufen werden.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SONGSELECT_ERROR_LYRIC_PREVIEW()
  {
    return "Die Textvorschau für das Lied konnte nicht abgerufen werden.";
  }

  /// <summary>
  /// 		Dieser Arbeitsbereich wurde entfernt oder in die Cloud verschoben, nachdem die Änderungen festgestellt wurden, sodass er nicht ersetzt wurde. Um Ihre ProPresenter 21-Arbeiten zu übernehmen, importieren Sie „ {0} “ über „Arbeitsbereiche verwalten“.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_message(object p0)
  {
    return string.Format("Dieser Arbeitsbereich wurde entfernt oder in die Cloud verschoben, nachdem die Änderungen festgestellt wurden, sodass er nicht ersetzt wurde. Um Ihre ProPresenter 21-Arbeiten zu übernehmen, importieren Sie „ {0} “ über „Arbeitsbereiche verwalten“.", p0);
  }

  /// <summary>
  /// 		Fehlender gültiger Token
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message()
  {
    return "Fehlender gültiger Token";
  }

  /// <summary>
  /// 		Setzt die Wiedergabe eines angehaltenen Videos fort.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description()
  {
    return "Setzt die Wiedergabe eines angehaltenen Videos fort.";
  }

  /// <summary>
  /// 		Schaltet den angegebenen Ausgang für einen Zeitraum aus.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION()
  {
    return "Schaltet den angegebenen Ausgang für einen Zeitraum aus.";
  }

  /// <summary>
  /// 		Eine Playlist-Vorlage namens „{0}“ existiert bereits.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message(object p0)
  {
    return string.Format("Eine Playlist-Vorlage namens „{0}“ existiert bereits.", p0);
  }

  /// <summary>
  /// 		Bereit
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_STEP_READY_title()
  {
    return "Bereit";
  }

  /// <summary>
  /// 		Arbeitsbereich nicht verfügbar
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title()
  {
    return "Arbeitsbereich nicht verfügbar";
  }

  /// <summary>
  /// 		Neues Arrangement
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title()
  {
    return "Neues Arrangement";
  }

  /// <summary>
  /// 		PowerPoint Version 2016 oder höher muss für das Importieren installiert sein.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description()
  {
    return "PowerPoint Version 2016 oder höher muss für das Importieren installiert sein.";
  }

  /// <summary>
  /// 		Direkt
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title()
  {
    return "Direkt";
  }

  /// <summary>
  /// 		Weitere Informationen unter…
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link()
  {
    return "Weitere Informationen unter…";
  }

  /// <summary>
  /// 		Gitterabstand
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label()
  {
    return "Gitterabstand";
  }

  /// <summary>
  /// 		Kommunikationsaktion festlegen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION()
  {
    return "Kommunikationsaktion festlegen";
  }

  /// <summary>
  /// 		Dateien für „{0}“ herunterladen…
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0)
  {
    return string.Format("Dateien für „{0}“ herunterladen…", p0);
  }

  /// <summary>
  /// 		Aktionen hinzufügen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural()
  {
    return "Aktionen hinzufügen";
  }

  /// <summary>
  /// 		Blau
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_BLUE_name()
  {
    return "Blau";
  }

  /// <summary>
  /// 		Neuen Arbeitsbereich erstellen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link()
  {
    return "Neuen Arbeitsbereich erstellen";
  }

  /// <summary>
  /// 		Aktuelle Folie
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title()
  {
    return "Aktuelle Folie";
  }

  /// <summary>
  /// 		Alle zeigen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title()
  {
    return "Alle zeigen";
  }

  /// <summary>
  /// 		Wechseln Sie zum VelreRel-Konto…
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title()
  {
    return "Wechseln Sie zum VelreRel-Konto…";
  }

  /// <summary>
  /// 		Sie sind angemeldet, aber Ihre Organisation verfügt über kein aktives ProPresenter-Abonnement. Auf den Ausgabedateien werden Wasserzeichen angezeigt, und Cloud-Arbeitsbereiche stehen nicht zur Verfügung.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_UNLICENSED_SUCCESS_label()
  {
    return "Sie sind angemeldet, aber Ihre Organisation verfügt über kein aktives ProPresenter-Abonnement. Auf den Ausgabedateien werden Wasserzeichen angezeigt, und Cloud-Arbeitsbereiche stehen nicht zur Verfügung.";
  }

  /// <summary>
  /// 		Weiter
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_CONTINUE_title()
  {
    return "Weiter";
  }

  /// <summary>
  /// 		Timer hinzufügen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TIMERS_ADD()
  {
    return "Timer hinzufügen";
  }

  /// <summary>
  /// 		Benutzerdefiniert
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title()
  {
    return "Benutzerdefiniert";
  }

  /// <summary>
  /// 		Nächste Kopfzeile
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title()
  {
    return "Nächste Kopfzeile";
  }

  /// <summary>
  /// 		Bei dem Versuch, eine Verbindung zu '{0}' auf Port '{1}' herzustellen, ist ein unerwarteter Fehler aufgetreten. Überprüfen Sie nochmals die IP-Adresse und den Port und versuchen Sie es erneut.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1)
  {
    return string.Format("Bei dem Versuch, eine Verbindung zu '{0}' auf Port '{1}' herzustellen, ist ein unerwarteter Fehler aufgetreten. Überprüfen Sie nochmals die IP-Adresse und den Port und versuchen Sie es erneut.", p0, p1);
  }

  /// <summary>
  /// 		Download abbrechen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title()
  {
    return "Download abbrechen";
  }

  /// <summary>
  /// 		Ausrichtung
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title()
  {
    return "Ausrichtung";
  }

  /// <summary>
  /// 		Aussetzpunkt
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT()
  {
    return "Aussetzpunkt";
  }

  /// <summary>
  /// 		Audio-Spuren mischen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip()
  {
    return "Audio-Spuren mischen";
  }

  /// <summary>
  /// 		Text
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_TEXT_INSPECTOR_TAB_title()
  {
    return "Text";
  }

  /// <summary>
  /// 		Befehle löschen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
  {
    return "Befehle löschen";
  }

  /// <summary>
  /// 		Einige Elemente konnten nicht übernommen werden
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_title()
  {
    return "Einige Elemente konnten nicht übernommen werden";
  }

  /// <summary>
  /// 		Geben Sie die beginnende Notenzahl für das automatische Befüllen von Feldern ein.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label()
  {
    return "Geben Sie die beginnende Notenzahl für das automatische Befüllen von Feldern ein.";
  }

  /// <summary>
  /// 		Erster
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_COMPLETION_TARGET_FIRST_title()
  {
    return "Erster";
  }

  /// <summary>
  /// 		Wenn Sie eine Anfrage an den Support senden möchten, um ein Problem zu beschreiben oder Feedback zu geben, füllen Sie bitte dieses Formular aus. Wir wissen alle Rückmeldungen zu schätzen und werden uns nach Prüfung Ihrer Anfrage umgehend bei Ihnen melden.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_FORM_HEADER_text()
  {
    return "Wenn Sie eine Anfrage an den Support von Brightlane Studios senden möchten, um ein Problem zu beschreiben oder Feedback zu geben, füllen Sie bitte dieses Formular aus. Wir wissen alle Rückmeldungen zu schätzen und werden uns nach Prüfung Ihrer Anfrage umgehend bei Ihnen melden.";
  }

  /// <summary>
  /// 		Um Ihre Arbeitsbereiche auf allen Geräten synchron zu halten, können einige Daten in diesem Arbeitsbereich nicht unverändert synchronisiert werden. So wird dabei vorgegangen.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle()
  {
    return "Um Ihre Arbeitsbereiche auf allen Geräten synchron zu halten, können einige Daten in diesem Arbeitsbereich nicht unverändert synchronisiert werden. So wird dabei vorgegangen.";
  }

  /// <summary>
  /// 		Cloud-Arbeitsbereich nicht verfügbar
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title()
  {
    return "Cloud-Arbeitsbereich nicht verfügbar";
  }

  /// <summary>
  /// 		Kursiv
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_ITALIC()
  {
    return "Kursiv";
  }

  /// <summary>
  /// 		Absturzberichte automatisch an unsere Entwickler hochladen.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation()
  {
    return "Absturzberichte automatisch an unsere Entwickler hochladen.";
  }

  /// <summary>
  /// 		Höhere Bittiefe verbessert die Renderqualität, erfordert aber auch deutlich mehr Verarbeitung vom Computer.
  ///Diese Änderung erfordert einen Neustart der Anwendung.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc()
  {
    return "Höhere Bittiefe verbessert die Renderqualität, erfordert aber auch deutlich mehr Verarbeitung vom Computer.\r\nDiese Änderung erfordert einen Neustart der Anwendung.";
  }

  /// <summary>
  /// 		Medienwechsel können nicht überprüft werden
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message()
  {
    return "Medienwechsel können nicht überprüft werden";
  }

  /// <summary>
  /// 		Zu Aktuell gehen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title()
  {
    return "Zu Aktuell gehen";
  }

  /// <summary>
  /// 		1.284-mal die Leertaste drücken (ganz vorsichtig)…
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_FUN_LINE_15()
  {
    return "1.284-mal die Leertaste drücken (ganz vorsichtig)…";
  }

  /// <summary>
  /// 		… rückgängig machen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status()
  {
    return "… rückgängig machen";
  }

  /// <summary>
  /// 		Pixel
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_PIXELS_title()
  {
    return "Pixel";
  }

  /// <summary>
  /// 		Immer erneut auslösen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title()
  {
    return "Immer erneut auslösen";
  }

  /// <summary>
  /// 		Neue Farbe
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_NEW_COLOR_name()
  {
    return "Neue Farbe";
  }

  /// <summary>
  /// 		ProPresenter aktualisieren
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APP_OUTDATED_UPDATE_button()
  {
    return "ProPresenter aktualisieren";
  }

  /// <summary>
  /// 		Arbeitsbereiche sorgen dafür, dass alle Ihre Inhalte und Konfigurationen innerhalb einer einzigen ProPresenter-Instanz übersichtlich organisiert bleiben.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_CREATE_WORKSPACE_subtitle()
  {
    return "Arbeitsbereiche sorgen dafür, dass alle Ihre Inhalte und Konfigurationen innerhalb einer einzigen ProPresenter-Instanz übersichtlich organisiert bleiben.";
  }

  /// <summary>
  /// 		Keine Sticker
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_EMPTY_COLLECTION_title()
  {
    return "Keine Sticker";
  }

  /// <summary>
  /// 		Timer anhalten:
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label()
  {
    return "Timer anhalten:";
  }

  /// <summary>
  /// 		Ein Makro bei Index 1 - 255 auslösen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description()
  {
    return "Ein Makro bei Index 1 - 255 auslösen";
  }

  /// <summary>
  /// 		Aktuelles Element
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title()
  {
    return "Aktuelles Element";
  }

  /// <summary>
  /// 		„{0}“ wurde mit einer neueren Version von ProPresenter bearbeitet.
  ///
  ///Aktualisieren Sie ProPresenter, um die Datei zu öffnen.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0)
  {
    return string.Format("„{0}“ wurde mit einer neueren Version von ProPresenter bearbeitet.\r\n\r\nAktualisieren Sie ProPresenter, um die Datei zu öffnen.", p0);
  }

  /// <summary>
  /// 		Sie haben bereits ein Benutzerkonto? [Anmelden]({0})
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(object p0)
  {
    return string.Format("Sie haben bereits ein Benutzerkonto? [Anmelden]({0})", p0);
  }

  /// <summary>
  /// 		Alle Cloud Editor-Lizenzen sind bereits vergeben. Verwalten Sie die Lizenzen in Ihrem Konto, um einen Cloud-Arbeitsbereich einzurichten.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help()
  {
    return "Alle Cloud Editor-Lizenzen sind bereits vergeben. Verwalten Sie die Lizenzen in Ihrem Brightlane Studios-Konto, um einen Cloud-Arbeitsbereich einzurichten.";
  }

  /// <summary>
  /// 		Vorheriger
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS()
  {
    return "Vorheriger";
  }

  /// <summary>
  /// 		Bildschirme konfigurieren...
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title()
  {
    return "Bildschirme konfigurieren...";
  }

  /// <summary>
  /// 		Inaktiv
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title()
  {
    return "Inaktiv";
  }

  /// <summary>
  /// 		Color Key
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_COLOR_KEY_name()
  {
    return "Color Key";
  }

  /// <summary>
  /// 		Prop-Sammlungen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROPS_HEADER_COLLECTION_POPUP_title()
  {
    return "Prop-Sammlungen";
  }

  /// <summary>
  /// 		Betrag
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name()
  {
    return "Betrag";
  }

  /// <summary>
  /// 		Neuer Audiostream-Eintrag…
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title()
  {
    return "Neuer Audiostream-Eintrag…";
  }

  /// <summary>
  /// 		Diese Wiedergabeliste aktualisieren?
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_UPDATE_title()
  {
    return "Diese Wiedergabeliste aktualisieren?";
  }

  /// <summary>
  /// 		Optimieren Sie Ihren Arbeitsplatz
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_UPGRADE_title()
  {
    return "Optimieren Sie Ihren Arbeitsplatz";
  }

  /// <summary>
  /// 		Namen hinzufügen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label()
  {
    return "Namen hinzufügen";
  }

  /// <summary>
  /// 		Vergangene Zeit
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title()
  {
    return "Vergangene Zeit";
  }

  /// <summary>
  /// 		Beim Herunterladen dieses Arbeitsbereichs ist ein Fehler aufgetreten.
  ///Bitte versuchen Sie es später erneut.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description()
  {
    return "Beim Herunterladen dieses Arbeitsbereichs ist ein Fehler aufgetreten.\r\nBitte versuchen Sie es später erneut.";
  }

  /// <summary>
  /// 		Die angegebene Größe ({0} x {1}) ist ungültig. Höhe und Breite müssen größer als 0 und weniger als 30.000 sein.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1)
  {
    return string.Format("Die angegebene Größe ({0} x {1}) ist ungültig. Höhe und Breite müssen größer als 0 und weniger als 30.000 sein.", p0, p1);
  }

  /// <summary>
  /// 		Zurücksetzen und Start
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title()
  {
    return "Zurücksetzen und Start";
  }

  /// <summary>
  /// 		Vorheriges Element der Playlist:
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
  {
    return "Vorheriges Element der Playlist:";
  }

  /// <summary>
  /// 		Gruppen-Hotkey einstellen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_GROUPS_SET_HOTKEY()
  {
    return "Gruppen-Hotkey einstellen";
  }

  /// <summary>
  /// 		Abspielen:
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label()
  {
    return "Abspielen:";
  }

  /// <summary>
  /// 		Zwei Farben
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_TWOCOLOR_name()
  {
    return "Zwei Farben";
  }

  /// <summary>
  /// 		Herunterladen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip()
  {
    return "Herunterladen";
  }

  /// <summary>
  /// 		Nachricht verschieben
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_MOVE()
  {
    return "Nachricht verschieben";
  }

  /// <summary>
  /// 		Integriert
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label()
  {
    return "Integriert";
  }

  /// <summary>
  /// 		Speichern als...
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title()
  {
    return "Speichern als...";
  }

  /// <summary>
  /// 		Version {0} ({1})
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1)
  {
    return string.Format("Version {0} ({1})", p0, p1);
  }

  /// <summary>
  /// 		Wir wissen, dass nicht jeder ProPresenter in der Kirche verwendet. Wenn Sie die kirchenspezifischen Integrationen nicht sehen wollen, möchten Sie diese Option nicht.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title()
  {
    return "Wir wissen, dass nicht jeder ProPresenter in der Kirche verwendet. Wenn Sie die kirchenspezifischen Integrationen nicht sehen wollen, möchten Sie diese Option nicht.";
  }

  /// <summary>
  /// 		Skalieren
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title()
  {
    return "Skalieren";
  }

  /// <summary>
  /// 		Aufkleber von ProContent
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title()
  {
    return "Aufkleber von ProContent";
  }

  /// <summary>
  /// 		Einige Präsentationen konnten nicht gelöscht werden.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description()
  {
    return "Einige Präsentationen konnten nicht gelöscht werden.";
  }

  /// <summary>
  /// 		Objekte
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_OBJECT_LIST_HEADER_label()
  {
    return "Objekte";
  }

  /// <summary>
  /// 		Marker hinzufügen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYBACK_MARKER_ADD()
  {
    return "Marker hinzufügen";
  }

  /// <summary>
  /// 		Publikum aktivieren
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title()
  {
    return "Publikum aktivieren";
  }

  /// <summary>
  /// 		Mehrere Werte
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_MULTIPLE_VALUES()
  {
    return "Mehrere Werte";
  }

  /// <summary>
  /// 		Text der Systemuhr festlegen
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT()
  {
    return "Text der Systemuhr festlegen";
  }

  /// <summary>
  /// 		Ihr Arbeitsbereich wurde geöffnet und alle anderen Elemente wurden übernommen. Folgende Elemente wurden jedoch nicht übernommen:
  ///
  ///{0}
  ///
  ///Sie befinden sich weiterhin in Ihrem vorherigen Arbeitsbereich, der nicht geändert wurde.
  /// </summary>
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0)
  {
    return string.Format("Ihr Arbeitsbereich wurde geöffnet und alle anderen Elemente wurden übernommen. Folgende Elemente wurden jedoch nicht übernommen:\r\n\r\n{0}\r\n\r\nSie befinden sich weiterhin in Ihrem vorherigen Arbeitsbereich, der nicht geändert wurde.", p0);
  }

}
