using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip()
	{
		return "Nová konverzace";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(object p0)
	{
		return string.Format("Pracovní prostor byl z tohoto seznamu odstraněn. Jeho složka nebyla smazána a stále se nachází na adrese {0}.", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label()
	{
		return "Připojený časovač";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_PROGRESS_EXPORTING_label(object p0)
	{
		return string.Format("Probíhá export {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_REMOVE_plural()
	{
		return "Odebrat zprávy";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label()
	{
		return "Zdroje";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label()
	{
		return "vlastní";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_17()
	{
		return "Jak najít ten jediný dongle, který skutečně funguje…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title()
	{
		return "Žádný";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip()
	{
		return "Stáhnout média";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label()
	{
		return "Než budete pokračovat, musíte souhlasit s podmínkami licenční smlouvy softwaru.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title()
	{
		return "Příliš mnoho požadavků";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip()
	{
		return "Vymazat sólo";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title()
	{
		return "Počet opakování přehrání…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS()
	{
		return "Seznamy skladeb k prezentacím: Všechny";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label()
	{
		return "Vybrat playlist:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip()
	{
		return "Zobrazit nebo skrýt obrazovku diváků";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip()
	{
		return "Neplatná akce rozložení Stage";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(object p0)
	{
		return string.Format("Používá se v rámci {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_NO_NETWORK_text()
	{
		return "Nebylo detekováno žádné síťové připojení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_ADD_plural()
	{
		return "Přidat akce makra";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message()
	{
		return "Opravdu chcete odebrat všechny vybrané knihovny?";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_title()
	{
		return "Upravte si prostředí";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title()
	{
		return "Manuální připojení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label()
	{
		return "Při opakovaném pokusu se všechny zprávy odešlou znovu, což může vést k tomu, že v aplikaci ProDisplay zůstanou jejich kopie";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT()
	{
		return "Převést médium na prvek snímku";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label()
	{
		return "Pouze řádky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status()
	{
		return "Čekání";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label()
	{
		return "Připraveno k exportu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title()
	{
		return "Nepřehrává se";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LEGACY_MIGRATE_label()
	{
		return "Převeďte svou stávající licenci k předplatnému a využijte flexibilní ceny, správu zařízení, uživatelské účty a mnohem více.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title()
	{
		return "Žádná";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title()
	{
		return "Formát";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title()
	{
		return "Nelze exportovat pracovní prostor";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_IMPORT_MEDIA_label()
	{
		return "Importovat média";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0)
	{
		return string.Format("Pozastaveno do {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title()
	{
		return "Místní";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_FOCUS_title()
	{
		return "Zaostření";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label()
	{
		return "Zadejte webovou adresu streamu.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title()
	{
		return "Schválit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label()
	{
		return "Výška řádku";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE()
	{
		return "Nahradit prvek";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label()
	{
		return "Odemykací kód";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title()
	{
		return "Ignorovat videa s opakováním";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SKIP()
	{
		return "Přeskočit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title()
	{
		return "Zobrazení snímku";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NONE()
	{
		return "Žádné";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CELLS_name()
	{
		return "Buňky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_DISCONNECT_title()
	{
		return "Odpojit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_RSS_FEED_title()
	{
		return "Kanál RSS";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title()
	{
		return "Upravit...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_REMOVE()
	{
		return "Odebrat skupinu ke smazání";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip()
	{
		return "Vložit textový objekt";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message()
	{
		return "Do VelreRel Online nejsou přihlášeni žádní uživatelé.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label()
	{
		return "Zvukový efekt";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPQ_title()
	{
		return "HAP Q";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_NEXT_BUTTON_help()
	{
		return "Další samolepky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip()
	{
		return "Upravit rozvržení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_LAUNCH_FALLBACK_title()
	{
		return "Pracovní prostor se nepodařilo otevřít";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA()
	{
		return "Español (Latinoamérica)";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_MOVED_WHILE_OPEN_message()
	{
		return "Aplikace ProPresenter byla přesunuta, zatímco byla spuštěná";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural()
	{
		return "Posunout prvky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label()
	{
		return "Pro každou vybranou knihovnu převést také:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message()
	{
		return "Zkratku nelze použít";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title()
	{
		return "Vlastní...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label()
	{
		return "Prezentace MultiTracks";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE()
	{
		return "Upraveno před 1 minutou";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_Y_COORDINATE()
	{
		return "Y";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title()
	{
		return "Odebrat logo";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_SET_NAME()
	{
		return "Pojmenovat playlist";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0, object p1)
	{
		return string.Format("V příloze je soubor {0} , který obsahuje soubory {1} . ProIntelligence načte až 8 souborů na jednu zprávu.", p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description()
	{
		return "Vymazat vrstvu se zprávami";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_DELETE()
	{
		return "Smazat předvolbu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title()
	{
		return "Skrýt ProPresenter";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_GRID_title()
	{
		return "Mřížka";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title()
	{
		return "Chyba výstupu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_UNKNOWN_title()
	{
		return "Neznámá akce";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label()
	{
		return "Aktuální stav licence Seat";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR()
	{
		return "Nastavit barvu přechodu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_AUDIO_title()
	{
		return "Vymazat audio";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title()
	{
		return "Prezentace";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_POLYGON_SIDES_title()
	{
		return "Strany";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label()
	{
		return "Oddělovač";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title()
	{
		return "Nová prezentace";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description()
	{
		return "Spustit audio signál na indexu 1–255";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_PRINT_title()
	{
		return "Tisk...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label()
	{
		return "Barva na pozadí";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label()
	{
		return "Hledat";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label()
	{
		return "Vaše licence pro Cloud Editor byla aktivována. Můžete pracovat v cloudových pracovních prostorech vaší organizace. Na výstupech se budou zobrazovat vodoznaky.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder()
	{
		return "Vybrat výstupní zařízení...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0, object p1)
	{
		return string.Format("{0} v {1}", p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title()
	{
		return "Přehrává se";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE()
	{
		return "Nelze autorizovat prezentaci pro použití s organizací MultiTracks";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title()
	{
		return "Přihlásit se";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_COUNT_name()
	{
		return "Počet barev";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_THEMES_FILE_name()
	{
		return "Motiv";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip()
	{
		return "Spustit nový snímek při každém verši.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label()
	{
		return "Prvky:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message()
	{
		return "Pracovní prostor, který se pokoušíte importovat, již existuje.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT()
	{
		return "Nastavit 24 hodin";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TRANSITION_PRESET_SET_NAME()
	{
		return "Pojmenovat oblíbené";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title()
	{
		return "Individuální";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SWING_ANGLE_name()
	{
		return "Úhel švihu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_ZOOM_BUTTON_tooltip()
	{
		return "Lupa";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message()
	{
		return "Nelze vytvořit dočasnou pracovní složku pro import";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder()
	{
		return "https://example.com/upload/file=";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_title()
	{
		return "Chyba inicializace souboru";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title()
	{
		return "Rozdělení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RETRY_tooltip()
	{
		return "Zkusit znovu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE()
	{
		return "Povolit opakování textové lišty";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title()
	{
		return "Vložit styl textu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label()
	{
		return "Autor";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title()
	{
		return "Opravovat pravopis automaticky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS()
	{
		return "Odebrat všechna rozložení Stage";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA()
	{
		return "Nastavit gamma prolnutí okrajů";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0)
	{
		return string.Format("Balení {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_EDIT_title()
	{
		return "Upravit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder()
	{
		return "MultiTracks";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LIBRARY_ADD_ITEM()
	{
		return "Přidat položku do knihovny";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_DELAY_label()
	{
		return "Pokud se video zobrazuje pozdě, přidejte milisekundy ke zpoždění audia.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label()
	{
		return "Zkrácení";
	}
}
