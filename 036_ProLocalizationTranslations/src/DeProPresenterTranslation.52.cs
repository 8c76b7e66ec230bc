using Pro.Common;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title() => "Ordner-Startfehler";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title() => "Tastenzuordnungen...";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label() => "Kein Bildschirm ausgewählt";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message() => "Wechseln Sie zu einem anderen Arbeitsbereich und versuchen Sie es dann erneut.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_HEADER_OPTIONS_BUTTON_title() => "Optionen";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title() => "Tutorials";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_CONSRAST_name() => "Kontrast";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title() => "Akzeptieren Ein";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_LOAD_ERROR_title() => "Sticker können nicht geladen werden";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_PEN_label() => "Benutzerdefinierte Form";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN() => "Deutsch";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_TAB_tooltip() => "Timer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_PRESET_label() => "Voreinst.:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_SONY_BVW_description() => "BVW ermöglicht die Steuerung der Medienwiedergabe über das BVW-Protokoll, typischerweise von einem Video-Switcher aus.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label() => "URL: Nicht konfiguriert";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label() => "Basislinie";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message() => "ProPresenter konnte keine Verbindung zum ProDisplay-Dienst herstellen.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title() => "Keine der folgenden Bedingungen ist erfüllt";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label() => "Weiche Kanten";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_RANDOM_SQUARES_name() => "Zufällige Quadrate";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title() => "APlay hat nicht geantwortet";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_LOAD_FAILED_message() => "Die verbundenen Apps konnten nicht geladen werden.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STARTUP_GPU_RENDERING_DISABLED_message() => "ProPresenter ist beim letzten Start unerwartet abgestürzt, daher wurde die Option „GPU-Folie-Rendering deaktivieren“ aktiviert. Falls Sie Ihren Grafiktreiber seitdem aktualisiert haben, können Sie diese Option unter „Einstellungen > Bildschirme“ wieder deaktivieren.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST() => "Eine Liedtext-Anfrage an den MultiTracks-Server konnte nicht erzeugt werden.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label() => "Eingabe:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title() => "PM";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST() => "Eine Anfrage nach Akkorden an den MultiTracks-Server konnte nicht erzeugt werden.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message() => "Die Geräteerkennung funktioniert nicht. Überprüfen Sie Ihre Netzwerkverbindung und den Zugriff auf das lokale Netzwerk.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_FILE_IMPORT_MULTITRACKS_title() => "MultiTracks...";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info() => "Möchten Sie das Ausschneiden von Text deaktivieren, um den Textaufbau zu ermöglichen?";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_UNZIP_description() => "Fehler beim Entpacken der Dateien";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title() => "Mit Wasserzeichen fortfahren";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title() => "Die Arbeitsbereichsliste konnte nicht geöffnet werden";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title() => "Bildschirme";
}
