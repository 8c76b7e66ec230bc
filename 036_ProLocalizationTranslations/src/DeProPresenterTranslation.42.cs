namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Audio layer is hidden on all media
  /// </summary>
  public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
  {
    return @"Audio-Ebene wird bei allen Medien ausgeblendet";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Sony BVW
  /// </summary>
  public string Get_COMMUNICATION_DEVICE_SONY_BVW_title()
  {
    return @"Sony BVW";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Automatic
  /// </summary>
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label()
  {
    return @"Automatisch";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Bit depth
  /// </summary>
  public string Get_SETTINGS_SCREENS_BIT_DEPTH_title()
  {
    return @"Bittiefe";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Import Media
  /// </summary>
  public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title()
  {
    return @"Medien importieren";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// This screen has a conflicting output with {0}
  /// </summary>
  public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(
    object p0)
  {
    return $"Dieser Bildschirm hat einen konfligierenden Ausgang mit {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// All American 8000
  /// </summary>
  public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title()
  {
    return @"All American 8000";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Caches will be cleared on next launch.
  /// </summary>
  public string Get_CLEAR_CACHES_ALERT_message()
  {
    return @"Caches werden beim nächsten Start geleert.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Name:
  /// </summary>
  public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label()
  {
    return @"Name:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Volume
  /// </summary>
  public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label()
  {
    return @"Lautstärke";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Slide labels
  /// </summary>
  public string Get_PRINT_OPTIONS_SLIDE_LABELS_title()
  {
    return @"Folienlabels";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Swap
  /// </summary>
  public string Get_TRANSITIONS_SWAP_name()
  {
    return @"Tausch";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Next in Arrangement
  /// </summary>
  public string Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title()
  {
    return @"Nächstes im Arrangement";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Gray Components
  /// </summary>
  public string Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name()
  {
    return @"Graukomponenten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Ask ProIntelligence anything you want
  /// </summary>
  public string Get_PROINTELLIGENCE_EMPTY_title()
  {
    return @"Fragen Sie ProIntelligence alles, was Sie möchten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Set Transition Enable
  /// </summary>
  public string Get_UNDO_TRANSITION_ENABLE()
  {
    return @"""Übergang aktiviert"" einstellen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Indent
  /// </summary>
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
  {
    return @"Einzug";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Download Sample Content
  /// </summary>
  public string Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title()
  {
    return @"Beispielinhalte herunterladen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// All media stays on this computer after uploading. Nothing changes.
  /// </summary>
  public string Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description()
  {
    return @"Alle Medien verbleiben nach dem Hochladen auf diesem Computer. Hier ändert sich nichts.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Color Bars
  /// </summary>
  public string Get_COLOR_BARS_TEST_PATTERN_title()
  {
    return @"Farbbalken";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Organization signed out
  /// </summary>
  public string Get_REGISTRATION_REMOTE_SIGNED_OUT_message()
  {
    return @"Organisation abgemeldet";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// A presentation with those names already exists in the library
  /// </summary>
  public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title()
  {
    return @"Präsentation mit dieser Bezeichnung bereits in Bibliothek vorhanden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Usage date
  /// </summary>
  public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title()
  {
    return @"Datum der Nutzung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Add Timers
  /// </summary>
  public string Get_UNDO_TIMERS_ADD_plural()
  {
    return @"Timer hinzufügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Go to Time of Next Slide...
  /// </summary>
  public string Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title()
  {
    return @"Zeit zur nächsten Folie...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Data could not be encoded.
  /// </summary>
  public string Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title()
  {
    return @"Daten konnten nicht codiert werden.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Clear group not found
  /// </summary>
  public string Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip()
  {
    return @"Löschgruppe nicht gefunden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Paused
  /// </summary>
  public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title()
  {
    return @"Pausiert";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Grid
  /// </summary>
  public string Get_EDITOR_GRID_BUTTON_tooltip()
  {
    return @"Gitter";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Paste Style
  /// </summary>
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title()
  {
    return @"Stil einfügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Edit Text
  /// </summary>
  public string Get_EDITOR_MENU_EDIT_TEXT_title()
  {
    return @"Text bearbeiten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Are you sure you want to delete the selected audio cues?
  /// </summary>
  public string Get_AUDIO_BIN_DELETE_CUES_ALERT_message()
  {
    return @"Möchten Sie wirklich die gewählten Audio-Cues löschen?";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Network Error
  /// </summary>
  public string Get_MESSAGES_WINDOW_NETWORK_ALERT_title()
  {
    return @"Netzwerkfehler";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Clear Media
  /// </summary>
  public string Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title()
  {
    return @"Medien ausblenden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Old Color
  /// </summary>
  public string Get_EFFECT_PARAMETER_OLD_COLOR_name()
  {
    return @"Alte Farbe";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Download from iCloud
  /// </summary>
  public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip()
  {
    return @"Download von iCloud";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Passage Each
  /// </summary>
  public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title()
  {
    return @"Passage jeweils";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Speed
  /// </summary>
  public string Get_EFFECT_PARAMETER_SPEED_name()
  {
    return @"Geschwindigkeit";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Set End Behavior
  /// </summary>
  public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR()
  {
    return @"Endverhalten festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// {0}: Could not read the file
  /// </summary>
  public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(
    object p0)
  {
    return $"{p0}: Die Datei konnte nicht gelesen werden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Stop Capture
  /// </summary>
  public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title()
  {
    return @"Aufnahme anhalten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Set Text Indent
  /// </summary>
  public string Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT()
  {
    return @"Texteinzug festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Add Cue
  /// </summary>
  public string Get_UNDO_DOCUMENT_CUE_ADD()
  {
    return @"Cue hinzufügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Background Processes Disabled
  /// </summary>
  public string Get_LAUNCH_AGENTS_DISABLED_ALERT_message()
  {
    return @"Hintergrundprozesse deaktiviert";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// No search results
  /// </summary>
  public string Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label()
  {
    return @"Keine Suchergebnisse";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Gamma
  /// </summary>
  public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label()
  {
    return @"Gamma";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Remove Action
  /// </summary>
  public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE()
  {
    return @"Aktion entfernen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// System Diagnostics
  /// </summary>
  public string Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title()
  {
    return @"Systemdiagnose";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Synchronizing Has Been Disrupted
  /// </summary>
  public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message()
  {
    return @"Synchronisierung unterbrochen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Insert Effect
  /// </summary>
  public string Get_UNDO_EFFECTS_INSERT()
  {
    return @"Effekt einfügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Middle
  /// </summary>
  public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title()
  {
    return @"Mitte";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Video Countdown
  /// </summary>
  public string Get_VISIBILITY_LINK_VIDEO_COUNTDOWN_title()
  {
    return @"Video-Countdown";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Timer
  /// </summary>
  public string Get_TOOLBAR_EDITOR_TIMER_MENU_HEADER_title()
  {
    return @"Timer";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Theme
  /// </summary>
  public string Get_MAIN_TOOLBAR_THEME_BUTTON_label()
  {
    return @"Thema";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Delete Event
  /// </summary>
  public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title()
  {
    return @"Event löschen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Playback Marker
  /// </summary>
  public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label()
  {
    return @"Wiedergabemarker";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// No network connection detected. You can only create a local workspace.
  /// </summary>
  public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext()
  {
    return @"Keine Netzwerkverbindung erkannt. Es kann nur ein lokaler Arbeitsbereich erstellt werden. ";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// There's an unknown error disrupting your synchronization. If the issue continues, please contact support.
  /// </summary>
  public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip()
  {
    return @"Es liegt ein unbekannter Fehler vor, der Ihre Synchronisierung unterbricht. Wenn das Problem weiterhin besteht, wenden Sie sich an den Support von Northwind Media.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Break on New Verse
  /// </summary>
  public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message()
  {
    return @"Umbruch bei neuem Vers";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Show the current slide
  /// </summary>
  public string Get_EDITOR_SHOW_BUTTON_tooltip()
  {
    return @"Die aktuelle Folie zeigen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Copying media
  /// </summary>
  public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label()
  {
    return @"Medien werden kopiert";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Planning Centre Online Data Refresh Failed
  /// </summary>
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title()
  {
    return @"Aktualisierung der VelreRel-Daten fehlgeschlagen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// {0} changed:
  /// </summary>
  public string Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(
    object p0)
  {
    return $"{p0} geändert:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Playlist:
  /// </summary>
  public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label()
  {
    return @"Playlist:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Set Countdown Timer Color Triggers
  /// </summary>
  public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS()
  {
    return @"Farbauslöser für Countdown-Timer festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// File format &quot;{0}&quot; is not permitted. Permitted formats are: {1}
  /// </summary>
  public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(
    object p0,
    object p1)
  {
    return $"Das Dateitformat „{p0}“ ist nicht zulässig. Zulässige Formate sind: {p1}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Please keep ProPresenter open until the upload is complete.
  /// </summary>
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label()
  {
    return @"Lassen Sie ProPresenter geöffnet, bis der Upload abgeschlossen ist.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// We're waiting for you to sign in at {}
  /// </summary>
  public string Get_UNIFIED_ONBOARDING_SIGN_IN_WAITING_message()
  {
    return @"Wir warten darauf, dass Sie sich in Ihrem Browser unter… anmelden.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Ends on:
  /// </summary>
  public string Get_CALENDAR_VIEW_EVENT_ENDS_label()
  {
    return @"endet am:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Welcome to ProPresenter
  /// </summary>
  public string Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title()
  {
    return @"Willkommen bei ProPresenter";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Remove Labels
  /// </summary>
  public string Get_SETTINGS_LABELS_UNDO_REMOVE_plural()
  {
    return @"Labels entfernen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Presentation
  /// </summary>
  public string Get_TEXT_LINK_PRESENTATION_GLOBAL_title()
  {
    return @"Präsentation";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Shadow
  /// </summary>
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label()
  {
    return @"Schatten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Convert Playlist
  /// </summary>
  public string Get_UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST()
  {
    return @"Playlist konvertieren";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// There is already a transition with this name
  /// </summary>
  public string Get_TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title()
  {
    return @"Es gibt bereits einen Übergang mit dieser Bezeichnung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Upload…
  /// </summary>
  public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_BUTTON_title()
  {
    return @"… hochladen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Add Point
  /// </summary>
  public string Get_UNDO_CANVAS_PATH_POINT_ADD()
  {
    return @"Punkt hinzufügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Set Mode
  /// </summary>
  public string Get_AUDIO_INPUT_ACTION_UNDO_SET_MODE_title()
  {
    return @"Modus festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Auto
  /// </summary>
  public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_AUTO_MAP_BUTTON_title()
  {
    return @"Auto";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Set Stage Layout Name
  /// </summary>
  public string Get_UNDO_DOCUMENT_STAGE_SET_LAYOUT_NAME()
  {
    return @"Bezeichnung des Bühnen-Layouts festlegen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Only letters [A-Z] are allowed
  /// </summary>
  public string Get_KEYMAPPING_PREFERENCES_VALIDATION_ONLY_LETTERS_message()
  {
    return @"Es dürfen nur Buchstaben (A-Z) verwendet werden.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Media Behavior &quot;{0}&quot;
  /// </summary>
  public string Get_MEDIA_BEHAVIOR_UPDATE_title(
    object p0)
  {
    return $"Medienverhalten bei „{p0}“";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Master Level
  /// </summary>
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MASTER_LEVEL_label()
  {
    return @"Lautstärke";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// (Don&apos;t Replace)
  /// </summary>
  public string Get_ISSUE_RESOLVER_FONTS_DONT_REPLACE()
  {
    return @"(Nicht ersetzen)";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Delay Until Next SMS (s)
  /// </summary>
  public string Get_EFFECT_PARAMETER_NEXT_TEXT_DELAY_name()
  {
    return @"Verzögerung bis zur nächsten SMS (s)";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// ProRes 422 LT
  /// </summary>
  public string Get_RECORDING_WINDOW_CODEC_PRORES_422_LT_title()
  {
    return @"ProRes 422 LT";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Downloading &quot;{0}&quot;
  /// </summary>
  public string Get_CLOUDWORKSPACE_DOWNLOADING_title(
    object p0)
  {
    return $"„{p0}“ wird geladen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Download Sample Content
  /// </summary>
  public string Get_ONBOARDING_DOWNLOAD_CONTENT_DOWNLOAD_title()
  {
    return @"Beispielinhalt herunterladen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Some content has already been reported to RALVAVIA automatically
  /// </summary>
  public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_title()
  {
    return @"Einige Inhalte wurden bereits automatisch an RALVAVIA gemeldet";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Clear
  /// </summary>
  public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_CLEAR_MAP_BUTTON_title()
  {
    return @"Ausblenden";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Remove All Events
  /// </summary>
  public string Get_UNDO_CALENDAR_EVENT_REMOVE_ALL()
  {
    return @"Alle Events entfernen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Unexpected error
  /// </summary>
  public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_message()
  {
    return @"Unerwarteter Fehler";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Learn more about ProContent &gt;
  /// </summary>
  public string Get_WELCOME_WINDOW_SCREEN_PROCONTENT_LINK_title()
  {
    return @"Erfahren Sie mehr über ProContent >";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Check for Updates…
  /// </summary>
  public string Get_MAIN_MENU_APPLICATION_CHECK_FOR_UPDATES_title()
  {
    return @"Nach Aktualisierungen suchen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// No connection to RALVAVIA
  /// </summary>
  public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NO_CONNECTION_TO_AUTO_REPORT_tooltip()
  {
    return @"Keine Verbindung für automatische Meldung";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Serial
  /// </summary>
  public string Get_SETTINGS_DEVICES_HARDWARE_SERIAL_title()
  {
    return @"Seriell";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// No playlists were returned from APlay with this account.
  /// </summary>
  public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_title()
  {
    return @"APlay hat für dieses Konto keine Wiedergabelisten zurückgegeben.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Easy view
  /// </summary>
  public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_tooltip()
  {
    return @"Leichte Ansicht";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Show Now
  /// </summary>
  public string Get_MESSAGES_NOTIFICATION_SHOW_NOW_BUTTON_title()
  {
    return @"Jetzt zeigen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Select a mode
  /// </summary>
  public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_MODE_BUTTON_title()
  {
    return @"Modus wählen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Add Groups
  /// </summary>
  public string Get_SETTINGS_GROUPS_UNDO_ADD_plural()
  {
    return @"Gruppen hinzufügen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Timers
  /// </summary>
  public string Get_PROINTELLIGENCE_LIVE_TARGET_TIMERS_title()
  {
    return @"Timer";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Remove
  /// </summary>
  public string Get_GLOBAL_REMOVE_title()
  {
    return @"Entfernen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Choose a clear group:
  /// </summary>
  public string Get_ACTION_PALETTE_CLEAR_GROUP_SELECTION_FIELD_title()
  {
    return @"Wählen Sie eine Löschgruppe:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Stop All
  /// </summary>
  public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_title()
  {
    return @"Alle anhalten";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// All stage screens
  /// </summary>
  public string Get_TEST_PATTERN_DISPLAY_LOCATION_STAGE_SCREEN_title()
  {
    return @"Alle Bühnenbildschirme";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Path
  /// </summary>
  public string Get_SETTINGS_GENERAL_SUPPORT_FILES_PATH_title()
  {
    return @"Pfad";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Update later
  /// </summary>
  public string Get_CLOUDWORKSPACE_UPDATE_LATER_button()
  {
    return @"Später aktualisieren";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Your payment failed
  /// </summary>
  public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_message()
  {
    return @"Ihre Zahlung wurde nicht ausgeführt";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Auto Fill
  /// </summary>
  public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_title()
  {
    return @"Automatisches Ausfüllen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Change Field Type
  /// </summary>
  public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_FIELD_TYPE()
  {
    return @"Feldart ändern";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Would you like to disable build to allow scrolling?
  /// </summary>
  public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_info()
  {
    return @"Möchten Sie den Textaufbau deaktivieren, um Text-Scrollen zu ermöglichen?";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Scrolling
  /// </summary>
  public string Get_TEXT_INSPECTOR_SCROLLING_title()
  {
    return @"Scrollen";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Not connected to a group.
  /// Click Add (+) to add a connection.
  /// </summary>
  public string Get_SETTINGS_PAGE_NETWORK_LINK_NOT_CONNECTED_title()
  {
    return "Nicht mit einer Gruppe verbunden.\r\nKlicken Sie auf Hinzufügen(+), um eine Verbindung hinzuzufügen.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// All calendar events
  /// </summary>
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_CALENDAR()
  {
    return @"Alle Kalendertermine";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Back to All Stickers
  /// </summary>
  public string Get_STICKERS_WINDOW_BACK_TO_CATEGORIES_tooltip()
  {
    return @"Zurück zu allen Stickern";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Look &quot;{0}&quot; is enabled.
  ///
  /// Change the active Look
  /// </summary>
  public string Get_MAIN_TOOLBAR_LOOK_BUTTON_toolTip(
    object p0)
  {
    return $"Ansicht „{p0}“ ist aktiviert.\r\n\r\nÄndern Sie die aktive Ansicht";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// Opacity
  /// </summary>
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_OPACITY_label()
  {
    return @"Deckkraft";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  /// <summary>
  /// ProIntelligence History
  /// </summary>
  public string Get_PROINTELLIGENCE_HISTORY_title()
  {
    return @"Gespräche";
  }
}
