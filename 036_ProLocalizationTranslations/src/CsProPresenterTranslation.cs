namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description()
	{
		return "Odeslat MIDI notu – zapnuto pro získání noty a intenzity";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_FOLDER_label()
	{
		return "Složka se seznamy skladeb";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_title()
	{
		return "Heslo AirCast";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title()
	{
		return "Odebrat licenci ze zařízení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_OUTPUT_CHANNEL_label()
	{
		return "Výstupní kanál";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TOKEN_ROOM_title()
	{
		return "Místnost";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_STATUS_CAUTION_title()
	{
		return "Upozornění";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link()
	{
		return "Vytvořit nový pracovní prostor";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural()
	{
		return "Odebrat rozložení Stage";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PRESENTATION_NOTES_title()
	{
		return "Poznámky k prezentaci";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_STAGE_title()
	{
		return "Jeviště";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOGO_BOUNCE_TEST_PATTERN_SPEED_label()
	{
		return "Rychlost";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SETTINGS_title()
	{
		return "Nastavení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_SETTINGS_label()
	{
		return "Soubory nastavení a podpory";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title()
	{
		return "Aktuální snímek";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title()
	{
		return "Konfigurovat obrazovky...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_DURATION_TYPE_NONE_title()
	{
		return "Žádné";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_DOCUMENT_NOT_FOUND_title()
	{
		return "Dokument nebyl nalezen.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MACROS()
	{
		return "Makra: Všechna";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_NONE_AVAILABLE_IN_CATEGORY_label(object p0)
	{
		return string.Format("Žádné dostupné přechody v {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label()
	{
		return "Neaktivní";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title()
	{
		return "Přiblížení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title()
	{
		return "Konfigurovat skupiny ke smazání…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_SET_plural()
	{
		return "Nastavit snímky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_description()
	{
		return "Chytré seznamy skladeb zobrazují obsah složky, na kterou odkazují. Na tomto zařízení pro tento seznam neexistuje žádná složka.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label()
	{
		return "Velikost:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message()
	{
		return "Původní pracovní prostor se nepodařilo exportovat. Aktivní pracovní prostor se nezměnil.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_ADD_RIGHT_TABSTOP_title()
	{
		return "Pravý tabulátor";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description()
	{
		return "Nyní se stahují miniatury. Mediální soubory se stáhnou, jakmile je nastavíte jako „Dostupné lokálně“.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_REPLACE_plural()
	{
		return "Nahradit prvky zobrazení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_CLOSE_WINDOW_title()
	{
		return "Zavřít okno";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_CLOSE_BUTTON_title()
	{
		return "Zavřít";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title()
	{
		return "Všechny snímky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DEFAULT_WORKSPACE_name()
	{
		return "Pracovní prostor";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_1080P306_title()
	{
		return "1080p30 (6 Mb/s)";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_NAME_label()
	{
		return "Jméno";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_FREE_BADGE_label()
	{
		return "Zdarma";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label()
	{
		return "Stopáž opakování";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_WEB_label()
	{
		return "Web";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INVALID_HLS_STREAM_title()
	{
		return "Tento stream zatím nemá adresu. Použijte možnost „Upravit stream“… a přidejte ji.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TOKEN_NAME_title()
	{
		return "Název";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_LOGIN_UNAVAILABLE_message()
	{
		return "Přihlášení do APlay není momentálně k dispozici. Restartujte ProPresenter a zkuste to znovu.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message()
	{
		return "Toto vyčištění zahrnuje soubory ve spravovaných složkách s multimédii, které nejsou zahrnuty v katalogu multimédií. Budou přesunuty pouze v případě, že budete pokračovat.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_LICENSE_BUTTON_title()
	{
		return "Licence";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_MOVE()
	{
		return "Přesunutí skupiny prvků";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SYSTEM_CLOCK_SET_DATE_STYLE()
	{
		return "Nastavit styl data";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_CONTROLLER_title()
	{
		return "Ovladač";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title()
	{
		return "Vrstva s audiem ignoruje média na popředí";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message()
	{
		return "S tímto názvem již existuje jiné rozmístění. Zadejte prosím jiný název.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_message()
	{
		return "Aplikace ProPresenter nemohla uložit, že jste si tento pracovní prostor ponechali, a proto se při příštím spuštění znovu zeptá na váš pracovní prostor v ProPresenter 21.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_DELETE_GUIDELINE_title()
	{
		return "Smazat vodítko";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title()
	{
		return "Aktualizujte pracovní prostředí pro použití s touto verzí programu ProPresenter";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title()
	{
		return "Poslat dozadu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_NEW_PRESET_WINDOW_title()
	{
		return "Předvolba záznamu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title()
	{
		return "Povolit zobrazení autorských práv";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_CENTER_CIRCLE_title()
	{
		return "Prostřední kruh";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label()
	{
		return "Čtvrtek";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_INSERT_plural()
	{
		return "Vložit vzhledy";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_BEHAVIOR_title()
	{
		return "Umístění video vstupu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title()
	{
		return "24";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_title()
	{
		return "Jméno";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GROUP_SET_COLOR()
	{
		return "Nastavit barvu skupiny";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label()
	{
		return "Pozastavit:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural()
	{
		return "Přidat skupiny";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title()
	{
		return "Název zobrazení AirCast";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_REMOVE_plural()
	{
		return "Odebrat položky playlistu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_RIPPLE_SIDE_name()
	{
		return "Vlnění ze strany";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip()
	{
		return "Zadejte hledaný výraz pro balíčky ProContent";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_SUBJECT_label()
	{
		return "Předmět";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ALL_label()
	{
		return "Vše";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN()
	{
		return "Nastavit začátky mimo obrazovku";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message()
	{
		return "Nyní se nacházíte v novém, prázdném pracovním prostoru, avšak částečně aktualizovaný pracovní prostor se nepodařilo odstranit a již není uveden v seznamu v části Správa pracovních prostorů. Jeho zbytky jsou stále uloženy na disku. Vaše původní dokumenty a multimediální soubory zůstaly beze změny.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_TABLE_VIEW_tooltip()
	{
		return "Zobrazit v tabulce";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_PLAY_tooltip()
	{
		return "Přehrát";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_CREATE_FAILED_message()
	{
		return "Token se nepodařilo vytvořit.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_MOVE_plural()
	{
		return "Přemístit skupiny";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_title()
	{
		return "Volba nebyla uložena";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_ATTACHMENT_DOWNLOAD_FAILED_message(object p0)
	{
		return string.Format("VelreRel nemohlo soubor odeslat (chyba {0}). Zkuste jej stáhnout znovu.", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title()
	{
		return "Zahrnout automaticky hlášené položky";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_all()
	{
		return "Všechny";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_ACTIVATED_label()
	{
		return "Vaše místo přednášejícího bylo aktivováno.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name(object p0, object p1)
	{
		return string.Format("{0} (Předchozí aktualizace {1})", p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title()
	{
		return "Žádné";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_END_DRAWING_title()
	{
		return "Ukončit kreslení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_GROUP_DEFAULT_name()
	{
		return "Skupina";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_BOTTOM_CENTER_title()
	{
		return "Zespodu";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info(object p0)
	{
		return string.Format("V tuto chvíli se nelze připojit k „{0}“. Zkontrolujte prosím své nastavení.", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title()
	{
		return "Zespodu vpravo";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title()
	{
		return "Upravit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title()
	{
		return "Skupina";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title()
	{
		return "Zobrazit pořadí";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_label()
	{
		return "Výplň";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title()
	{
		return "Není dostupné žádné připojení k internetu pro komunikaci se serverem ProContent.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_INSTALL_LATER_BUTTON_title()
	{
		return "Později";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description(object p0)
	{
		return string.Format("Následující soubory nejsou známé formáty médií:\r\n\r\n{0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_info()
	{
		return "Změny v něm nebudou uloženy. Zkuste jej vytvořit znovu. Pokud se tento problém bude opakovat, obraťte se na podporu.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label()
	{
		return "V aplikaci ProDisplay nebyly provedeny žádné změny";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_message()
	{
		return "Předplatné vypršelo";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title()
	{
		return "Bez času";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title()
	{
		return "Snížit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title()
	{
		return "Vrstva s audiem se pozastaví / pokračuje v přehrávání, pokud médium obsahuje audio";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_TCP_HEADER_title()
	{
		return "TCP/IP";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title()
	{
		return "ProDisplay…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title()
	{
		return "PowerPoint jako prezentační…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM()
	{
		return "Nastavit zvětšení timeline";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DISABLE_title()
	{
		return "Zakázat";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label()
	{
		return "Vybrat playlist:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_DEVICE_SELECTION_FIELD_title()
	{
		return "Zařízení";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label()
	{
		return "Zalomení odstavce";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_60_tooltip()
	{
		return "Přejít na 60 sekund před koncem";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_25_tooltip()
	{
		return "Přejít na 25 sekund";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DONE_label()
	{
		return "Štítky a cíle lze později v aplikaci ProDisplay změnit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_CHANGE_TRANSITION_title()
	{
		return "Změnit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MASK_INSPECTOR_TAB_title()
	{
		return "Maska";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info()
	{
		return "Pokud problémy přetrvávají, zkuste to znovu nebo kontaktujte podporu.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title()
	{
		return "Zastavit";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_IMAGE_GENERATION_label(object p0, object p1)
	{
		return string.Format("Generování obrázku prezentace {0} z {1}", p0, p1);
	}
}
