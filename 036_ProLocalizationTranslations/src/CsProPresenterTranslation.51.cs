namespace Pro.Localization.Translations {
	/* This file is auto-generated, do not edit */
	public partial class CsProPresenterTranslation : IProPresenterTranslation {
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title() {
			return "Zařízení";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_SET_TIME_FORMAT() {
			return "Nastavit formát času";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_ON() {
			return "ZAP";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title() {
			return "Je aktivní";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title() {
			return "Ze souboru";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) {
			return string.Format("Jste si jisti, že chcete odstranit pracovní prostor v {0}?", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message() {
			return "Ze snímku RALVAVIA nelze smazat poslední připojenou RALVAVIA položku";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STAGE_TAB_tooltip() {
			return "Stage";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_FOOTER_WIDTH_label() {
			return "Š:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_title() {
			return "Vyberte pracovní prostor";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title() {
			return "Naslouchat";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_START_CREATING_title() {
			return "Začít vytvářet";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title() {
			return "Převést zásobníky médií a audia";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CAPTURE_title() {
			return "Záznam";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip() {
			return "Upravit vybranou prezentaci";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title() {
			return "Zveřejnit";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name() {
			return "Seznamy skladeb";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_NETWORK_UDP_title() {
			return "Sít (UDP)";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF() {
			return "Vypnout výstup";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title() {
			return "Přidat sestavu...";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_DAMAGED_FILE_info() {
			return "Soubor může být poškozen, případně se nemusí jednat o soubor programu ProPresenter.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title() {
			return "Po čase";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_VDCP_description() {
			return "VDCP umožňuje ovládat přehrávání médií pomocí protokolu VDCP, například u video přepínače.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title() {
			return "Stopáž:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_WEB_title() {
			return "Web";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_OFFER_BETA_UPDATES_message() {
			return "Chcete dostávat upozornění na další beta verzi?";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title() {
			return "Zrušit";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR() {
			return "Upraveno před 1 hodinou";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label() {
			return "Zakřivení";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE() {
			return "Nastavit akci zpráv";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_PROCONTENT_title() {
			return "ProContent";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR() {
			return "Nastavit barvu stínu";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_CANCEL_BUTTON_title() {
			return "Zrušit";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_INFO_VIEW_REVISION_label() {
			return "Vydání:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title() {
			return "Video";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title() {
			return "Autorská práva";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0) {
			return string.Format("URL nelze rozpoznat {0}", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title() {
			return "ProIntelligence";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message() {
			return "Tento obsah vyžaduje aktivované členství ProContent";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_MOVE() {
			return "Posunout";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE() {
			return "Nastavit vzdálenost opakování posunu";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title() {
			return "Znovu uspořádat sbírku maker";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title() {
			return "Místní redaktor";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_ENABLE_title() {
			return "Povolit";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label() {
			return "(Odpojeno)";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PIXELIZE_name() {
			return "Pixelizace";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label() {
			return "Miniatura";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title() {
			return "Název značky přehrávání";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_THEMES_SELECT_label() {
			return "Vybrat";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description() {
			return "Import je jednosměrný, takže váš seznam skladeb v APlay zůstane přesně takový, jak ho váš tým vytvořil. Jakmile v něm něco změní, uvidíte to zde a budete si moci vybrat, kdy to importovat.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_HELPER_NEVER_STARTED_ALERT_info() {
			return "Systém macOS nespustil pomocný proces, který aplikace ProPresenter používá ke správě médií. Restartujte počítač Mac nebo v části „Nastavení systému“ > „Obecné“ > „Položky při přihlášení“ přepněte přepínač vedle položky „ProPresenter“ nejprve do vypnuté a poté do zapnuté polohy a poté klikněte na „Zkusit znovu“.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1) {
			return string.Format("Poslední nota: {0}, Intenzita: {1}", p0, p1);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title() {
			return "Znovu načíst";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS() {
			return "Klávesové zkratky: Všechny";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INVALID_FILENAME_BLANK_message() {
			return "Název souboru nemůže být prázdný.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title() {
			return "Master";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title() {
			return "Token nebyl přijat";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title() {
			return "ProIntelligence";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FOLDER_PERMISSION_ALERT_message(object p0) {
			return string.Format("ProPresenter vyžaduje přístup do složky „{0}“. Ujistěte se, že pro přístup k této složce a jejím souborům máte správná oprávnění.", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title() {
			return "Vytvořit skupinu";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message() {
			return "Nebyly nalezeny žádné nepřipojené mediální soubory k odstranění.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS() {
			return "Obnovit na výchozí nastavení";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_CREATE_button() {
			return "Vytvořit";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title() {
			return "Skrýt položku";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip() {
			return "Prezentace obsahuje chybějící písma";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title() {
			return "Bílá barva";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title() {
			return "Zastavit timeline";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title() {
			return "Vymazat audio";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_CODEC_HAP_title() {
			return "HAP";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip() {
			return "Jsou k dispozici texty písní.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label() {
			return "Zastavit časovač:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info() {
			return "Zadejte prosím platnou URL adresu webu";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_RISK_LIVE_title() {
			return "Živě";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FADE_name() {
			return "Přechod";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle() {
			return "Prozkoumejte vizuálně působivá média, která vylepší vaše prezentace.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP() {
			return "Nastavit vnitřní ořez nahoře";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title() {
			return "Zobrazení přehledu";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label() {
			return "Přepnout prvek:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title() {
			return "Automatický";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder() {
			return "Nový playlist";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label() {
			return "Viditelnost";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title() {
			return "Skrýt stahování";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message() {
			return "Aplikace ProPresenter nemohla získat přístup ke schránce. Možná ji právě používá jiný program. Zkuste to znovu.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL() {
			return "Nastavit úroveň černé obrazovky";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACRO_ACTIONS_REMOVE() {
			return "Odebrat akci makra";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title() {
			return "Připojit média z Finderu";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description() {
			return "Šablony seznamů skladeb se nepodařilo načíst.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title() {
			return "Název";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN() {
			return "Nastavit obrazovku náhledu";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title() {
			return "Umístění";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_TIME_TO_REMOVE() {
			return "Nastavit čas k odebrání";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0) {
			return string.Format("Stahování {0} z iCloudu. Přerušení způsobí, že se systém bude chovat, jako by soubor neexistoval.", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title() {
			return "Nelze stáhnout obsah.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_SATURATION_name() {
			return "Saturace";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label() {
			return "Žádná";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info() {
			return "Aplikaci ProPresenter se nepodařilo přesunout nečitelný seznam pracovních ploch. Je možné, že jej má otevřený nějaký jiný program. Restartujte počítač a znovu spusťte aplikaci ProPresenter.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title() {
			return "Odeslat zpětnou vazbu…";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYBACK_MARKER_MOVE() {
			return "Přesunout značku";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title() {
			return "Mapování...";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message() {
			return "Přihlaste se ke svému účtu, abyste mohli zde využívat službu ProIntelligence.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION() {
			return "Nelze vygenerovat požadavek na uživatelské informace pro server MultiTracks.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title() {
			return "Šablony seznamu skladeb";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title() {
			return "Odstíny šedé";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info() {
			return "Tato data pomáhají našemu týmu podpory lépe pochopit potíže, které můžete zažívat";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_RETRY_BUTTON_title() {
			return "Opakovat";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title() {
			return "Automaticky";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail() {
			return "Přenosy se již nepokračují, a to ani po opakovaném pokusu. Zkontrolujte síťové připojení tohoto počítače.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_UNZIP_info(object p0) {
			return string.Format("Chyba během rozbalování souboru v {0}", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info() {
			return "Domníváme se, že používáte pirátskou verzi ProPresenter. Stáhněte aplikaci znovu z oficiálních webových stránek.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0) {
			return string.Format("Jména ({0})", p0);
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_UNDO_ADD() {
			return "Přidat zařízení";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_HEADER_SEARCH_placeholder() {
			return "Hledat";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title() {
			return "volitelné";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_URL_title() {
			return "URL rozhraní API";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info() {
			return "„Odstranit značky“ odstraní značky pouze z koše médií ProPresenter. „Přesunout do koše“ způsobí, že médium bude chybět všude, kde ProPresenter odkazuje na daný soubor.";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title() {
			return "Žádná";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_INFO_VIEW_VERSION_label() {
			return "Verze:";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_RALVAVIA_SET_ARTWORK() {
			return "Nastavit obal";
		}
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title() {
			return "Vymazat oznámení";
		}
	}
}
