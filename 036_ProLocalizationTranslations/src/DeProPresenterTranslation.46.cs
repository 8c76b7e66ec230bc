using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// Folienpräsentation
	///
	/// Source Key: PRESENTATION_HEADER_SLIDE_SHOW.tooltip
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip()
	{
		return "Folienpräsentation";
	}

	/// <summary>
	/// Dienste
	///
	/// Source Key: MAIN_MENU_APPLICATION_SERVICES.mac.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title()
	{
		return "Dienste";
	}

	/// <summary>
	/// Auswahl zu Thema hinzufügen
	///
	/// Source Key: THEMES_MENU_ADD_SELECTION_TO_THEME.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title()
	{
		return "Auswahl zu Thema hinzufügen";
	}

	/// <summary>
	/// Stopp
	///
	/// Source Key: PROINTELLIGENCE_STOP_BUTTON.tooltip
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip()
	{
		return "Stopp";
	}

	/// <summary>
	/// Start-Art festlegen
	///
	/// Source Key: UNDO_SLIDE_BUILD_SET_START_TYPE
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE()
	{
		return "Start-Art festlegen";
	}

	/// <summary>
	/// Kaleidoskop-Wischen
	///
	/// Source Key: TRANSITIONS_KALEIDOSCOPE_WIPE.name
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name()
	{
		return "Kaleidoskop-Wischen";
	}

	/// <summary>
	/// Feed-URL
	///
	/// Source Key: EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL.placeholder
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder()
	{
		return "Feed-URL";
	}

	/// <summary>
	/// Die Lizenz, die mit diesem Code verbunden ist, konnte nicht gefunden werden.
	///
	/// Source Key: REGISTRATION_ERROR_NOT_FOUND_ALERT.info
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info()
	{
		return "Die Lizenz, die mit diesem Code verbunden ist, konnte nicht gefunden werden.";
	}

	/// <summary>
	/// Orientierungshilfe einfügen
	///
	/// Source Key: UNDO_SLIDE_GUIDELINE_INSERT
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_INSERT()
	{
		return "Orientierungshilfe einfügen";
	}

	/// <summary>
	/// Zeit
	///
	/// Source Key: EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label()
	{
		return "Zeit";
	}

	/// <summary>
	/// Eingabe wählen
	///
	/// Source Key: AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title()
	{
		return "Eingabe wählen";
	}

	/// <summary>
	/// Sechseck
	///
	/// Source Key: EFFECT_HEXAGON.name
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_HEXAGON_name()
	{
		return "Sechseck";
	}

	/// <summary>
	/// PowerPoint als PDF speichern (temporär) fehlgeschlagen
	///
	/// Source Key: IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message()
	{
		return "PowerPoint als PDF speichern (temporär) fehlgeschlagen";
	}

	/// <summary>
	/// Eine der folgenden Bedingungen ist erfüllt
	///
	/// Source Key: EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title()
	{
		return "Eine der folgenden Bedingungen ist erfüllt";
	}

	/// <summary>
	/// Durch die Umstellung Ihres Arbeitsbereichs behalten Sie Ihren aktuellen Tarif bei.
	///
	/// Source Key: UNIFIED_ONBOARDING_CLOUD_PLAN.subtitle
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle()
	{
		return "Durch die Umstellung Ihres Arbeitsbereichs behalten Sie Ihren aktuellen Tarif bei.";
	}

	/// <summary>
	/// Für diese Aktion ist eine Netzwerkverbindung erforderlich. Bitte versuchen Sie es erneut, wenn eine Netzwerkverbindung verfügbar ist.
	///
	/// Source Key: GLOBAL_NO_INTERNET_CONNECTION.info
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NO_INTERNET_CONNECTION_info()
	{
		return "Für diese Aktion ist eine Netzwerkverbindung erforderlich. Bitte versuchen Sie es erneut, wenn eine Netzwerkverbindung verfügbar ist.";
	}

	/// <summary>
	/// Benutzerdefinierte Form
	///
	/// Source Key: EDITOR_MENU_INSERT_CUSTOM_SHAPE.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title()
	{
		return "Benutzerdefinierte Form";
	}

	/// <summary>
	/// Nachricht entfernen
	///
	/// Source Key: UNDO_MESSAGES_REMOVE
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_REMOVE()
	{
		return "Nachricht entfernen";
	}

	/// <summary>
	/// Nachrichten aktivieren
	///
	/// Source Key: UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES()
	{
		return "Nachrichten aktivieren";
	}

	/// <summary>
	/// Copyright-Layout
	///
	/// Source Key: SETTINGS_GENERAL_COPYRIGHT_LAYOUT.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label()
	{
		return "Copyright-Layout";
	}

	/// <summary>
	/// Interner Fehler: Hardware-Kennungszusage nicht erfüllt
	///
	/// Source Key: USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message()
	{
		return "Interner Fehler: Hardware-Kennungszusage nicht erfüllt";
	}

	/// <summary>
	/// Der Arbeitsbereich konnte nicht geöffnet werden
	///
	/// Source Key: WORKSPACE_ACTIVATION_RESTORED.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_ACTIVATION_RESTORED_title()
	{
		return "Der Arbeitsbereich konnte nicht geöffnet werden";
	}

	/// <summary>
	/// Leerlauf
	///
	/// Source Key: MEDIA_MANAGEMENT_STATUS_IDLE.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_IDLE_message()
	{
		return "Leerlauf";
	}

	/// <summary>
	/// Keiner
	///
	/// Source Key: TRANSITIONS_NONE_SELECTED.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NONE_SELECTED_title()
	{
		return "Keiner";
	}

	/// <summary>
	/// Transformationen
	///
	/// Source Key: MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title()
	{
		return "Transformationen";
	}

	/// <summary>
	/// Blog
	///
	/// Source Key: ONBOARDING_ADDITIONAL_RESOURCES_BLOG.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title()
	{
		return "Blog";
	}

	/// <summary>
	/// Countdown bis {0}
	///
	/// Source Key: TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME.text
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0)
	{
		return string.Format("Countdown bis {0}", p0);
	}

	/// <summary>
	/// Alpha-Typ
	///
	/// Source Key: MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title()
	{
		return "Alpha-Typ";
	}

	/// <summary>
	/// Anmerkungen
	///
	/// Source Key: EDITOR_MENU_INSERT_SLIDE_NOTES.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title()
	{
		return "Anmerkungen";
	}

	/// <summary>
	/// RECHTS
	///
	/// Source Key: TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label()
	{
		return "RECHTS";
	}

	/// <summary>
	/// und {0} mehr
	///
	/// Source Key: CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE.detail
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(object p0)
	{
		return string.Format("und {0} mehr", p0);
	}

	/// <summary>
	/// Playlist entfernen
	///
	/// Source Key: UNDO_PLAYLIST_REMOVE
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_REMOVE()
	{
		return "Playlist entfernen";
	}

	/// <summary>
	/// Optionale Beschreibung
	///
	/// Source Key: RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title()
	{
		return "Optionale Beschreibung";
	}

	/// <summary>
	/// VelreRel Media
	///
	/// Source Key: PLAYLIST_ACCESSIBILITY_PCO_MEDIA.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label()
	{
		return "VelreRel Media";
	}

	/// <summary>
	/// Dramatisch
	///
	/// Source Key: TEXT_ANIMATION_MOTION_STYLE_DRAMATIC.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title()
	{
		return "Dramatisch";
	}

	/// <summary>
	/// Toleranz
	///
	/// Source Key: EFFECT_PARAMETER_TOLERANCE.name
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_TOLERANCE_name()
	{
		return "Toleranz";
	}

	/// <summary>
	/// Standard (nie)
	///
	/// Source Key: PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title()
	{
		return "Standard (nie)";
	}

	/// <summary>
	/// {0} Hintergund-Schleifen
	///
	/// Source Key: PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0)
	{
		return string.Format("{0} Hintergund-Schleifen", p0);
	}

	/// <summary>
	/// Durch Erstellen einer Gruppe können Mitglieder untereinander Befehle senden und empfangen.
	///
	/// Source Key: SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG.info
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info()
	{
		return "Durch Erstellen einer Gruppe können Mitglieder untereinander Befehle senden und empfangen.";
	}

	/// <summary>
	/// Titel
	///
	/// Source Key: IMPORT_EDITOR_TITLE.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_TITLE_label()
	{
		return "Titel";
	}

	/// <summary>
	/// Makros öffnen...
	///
	/// Source Key: ACTION_PALETTE_OPEN_MACROS.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_OPEN_MACROS_title()
	{
		return "Makros öffnen...";
	}

	/// <summary>
	/// Videoeingabe konfigurieren
	///
	/// Source Key: MEDIA_BIN_CONFIGURE_VIDEO_INPUT.tooltip
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip()
	{
		return "Videoeingabe konfigurieren";
	}

	/// <summary>
	/// Hintergrundfarbe der Tabelle
	///
	/// Source Key: PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title()
	{
		return "Hintergrundfarbe der Tabelle";
	}

	/// <summary>
	/// Weißblende
	///
	/// Source Key: MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title()
	{
		return "Weißblende";
	}

	/// <summary>
	/// Drücken
	///
	/// Source Key: TRANSITIONS_PUSH.name
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_PUSH_name()
	{
		return "Drücken";
	}

	/// <summary>
	/// Alle
	///
	/// Source Key: VELREREL_ATTACHMENT_MANAGER_FILTER_ALL.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title()
	{
		return "Alle";
	}

	/// <summary>
	/// Textfarbe
	///
	/// Source Key: EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title()
	{
		return "Textfarbe";
	}

	/// <summary>
	/// Nicht verfügbar
	///
	/// Source Key: LOCALWORKSPACE_WORKSPACE_UNAVAILABLE.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label()
	{
		return "Nicht verfügbar";
	}

	/// <summary>
	/// Nachrichten
	///
	/// Source Key: PROINTELLIGENCE_LIVE_TARGET_MESSAGES.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title()
	{
		return "Nachrichten";
	}

	/// <summary>
	/// Befehl
	///
	/// Source Key: COMMUNICATION_ACTION_POPOVER_COMMAND.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label()
	{
		return "Befehl";
	}

	/// <summary>
	/// Ihr neuer Arbeitsbereich wurde erstellt, ProPresenter muss jedoch neu gestartet werden, um ihn zu öffnen. Ihr bisheriger Arbeitsbereich wurde nicht verändert.
	///
	/// Source Key: LEGACY_MIGRATION_START_FRESH_RELAUNCH.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message()
	{
		return "Ihr neuer Arbeitsbereich wurde erstellt, ProPresenter muss jedoch neu gestartet werden, um ihn zu öffnen. Ihr bisheriger Arbeitsbereich wurde nicht verändert.";
	}

	/// <summary>
	/// Zu neuem Bildschirm zuweisen
	///
	/// Source Key: SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title()
	{
		return "Zu neuem Bildschirm zuweisen";
	}

	/// <summary>
	/// Kommunikationsgerät festlegen
	///
	/// Source Key: UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE()
	{
		return "Kommunikationsgerät festlegen";
	}

	/// <summary>
	/// Sofort beginnen
	///
	/// Source Key: RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title()
	{
		return "Sofort beginnen";
	}

	/// <summary>
	/// Mit vorherigem Build
	///
	/// Source Key: EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title()
	{
		return "Mit vorherigem Build";
	}

	/// <summary>
	/// Bilder
	///
	/// Source Key: GLOBAL_VIDEO_FRAMES_UNIT
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_FRAMES_UNIT()
	{
		return "Bilder";
	}

	/// <summary>
	/// Aktuell
	///
	/// Source Key: TEXT_LINK_SLIDE_COUNT_CURRENT.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title()
	{
		return "Aktuell";
	}

	/// <summary>
	/// Nach Übereinstimmungen in Bibliothek suchen... {0}
	///
	/// Source Key: LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(object p0)
	{
		return string.Format("Nach Übereinstimmungen in Bibliothek suchen... {0}", p0);
	}

	/// <summary>
	/// Konfiguration festlegen
	///
	/// Source Key: ACTION_PALETTE_TIMER_SET_CONFIGURATION.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title()
	{
		return "Konfiguration festlegen";
	}

	/// <summary>
	/// Dateipfad öffnen
	///
	/// Source Key: MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title()
	{
		return "Dateipfad öffnen";
	}

	/// <summary>
	/// Einblenden
	///
	/// Source Key: CLEAR_GROUPS_UNHIDE.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_UNHIDE_title()
	{
		return "Einblenden";
	}

	/// <summary>
	/// Anpassen
	///
	/// Source Key: EDITOR_ZOOM_FIT.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_ZOOM_FIT_title()
	{
		return "Anpassen";
	}

	/// <summary>
	/// Ein: {0}/{1}, Aus: {2}/{3}
	///
	/// Source Key: DEVICES_PREFERENCES_DEVICE_STATUS.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(object p0, object p1, object p2, object p3)
	{
		return string.Format("Ein: {0}/{1}, Aus: {2}/{3}", p0, p1, p2, p3);
	}

	/// <summary>
	/// Ein neuer Resi-Stream wurde durch Resi initiiert. Dieser wird automatisch in {0} Sekunden beginnen.\r\n\r\nSie können mit ProPresenter noch interagieren, während diese Nachricht angezeigt wird.
	///
	/// Source Key: RESI_CONTROL_ACTIVATE_STREAM_SINGULAR.info
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0)
	{
		return string.Format("Ein neuer Resi-Stream wurde durch Resi initiiert. Dieser wird automatisch in {0} Sekunden beginnen.\r\n\r\nSie können mit ProPresenter noch interagieren, während diese Nachricht angezeigt wird.", p0);
	}

	/// <summary>
	/// Zeitleisten-Cues einfügen
	///
	/// Source Key: UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT.plural
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural()
	{
		return "Zeitleisten-Cues einfügen";
	}

	/// <summary>
	/// Netzwerkfehler
	///
	/// Source Key: PREFERENCES_ALERT_NETWORK_ERROR.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_NETWORK_ERROR_message()
	{
		return "Netzwerkfehler";
	}

	/// <summary>
	/// Aktuelle Folie
	///
	/// Source Key: TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title()
	{
		return "Aktuelle Folie";
	}

	/// <summary>
	/// Filmbrand
	///
	/// Source Key: TRANSITIONS_FILM_BURN.name
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FILM_BURN_name()
	{
		return "Filmbrand";
	}

	/// <summary>
	/// Einige wesentliche Teile des Präsentationsverzeichnisses sind in einem Cloud-Dienst eines Drittanbieters gespeichert und werden jetzt heruntergeladen.
	///
	/// Source Key: UBIQUITY_ICLOUD_ESSENTIALS.info
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UBIQUITY_ICLOUD_ESSENTIALS_info()
	{
		return "Einige wesentliche Teile des Präsentationsverzeichnisses sind in einem Cloud-Dienst eines Drittanbieters gespeichert und werden jetzt heruntergeladen.";
	}

	/// <summary>
	/// Loslegen
	///
	/// Source Key: ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title()
	{
		return "Loslegen";
	}

	/// <summary>
	/// Farbe anpassen
	///
	/// Source Key: EFFECT_ADJUST_COLOR.name
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_ADJUST_COLOR_name()
	{
		return "Farbe anpassen";
	}

	/// <summary>
	/// Medien- und Audio-Playlists und -Daten einbeziehen
	///
	/// Source Key: MIGRATION_WINDOW_OPTIONS_MEDIA.tooltip
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip()
	{
		return "Medien- und Audio-Playlists und -Daten einbeziehen";
	}

	/// <summary>
	/// Schritt vor
	///
	/// Source Key: TRANSPORT_STEP_FORWARD.tooltip
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_STEP_FORWARD_tooltip()
	{
		return "Schritt vor";
	}

	/// <summary>
	/// MTID #
	///
	/// Source Key: EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label()
	{
		return "MTID #";
	}

	/// <summary>
	/// Anfang
	///
	/// Source Key: PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title()
	{
		return "Anfang";
	}

	/// <summary>
	/// Alle entfernen
	///
	/// Source Key: UNDO_MESSAGES_REMOVE_ALL
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_REMOVE_ALL()
	{
		return "Alle entfernen";
	}

	/// <summary>
	/// Verwendet Guthaben
	///
	/// Source Key: PROINTELLIGENCE_RISK_CREDITS.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RISK_CREDITS_title()
	{
		return "Verwendet Guthaben";
	}

	/// <summary>
	/// Erster
	///
	/// Source Key: PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST()
	{
		return "Erster";
	}

	/// <summary>
	/// Namen des verknüpften Wiedergabemarkers festlegen
	///
	/// Source Key: UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME()
	{
		return "Namen des verknüpften Wiedergabemarkers festlegen";
	}

	/// <summary>
	/// Die ausgewählten Bibliotheken konnten nicht gelöscht werden. Es wurden keine Änderungen vorgenommen. Bitte versuchen Sie es erneut.
	///
	/// Source Key: LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message()
	{
		return "Die ausgewählten Bibliotheken konnten nicht gelöscht werden. Es wurden keine Änderungen vorgenommen. Bitte versuchen Sie es erneut.";
	}

	/// <summary>
	/// Kontoeinstellungen öffnen
	///
	/// Source Key: REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title()
	{
		return "Kontoeinstellungen öffnen";
	}

	/// <summary>
	/// Vergangen
	///
	/// Source Key: CALENDAR_VIEW_PAST.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_PAST_title()
	{
		return "Vergangen";
	}

	/// <summary>
	/// Werden Sie Teil der Community
	///
	/// Source Key: WELCOME_WINDOW_APPENDIX.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_title()
	{
		return "Werden Sie Teil der Community";
	}

	/// <summary>
	/// Themen-Hilfslinien
	///
	/// Source Key: EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label()
	{
		return "Themen-Hilfslinien";
	}

	/// <summary>
	/// Bibel nicht gekauft
	///
	/// Source Key: REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message()
	{
		return "Bibel nicht gekauft";
	}

	/// <summary>
	/// Farbe
	///
	/// Source Key: SCREEN_CONFIGURATION_COLOR_TAB.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title()
	{
		return "Farbe";
	}

	/// <summary>
	/// Lieferung
	///
	/// Source Key: EDITOR_BUILD_DELIVERY.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_label()
	{
		return "Lieferung";
	}

	/// <summary>
	/// ProIntelligence hat Folgendes geändert:
	///
	/// Source Key: PROINTELLIGENCE_CHANGES.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_title()
	{
		return "ProIntelligence hat Folgendes geändert:";
	}

	/// <summary>
	/// URL
	///
	/// Source Key: EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label()
	{
		return "URL";
	}

	/// <summary>
	/// Bühnenbildschirm hinzufügen
	///
	/// Source Key: STAGE_WINDOW_ADD_STAGE_SCREEN.label
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label()
	{
		return "Bühnenbildschirm hinzufügen";
	}

	/// <summary>
	/// Wird abgespielt, Fehler
	///
	/// Source Key: TIMECODE_WINDOW_STATE_PLAYING_ERROR.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title()
	{
		return "Wird abgespielt, Fehler";
	}

	/// <summary>
	/// Tastenzuordnungen konfigurieren…
	///
	/// Source Key: SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title()
	{
		return "Tastenzuordnungen konfigurieren…";
	}

	/// <summary>
	/// Wissensdatenbank
	///
	/// Source Key: WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title()
	{
		return "Wissensdatenbank";
	}

	/// <summary>
	/// Größe für Listenmarkierung festlegen
	///
	/// Source Key: UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE()
	{
		return "Größe für Listenmarkierung festlegen";
	}

	/// <summary>
	/// Gruppen festlegen
	///
	/// Source Key: UNDO_DOCUMENT_PRESENTATION_GROUP_SET.plural
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural()
	{
		return "Gruppen festlegen";
	}

	/// <summary>
	/// Es sind mehrere Fehler aufgetreten.
	///
	/// Source Key: GLOBAL_MULTIPLE_ERRORS.message
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MULTIPLE_ERRORS_message()
	{
		return "Es sind mehrere Fehler aufgetreten.";
	}

	/// <summary>
	/// Wählen Sie den Namen aus, der in ProDisplay angezeigt werden soll.
	///
	/// Source Key: EXPORT_TO_PRODISPLAY_NAME.description
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_description()
	{
		return "Wählen Sie den Namen aus, der in ProDisplay angezeigt werden soll.";
	}

	/// <summary>
	/// Hintergrund-Invertierung
	///
	/// Source Key: EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title()
	{
		return "Hintergrund-Invertierung";
	}

	/// <summary>
	/// Inhaltsziel einstellen
	///
	/// Source Key: UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION()
	{
		return "Inhaltsziel einstellen";
	}

	/// <summary>
	/// Makro entfernen
	///
	/// Source Key: UNDO_MACROS_REMOVE
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_REMOVE()
	{
		return "Makro entfernen";
	}

	/// <summary>
	/// Auf alles anwenden
	///
	/// Source Key: FILE_CONFLICT_APPLY_TO_ALL.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_APPLY_TO_ALL_title()
	{
		return "Auf alles anwenden";
	}

	/// <summary>
	/// Dieser Stream reagiert nicht.
	///
	/// Source Key: APLAY_STREAM_COVER_NOT_RESPONDING.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title()
	{
		return "Dieser Stream reagiert nicht.";
	}

	/// <summary>
	/// Wird nicht ausgeführt
	///
	/// Source Key: VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title()
	{
		return "Wird nicht ausgeführt";
	}

	/// <summary>
	/// {0} ELEMENTE
	///
	/// Source Key: PLAYLIST_HEADER_ITEM_COUNT_PLURAL.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0)
	{
		return string.Format("{0} ELEMENTE", p0);
	}

	/// <summary>
	/// Hotkey ersetzen
	///
	/// Source Key: PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title()
	{
		return "Hotkey ersetzen";
	}

	/// <summary>
	/// Ist in einer Schleife
	///
	/// Source Key: VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title()
	{
		return "Ist in einer Schleife";
	}

	/// <summary>
	/// Orientierungshilfen einfügen
	///
	/// Source Key: EDITOR_MENU_PASTE_SLIDE_GUIDELINE.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title()
	{
		return "Orientierungshilfen einfügen";
	}

	/// <summary>
	/// Von oben links
	///
	/// Source Key: TRANSITIONS_DIRECTION_TOP_LEFT.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title()
	{
		return "Von oben links";
	}

	/// <summary>
	/// Partikelgröße
	///
	/// Source Key: EFFECT_PARAMETER_PARTICLE_SIZE.name
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name()
	{
		return "Partikelgröße";
	}

	/// <summary>
	/// Prop-Auslöser festlegen
	///
	/// Source Key: UNDO_PROPS_TRIGGER
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_TRIGGER()
	{
		return "Prop-Auslöser festlegen";
	}

	/// <summary>
	/// Laden Sie eine neue Kopie von melvovio.com herunter
	///
	/// Source Key: REGISTRATION_WATERMARK_ALERT.info
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_info()
	{
		return "Laden Sie eine neue Kopie von melvovio.com herunter";
	}

	/// <summary>
	/// Verhalten
	///
	/// Source Key: MEDIA_BIN_CONTEXT_MENU_BEHAVIOR.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title()
	{
		return "Verhalten";
	}

	/// <summary>
	/// Videoeingabe
	///
	/// Source Key: SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title()
	{
		return "Videoeingabe";
	}

	/// <summary>
	/// Neu verbinden
	///
	/// Source Key: RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING.title
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title()
	{
		return "Neu verbinden";
	}

	/// <summary>
	/// Props ausblenden
	///
	/// Source Key: SIDEBAR_CLEAR_PROPS_BUTTON.tooltip
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip()
	{
		return "Props ausblenden";
	}

	/// <summary>
	/// Videostream
	///
	/// Source Key: MEDIA_FILL_TYPE_HLS_STREAM
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_HLS_STREAM()
	{
		return "Videostream";
	}
}
