using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation {

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label() { return @"URL: žádná"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label() { return @"Základní linie"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message() { return @"Aplikace ProPresenter se nemohla spojit se službou ProDisplay."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title() { return @"Neplatí žádná z těchto podmínek"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label() { return @"Rozmazání okrajů"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RANDOM_SQUARES_name() { return @"Náhodné čtverce"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title() { return @"APlay neodpovědělo"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_LOAD_FAILED_message() { return @"Nepodařilo se načíst propojené aplikace."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STARTUP_GPU_RENDERING_DISABLED_message() { return @"Aplikace ProPresenter se při posledním spuštění neočekávaně ukončila, proto byla zapnuta možnost „Zakázat vykreslování snímků pomocí GPU“. Pokud jste od té doby aktualizovali ovladač grafické karty, můžete tuto možnost vypnout v nabídce Nastavení > Obrazovky."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST() { return @"Nelze vygenerovat požadavek na texty skladeb pro server MultiTracks."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label() { return @"Vstup:"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title() { return @"PM"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST() { return @"Nelze vygenerovat požadavek na akordy skladeb pro server MultiTracks."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message() { return @"Vyhledávání zařízení nefunguje. Zkontrolujte připojení k síti a přístup k místní síti."; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_MULTITRACKS_title() { return @"MultiTracks…"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info() { return @"Chcete zakázat vyříznutí textu, aby bylo možné povolit sestavování textu?"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNZIP_description() { return @"Chyba rozbalování souborů"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title() { return @"Pokračovat s vodoznakem"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title() { return @"Seznam pracovních prostorů se nepodařilo otevřít"; }

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title() { return @"Obrazovky"; }

}
