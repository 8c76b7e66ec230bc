/*
 * Supplies fixed Czech display text for one translation class. Each parameterless getter returns a
 * single string literal, and each getter that takes object arguments fills numbered placeholders
 * in a Czech pattern through string.Format. There are no fields, caches or shared state, so the
 * methods can be called in any order and any number of times, and they give the same result for
 * the same arguments. Callers pick a text by calling the getter for the key they need; nothing
 * here looks keys up at run time or falls back to another language.
 */
namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// Gets its result by returning a compile-time literal; C# interns literals, so every call
	/// yields the same string instance and allocates nothing. The three trailing periods belong to
	/// the literal, so a caller that appends its own ellipsis would show six dots.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title()
	{
		return "Vybrat zdroj...";
	}

	/// <summary>
	/// Returns one literal word with no formatting step; any capitalisation or truncation a view
	/// needs is left to the caller, since the method applies none.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_IRIS_name()
	{
		return "Zornice";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SONGSELECT_USER_title()
	{
		return "Uživatel";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name()
	{
		return "Vánoční osvětlení";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip()
	{
		return "Prezentace snímků";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title()
	{
		return "Služby";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title()
	{
		return "Přidat výběr do motivu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip()
	{
		return "Zastavit";
	}

	/// <summary>
	/// The name has the UNDO prefix, but the method still only returns a fixed phrase; nothing here
	/// records, performs or reverses an action.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE()
	{
		return "Typ začátku";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name()
	{
		return "Kaleidoskopické setření";
	}

	/// <summary>
	/// Returns only the text shown while the field is empty; it is not validated or parsed here,
	/// and the separate label getter further down returns a different literal.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder()
	{
		return "URL kanálu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info()
	{
		return "Tento licenční klíč nebyl nalezen.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_SLIDE_GUIDELINE_INSERT()
	{
		return "Vložit vodítko";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label()
	{
		return "Čas";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title()
	{
		return "Vybrat vstup";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_HEXAGON_name()
	{
		return "Hexagon";
	}

	/// <summary>
	/// The parenthesised word sits in the middle of the sentence, so the literal must be kept
	/// whole; splitting it and joining the pieces elsewhere could reorder the Czech wording.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message()
	{
		return "Ukládání dokumentu PowerPoint jako PDF (dočasně) selhalo";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title()
	{
		return "Platí některá z těchto podmínek";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle()
	{
		return "Při převodu pracovního prostoru zůstáváte v rámci svého stávajícího tarifu.";
	}

	/// <summary>
	/// Two sentences live in one literal with only a space between them and no line break, so any
	/// wrapping is left to the control that displays it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_NO_INTERNET_CONNECTION_info()
	{
		return "Tato akce vyžaduje síťové připojení. Zkuste to znovu, až bude síťové připojení k dispozici.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title()
	{
		return "Vlastní tvar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MESSAGES_REMOVE()
	{
		return "Odebrat zprávu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES()
	{
		return "Zapnout zprávy";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label()
	{
		return "Rozvržení autorských práv";
	}

	/// <summary>
	/// The literal starts with a fixed prefix followed by a colon. The method takes no argument, so
	/// no error detail or code is ever inserted into the message.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message()
	{
		return "Interní chyba: slib identifikátoru hardwaru nedodržen";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_ACTIVATION_RESTORED_title()
	{
		return "Pracovní prostor se nepodařilo otevřít";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_MANAGEMENT_STATUS_IDLE_message()
	{
		return "Nečinný";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_NONE_SELECTED_title()
	{
		return "Žádný";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title()
	{
		return "Transformace";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title()
	{
		return "Blog";
	}

	/// <summary>
	/// Gets its result from string.Format, which turns p0 into text using the current culture. For
	/// example, p0 = "18:30" gives "Odpočítávání do 18:30". A null p0 becomes an empty string,
	/// which leaves the sentence ending in a space. A DateTime would be printed in the current
	/// culture's general format, not a time-only format.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0)
	{
		return string.Format("Odpočítávání do {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title()
	{
		return "Typ alfy";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title()
	{
		return "Poznámky";
	}

	/// <summary>
	/// The literal is stored in upper case, so the capitals come from this text itself, not from
	/// any transformation applied in this method.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label()
	{
		return "VPRAVO";
	}

	/// <summary>
	/// The value sits between two lowercase words with no punctuation. For example, p0 = 3 gives "a
	/// 3 další". Because the method never branches on p0, the same wording is produced for 0, 1 or
	/// any other count.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(object p0)
	{
		return string.Format("a {0} další", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PLAYLIST_REMOVE()
	{
		return "Odebrat playlist";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title()
	{
		return "Volitelný popis";
	}

	/// <summary>
	/// The method returns this literal exactly as it is written; no substitution or lookup takes
	/// place.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label()
	{
		return "VelreRel Media";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title()
	{
		return "Dramatický";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_TOLERANCE_name()
	{
		return "Tolerance";
	}

	/// <summary>
	/// The parentheses are part of the returned text. A caller that builds its own "default
	/// (value)" display around this string would nest them.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title()
	{
		return "Výchozí (Nikdy)";
	}

	/// <summary>
	/// Although the name says PLURAL, the count is only inserted; the method does not check p0. For
	/// example, p0 = 12 gives "Smyčky pozadí: 12". An int formats without group separators, so 1200
	/// stays "1200". A double such as 2.5 would follow the current culture's decimal separator.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0)
	{
		return string.Format("Smyčky pozadí: {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info()
	{
		return "Vytvoření skupiny umožní jejím členům předávat a přijímat příkazy mezi sebou navzájem.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_IMPORT_EDITOR_TITLE_label()
	{
		return "Název";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_OPEN_MACROS_title()
	{
		return "Otevřít makra...";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONFIGURE_VIDEO_INPUT_tooltip()
	{
		return "Konfigurovat video vstup";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TABLE_BACKGROUND_COLOR_title()
	{
		return "Barva pozadí tabulky";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_CLEAR_title()
	{
		return "Přechod na vymazání";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_PUSH_name()
	{
		return "Vytlačení";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VELREREL_ATTACHMENT_MANAGER_FILTER_ALL_title()
	{
		return "Vše";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_SOLID_COLOR_title()
	{
		return "Barva textu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_WORKSPACE_UNAVAILABLE_label()
	{
		return "Není k dispozici";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_LIVE_TARGET_MESSAGES_title()
	{
		return "Zprávy";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_COMMUNICATION_ACTION_POPOVER_COMMAND_label()
	{
		return "Příkaz";
	}

	/// <summary>
	/// One long literal holding three sentences. Any edit to the wording must keep it inside a
	/// single C# string, because this method joins nothing.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_message()
	{
		return "Váš nový pracovní prostor byl vytvořen, ale k jeho otevření je nutné restartovat aplikaci ProPresenter. Váš předchozí pracovní prostor zůstal beze změn.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_REASSIGN_TO_NEW_title()
	{
		return "Připojit na novou";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_DEVICE()
	{
		return "Nastavit komunikační zařízení";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_CONTROL_ACTIVATE_STREAM_BEGIN_BUTTON_title()
	{
		return "Začít ihned";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title()
	{
		return "S předchozí sestavou";
	}

	/// <summary>
	/// The unit is returned in lower case and in a fixed grammatical form. It carries no number, so
	/// a caller that joins it to a count gets the same word for every value.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_VIDEO_FRAMES_UNIT()
	{
		return "snímky";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title()
	{
		return "Aktuální";
	}

	/// <summary>
	/// The value is appended after the ellipsis and a space. For example, p0 = "3/7" gives "Hledání
	/// shody v knihovně... 3/7". If p0 is null, only the prefix and the trailing space remain.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(object p0)
	{
		return string.Format("Hledání shody v knihovně... {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title()
	{
		return "Uložit nastavení";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title()
	{
		return "Otevřít umístění souboru";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLEAR_GROUPS_UNHIDE_title()
	{
		return "Zobrazit";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_ZOOM_FIT_title()
	{
		return "Dle místa";
	}

	/// <summary>
	/// Four arguments fill the placeholders in pairs, p0/p1 for the first figure and p2/p3 for the
	/// second. For example, 3, 10, 1, 4 gives "Stahování: 3/10, Odesílání: 1/4". Literal braces
	/// added to this pattern would have to be doubled as {{ and }}, or string.Format throws a
	/// FormatException.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(object p0, object p1, object p2, object p3)
	{
		return string.Format("Stahování: {0}/{1}, Odesílání: {2}/{3}", p0, p1, p2, p3);
	}

	/// <summary>
	/// The escaped \r\n\r\n adds a blank line between the first sentence and the second, using CR
	/// LF. p0 is followed by a unit abbreviation, so p0 = 10 gives "...automaticky za 10 s." and
	/// then the blank line. Adding a placeholder such as {1} without passing another argument would
	/// make string.Format throw.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0)
	{
		return string.Format("Resi zahájilo nové vysílání. Spustí se automaticky za {0} s.\r\n\r\nBěhem zobrazení této zprávy můžete ProPresenter stále ovládat.", p0);
	}

	/// <summary>
	/// Despite the plural suffix in its name, this getter takes no count and returns one fixed
	/// phrase. Any choice between singular and plural is made by whichever caller picks this method
	/// over another.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural()
	{
		return "Vložit narážky timeline";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PREFERENCES_ALERT_NETWORK_ERROR_message()
	{
		return "Chyba sítě";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title()
	{
		return "Aktuální snímek";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_FILM_BURN_name()
	{
		return "Spálení filmu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UBIQUITY_ICLOUD_ESSENTIALS_info()
	{
		return "Některé důležité části Adresáře pro zobrazení jsou uloženy v cloudové službě třetí strany a nyní budou staženy.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title()
	{
		return "Začít";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_ADJUST_COLOR_name()
	{
		return "Upravit barvu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip()
	{
		return "Zahrnout playlisty a data médií a playlistů";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_STEP_FORWARD_tooltip()
	{
		return "Posunout se";
	}

	/// <summary>
	/// The abbreviation ends with a period and a space that are part of the literal. A caller that
	/// adds its own separator after the label would double it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label()
	{
		return "Č. MTID";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title()
	{
		return "Od začátku";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MESSAGES_REMOVE_ALL()
	{
		return "Odebrat vše";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_RISK_CREDITS_title()
	{
		return "Využití kreditů";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST()
	{
		return "První";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME()
	{
		return "Nastavit název znaku odkazu na přehrávání";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message()
	{
		return "Vybrané knihovny se nepodařilo odstranit. Nebyly provedeny žádné změny. Zkuste to prosím znovu.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title()
	{
		return "Otevřít nastavení účtu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CALENDAR_VIEW_PAST_title()
	{
		return "Minulé";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_APPENDIX_title()
	{
		return "Připojit se ke komunitě";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label()
	{
		return "Vodítka motivu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message()
	{
		return "Bible nebyla zakoupena";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title()
	{
		return "Barva";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_BUILD_DELIVERY_label()
	{
		return "Odeslat";
	}

	/// <summary>
	/// The literal ends with a colon, so whatever a caller places after it follows that punctuation
	/// directly, with no space supplied here.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_CHANGES_title()
	{
		return "ProIntelligence se změnilo:";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label()
	{
		return "URL";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label()
	{
		return "Přidat obrazovku Stage";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title()
	{
		return "Přehrává se, chyba";
	}

	/// <summary>
	/// The trailing ellipsis is a single Unicode character (U+2026), not three periods as in other
	/// getters here. A search or comparison for "..." will therefore not match this text.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title()
	{
		return "Konfigurovat mapování kláves…";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title()
	{
		return "Databáze znalostí";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE()
	{
		return "Nastavit velikost znaku seznamu";
	}

	/// <summary>
	/// Takes no count even though the name marks it plural; the same phrase is returned no matter
	/// how many groups a caller is handling.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural()
	{
		return "Nastavit skupiny";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_MULTIPLE_ERRORS_message()
	{
		return "Vyskytlo se více chyb.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_NAME_description()
	{
		return "Vyberte název, který se má zobrazit v aplikaci ProDisplay.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title()
	{
		return "Inverze pozadí";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION()
	{
		return "Nastavit umístění obsahu";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MACROS_REMOVE()
	{
		return "Odebrat makro";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_FILE_CONFLICT_APPLY_TO_ALL_title()
	{
		return "Použít na vše";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title()
	{
		return "Tento proud nereaguje";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title()
	{
		return "Není spuštěno";
	}

	/// <summary>
	/// The label is upper case and ends with a colon and a space before the count. For example, p0
	/// = 7 gives "POLOŽKY: 7". A null p0 leaves "POLOŽKY: " with nothing after it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0)
	{
		return string.Format("POLOŽKY: {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title()
	{
		return "Nahradit zkratku";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title()
	{
		return "Opakuje se";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title()
	{
		return "Vložit vodítka";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title()
	{
		return "Shora vlevo";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name()
	{
		return "Velikost částic";
	}

	/// <summary>
	/// Returns a fixed phrase only; the name suggests an action, but nothing in this method starts,
	/// triggers or records anything.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PROPS_TRIGGER()
	{
		return "Nastavení spouštění prvků";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_WATERMARK_ALERT_info()
	{
		return "Stáhnout novou kopii ze stránek melvovio.com";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title()
	{
		return "Umístění";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title()
	{
		return "Video vstup";
	}

	/// <summary>
	/// Ends with three separate periods, like the getter at the top of this class, unlike the
	/// single ellipsis character in the key-mapping title above.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title()
	{
		return "Připojení se obnovuje...";
	}
}
