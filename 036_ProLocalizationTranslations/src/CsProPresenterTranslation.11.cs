using System;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title()
	{
		return "Licence třetích stran…";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_COMMUNICATION_title()
	{
		return "Komunikace";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message()
	{
		return "Do vaší knihovny nebylo nic přidáno. Přihlaste se do služby APlay a zkuste to znovu.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message()
	{
		return "Zkontrolujte připojení a poté klikněte na tlačítko „Obnovit“.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APPLY_TEXT_STYLE_CANCELLING_label()
	{
		return "Zrušení použití stylu textu";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message()
	{
		return "Žádný přístup k cloudu";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_COMING_SOON_title()
	{
		return "Již brzy";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_SETTINGS_title()
	{
		return "Spolupracujte odkudkoli díky synchronizaci prezentací, médií a nastavení v reálném čase na všech zařízeních.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title()
	{
		return "GlobalCache";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title()
	{
		return "Překlopit svisle";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label()
	{
		return "Přes";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label()
	{
		return "Vodorovně";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title()
	{
		return "Odebrat konce řádků";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_DECAY_name()
	{
		return "Rozpad";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_WIND_name()
	{
		return "Vítr";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_THEMES_title()
	{
		return "Exportovat motivy";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_GENERIC_message(object p0)
	{
		return String.Format("Nelze provést akci u „{0}“.\r\n\r\nRestartujte ProPresenter a zkuste to znovu, Pokud problém přetrvává, kontaktujte podporu.", p0);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_title()
	{
		return "VelreRel ŽIVĚ";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOCUS_TEST_PATTERN_title()
	{
		return "Zaostření";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE()
	{
		return "Zakulacený obdélník";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_RESOLUTION_FORMAT(object p0, object p1)
	{
		return String.Format("{0} x {1}", p0, p1);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name()
	{
		return "Ukázka";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition()
	{
		return "Automaticky zapínat audio vstup, když se na obrazovce Audience zobrazí video vstup.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0)
	{
		return String.Format("Název „{0}“ je příliš dlouhý. Zadejte prosím jiný název.", p0);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title()
	{
		return "Vše";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title()
	{
		return "Skupina ke smazání";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title()
	{
		return "3. refrén";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title()
	{
		return "Předrefrén";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title()
	{
		return "1. sloka";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_KEEP_button()
	{
		return "Zachovat tento pracovní prostor";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info()
	{
		return "Zadejte prosím jiný název.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title()
	{
		return "Přesunout do";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LINES_TEST_PATTERN_SPEED_label()
	{
		return "Rychlost";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0)
	{
		return String.Format("Nepodařilo se vytvořit pracovní prostor v cílovém adresáři {0}.", p0);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title()
	{
		return "Audio";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_title()
	{
		return "ProPresenter";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title()
	{
		return "Nahoru";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title()
	{
		return "Zvětšit";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title()
	{
		return "Dle plochy";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title()
	{
		return "Zmenšit";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_DUPLICATE_title()
	{
		return "Duplikovat";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title()
	{
		return "Všechna velká";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_TIMECODE_title()
	{
		return "Časový kód";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title()
	{
		return "Editor prvků";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title()
	{
		return "Typ";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_LOADING_label()
	{
		return "Načítání stránky…";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0)
	{
		return String.Format("„{0}“ nahradilo stávající médium všude, kde se používá, ale zde se ho nepodařilo přidat. Zkuste to zkusit znovu.", p0);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_TRIGGER_LAYER_FOREGROUND_title()
	{
		return "Popředí";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label()
	{
		return "Importovat média";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_title()
	{
		return "Skrýt:";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title()
	{
		return "Čas";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_START_BUTTON_title()
	{
		return "Spustit převod";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label()
	{
		return "Změnit barvu";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title()
	{
		return "Oznámení";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RISK_DELETES_title()
	{
		return "Odstraní";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip()
	{
		return "Společnost ProIntelligence čeká na váš souhlas";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title()
	{
		return "Umístění";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip()
	{
		return "Rozmístění";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title()
	{
		return "Oznámení";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title()
	{
		return "Opakovat";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title()
	{
		return "Spustit vysílání";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title()
	{
		return "H.265 Software";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title()
	{
		return "NotchLC";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title()
	{
		return "25 fps";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message()
	{
		return "Chyba během získávání umístění Resi.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title()
	{
		return "Filmy";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info()
	{
		return "Tato Bible nebyla pro aktuální licenci aktivována.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message()
	{
		return "Žádné výtisky Bible nejsou k dispozici";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_HOSTS_FILE_ALERT_info()
	{
		return "Kontaktujte prosím svého správce systému k odstranění přesměrování pro vendor-licensing.example.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_UPGRADE_label()
	{
		return "Aktivujte ProPresenter v nastavení účtu, abyste odstranili vodoznaky a mohli plně využívat všechny funkce aplikace ProPresenter.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title()
	{
		return "Přerušit vzdálený požadavek";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0)
	{
		return String.Format("Resi zahájilo nové vysílání. ProPresenter momentálně prezentaci nahrává. Chcete vzdálené vysílání přerušit, nebo zavřít aktuální relaci a spustit vysílání přes Resi?\r\n\r\nPokud nedojde k přerušení, začne za {0} s nové vysílání automaticky.\r\n\r\nBěhem zobrazení této zprávy můžete ProPresenter stále ovládat.", p0);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CUSTOM_URL_ALERT_message()
	{
		return "Na vašem zařízení byly upraveny URL pro Resi. Pokud jste tuto změnu neprovedli, kontaktujte zákaznickou podporu.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title()
	{
		return "Hardware";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title()
	{
		return "Odeslat";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label()
	{
		return "Místa pro moderátory";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description()
	{
		return "Import z playlistů APlay je jednosměrný. Změny, které provedete v ProPresenteru, se do APlay neodesílají zpět. Pro streamování médií je během bohoslužby nutné stabilní připojení k internetu. Potřebujete před streamováním aktualizovat své playlisty? Vraťte se do APlay a pokračujte v úpravách médií pro bohoslužbu.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title()
	{
		return "Zařízení";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title()
	{
		return "S";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title()
	{
		return "Ovládací kanál";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title()
	{
		return "Zastavit časovou osu prezentace";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description()
	{
		return "Zastavit časovač na indexu 1–255";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label()
	{
		return "Spustit snímek:";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title()
	{
		return "Zpráva o využití RALVAVIA";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition()
	{
		return "Automaticky zakáže audio vstup při přehrání videa na popředí s audiem.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0)
	{
		return String.Format("Odpojeno – {0}", p0);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title()
	{
		return "Zobrazit zdroje běžící na místním počítači";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE()
	{
		return "Přesunout vstup pro video";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_MOVE_plural()
	{
		return "Přesunout štítky";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title()
	{
		return "Zobrazit historické plány služeb";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_ORGANIZATION_title()
	{
		return "Organizace";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_VERSION_title()
	{
		return "Verze";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title()
	{
		return "Nastavení bitové hloubky bude použito při příštím spuštění ProPresenter.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SOLID_COLOR_TEST_PATTERN_title()
	{
		return "Plná barva";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STREAM_WINDOW_NEW_VIDEO_title()
	{
		return "Nový videopřenos";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_SELECTED_PATTERN_label()
	{
		return "Testovací obrazec";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title()
	{
		return "Název prezentace";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_FILE_FEED_title()
	{
		return "Soubor";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_title()
	{
		return "Značka přehrávání";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PRESENTATION_title()
	{
		return "Název prezentace";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title()
	{
		return "Probíhající stahování";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_title()
	{
		return "Typ:";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip()
	{
		return "Vložit vlastní tvarový objekt";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label()
	{
		return "Další snímek";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_LIQUID_DROPLETS_name()
	{
		return "Kapky kapaliny";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CREATE_PROP_COLLECTION_title()
	{
		return "Vytvořit sbírku prvků";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ADD_plural()
	{
		return "Přidat narážky";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural()
	{
		return "Přesunout skupiny";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING()
	{
		return "Nastavit proložení";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_INSERT_plural()
	{
		return "Vložit masky";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT()
	{
		return "Nastavit zarovnání přizpůsobení";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME()
	{
		return "Pojmenovat záhlaví";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_NAME()
	{
		return "Pojmenovat";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_3()
	{
		return "Optimalizace a sladění pro maximální efektivitu…";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0, object p1)
	{
		return String.Format("{0} z {1}", p0, p1);
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message()
	{
		return "Zpětnou vazbu nelze odeslat. Podrobnosti naleznete v protokolu.";
	}

	[GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0)
	{
		return String.Format("V tomto počítači chyběl seznam skladeb z tohoto pracovního prostoru, a proto byl zde znovu vytvořen. Aplikace ProPresenter nemohla sloučit znovu vytvořený seznam skladeb se sdílenou kopií, aniž by došlo ke ztrátě provedených změn, a proto je tento pracovní prostor nyní lokální. Žádná lokální data nebyla smazána a kopie v cloudu nebyla změněna. Tento pracovní prostor můžete znovu publikovat. Pracovní prostor\r\n\r\n: {0}", p0);
	}
}
