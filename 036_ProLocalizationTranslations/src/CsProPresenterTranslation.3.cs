using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title()
 {
 return "Za rok";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT()
 {
 return "Změnit výstup alfy";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_TRANSITIONS_SNOW_name()
 {
 return "Sníh";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name()
 {
 return "Poloha světla";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
 {
 return "Vytvoření nového pracovního prostoru…";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
 {
 return "Vymazat";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
 {
 return string.Format("{0} jsou neplatné IP adresy. Zadejte prosím platné IP adresy.", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
 {
 return "Zásobník médií";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION()
 {
 return "Nastavit stopáž přechodu Fade Out";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip()
 {
 return "Vložit objekt náhledu obrazovky";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_NEW_PRESENTATION_THEME_label()
 {
 return "Motiv:";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION()
 {
 return "Oprávnění již není platné. Přihlaste se v Nastavení ProPresenteru.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description()
 {
 return "Vymazat vrstvu se snímkem";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title()
 {
 return "Obnovit časovač";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_COMMUNICATION_DEVICE_STALKER_title()
 {
 return "Stalker";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SETTINGS_MULTITRACKS_USER_title()
 {
 return "Uživatel";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_BIBLE_SETTINGS_BIBLES_TAB_title()
 {
 return "Bible";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_TRANSITIONS_SQUARE_WIPE_name()
 {
 return "Čtvercové setření";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW()
 {
 return "Direct";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label()
 {
 return "Aktuální snímek";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message()
 {
 return "Pracovní prostor nebo jeho knihovny se změnily ještě před dokončením stahování. Zkuste soubor stáhnout znovu.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS()
 {
 return "Seznamy skladeb v médiích: Všechny";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0)
 {
 return string.Format("Kanál {0}", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME()
 {
 return "Odpovídající názvu";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_FILE_CONFLICT_NEW_VERSION_title()
 {
 return "Nová verze";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title()
 {
 return "Přidat akci média...";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_UNDO_PLAYLIST_ADD_plural()
 {
 return "Přidat playlisty";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message()
 {
 return "Vaše relace v VelreRel vypršela. Přihlaste se prosím znovu.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description()
 {
 return "Chytré seznamy skladeb zůstávají v pracovním prostoru Cloud, jejich složky však nikoli: každý počítač si zvolí vlastní složku a média v ní se nenahrávají. Média z chytrých seznamů skladeb, která používáte jinde, a jakákoli další nespravovaná média se po konverzi do Cloudu zkopírují do pracovního prostoru jako spravovaná média. Ponechte původní soubory na svém místě, dokud se kopírování nedokončí.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title()
 {
 return "Odebrat vstup";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title()
 {
 return "Importovat ikonu";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_EDITOR_MASK_INSPECTOR_SIZE_title()
 {
 return "Velikost";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title()
 {
 return "Přidat značku do ukazatele pozice";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_CRASH_RECOVERY_title()
 {
 return "Aplikace ProPresenter se neočekávaně ukončila.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip()
 {
 return "Spustit při startu";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title()
 {
 return "Stopáž";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title()
 {
 return "Cesta";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title()
 {
 return "Připomeň mi to později";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title()
 {
 return "Vlastní";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title()
 {
 return "Vyčistit média";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label()
 {
 return "Svisle";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip()
 {
 return "Upravit motiv";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE()
 {
 return "Nastavit výplně skupiny dynamického prvku";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title()
 {
 return "Seznam skladeb médií";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label()
 {
 return "Kanál zařízení";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip()
 {
 return "Vybrat nové akordy";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_PLAYLIST_HEADER_DURATION_HOUR_title()
 {
 return "HODINY: 1";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_ATTACH_FILE_HEADER_label()
 {
 return "Přidat přílohy…";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_EDITOR_OUTLINE_STAGE_MASKS_label()
 {
 return "Masky";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message()
 {
 return "Ke spuštění při startu můžete přiřadit pouze jedno makro.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title()
 {
 return "Začátek";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title()
 {
 return "Příští chování";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0)
 {
 return string.Format("Aplikace ProPresenter přešla na „{0}“ a nyní z něj pracuje, avšak část procesu přechodu nebyla dokončena, a proto nebylo možné jej převést na cloudový pracovní prostor. Zůstává tedy lokálním pracovním prostorem. Pokud se vám něco jeví jako zastaralé, restartujte aplikaci ProPresenter.", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info()
 {
 return "U této organizace nejsou pro tuto Bibli žádná volná místa.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title()
 {
 return "Povolit";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name()
 {
 return "Záhlaví";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS()
 {
 return "Časovače: Všechny";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message()
 {
 return "Automaticky hlásit využití skladby?";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
 {
 return "Formát autorských práv";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0)
 {
 return string.Format("„{0}“ byl otevřen jako místní pracovní prostor", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title()
 {
 return "HDR - Rec. 2100 PQ";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object p0)
 {
 return string.Format("Nahrávání {0} do cloudu", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title()
 {
 return "Prolnutí okrajů";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title()
 {
 return "Cokoli";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title()
 {
 return "V případě selhání automaticky vybrat nový port";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info()
 {
 return "Tato licence nemá dostupné žádné volné kopie.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title()
 {
 return "Stáhnout z iCloudu";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_GLOBAL_RESUME_BUTTON_title()
 {
 return "Opakovat";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_COMMUNICATION_DEVICE_SCOREBOT_title()
 {
 return "Scorebot";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip()
 {
 return "Toto pole je povinné.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title()
 {
 return "Stáhnout";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title()
 {
 return "Výstup se již používá";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title()
 {
 return "Minimum";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_TEXT_TICKER_SOURCE_TEXT_title()
 {
 return "Text";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_UNDO_EDITOR_TEXT_SET_LIGATURES()
 {
 return "Nastavit ligatury";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_REGISTRATION_PAYMENT_FAILED_info()
 {
 return "Pokusili jsme se obnovit vaše předplatné služby ProPresenter, ale platba z uložené karty byla zamítnuta. Okamžitě aktualizujte svůj způsob platby, aby nedošlo k přerušení služby.\r\n\r\nPokud dojde ke zrušení vašeho předplatného, budete si jej muset znovu objednat.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_ACTION_PALETTE_OPEN_DEVICES_title()
 {
 return "Otevřít zařízení...";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label()
 {
 return "Horní okraj";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title()
 {
 return "Rozmazání";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_SETTINGS_SCREENS_PAGE_title()
 {
 return "Obrazovky";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_TEST_PATTERN_WINDOW_CENTER_LINES_title()
 {
 return "Prostřední linie";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0)
 {
 return string.Format("Nebyly nalezeny žádné shody pro „{0}“", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label()
 {
 return "Typ účtu";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_AUDIO_BIN_IMPORT_AUDIO_label()
 {
 return "Importovat audio";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title()
 {
 return "Skupina umístění odebrána";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label()
 {
 return "Žádný výběr";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1)
 {
 return string.Format("{0} souborů z adresáře „ {1}“", p0, p1);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_MAIN_MENU_VIEW_MESSAGES_title()
 {
 return "Zprávy";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title()
 {
 return "Uložit jako šablonu seznamu skladeb…";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
 {
 return "Zastavit timeline:";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label()
 {
 return "Aktivace ProPresenteru…";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_UNDO_DOCUMENT_TRANSITION()
 {
 return "Nastavit přechod";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message()
 {
 return "Chcete do exportu zahrnout automaticky hlášené položky?";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER()
 {
 return "Pořadí knihoven a jejich prezentace";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title()
 {
 return "Objevování zadávání NDI";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_TRANSITIONS_FADE_WHITE_name()
 {
 return "Přechod bílý";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_LINES_TEST_PATTERN_title()
 {
 return "Řádky";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title()
 {
 return "Importovat PowerPoint s pozadím snímků";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0)
 {
 return string.Format("Vzhled „{0}“ nelze najít", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object p0)
 {
 return string.Format("{0} je neplatná IP adresa. Zadejte prosím platnou IP adresu.", p0);
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_UNDO_SCREEN_ENABLE_RENDERING()
 {
 return "Povolit vykreslování";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
 {
 return "Vrstva s audiem se pozastaví / pokračuje v přehrávání pro všechna média";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_UNIFIED_ONBOARDING_FUN_LINE_9()
 {
 return "Správa rekvizit…";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_UNDO_GLOBAL_TEXT()
 {
 return "Text";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_PRESENTATION_CONTEXT_MENU_LABEL_title()
 {
 return "Štítek";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title()
 {
 return "Upravit rozmístění…";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message()
 {
 return "Jiná knihovna s tímto názvem již existuje.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_UNDO_MACRO_SET_COLOR()
 {
 return "Nastavit barvu makra";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title()
 {
 return "Předplatit";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message()
 {
 return "Neuvedena URL souboru přílohy";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT()
 {
 return "Proč je obrazovka mého publika černá?";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title()
 {
 return "Zastavit záznam";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title()
 {
 return "Zcela uprostřed";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message()
 {
 return "Chyba během získávání profilů Resi.";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label()
 {
 return "Typ alfy";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string Get_COMMUNICATION_DEVICE_GVG100_title()
 {
 return "GVG100";
 }

 [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
 public string
 Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip()
 {
 return "Pro automatické hlášení se přihlaste k SongSelect";
 }
}
