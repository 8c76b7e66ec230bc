/*
 * Supplies Czech display text through one part of a partial class that implements a translation
 * interface, with each method returning the string for the key in its name. Methods with no
 * parameters return a fixed literal. Methods that take object arguments build the text with string
 * interpolation. Because of that, the caller decides the order and meaning of p0 and p1, and a
 * null argument comes out as an empty string. The methods keep no state, so they can be called in
 * any order and from any thread.
 */
namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// The text ends in one ellipsis character rather than three periods, so code that compares
	/// strings or measures their length sees a different value than for the three-dot labels such
	/// as the one under the cue inspector save-as key.
	/// </summary>
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title() =>
		"Nový položka audio streamu…";

	public string Get_APLAY_IMPORT_ALERT_UPDATE_title() =>
		"Chcete aktualizovat tento seznam skladeb?";

	public string Get_UNIFIED_ONBOARDING_UPGRADE_title() =>
		"Vylepšete si své pracovní prostředí";

	public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label() =>
		"Přidat název";

	public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title() =>
		"Uplynulý čas";

	/// <summary>
	/// The embedded carriage return and line feed stay part of the returned text on every platform,
	/// so the dialog shows two lines wherever it runs.
	/// </summary>
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description() =>
		"Při stahování tohoto pracovního prostoru došlo k chybě.\r\nZkuste to prosím znovu později.";

	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1) =>
		$"Tato velikost ({p0} x {p1}) je neplatná. Výška a šířka musí být mezi 0 a 30\u00A0000.";

	public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title() =>
		"Obnovit a spustit";

	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label() =>
		"Předchozí položka playlistu:";

	public string Get_UNDO_GROUPS_SET_HOTKEY() =>
		"Nastavit zkratku skupiny";

	public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() =>
		"Přehrát:";

	public string Get_EFFECT_TWOCOLOR_name() =>
		"Dvě barvy";

	public string Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip() =>
		"Stahování";

	public string Get_UNDO_MESSAGES_MOVE() =>
		"Přesunout zprávu";

	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label() =>
		"Předem znásobený";

	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title() =>
		"Uložit jako...";

	/// <summary>
	/// Argument order matters: p0 lands before the parentheses and p1 inside them, so swapping them
	/// swaps the displayed parts.
	/// </summary>
	public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1) =>
		$"Verze {p0} ({p1})";

	public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title() =>
		"Rozumíme, že ne všichni používají ProPresenter pro bohoslužby. Pokud nechcete vidět možnosti určené pro církve, ponechte tuto volbu vypnutou.";

	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title() =>
		"Aktualizovat";

	public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title() =>
		"Nálepky od ProContent";

	public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description() =>
		"Některé prezentace se nepodařilo smazat.";

	public string Get_EDITOR_OBJECT_LIST_HEADER_label() =>
		"Objekty";

	public string Get_UNDO_PLAYBACK_MARKER_ADD() =>
		"Přidat značku";

	public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title() =>
		"Zapnout Audience";

	public string Get_GLOBAL_MULTIPLE_VALUES() =>
		"Více hodnot";

	public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT() =>
		"Nastavit text systémových hodin";

	/// <summary>
	/// p0 sits alone between two blank lines, so a multi-line value passed here is shown as its own
	/// block of the message.
	/// </summary>
	public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0) =>
		$"Váš pracovní prostor se otevřel a vše ostatní se přeneslo. Tyto položky se však nepřenesly:\r\n\r\n{p0}\r\n\r\nStále se nacházejí ve vašem předchozím pracovním prostoru, který zůstal beze změny.";

	public string Get_PROINTELLIGENCE_SIGN_IN_message() =>
		"ProIntelligence je součástí vašeho účtu v rámci služby Brightlane Media.";

	public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title() =>
		"Ligatura";

	/// <summary>
	/// Returns the same style of fixed literal as its neighbours; the key's spelling only has to
	/// match the interface member it implements.
	/// </summary>
	public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title() =>
		"Předplaťte si ProPresenter";

	public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE() =>
		"Nastavit zdroj obrázku připojeného snímku";

	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title() =>
		"Odebrat akci médií";

	public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title() =>
		"Pro vypnutí automatického spuštění videa použijte Option + kliknutí";

	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title() =>
		"CTS";

	public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title() =>
		"Snímky jako obrázky...";

	public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title() =>
		"PQ";

	/// <summary>
	/// The two arguments are joined by a single space after the label; p0 = 4 and p1 = 5 give
	/// "Čtverec: 4 5".
	/// </summary>
	public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1) =>
		$"Čtverec: {p0} {p1}";

	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title() =>
		"Automatické schválení";

	public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title() =>
		"Z prohlížeče…";

	public string Get_CONNECTED_APPS_TOKENS_HEADER_title() =>
		"Žetony";

	public string Get_IMPORT_PROGRESS_title() =>
		"Importování prezentace";

	public string Get_ACTION_PALETTE_CLEAR_HEADER_title() =>
		"Vymazat akce";

	/// <summary>
	/// The bitrate text is a literal and is not derived from the key name, so changing the encoder
	/// settings does not update it.
	/// </summary>
	public string Get_RECORDING_WINDOW_ENCODING_720P3014_title() =>
		"720p30 (14 Mb/s)";

	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_plural() =>
		"Odebrat rozmístění";

	public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_label() =>
		"Zobrazovat autorská práva";

	/// <summary>
	/// Whatever p0 renders as is appended after the colon unchanged, including any line breaks it
	/// contains.
	/// </summary>
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SLOW_DOWN_message(object p0) =>
		$"Chyba zpomalení: {p0}";

	public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_START_title() =>
		"Chyba obecného spuštění";

	public string Get_SETTINGS_VELREREL_USER_title() =>
		"Uživatel";

	public string Get_EFFECT_PARAMETER_COLOR_DISTORTION_name() =>
		"Změna barvy";

	public string Get_IMPORT_ERROR_PERMISSION_DENIED_info() =>
		"K importu médií je nutné povolení";

	/// <summary>
	/// p0 ends up after "\r\n\r\n: ", so the argument appears on its own line, preceded by the
	/// colon, after two line breaks.
	/// </summary>
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_DATA_info(object p0) =>
		$"Některá sdílená data tohoto pracovního prostoru, jako jsou rozvržení scény, makra nebo skupiny, na tomto počítači chyběla a byla zde znovu vytvořena. Aplikace ProPresenter nemohla sloučit obnovená data s kopií v cloudu bez ztráty provedených změn, proto je tento pracovní prostor nyní lokální. Žádná lokální data nebyla smazána a kopie v cloudu nebyla změněna. Chcete-li získat kopii z cloudu zpět, uložte všechny potřebné změny z tohoto pracovního prostoru a poté si pracovní prostor znovu stáhněte z cloudu. Pracovní prostor\r\n\r\n: {p0}";

	public string Get_EXPORT_TO_PRODISPLAY_PREPARING_title() =>
		"Příprava na export";

	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_ALL() =>
		"Odebrat všechny skupiny";

	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COMMON_SCREEN_SIZES_HEADER_label() =>
		"Běžné velikosti";

	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CONVERT_TO_CLOUD_learn_more() =>
		"Další informace…";

	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_NDI_title() =>
		"Nové NDI";

	public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_OFF_title() =>
		"MIDI nota VYP";

	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FORMAT() =>
		"Nastavit formát času";

	public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_ACCOUNT_SETTINGS_button() =>
		"Otevřít nastavení účtu";

	public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_title() =>
		"Neznámá chyba";

	public string Get_UNDO_MEDIA_SET_CUSTOM_IMAGE_BOUNDS() =>
		"Nastavit okraje vlastního obrázku";

	public string Get_RECORDING_WINDOW_RESOLUTION_CUSTOM_DIALOG_MESSAGE_label() =>
		"Zadejte rozlišení pro nahrávání";

	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_ALIGNMENT_label() =>
		"Zarovnání";

	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTIST_label() =>
		"Umělec";

	public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_UPLOAD_message() =>
		"Některé soubory, například multimediální soubory, se mohou i nadále nahrávat do cloudu na pozadí.";

	/// <summary>
	/// The Greek capital delta is stored directly in the literal, so the source file must keep an
	/// encoding that preserves it.
	/// </summary>
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_Y_label() =>
		"ΔY";

	public string Get_RADAR_TEST_PATTERN_BACKGROUND_COLOR_label() =>
		"Barva pozadí";

	public string Get_MEDIA_SCALE_BEHAVIOR_CUSTOM_FIT_title() =>
		"Vlastní velikost";

	public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_placeholder() =>
		"Složka s novým motivem";

	/// <summary>
	/// A channel number passed as p0 = 3 produces "Pro kanál 3"; the text itself adds no numbering
	/// offset.
	/// </summary>
	public string Get_SETTINGS_AUDIO_PROPRESENTER_AUDIO_CHANNEL_title(object p0) =>
		$"Pro kanál {p0}";

	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_EFFECTS_AND_TRANSITIONS(object p0) =>
		$"Efekty a přechody: {p0}";

	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_title() =>
		"Pracovní prostor byl odstraněn ze seznamu";

	public string Get_SCREEN_CONFIGURATION_SCREEN_NAME_placeholder() =>
		"Název obrazovky";

	/// <summary>
	/// Here the argument comes first, so p0 = "⌘" would give "⌘ Připojit"; the method does not
	/// check what p0 holds.
	/// </summary>
	public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_LINK_label(object p0) =>
		$"{p0} Připojit";

	public string Get_SETTINGS_AUDIO_CHANNEL_COUNT_title() =>
		"Počet kanálů";

	public string Get_UNDO_SLIDE_ELEMENT_REMOVE() =>
		"Odebrat prvek zobrazení";

	public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_ELEMENT_OVERFILLED_ERROR_tooltip() =>
		"Jedno nebo více textových polí na tomto snímku je velmi malé, obsah tedy nebude možné zobrazit. Upravte prosím velikost textového pole.";

	public string Get_UNDO_TRANSITION_DISABLE() =>
		"Vypnout přechod";

	public string Get_IMPORT_PREFERENCES_DURATION_TYPE_RANDOM_title() =>
		"Náhodně";

	public string Get_TIMECODE_WINDOW_STATE_NOT_ENGAGED_title() =>
		"Nezapojeno";

	public string Get_CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message() =>
		"Pozastaveno";

	public string Get_CALENDAR_VIEW_EVENT_REPEAT_WEDNESDAY_label() =>
		"Středa";

	public string Get_TRANSITIONS_SANDFALL_name() =>
		"Písečný vodopád";

	public string Get_EDITOR_GRID_COLOR_label() =>
		"Barva";

	/// <summary>
	/// This key and the neighbouring top and right alignment keys return bare direction words, so
	/// the menu supplies the surrounding context.
	/// </summary>
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_LEFT_title() =>
		"Vlevo";

	public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_SET_ACTION() =>
		"Nastavit akci pro záznam";

	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title() =>
		"Nahoru";

	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP() =>
		"Zarovnat nahoru";

	public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE() =>
		"Nastavit režim výstupu";

	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title() =>
		"Váš pracovní prostor zůstal na tomto zařízení";

	/// <summary>
	/// p0 comes first and p1 second, so p0 = 3 and p1 = 10 give "Zpracování (3 z 10)". Nothing
	/// checks that p0 is not larger than p1.
	/// </summary>
	public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(object p0, object p1) =>
		$"Zpracování ({p0} z {p1})";

	/// <summary>
	/// The percent sign is added after a space and is not produced by number formatting. p0 = 25
	/// gives "Poloměr: 25 %", while a fraction such as 0.25 would show as "0.25 %" or "0,25 %",
	/// depending on the current culture's decimal separator.
	/// </summary>
	public string Get_EDITOR_POPOVER_RADIUS_label(object p0) =>
		$"Poloměr: {p0} %";

	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title() =>
		"Upravit...";

	/// <summary>
	/// Returns the same word as the clear-groups hide key; the two are separate members, so
	/// changing one leaves the other as it is.
	/// </summary>
	public string Get_EDITOR_MENU_HIDE_title() =>
		"Skrýt";

	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button() =>
		"Zapnout";

	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info() =>
		"Tato Bible nebyla pro tuto licenci zakoupena.";

	public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title() =>
		"Interaktivní akce";

	public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title() =>
		"Chyba exportu";

	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title() =>
		"Vpravo";

	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title() =>
		"Mám otázku před nákupem";

	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE() =>
		"Nastavit styl masky výplně řádku";

	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title() =>
		"ProRes 422";

	public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message() =>
		"Načítání cílů a značek v aplikaci ProDisplay…";

	public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle() =>
		"Nyní se připojme k pracovnímu prostoru a můžeme začít.";

	public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name() =>
		"Ukázkový obsah";

	public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info() =>
		"Tato Bible neexistuje nebo ji nebylo možné najít.";

	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title() =>
		"Dokončeno";

	public string Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip() =>
		"Zadejte režim prezentace";

	public string Get_CLEAR_GROUPS_HIDE_title() =>
		"Skrýt";

	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label() =>
		"Uložit mezi globální štítky";

	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label() =>
		"Ověření katalogu";

	/// <summary>
	/// The decimal comma in "2,5" is part of the literal and does not follow the current culture.
	/// </summary>
	public string Get_RECORDING_WINDOW_ENCODING_720P3025_title() =>
		"720p30 (2,5 Mb/s)";

	public string Get_TRANSITIONS_BELL_CHIME_name() =>
		"Zvonek";

	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title() =>
		"Přihlásit se";

	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title() =>
		"ProRes 422 Proxy";

	/// <summary>
	/// Like every parameterless member here, this one returns one constant string, so repeated
	/// calls give equal text.
	/// </summary>
	public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title() =>
		"Akce týkající se video a audio streamů";
}
