using System.CodeDom.Compiler;
using Pro.Common;
namespace Pro.Localization.Translations {
	public partial class CsProPresenterTranslation : IProPresenterTranslation {
#nullable enable
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label() {
			string result = "Auto ZAP";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip() {
			string result = "Obnovit všechny časovače";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FLIP_name() {
			string result = "Překlopení";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title() {
			string result = "Shromažďovaná anonymní data nám pomohou ve zlepšování aplikace.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE() {
			string result = "Přesunout skupinu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title() {
			string result = "Název pracovního prostoru nemůže být prázdný.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label() {
			string result = "Zpráva pro Stage";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title() {
			string result = "Kliknutím připojíte média";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title() {
			string result = "Tvary";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_ORDER_label() {
			string result = "Pořadí sestavy";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title() {
			string result = "Výchozí";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info() {
			string result = "Akce médií pro nedokončená stahování nelze spustit.\r\n\r\nChcete tyto akce médií odebrat, nebo je ponechat, abyste mohli ve stahování pokračovat později?";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value() {
			string result = "Sbaleno";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title() {
			string result = "Uložit jako prezentaci";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title() {
			string result = "Skladbu nelze importovat, protože neobsahuje text. Kontaktujte prosím SongSelect.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title() {
			string result = "Nový zástupce";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_DETAIL_title() {
			string result = "PODROBNOSTI";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label() {
			string result = "Vyberte cíl prezentace a pokračujte";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title() {
			string result = "Oříznout";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1) {
			string result = string.Format("„{0}“ je již členem skupiny „{1}“", p0, p1);
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title() {
			string result = "Na střed";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IN_APP_NOTIFICATIONS_title() {
			string result = "Upozornění";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title() {
			string result = "Název";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title() {
			string result = "Vybrat akordy";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_LIVE_label() {
			string result = "Živě";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title() {
			string result = "Uspořádání";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title() {
			string result = "Nastavení záznamu…";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_REVEAL_name() {
			string result = "Odkrytí";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title() {
			string result = "Zařízení";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND() {
			string result = "Zapnout snímek";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title() {
			string result = "Export byl zrušen";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE() {
			string result = "Nastavit úhel přechodu textu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DISK_ENCODING_label() {
			string result = "Kódování:";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title() {
			string result = "Média nebylo možné přepsat";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label() {
			string result = "Nepodařilo se načíst vaše cíle a štítky v ProDisplay. Zkontrolujte připojení a zkuste to znovu.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title() {
			string result = "Skupiny přijímání";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_FONT() {
			string result = "Nastavit písmo";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label() {
			string result = "Úpravy globálních štítků nelze vrátit zpět a budou mít vliv na všechny prezentace odkazující na tuto skupinu.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_REMOVE() {
			string result = "Odstranit prvek";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE() {
			string result = "Nastavit formát času";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title() {
			string result = "Přihlášení";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title() {
			string result = "Zadat stopáž audio přechodu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title() {
			string result = "Nebylo staženo";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOINING_subtitle() {
			string result = "Dejte nám chvilku, než se připojíme k tomuto cloudovému pracovnímu prostoru. Po otevření pracovního prostoru se některé soubory, například multimediální soubory, mohou nadále stahovat na pozadí.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title() {
			string result = "Obnovit na výchozí parametry";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title() {
			string result = "Ztišit";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message() {
			string result = "Tyto soubory nebyly přidány";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_SCREEN_title() {
			string result = "Obrazovka";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2) {
			string result = string.Format("{0} · Soubory: {1} z {2}", p0, p1, p2);
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title() {
			string result = "RTMP";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title() {
			string result = "Zahrnout média z prezentací";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message() {
			string result = "Zvolte, jak má tento počítač zacházet s multimediálními soubory v tomto pracovním prostoru. Miniatury se stahují vždy. Toto nastavení můžete později změnit v nastavení pracovního prostoru.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR() {
			string result = "Nastavit používání barvy znaku odkazu na přehrávání";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title() {
			string result = "Lupa";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0) {
			string result = string.Format("Kanál {0}", p0);
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title() {
			string result = "Motivy...";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description() {
			string result = "Všechny mediální soubory zůstávají v tomto počítači i po jejich nahrání.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title() {
			string result = "Výukové programy";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label() {
			string result = "Umístění";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_status() {
			string result = "Vytvoření pracovního prostoru…";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT() {
			string result = "Nastavit vnitřní ořez vlevo";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label() {
			string result = "Obrys";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label() {
			string result = "Tento soubor může být poškozený, případně jeho formát není podporován.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title() {
			string result = "Přidat do";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label() {
			string result = "Výška:";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() {
			string result = "Automatické vyplnění používá první hodnotu každého formuláře";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info() {
			string result = "Nepodařilo se nám obnovit vaše předplatné služby ProPresenter. Okamžitě aktualizujte svůj způsob platby, aby nedošlo k žádnému přerušení služby.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label() {
			string result = "Přidat audio vstup";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR() {
			string result = "Nastavit barvu obrysu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MASK_EDIT_title() {
			string result = "Upravit masky";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status() {
			string result = "Příprava programu ProPresenter…";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RTMP_ENCODING_label() {
			string result = "Kódování:";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SLIDE_SIZE_INVALID_ALERT_message() {
			string result = "Neplatná velikost snímku";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MASK_MOVE_plural() {
			string result = "Posunout masky";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT() {
			string result = "Nastavit uspořádání zobrazení";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title() {
			string result = "Aktivovat...";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label() {
			string result = "Předem znásobený";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_NO_PARAMETERS_label() {
			string result = "Žádné parametry";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0) {
			string result = string.Format("Upraveno {0} před několika hodinami", p0);
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message() {
			string result = "Délka automatického vymazání";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title() {
			string result = "Připojeno";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label() {
			string result = "Vybrat skupinu...";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title() {
			string result = "S";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message() {
			string result = "Zvolte, jak má tento počítač nakládat s multimediálními soubory z tohoto pracovního prostoru poté, co budou uloženy v cloudu. Miniatury zůstávají vždy v tomto počítači.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title() {
			string result = "Uložit do";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label() {
			string result = "Velikost";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message() {
			string result = "Nelze spojovat snímky bez textových prvků";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_SCRATCHES_name() {
			string result = "Škrábance";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0) {
			string result = string.Format("ProPresenter nemohl importovat soubor {0}.", p0);
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title() {
			string result = "Umístění chytrého playlistu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc() {
			string result = "Renderuje snímky pomocí procesoru (CPU) namísto grafické karty (GPU). Tuto možnost zapněte pouze v případě, že ve výstupu pozorujete obdélníkové artefakty nebo jiné poruchy způsobené problémem s grafickým ovladačem. Může to snížit výkon renderování.\r\nTato změna vyžaduje restart aplikace.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip() {
			string result = "Přidat plán jako playlist";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION() {
			string result = "Nastavit směr";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_ADVANCED_HEADER_title() {
			string result = "Rozšířené akce";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title() {
			string result = "Název playlistu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title() {
			string result = "Editor motivu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_BUTTON_tooltip() {
			string result = "Vodítka";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title() {
			string result = "Údaje o dokumentu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE() {
			string result = "Nastavit typ akce časovače";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label() {
			string result = "Skupinové umístění:";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title() {
			string result = "4. sloka";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title() {
			string result = "Chyba vazby služby";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT() {
			string result = "Nastavit body konce audia";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_NO_MATCHES_text() {
			string result = "Zkontrolujte pravopis nebo zkuste zadat nový vyhledávací dotaz.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title() {
			string result = "Registrováno";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS() {
			string result = "Všechny klávesové zkratky";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title() {
			string result = "Následující pozadí";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_WINDOW_MENU_title() {
			string result = "Okno";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title() {
			string result = "Stáhnout z ProContentu";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_TURN_STOPPED_message() {
			string result = "Zastavil se.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title() {
			string result = "Úpravy v reálném čase";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info() {
			string result = "Zkontrolujte připojení k internetu a zkuste to znovu.";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button() {
			string result = "Začít s novým pracovním prostorem";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_PAGE_title() {
			string result = "Obecné";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label() {
			string result = "Výplň: žádná";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name() {
			string result = "Intenzita světla (";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label() {
			string result = "Zastavit časovou osu:";
			return result;
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title() {
			string result = "Zbývá";
			return result;
		}
	}
}
