using Pro.Common.Localization;
namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// "Neplatná IP adresa"
    /// </summary>
    public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message()
    {
        // Each method here reads and writes no state and returns a string literal. Literals are
        // interned, so repeated calls return the same instance. The summary above each method
        // repeats the exact text it returns; keep the two in step when either changes.
        return "Neplatná IP adresa";
    }

    /// <summary>
    /// "Odhlášení z APlay nebylo dokončeno. Zkuste to znovu."
    /// </summary>
    public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message()
    {
        return "Odhlášení z APlay nebylo dokončeno. Zkuste to znovu.";
    }

    /// <summary>
    /// "Rozbalování {0}"
    /// </summary>
    public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0)
    {
        // p0 comes after a single space. A null or empty argument still returns "Rozbalování "
        // with that trailing space.
        return $"Rozbalování {p0}";
    }

    /// <summary>
    /// "Poslední aktivita…"
    /// </summary>
    public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button()
    {
        // The trailing "…" is one character, U+2026, not three periods. It counts as a single
        // character in the string's length.
        return "Poslední aktivita…";
    }

    /// <summary>
    /// "Nelze spojovat snímky z různých skupin"
    /// </summary>
    public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message()
    {
        return "Nelze spojovat snímky z různých skupin";
    }

    /// <summary>
    /// "Znevýhodnění"
    /// </summary>
    public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title()
    {
        return "Znevýhodnění";
    }

    /// <summary>
    /// "Mám otázku ohledně nedávné objednávky"
    /// </summary>
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title()
    {
        return "Mám otázku ohledně nedávné objednávky";
    }

    /// <summary>
    /// "Titulní písmeno"
    /// </summary>
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title()
    {
        return "Titulní písmeno";
    }

    /// <summary>
    /// "Přihlaste se ke svému účtu MelvoVio a začněte používat ProPresenter a ProContent."
    /// </summary>
    public string Get_REGISTRATION_FIRST_SIGN_IN_label()
    {
        return "Přihlaste se ke svému účtu MelvoVio a začněte používat ProPresenter a ProContent.";
    }

    /// <summary>
    /// "Obrátit alfa obrázku"
    /// </summary>
    public string Get_UNDO_MEDIA_SET_ALPHA_INVERTED()
    {
        return "Obrátit alfa obrázku";
    }

    /// <summary>
    /// "IP adresa"
    /// </summary>
    public string Get_SETTINGS_NETWORK_IP_ADDRESS_title()
    {
        return "IP adresa";
    }

    /// <summary>
    /// "Přihlaste se, abyste mohli používat samolepky"
    /// </summary>
    public string Get_STICKERS_SIGN_IN_REQUIRED_message()
    {
        return "Přihlaste se, abyste mohli používat samolepky";
    }

    /// <summary>
    /// "Smazat zařízení"
    /// </summary>
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title()
    {
        return "Smazat zařízení";
    }

    /// <summary>
    /// "Černá"
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label()
    {
        return "Černá";
    }

    /// <summary>
    /// "Vykresleno jako barva pozadí pouze v náhledu miniatury"
    /// </summary>
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation()
    {
        // This text is identical to the easy-view explanation further down. Each method holds its
        // own literal, so editing one leaves the other unchanged.
        return "Vykresleno jako barva pozadí pouze v náhledu miniatury";
    }

    /// <summary>
    /// "Filtr"
    /// </summary>
    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title()
    {
        return "Filtr";
    }

    /// <summary>
    /// "Stáhnout"
    /// </summary>
    public string Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title()
    {
        return "Stáhnout";
    }

    /// <summary>
    /// "Importovat PowerPoint"
    /// </summary>
    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title()
    {
        return "Importovat PowerPoint";
    }

    /// <summary>
    /// "Stáhnout z iCloudu"
    /// </summary>
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title()
    {
        return "Stáhnout z iCloudu";
    }

    /// <summary>
    /// "Připojit média z Průzkumníka…"
    /// </summary>
    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title()
    {
        return "Připojit média z Průzkumníka…";
    }

    /// <summary>
    /// "Odebrat možnost Přejít na následující časovač"
    /// </summary>
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title()
    {
        return "Odebrat možnost Přejít na následující časovač";
    }

    /// <summary>
    /// "Chcete smazat všechny konverzace aplikace ProIntelligence z tohoto počítače?"
    /// </summary>
    public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm()
    {
        return "Chcete smazat všechny konverzace aplikace ProIntelligence z tohoto počítače?";
    }

    /// <summary>
    /// "Změna velikosti se projeví u všech prvků. Opravdu chcete pokračovat?"
    /// </summary>
    public string Get_EDITOR_PROP_INSPECTOR_RESIZE_alert()
    {
        return "Změna velikosti se projeví u všech prvků. Opravdu chcete pokračovat?";
    }

    /// <summary>
    /// "Importovat mapování kláves"
    /// </summary>
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title()
    {
        return "Importovat mapování kláves";
    }

    /// <summary>
    /// "Vymazat příkazy"
    /// </summary>
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
    {
        return "Vymazat příkazy";
    }

    /// <summary>
    /// "Porovnat prezentace v knihovně"
    /// </summary>
    public string Get_SETTINGS_VELREREL_MATCH_PRESENTATIONS_IN_LIBRARY_title()
    {
        return "Porovnat prezentace v knihovně";
    }

    /// <summary>
    /// "Ponechat poslední frame"
    /// </summary>
    public string Get_MEDIA_END_BEHAVIOR_HOLD_LAST_title()
    {
        return "Ponechat poslední frame";
    }

    /// <summary>
    /// "Nahradit efekty"
    /// </summary>
    public string Get_UNDO_EFFECTS_REPLACE_plural()
    {
        // The _plural suffix marks the form used when several items are affected. The text is
        // already plural and takes no count, so it reads the same for two items or two hundred.
        return "Nahradit efekty";
    }

    /// <summary>
    /// "Předem znásobený"
    /// </summary>
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_PREMULTIPLIED_title()
    {
        return "Předem znásobený";
    }

    /// <summary>
    /// "Skupiny"
    /// </summary>
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_GROUPS_label()
    {
        return "Skupiny";
    }

    /// <summary>
    /// "Nastavit průhlednost stínu"
    /// </summary>
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_OPACITY()
    {
        return "Nastavit průhlednost stínu";
    }

    /// <summary>
    /// "Export byl zrušen."
    /// </summary>
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_CANCELLED_message()
    {
        return "Export byl zrušen.";
    }

    /// <summary>
    /// "Nahradit předvolby"
    /// </summary>
    public string Get_UNDO_PRESET_REPLACE_plural()
    {
        // This is the plural form for replacing presets. It takes no count, like the other _plural
        // entries.
        return "Nahradit předvolby";
    }

    /// <summary>
    /// "Zbarvit ikonu skupiny ke smazání"
    /// </summary>
    public string Get_UNDO_CLEAR_GROUP_ICON_TINT()
    {
        return "Zbarvit ikonu skupiny ke smazání";
    }

    /// <summary>
    /// "Po přehrání"
    /// </summary>
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_MENU_ITEM_title()
    {
        return "Po přehrání";
    }

    /// <summary>
    /// "Úžasné"
    /// </summary>
    public string Get_SETTINGS_APLAY_PAGE_title()
    {
        return "Úžasné";
    }

    /// <summary>
    /// "Zobrazit složku"
    /// </summary>
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_SHOW_title()
    {
        return "Zobrazit složku";
    }

    /// <summary>
    /// "Vyřešit chybějící písma"
    /// </summary>
    public string Get_ISSUE_RESOLVER_FONTS_title()
    {
        return "Vyřešit chybějící písma";
    }

    /// <summary>
    /// "Přepnout bod"
    /// </summary>
    public string Get_UNDO_CANVAS_PATH_POINT_TOGGLE()
    {
        return "Přepnout bod";
    }

    /// <summary>
    /// "Vymazat prvky"
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_title()
    {
        // "Vymazat prvky" also comes back from the clear-props action title below. The two
        // literals are independent, so changing one does not change the other.
        return "Vymazat prvky";
    }

    /// <summary>
    /// "Vymazat zprávy"
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_title()
    {
        return "Vymazat zprávy";
    }

    /// <summary>
    /// "Hlasitost"
    /// </summary>
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_LEVEL_title()
    {
        return "Hlasitost";
    }

    /// <summary>
    /// "Překrývání"
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_EDGE_BLEND_title()
    {
        return "Překrývání";
    }

    /// <summary>
    /// "Pokračovat s vodoznakem"
    /// </summary>
    public string Get_REGISTRATION_LICENSE_VERSION_CONTINUE_BUTTON_title()
    {
        return "Pokračovat s vodoznakem";
    }

    /// <summary>
    /// "Tuto akci nelze odvolat."
    /// </summary>
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_info()
    {
        return "Tuto akci nelze odvolat.";
    }

    /// <summary>
    /// "Vlevo nahoře"
    /// </summary>
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_LEFT_title()
    {
        return "Vlevo nahoře";
    }

    /// <summary>
    /// "Přidat vstup pro video"
    /// </summary>
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_ADD()
    {
        return "Přidat vstup pro video";
    }

    /// <summary>
    /// "S tímto názvem již existuje jiná prezentace."
    /// </summary>
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_message()
    {
        return "S tímto názvem již existuje jiná prezentace.";
    }

    /// <summary>
    /// "Zadejte prosím platnou URL adresu pro načítání HLS"
    /// </summary>
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_INVALID_label()
    {
        // The text names HLS, and the same entry is shown for any address the caller rejects. It
        // carries no detail of why the address failed.
        return "Zadejte prosím platnou URL adresu pro načítání HLS";
    }

    /// <summary>
    /// "Nová knihovna"
    /// </summary>
    public string Get_LIBRARY_PLAYLIST_NEW_LIBRARY_name()
    {
        return "Nová knihovna";
    }

    /// <summary>
    /// "Není instalována"
    /// </summary>
    public string Get_BIBLE_SETTINGS_BIBLES_NOT_INSTALLED_label()
    {
        return "Není instalována";
    }

    /// <summary>
    /// "Ovladač"
    /// </summary>
    public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_CONTROLLER_title()
    {
        return "Ovladač";
    }

    /// <summary>
    /// "Vykresleno jako barva pozadí pouze v náhledu miniatury"
    /// </summary>
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_explanation()
    {
        // This is the same wording as the grid-view explanation above. The two are separate
        // literals and must be edited separately to stay alike.
        return "Vykresleno jako barva pozadí pouze v náhledu miniatury";
    }

    /// <summary>
    /// "Odebrat všechna rozmístění"
    /// </summary>
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE_ALL()
    {
        return "Odebrat všechna rozmístění";
    }

    /// <summary>
    /// "Stáhnout balíček"
    /// </summary>
    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_PACK_tooltip()
    {
        return "Stáhnout balíček";
    }

    /// <summary>
    /// "Nový signál"
    /// </summary>
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_CUE_title()
    {
        return "Nový signál";
    }

    /// <summary>
    /// "Obrázek"
    /// </summary>
    public string Get_MEDIA_FILL_TYPE_IMAGE()
    {
        return "Obrázek";
    }

    /// <summary>
    /// "Záznam"
    /// </summary>
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_title()
    {
        return "Záznam";
    }

    /// <summary>
    /// "Získat Bible..."
    /// </summary>
    public string Get_BIBLE_SETTINGS_BIBLES_GET_BIBLES_title()
    {
        // This entry ends in three separate periods. The recent-activity button and the add-token
        // title use the single ellipsis character instead. Any comparison on the exact text treats
        // the two forms as different strings.
        return "Získat Bible...";
    }

    /// <summary>
    /// "Najít kurzor"
    /// </summary>
    public string Get_MAIN_MENU_HELP_FIND_MY_MOUSE_title()
    {
        return "Najít kurzor";
    }

    /// <summary>
    /// "Toto fyzicky zkopíruje importované soubory médií do složky s aktivy médií, aby nechyběla v případě úpravy cesty k původnímu souboru."
    /// </summary>
    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_description()
    {
        return "Toto fyzicky zkopíruje importované soubory médií do složky s aktivy médií, aby nechyběla v případě úpravy cesty k původnímu souboru.";
    }

    /// <summary>
    /// "Neúspěšná aktivace Bible"
    /// </summary>
    public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_message()
    {
        return "Neúspěšná aktivace Bible";
    }

    /// <summary>
    /// "Odstranit složku"
    /// </summary>
    public string Get_THEMES_MENU_REMOVE_FOLDER_title()
    {
        return "Odstranit složku";
    }

    /// <summary>
    /// "Zmenšit"
    /// </summary>
    public string Get_MAIN_MENU_EDITOR_TEXT_SMALLER_title()
    {
        return "Zmenšit";
    }

    /// <summary>
    /// "Data dokumentu se nepodařilo připojit. Zkuste to prosím znovu."
    /// </summary>
    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_message()
    {
        return "Data dokumentu se nepodařilo připojit. Zkuste to prosím znovu.";
    }

    /// <summary>
    /// "Chyba"
    /// </summary>
    public string Get_RESI_STREAM_UPLOAD_HEALTH_ERROR_title()
    {
        return "Chyba";
    }

    /// <summary>
    /// "Nastavení Resi"
    /// </summary>
    public string Get_RECORDING_WINDOW_RESI_PREFERENCES_label()
    {
        return "Nastavení Resi";
    }

    /// <summary>
    /// "Zkopírovaný název pracovního prostoru"
    /// </summary>
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIALOG_title()
    {
        return "Zkopírovaný název pracovního prostoru";
    }

    /// <summary>
    /// "Povolit překročení časovače"
    /// </summary>
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ALLOW_OVERRUN()
    {
        return "Povolit překročení časovače";
    }

    /// <summary>
    /// "Název playlistu"
    /// </summary>
    public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_title()
    {
        return "Název playlistu";
    }

    /// <summary>
    /// "Během importování dokumentu ({0}) došlo k chybě aktualizace. Důvod: {1}"
    /// </summary>
    public string Get_IMPORT_ERROR_PROCORE_message(object p0, object p1)
    {
        // Both arguments are placed by position: p0 goes inside the parentheses and p1 after the
        // colon. Swapping them in a caller swaps the document and the reason in the message. A
        // null argument formats as an empty string, which leaves "()" or nothing after "Důvod:".
        // Any other object is rendered through its ToString under the current culture.
        return $"Během importování dokumentu ({p0}) došlo k chybě aktualizace. Důvod: {p1}";
    }

    /// <summary>
    /// "Přerušit"
    /// </summary>
    public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_ABORT_BUTTON_title()
    {
        return "Přerušit";
    }

    /// <summary>
    /// "Zastavování vysílání"
    /// </summary>
    public string Get_RECORDING_WINDOW_STOPPING_STREAM_BUTTON_label()
    {
        return "Zastavování vysílání";
    }

    /// <summary>
    /// "Automaticky hlásit"
    /// </summary>
    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_BUTTON_title()
    {
        return "Automaticky hlásit";
    }

    /// <summary>
    /// "Uložit formát jako výchozí"
    /// </summary>
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_SAVE_AS_DEFAULT_title()
    {
        return "Uložit formát jako výchozí";
    }

    /// <summary>
    /// "Přidat prvky"
    /// </summary>
    public string Get_UNDO_PROPS_ADD_plural()
    {
        // This is the plural form for adding props. No number is inserted, and a separate singular
        // entry is expected for a single item.
        return "Přidat prvky";
    }

    /// <summary>
    /// "Zobrazit"
    /// </summary>
    public string Get_TEST_PATTERN_WINDOW_SHOW_title()
    {
        return "Zobrazit";
    }

    /// <summary>
    /// "Nastavit rozmazání stínu"
    /// </summary>
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_BLUR()
    {
        // This is the same text as the canvas element shadow radius undo entry. Both undo names
        // read alike, but each comes from its own literal.
        return "Nastavit rozmazání stínu";
    }

    /// <summary>
    /// "Připojit k „{0}“?"
    /// </summary>
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_title(object p0)
    {
        // p0 is wrapped in the Czech opening low and closing high quotation marks. A null or empty
        // argument yields an empty pair of quotes, for example „“. The question mark always
        // follows the closing quote.
        return $"Připojit k „{p0}“?";
    }

    /// <summary>
    /// "Stahování z Dropbox..."
    /// </summary>
    public string Get_IMPORT_PROGRESS_DOWNLOADING_DROPBOX_label()
    {
        return "Stahování z Dropbox...";
    }

    /// <summary>
    /// "Obsahuje-li snímek video v popředí, poslední frame se zobrazí po dobu této stopáže."
    /// </summary>
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_FOREGROUND_MEDIA_EXPLANATION_label()
    {
        // The wording ties the last-frame hold to the length of the next-timer delay. The string
        // itself contains no number, so the duration shown elsewhere must come from the caller.
        return "Obsahuje-li snímek video v popředí, poslední frame se zobrazí po dobu této stopáže.";
    }

    /// <summary>
    /// "Částečné selhání aktualizace pracovního prostoru"
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_subject()
    {
        return "Částečné selhání aktualizace pracovního prostoru";
    }

    /// <summary>
    /// "Tato prezentace není v cloudu k dispozici.\r\nMožná byla na jiném počítači přejmenována nebo smazána."
    /// </summary>
    public string Get_CLOUD_PRESENTATION_UNAVAILABLE_message()
    {
        // The embedded CRLF splits the text into two sentences on separate lines. A view that
        // ignores line breaks shows them run together with control characters between them. The
        // break is literal, so it does not change with the platform.
        return "Tato prezentace není v cloudu k dispozici.\r\nMožná byla na jiném počítači přejmenována nebo smazána.";
    }

    /// <summary>
    /// "Aplikace ProPresenter nemohla otevřít žádný dostupný místní pracovní prostor a nyní se ukončí.\r\n\r\n{0}"
    /// </summary>
    public string Get_WORKSPACE_STARTUP_ACTIVATION_ALERT_message(object p0)
    {
        // The two CRLF pairs leave one blank line between the fixed sentence and p0. They are
        // written as literal \r\n rather than Environment.NewLine, so the returned text is the
        // same on every platform. If p0 is null, the message ends in those two empty lines.
        return $"Aplikace ProPresenter nemohla otevřít žádný dostupný místní pracovní prostor a nyní se ukončí.\r\n\r\n{p0}";
    }

    /// <summary>
    /// "Přidat token…"
    /// </summary>
    public string Get_MESSAGES_ADD_TOKEN_title()
    {
        return "Přidat token…";
    }

    /// <summary>
    /// "Nastavení pravého okraje"
    /// </summary>
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_RIGHT()
    {
        return "Nastavení pravého okraje";
    }

    /// <summary>
    /// "Kliknutím stáhnete"
    /// </summary>
    public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_MEDIA_title()
    {
        return "Kliknutím stáhnete";
    }

    /// <summary>
    /// "Převod pracovního prostoru do cloudu vyžaduje synchronizaci s cloudem, která je v současné době pozastavena."
    /// </summary>
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_FAILED_description()
    {
        return "Převod pracovního prostoru do cloudu vyžaduje synchronizaci s cloudem, která je v současné době pozastavena.";
    }

    /// <summary>
    /// "Vymazat prvky"
    /// </summary>
    public string Get_ACTION_TYPE_CLEAR_PROPS_title()
    {
        // This duplicates the DMX map clear-props title. Only this action-type entry changes if
        // this literal is edited.
        return "Vymazat prvky";
    }

    /// <summary>
    /// "Na tomto počítači nebyla nalezena instalace ProPresenter 6."
    /// </summary>
    public string Get_IMPORT_MIGRATION_ALERT_info()
    {
        return "Na tomto počítači nebyla nalezena instalace ProPresenter 6.";
    }

    /// <summary>
    /// "Aktuálně se spouští při startu makro „{0}“. Chcete, aby se při startu spouštělo makro „{1}“?"
    /// </summary>
    public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_informative(object p0, object p1)
    {
        // Order matters here. p0 is the macro the text says already runs at startup, and p1 is the
        // one the question offers to run instead. Passing them the other way round reverses the
        // question the user answers. Each argument sits inside its own pair of Czech low-high
        // quotation marks.
        return $"Aktuálně se spouští při startu makro „{p0}“. Chcete, aby se při startu spouštělo makro „{p1}“?";
    }

    /// <summary>
    /// "Média"
    /// </summary>
    public string Get_EDITOR_MENU_INSERT_MEDIA_title()
    {
        return "Média";
    }

    /// <summary>
    /// "Nová událost"
    /// </summary>
    public string Get_CALENDAR_VIEW_NEW_EVENT_name()
    {
        return "Nová událost";
    }

    /// <summary>
    /// "Vložit objekt časovače"
    /// </summary>
    public string Get_TOOLBAR_EDITOR_INSERT_TIMER_OBJECT_tooltip()
    {
        return "Vložit objekt časovače";
    }

    /// <summary>
    /// "Beta verzi můžete nadále používat, avšak její použití v reálném produkčním prostředí se důrazně nedoporučuje"
    /// </summary>
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_EXPLANATION_title()
    {
        return "Beta verzi můžete nadále používat, avšak její použití v reálném produkčním prostředí se důrazně nedoporučuje";
    }

    /// <summary>
    /// "Chcete přepsat soubor „{0}“?"
    /// </summary>
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_title(object p0)
    {
        // As with the join dialog, p0 is wrapped in Czech low-high quotes, and a null p0 leaves an
        // empty pair. The whole line is a question, so the caller's buttons decide what a yes
        // means.
        return $"Chcete přepsat soubor „{p0}“?";
    }

    /// <summary>
    /// "Video vstup"
    /// </summary>
    public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label()
    {
        return "Video vstup";
    }

    /// <summary>
    /// "Otevřít pracovní prostor v cloudu"
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title()
    {
        return "Otevřít pracovní prostor v cloudu";
    }

    /// <summary>
    /// "Značky přehrávání"
    /// </summary>
    public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title()
    {
        return "Značky přehrávání";
    }

    /// <summary>
    /// "Vysíláno ze služby Amazing."
    /// </summary>
    public string Get_APLAY_STREAM_CONNECTIVITY_NOTE_label()
    {
        return "Vysíláno ze služby Amazing.";
    }

    /// <summary>
    /// "Přejít na 20 sekund"
    /// </summary>
    public string Get_TRANSPORT_GO_TO_START_20_tooltip()
    {
        // The 20 is part of the fixed text and is not computed from anything. A different jump
        // length needs its own string.
        return "Přejít na 20 sekund";
    }

    /// <summary>
    /// "Systémové hodiny"
    /// </summary>
    public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title()
    {
        return "Systémové hodiny";
    }

    /// <summary>
    /// "Výplň:\r\n{0}"
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0)
    {
        // The CRLF puts p0 on its own line under the "Výplň:" label. A null p0 leaves the label
        // followed by a bare line break and nothing after it.
        return $"Výplň:\r\n{p0}";
    }

    /// <summary>
    /// "Otevřít nastavení systému"
    /// </summary>
    public string Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button()
    {
        return "Otevřít nastavení systému";
    }

    /// <summary>
    /// "Oddělení barvy"
    /// </summary>
    public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name()
    {
        return "Oddělení barvy";
    }

    /// <summary>
    /// "Restartovat"
    /// </summary>
    public string Get_CRASH_RECOVERY_RESTART_BUTTON_title()
    {
        return "Restartovat";
    }

    /// <summary>
    /// "Návrh"
    /// </summary>
    public string Get_EFFECT_PARAMETER_MOTION_name()
    {
        return "Návrh";
    }

    /// <summary>
    /// "Inverze pozadí"
    /// </summary>
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title()
    {
        return "Inverze pozadí";
    }

    /// <summary>
    /// "AV"
    /// </summary>
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AV()
    {
        return "AV";
    }

    /// <summary>
    /// "HAP Alpha"
    /// </summary>
    public string Get_RECORDING_WINDOW_CODEC_HAPAlpha_title()
    {
        return "HAP Alpha";
    }

    /// <summary>
    /// "Nastavit čas pokračování"
    /// </summary>
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME()
    {
        return "Nastavit čas pokračování";
    }

    /// <summary>
    /// "Zkuste se k účtu MelvoVio přihlásit znovu z Nastavení účtu."
    /// </summary>
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info()
    {
        return "Zkuste se k účtu MelvoVio přihlásit znovu z Nastavení účtu.";
    }

    /// <summary>
    /// "Nastavit rozmazání stínu"
    /// </summary>
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS()
    {
        // This undo name matches the text-style shadow blur entry word for word. Keep or change
        // them together if the two actions should look the same in the menu.
        return "Nastavit rozmazání stínu";
    }

    /// <summary>
    /// "CRT monitor"
    /// </summary>
    public string Get_EFFECT_CRT_MONITOR_name()
    {
        return "CRT monitor";
    }

    /// <summary>
    /// "Přehrává se"
    /// </summary>
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title()
    {
        return "Přehrává se";
    }

    /// <summary>
    /// "Odebrat playlisty"
    /// </summary>
    public string Get_UNDO_PLAYLIST_REMOVE_plural()
    {
        // This is the plural undo text for removing playlists. It is fixed text with no count.
        return "Odebrat playlisty";
    }

    /// <summary>
    /// "Prach"
    /// </summary>
    public string Get_TRANSITIONS_DUST_name()
    {
        return "Prach";
    }

    /// <summary>
    /// "Odskok loga"
    /// </summary>
    public string Get_LOGO_BOUNCE_TEST_PATTERN_title()
    {
        return "Odskok loga";
    }

    /// <summary>
    /// "Opakovat {0}"
    /// </summary>
    public string Get_REDO_title(object p0)
    {
        // The redo label is "Opakovat", a space, then p0 as given. Nothing is trimmed or checked,
        // so a null p0 returns the word followed by a trailing space.
        return $"Opakovat {p0}";
    }
}
