using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(object p0, object p1) { return $"{p0} Změny v souboru „ {p1} “ nebylo možné použít. Tento krok byl z historie odstraněn."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_NEW_TIMER_name() { return $"Časovač"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle() { return $"Pracujte se svým týmem odkudkoli díky synchronizaci prezentací, médií a nastavení v reálném čase na všech zařízeních. [Další informace](https://www.melvovio.com/account/discover-cloud)"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title() { return $"Vybrat"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title() { return $"Vložit styl textu"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label() { return $"Aktivujte ProPresenter k nákupu biblí."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(object p0) { return $"Upravit akci: {p0}..."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title() { return $"Tato změna vyžaduje restartování"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES() { return $"Knihovny"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label() { return $"Stage"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_REMOVE_MIRRORED() { return $"Odebrat zrcadlenou obrazovku"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info() { return $"Pro pokračování je nutná autorizace od společnosti MultiTracks. Tím dojde k odkoupení kreditu z kvóty předplatného."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title() { return $"Ukončit ProPresenter"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label() { return $"Spustit časovač:"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message() { return $"K vytvoření cloudového pracovního prostoru je zapotřebí licence typu „Presenter“ nebo „Cloud Editor“. Váš pracovní prostor nebyl změněn."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title() { return $"Snímek"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_PROPOSAL_title() { return $"Společnost ProIntelligence si klade za cíl:"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SAVE_AS_title() { return $"Uložit jako…"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip() { return $"ProPresenter nemá oprávnění k čtení této složky"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title() { return $"Chyba MultiTracks"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title() { return $"Skupiny ke smazání"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label() { return $"ProDisplay"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_CAPTURE_STATUS_label() { return $"Stav záznamu"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title() { return $"Přihlásit se"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip() { return $"Služba MelvoVio Cloud neumožnila synchronizaci tohoto pracovního prostoru, takže úpravy a aktualizace v něm se nesynchronizují. Je možné, že váš účet již nemá k tomuto pracovnímu prostoru přístup. Pokud problém přetrvává, obraťte se na podporu služby MelvoVio."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_windows_title() { return $"Otevřít umístění souboru"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message() { return $"Připojili jste se k tomuto cloudovému pracovnímu prostoru. Kliknutím na tlačítko „Pokračovat“ spustíte aplikaci ProPresenter."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title() { return $"Během importu došlo ke změně pracovního prostoru"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip() { return $"Přidat snímek"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title() { return $"Nyní přeskočit"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title() { return $"Vrstva"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_DISSOLVE_name() { return $"Prolnutí"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_STEP_STORAGE_title() { return $"Skladování"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART() { return $"Nastavit akordy"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title() { return $"Automatické"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_JUGS_title() { return $"Jugs"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title() { return $"Média"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_STAGE_APP_HEADER_title() { return $"Aplikace Stage App"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_REMOVE() { return $"Odebrat obrazovku"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info() { return $"Zadejte prosím jiný název."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_STYLE_POPOVER_FONT_WEIGHT_BUTTON_placeholder() { return $"Tloušťka"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message() { return $"Nelze nainstalovat Bibli"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label() { return $"Rozložení"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title() { return $"Odebrat vše"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title() { return $"Stav záznamu"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_ARTICLE_button() { return $"Jak se vrátit zpět"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title() { return $"Přihlášení VelreRel"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip() { return $"Vymazat náhled"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_FAILED_message() { return $"Zrušení se nepodařilo dokončit."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message() { return $"Tato položka v VelreRel již není k dispozici, nebo k ní nemá váš účet přístup. Zkuste se přihlásit pomocí účtu VelreRel, který jste použili ke stažení tohoto plánu."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_UNDO_REMOVE() { return $"Odebrat zařízení"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title() { return $"Další"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title() { return $"Přihlásit se k odběru"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate() { return $"Keynote"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title() { return $"Oznámení"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description() { return $"Vymazat všechny vrstvy"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title() { return $"Vrstva s audiem ignoruje média v popředí"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSPORT_GO_TO_START_5_tooltip() { return $"Přejít na 5 sekund"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title() { return $"Chyba interního správce médií"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title() { return $"Příkaz"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_INACTIVE_SEAT_SUCCESS_label() { return $"Jste přihlášeni s licencí „Local Editor“. Na výstupech se budou zobrazovat vodoznaky a tato licence nezahrnuje cloudová pracovní prostředí."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS() { return $"Podmínky viditelnosti"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATES_DOWNLOAD_DOWNLOADING_UPDATE_label() { return $"Stahování aktualizace..."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info() { return $"Aplikace ProPresenter nemohla načíst seznam pracovních prostorů uložený v tomto počítači. Jeho resetování vytvoří nový seznam. Stávající složky pracovních prostorů na disku zůstanou na svém místě."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title() { return $"Zdarma"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_SHAPE_TEXT_LINK_label(object p0) { return $"Text: {p0}"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title() { return $"Nahrávání dokončeno"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title() { return $"Žádný výběr"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label() { return $"Je nutné místo pro moderátora"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PROCESSING_tooltip() { return $"Probíhající automatické hlášení"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title() { return $"Zpoždění audia"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title() { return $"Dokumenty"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_ICLOUD_DOWNLOADING_tooltip() { return $"Stahování z iCloudu"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label() { return $"Štítky"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_TITLE_title() { return $"Název"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR() { return $"Nastavit barvu akordů"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_DETAILS_label() { return $"Podrobnosti"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title() { return $"Playlist médií"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSPORT_STEP_BACKWARD_tooltip() { return $"Vrátit se"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title() { return $"Stáhnout předchozí verzi"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label() { return $"Získávání příloh"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title() { return $"Zobrazit vodítka motivů"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUTS_title() { return $"Výstupy"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title() { return $"Velikost"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_FUN_LINE_16() { return $"Zahřívání žárovky projektoru (pro vzpomínku na staré časy)…"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title() { return $"Není možné nastavit nový pracovní prostor"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_label(object p0) { return $"Upraveno {p0}"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info() { return $"Pokračovat můžete i bez spuštění systémové diagnostiky"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title(object p0, object p1) { return $"Opravdu chcete převést stránku {p0} na cloudový pracovní prostor a nahrát její obsah z adresy {p1} do cloudu?"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_RTS_title() { return $"RTS"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_MIDI_MAP_WINDOW_title() { return $"Mapa MIDI"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_NETWORK_LINK_BUTTON_title() { return $"Připojení sítě"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_TYPE() { return $"Typ dynamického prvku"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_TIMER_RESET_title() { return $"Obnovit"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_ALIGN_TOP_title() { return $"Zarovnat nahoru"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ENCODER_DOWNLOADING_label() { return $"Stahování…"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_APLAY_LOGIN_FAILED_message() { return $"Přihlášení do služby APlay se nezdařilo. Zkuste to znovu."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_info() { return $"Neznámý formát média"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_CHORD_CHART_title() { return $"Akordy"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_FILE_EXPORT_SUBMENU_title() { return $"Export"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_ACTIONS_CLEARED_info(object p0) { return $"Byly provedeny vzdálené změny na adrese {p0} , které znemožňují vrácení jakýchkoli předchozích akcí."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title() { return $"Nahradit konce řádků"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROPS_HEADER_title() { return $"PRVKY"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_NO_LIMIT_ON_ELAPSED() { return $"Zrušit limit u časovače"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_ENABLE_NETWORK_title() { return $"Povolit síť"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title() { return $"Zařízení CoreMIDI"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_title() { return $"Ukotvení v rohu"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_BITRATE_PIXEL_label() { return $"p"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title() { return $"Některé položky nebylo možné zahrnout"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title() { return $"Aktuální snímek"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_description() { return $"Ovládání zařízení GlobalCache iTach přes síť."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_button() { return $"Odstranit vše…"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_DEFAULT() { return $"Výchozí"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info() { return $"Když chcete používat ProPresenter bez vodoznaků, předplaťte si ProPresenter."; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_CROSS_HATCH_name() { return $"Šrafování"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_IMPORT_IMAGE_DURATION_title() { return $"Stopáž"; }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_ERROR_PRESET_INVALID_NAME_title() { return $"Neplatný název předvolby. Pojmenování musí obsahovat alespoň jeden znak."; }
}
