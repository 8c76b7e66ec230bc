namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_MULTIPLE_ERRORS_message()
    {
        return "Během exportování souborů došlo k chybě";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ENABLED()
    {
        return "Povolit stín";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_label()
    {
        return "Knihovna";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message()
    {
        return "Nelze určit velikost souboru přílohy";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY()
    {
        return "Upraveno včera";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_MUSIC_KEY()
    {
        return "Nastavit tóninu";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_LOOP_TO_BEGINNING_CHECKBOX_title()
    {
        return "Opakovat od začátku";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button()
    {
        return "Vytvořit nový pracovní prostor";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_MEDIA_ACTION_tooltip()
    {
        return "Použít akce médií s motivem snímku";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER()
    {
        return "Nastavit znak odkazu na přehrávání";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_SETTINGS_subtitle()
    {
        return "Zvolte, zda tento počítač bude uchovávat multimediální soubory tohoto pracovního prostoru. Miniatury se stahují vždy.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_NEXT_SLIDE_IMAGE_title()
    {
        return "Obrázek následujícího snímku";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label()
    {
        return "Spustit znovu";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_OUTLINE_PRESENTATION_label()
    {
        return "Snímky";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_UNDO_SET_SELECTION_title()
    {
        return "Vybrat playlist";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_GET_STARTED_title()
    {
        return "Začít";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES()
    {
        return "Témata";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label()
    {
        return "Vnitřní okraj";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_OPEN_MESSAGES_title()
    {
        return "Otevřít zprávy...";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD()
    {
        return "Přidat vstup pro audio";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message()
    {
        return "Nelze povolit posouvání textu, když je již povoleno sestavování textu";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_ADD_BUTTON_tooltip()
    {
        return "Přidat makro";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_FILTER_FIELD_placeholder()
    {
        return "Filtr";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_OFFLINE_message()
    {
        return "ProIntelligence se nemůže připojit. Zkontrolujte připojení tohoto počítače k internetu.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message()
    {
        return "Opravdu se chcete odhlásit?";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_NOTES_title()
    {
        return "Poznámky aktuálního snímku";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_ADD_PREVIOUS_VERSE_BUTTON_tooltip()
    {
        return "Přidat předchozí verš";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label()
    {
        return "Místo zobrazení autorských práv";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title()
    {
        return "Formát";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description()
    {
        return "Core vrátil neplatný dokument šablony seznamu skladeb.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_MACROS_title()
    {
        return "Makra";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title()
    {
        return "Převést playlisty vybrané knihovny";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_FORUMS_title()
    {
        return "Skupina uživatelů";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value()
    {
        return "Rozbaleno";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title()
    {
        return "Zařízení";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label()
    {
        return "Ovládání videa";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title()
    {
        return "Čas";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_NAME()
    {
        return "Nastavit název skupiny ke smazání";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PLAYLIST_name()
    {
        return "Nový playlist";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_UNGROUP_title()
    {
        return "Rozdělit";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip()
    {
        return "Složka „Chytré seznamy“ není k dispozici";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE()
    {
        return "Podtržení";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title()
    {
        return "Dostupná aktualizace";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_FLIP_HORIZONTAL()
    {
        return "Nastavit překlopení vodorovně";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RIPPLE_CENTER_name()
    {
        return "Vlnění ze středu";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title()
    {
        return "Žádný aktivní pracovní prostor";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label()
    {
        return "Zarovnání";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_CHECK_UPDATE_message()
    {
        return "Kontrola nového Resi enkodéru.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_title()
    {
        return "Žádný odkaz";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_tooltip()
    {
        return "Nastavit bod výstupu v ukazateli pozice";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_TO_TIME()
    {
        return "Konec stopáže časovače";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title()
    {
        return "Zablikat po zobrazení zprávy";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label(object p0)
    {
        return string.Format("{0} Otevřít", p0);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label()
    {
        return "Nahrazeno";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_title()
    {
        return "Vybrat";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title()
    {
        return "Typ alfy:";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SAVE_BUTTON_title()
    {
        return "Uložit";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_APPLIED_status()
    {
        return "Hotovo";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip()
    {
        return "Automaticky nahlášeno";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_NEW_link()
    {
        return "Vytvořit nový pracovní prostor";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_IN_title()
    {
        return "Začátek sestavy";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_RESOLVE_FONTS_title()
    {
        return "Vyřešit chybějící písma…";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_FORMAT_label(object p0)
    {
        return string.Format("Umístění: {0}", p0);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_ATTACHMENT_MANAGER_WINDOW_title(object p0)
    {
        return string.Format("Přílohy {0}", p0);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PICASSO_name()
    {
        return "Picasso";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title()
    {
        return "Playlisty";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P3020_title()
    {
        return "1080p30 (20 Mb/s)";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label()
    {
        return "Měřítko";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title()
    {
        return "Pokračovat";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS()
    {
        return "Nastavení akce pro komunikaci";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_INDEX()
    {
        return "Plynutí od indexu";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label()
    {
        return "Zleva";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_SUBMENU_title()
    {
        return "Text";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title()
    {
        return "Zastaveno, přehrává se";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_LOGO_PROPRESENTER_title()
    {
        return "ProPresenter";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_HEADER_ITEM_COUNT_title()
    {
        return "POLOŽKY: 1";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOPPED_title()
    {
        return "Zastaveno";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_FORBIDDEN_title()
    {
        return "Není povoleno";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label()
    {
        return "POLOŽKA";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label()
    {
        return "Video vstupy";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative()
    {
        return "Vyberte prezentaci, kterou chcete propojit s cílovou položkou playlistu:";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_IMAGE_DISTORTION_name()
    {
        return "Zkreslení obrazu";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REPLACE()
    {
        return "Nahradit obrazovku";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title()
    {
        return "Pokračovat s vodoznakem";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip()
    {
        return "Společnost Fabrikam dočasně pozastavila synchronizaci v cloudu, dokud nebude vyřešen vzniklý problém. Vaše práce je uložena na tomto počítači. Jakmile bude služba obnovena, restartujte aplikaci ProPresenter a synchronizace se znovu spustí. Pokud jste synchronizaci pozastavili sami, zůstane pozastavena, dokud ji znovu nespustíte.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION()
    {
        return "Akce dokončení narážky";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_title()
    {
        return "Časový kód";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label()
    {
        return "Nebyl vybrán žádný tarif. Pro použití této funkce si prosím zvolte některý tarif.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label()
    {
        return "Dostupné licence Seat";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object p0)
    {
        return string.Format("Resi zahájilo nové vysílání. ProPresenter momentálně prezentaci nahrává. Chcete vzdálené vysílání přerušit, nebo zavřít aktuální relaci a spustit vysílání přes Resi?\r\n\r\nPokud nedojde k přerušení, začne za {0} s nové vysílání automaticky.\r\n\r\nBěhem zobrazení této zprávy můžete ProPresenter stále ovládat.", p0);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_COPY_FAILED_message()
    {
        return "Text se nepodařilo zkopírovat. Zkuste to znovu, až bude schránka k dispozici.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message()
    {
        return "Rozšiřte si limity cloudového úložiště a pracovního prostoru tím, že si pořídíte vyšší tarif.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title()
    {
        return "Pozadí";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_INTERNAL_title()
    {
        return "Vnitřní chyba";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label()
    {
        return "Obrazovky Audience";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA()
    {
        return "Nastavit média";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title()
    {
        return "Zapnout aktualizace beta verze";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder()
    {
        return "Prohledat ProContent";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label()
    {
        return "Spustit časovač:";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object p0)
    {
        return string.Format("Mediální soubory byly odstraněny z aplikace ProPresenter, ale tyto soubory nebylo možné přesunout do koše a stále se tam nacházejí.\r\n\r\n{0}", p0);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message()
    {
        return "Zkontrolujte připojení k internetu a zkuste to znovu.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LINK_REFUSED_message()
    {
        return "ProIntelligence dokáže otevírat pouze odkazy typu HTTP a HTTPS.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title()
    {
        return "Nepřehrává se";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WHATSNEW_HEADER_title()
    {
        return "Novinky v aplikaci ProPresenter";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION()
    {
        return "Nastavit směr posunu";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_MOVE()
    {
        return "Přesunout vzhled";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title()
    {
        return "Zrušit registraci";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_title()
    {
        return "Vymazat";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_RENAME()
    {
        return "Přejmenování skupiny prvků";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title()
    {
        return "Vyberte složku pro své dokumenty ProPresenter";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info()
    {
        return "Tuto akci nelze vrátit zpět.";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title()
    {
        return "1. most";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title()
    {
        return "Nastavit typ audio stopy";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button()
    {
        return "Otevřít složku";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title()
    {
        return "Úhel";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_AUDIO_MEDIA_title()
    {
        return "Audio";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title()
    {
        return "Odemknout vše";
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description()
    {
        return "Prezentujte a upravujte s plným přístupem k cloudovým pracovním prostorům vaší organizace.";
    }
}
