#pragma warning disable CS8618
#pragma warning disable CS8669
#nullable disable
#region

using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using Pro.Common;

#endregion

// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
#nullable disable

namespace Pro.Localization.Translations
{
	public partial class CsProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_LOW_ALERT_message()
		{
			return "Málo místa na disku";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_RENEW_LICENSE_DOWNLOAD_UPDATES_title(object p0)
		{
			return string.Format("Stahují se aktualizace: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_LINE1_title()
		{
			return "Nelze importovat PowerPoint.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title()
		{
			return "Dle snímku";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title()
		{
			return "Celý obsah média";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONTIGUOUS_VIEW_HEADER_TRIGGER_BUTTON_title()
		{
			return "Spustit";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_CLEAR_TYPE()
		{
			return "Nastavit typ vymazání";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_SHOW_title()
		{
			return "Zobrazit";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_SCREEN_label()
		{
			return "Pravá obrazovka";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_MEDIA_BEHAVIOR_description()
		{
			return "Vaše předplatné služby ProPresenter zahrnuje úložiště v cloudu. Převedením pracovního prostoru do nového formátu se spustí jeho synchronizace.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STAGE_WINDOW_SCREEN_CONFIGURATION_title()
		{
			return "Konfigurovat obrazovky…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_INFO_VIEW_COPYRIGHT_label()
		{
			return "Autorská práva:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PROPS()
		{
			return "Všechny rekvizity";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_title()
		{
			return "Název pracovního prostoru";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_MACROS_title()
		{
			return "Makra";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_COMMUNICATION_ACTION_VALIDATION_ERROR_tooltip()
		{
			return "Komunikační zařízení nelze najít";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_TIMELINE_CUE_label(object p0)
		{
			return string.Format("Narážka {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FOLDER_PERMISSION_ALERT_WEBPAGE_title()
		{
			return "Otevírání ProPresenter 7 v systému Windows bez oprávnění správce";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_LIGHT_SIZE_name()
		{
			return "Velikost světla";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_FOLDER_MENU_ITEM_title()
		{
			return "Nová složka playlistu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_label()
		{
			return "Zápis";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_INCREMENT_title()
		{
			return "Zvýšení";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMERS_EXPIRE_title()
		{
			return "Po uplynutí všech časovačů";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAYBACK_BEHAVIOR()
		{
			return "Nastavit po přehrání";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_UNAVAILABLE_title()
		{
			return "Není k dispozici";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_NOTES_PRESERVE_FORMAT_title()
		{
			return "Zachovat formát poznámek";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_title()
		{
			return "Selhání jádra Bootstrap";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_TITLE()
		{
			return "Nelze otevřít licence třetích stran";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_SUPERSEDED_description()
		{
			return "Otevřený pracovní prostor se změnil, takže nedošlo k žádné konverzi. Zkuste funkci „Převést do cloudu“ znovu.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_THEMES_SELECT_NONE_BUTTON_title()
		{
			return "Žádný";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VELREREL_ITEMS_HEADER_ATTACHMENTS_tooltip()
		{
			return "Přílohy";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_CALENDAR_NEW_EVENT_title()
		{
			return "Nová událost";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_SPACING_label()
		{
			return "Řádkování";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_NOTES_tooltip()
		{
			return "Poznámky";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_PORT_title()
		{
			return "Port";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_AND_GRAPHICS_title()
		{
			return "Importovat textové a grafické objekty jako prvky snímku ProPresenter";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_POPOVER_ROUNDNESS_label(object p0)
		{
			return string.Format("Zakulacení: {0} %", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_BASE_ADDRESS_label()
		{
			return "Základní adresa:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_SET_HOTKEY()
		{
			return "Nastavit zkratku narážky";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_PRESENTATION()
		{
			return "Prezentace";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_FORMAT_title()
		{
			return "Formát";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_LOCAL_ONLY_note()
		{
			return "Tyto adresy fungují pouze v aplikacích spuštěných na stejném počítači jako ProPresenter.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_tooltip()
		{
			return "Tento pracovní prostor se právě aktualizuje na novější formát. Vaše změny jsou uloženy a budou synchronizovány, jakmile bude aktualizace dokončena. Není třeba nic dělat.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_VELREREL_AUTO_CHECK_PLAN_UPDATES_title()
		{
			return "Automaticky kontrolovat aktualizace plánu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_LAST_OPENED_tag()
		{
			return "Naposledy otevřeno";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_REMOVE_ALTERNATE_THEME()
		{
			return "Odebrat alternativní motiv";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_COMPLETE_label()
		{
			return "Import dokončen";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_SELECT_THEME_SLIDE_tooltip()
		{
			return "Vybrat motiv snímku";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ADD_TO_title()
		{
			return "Přidat do";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHARED_title()
		{
			return "Sdílené";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CANCEL_REGISTRATION_title()
		{
			return "Zrušit registraci";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SELECT_FOR_COMMUNICATIONS_title()
		{
			return "Vybrat pro komunikaci";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_TYPE_CHOOSE_FILE_title()
		{
			return "Zvolit soubor";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_OPACITY()
		{
			return "Změnit průhlednost stínu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_TOP_label()
		{
			return "NAHOŘE";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_AUDIO()
		{
			return "Audio";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLACEHOLDER_ITEMS_HEADER_NEW_PRESENTATION_tooltip()
		{
			return "Nová prezentace";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_subtitle()
		{
			return "Pracujte se soubory soukromě na svém vlastním zařízení. Změny zůstávají lokální a nejsou sdíleny ani synchronizovány pro spolupráci.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ACCESS_DENIED_message(object p0)
		{
			return string.Format("Přístup odmítnut: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_DOWNLOAD_INSTALL_AND_RELAUNCH_title()
		{
			return "Instalovat a spustit znovu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_ALL_CAPS()
		{
			return "Všechna velká";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AUDIO_INPUTS_label()
		{
			return "Audio vstupy";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_label()
		{
			return "Stav synchronizace";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_description()
		{
			return "Přepnout stav videa mezi přehráváním a pozastavením";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_CLEAR_PRESENTATION_BACKGROUND_BUTTON_tooltip()
		{
			return "Vymazat média";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_BROWSER_LOADING_title()
		{
			return "Načítání seznamů skladeb…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_GREEN_name()
		{
			return "Zelená";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_IMPORT_button()
		{
			return "Importovat";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_NO_TOKENS_message()
		{
			return "Zatím nejsou k dispozici žádné API tokeny.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_TIMER_OVERRUN_CHECKBOX_title()
		{
			return "Povolit překročení";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_QUIT_BUTTON_title()
		{
			return "Přesto ukončit";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_prompt()
		{
			return "Název zařízení";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_ALERT_OPERATION_FAILED_info(object p0)
		{
			return string.Format("Tyto motivy nebyly změněny: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PRESET_REPLACE()
		{
			return "Nahradit předvolbu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_CONTINUOUS_PLAYLIST()
		{
			return "Nepřetržitý playlist";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_MULTITRACKS_FAILED_CONTACT_Message()
		{
			return "Pro další pomoc se obraťte na podporu MultiTracks.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_FLIP_MODE()
		{
			return "Nastavit režim překlopení";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_CLOUD_SIZE_name()
		{
			return "Velikost mraku";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_COPYRIGHT_PUBLISHER_label()
		{
			return "Vydavatel";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_title()
		{
			return "Skupina uživatelů";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MESSAGES()
		{
			return "Zprávy: Všechny";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MULTITRACKS_LOGIN_BUTTON_title()
		{
			return "Přihlášení";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_SIGN_IN_label()
		{
			return "Už máte předplatné?";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_SECTION_title()
		{
			return "Enkodér";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_label()
		{
			return "VYP";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_FOLDER_ADD()
		{
			return "Přidat složku playlistu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_REGISTRATION_NAME_label()
		{
			return "Název registrace";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME()
		{
			return "Zapnout a poté vypnout po intervalu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PERCENT_format(object p0, object p1)
		{
			return string.Format("{0}: {1}%", p0, p1);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_WINDOW_COLOR_BAR_title()
		{
			return "Barevné pruhy";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_plural()
		{
			return "Odebrat snímky";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_PROGRESS_CORE_STARTING()
		{
			return "Zahájení migrace";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_label()
		{
			return "Přehrávání";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_PROCESS_UNKNOWN_ERROR_label()
		{
			return "Během tisku došlo k neznámé chybě. Zkontrolujte nastavení tiskárny a zkuste to znovu.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_LIBRARY_label()
		{
			return "Knihovna:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_PADDING()
		{
			return "Nastavit vodorovný vnitřní okraj masky výplně řádku";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_NAME_title()
		{
			return "Název";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INACTIVE_label()
		{
			return "(Neaktivní)";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_DOWNLOAD_ICLOUD_title()
		{
			return "Stáhnout z iCloudu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_TRANSITION()
		{
			return "Přechod snímku";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_message()
		{
			return "Váš pracovní prostor je připraven. Kliknutím na tlačítko „Pokračovat“ spustíte aplikaci ProPresenter.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_HLS_STREAM_ADD_TO_PLAYLIST_button()
		{
			return "Přidat do seznamu skladeb";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FAILED_title()
		{
			return "Nahrávání se nezdařilo";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_title()
		{
			return "Spuštění záznamu selhalo";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_BUILD_IN()
		{
			return "Počáteční sestava";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_title()
		{
			return "Skvělá integrace";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_DTR_title()
		{
			return "DTR";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_HLS_ADDRESS_label()
		{
			return "URL pro načtení:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BY_GROUP_title()
		{
			return "Snímky dle skupin";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_NAME_MULTIPLE_description()
		{
			return "Vyberte názvy, které se mají zobrazit v aplikaci ProDisplay.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_LOCK_ASPECT_RATIO()
		{
			return "Uzamknout poměr stran";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title()
		{
			return "Vymazat";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_LABEL_string(object p0)
		{
			return string.Format("Vymazat po {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_SMART_label()
		{
			return "Chytrý seznam skladeb";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label()
		{
			return "Přímé";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label()
		{
			return "Adresa";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title()
		{
			return "Tónina";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural()
		{
			return "Odebrat prvky";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title()
		{
			return "Základní chyba";
		}
	}
}
