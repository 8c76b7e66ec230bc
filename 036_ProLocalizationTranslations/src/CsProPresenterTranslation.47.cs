namespace Pro.Localization.Translations;

    /// <summary>Czech translations.</summary>
    public partial class CsProPresenterTranslation : IProPresenterTranslation
    {
/// <summary>Source: _CLEAR_GROUPS_ANNOUNCEMENT_LAYER.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title()
{
    return "Oznámení";
}

/// <summary>Source: _MEDIA_BIN_HLS_STREAM_ADD_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title()
{
    return "Přidat";
}

/// <summary>Source: _SETTINGS_ACCOUNT_ADD_SEATS_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_ACCOUNT_ADD_SEATS_BUTTON_title()
{
    return "Přidat licence Seat…";
}

/// <summary>Source: _CLEAR_GROUPS_NO_CLEAR_GROUPS.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLEAR_GROUPS_NO_CLEAR_GROUPS_title()
{
    return "Žádné skupiny ke smazání";
}

/// <summary>Source: _EDITOR_MENU_INSERT_SCREEN_PREVIEW.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_INSERT_SCREEN_PREVIEW_title()
{
    return "Náhledy obrazovky";
}

/// <summary>Source: _TRANSITIONS_CUT.tooltip</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_CUT_toolip()
{
    return "Střih";
}

/// <summary>Source: _UNDO_SLIDE_REFLOW_BREAK</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_REFLOW_BREAK()
{
    return "Oddělující snímek";
}

/// <summary>Source: _AUDIO_PREFERENCES_MUTE_BUTTON.tooltip</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_tooltip()
{
    return "Ztišit";
}

/// <summary>Source: _SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION.description</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description()
{
    return "Vybrat sbírku maker na indexu 1–255";
}

/// <summary>Source: _PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title()
{
    return "Otevřít";
}

/// <summary>Source: _GRAPHIC_FILL_LINKED_OBJECT.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GRAPHIC_FILL_LINKED_OBJECT_title()
{
    return "Připojený objekt";
}

/// <summary>Source: _SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label()
{
    return "Hardwarové řízení toku";
}

/// <summary>Source: _GLOBAL_DELETE_ALL.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_DELETE_ALL_title()
{
    return "Smazat vše";
}

/// <summary>Source: _UNDO_DOCUMENT_SLIDE_ADD.plural</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_SLIDE_ADD_plural()
{
    return "Přidat snímky";
}

/// <summary>Source: _MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title()
{
    return "Uspořádání";
}

/// <summary>Source: _UNDO_CALENDAR_EVENT_SET_DESCRIPTION</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CALENDAR_EVENT_SET_DESCRIPTION()
{
    return "Nastavit popis události";
}

/// <summary>Source: _SETTINGS_NETWORK_API_NEW_TOKEN.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_title()
{
    return "Nový token API";
}

/// <summary>Source: _REGISTRATION_SEAT_ACTIVATED_WELCOME.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_SEAT_ACTIVATED_WELCOME_label()
{
    return "Vítejte";
}

/// <summary>Source: _UNDO_CLEAR_GROUP_ICON</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CLEAR_GROUP_ICON()
{
    return "Nastavit ikonu skupiny ke smazání";
}

/// <summary>Source: _TIMECODE_WINDOW_STATE_ERROR.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMECODE_WINDOW_STATE_ERROR_title()
{
    return "Chyba";
}

/// <summary>Source: _GLOBAL_NO_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_NO_BUTTON_title()
{
    return "Ne";
}

/// <summary>Source: _PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title()
{
    return "Řádků na snímek";
}

/// <summary>Source: _PRINT_OPTIONS_PRESENTATION_CURRENT_DATE.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title()
{
    return "Dnešní datum";
}

/// <summary>Source: _SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label()
{
    return "Interní";
}

/// <summary>Source: _PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM_title()
{
    return "Nový playlist";
}

/// <summary>Source: _PROINTELLIGENCE_UNDO_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_UNDO_BUTTON_title()
{
    return "Zpět";
}

/// <summary>Source: _SETTINGS_NETWORK_API_NETWORK_OFF.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_API_NETWORK_OFF_message()
{
    return "Zapněte síť, abyste mohli využívat přístup k API.";
}

/// <summary>Source: _EDITOR_PROP_INSPECTOR_TAB.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PROP_INSPECTOR_TAB_title()
{
    return "Prvek";
}

/// <summary>Source: _APP_QUIT_RESI_STREAM_ACTIVE_ALERT.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title()
{
    return "Právě probíhá vysílání a odesílají se soubory Resi. Ukončením se zastaví vysílání a odesílání.";
}

/// <summary>Source: _LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message(object p0)
{
    return string.Format("Aplikace ProPresenter přepnula na „{0}“, ale soubory na tomto disku nejsou dostupné. Znovu připojte disk nebo síťové úložiště a poté na něj znovu přepněte.", p0);
}

/// <summary>Source: _INPUT_PREFERENCES_NEW_INPUT.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_INPUT_PREFERENCES_NEW_INPUT_title()
{
    return "Vstup";
}

/// <summary>Source: _RESOURCE_BUNDLE_CHECK_FAILED.info</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESOURCE_BUNDLE_CHECK_FAILED_info()
{
    return "Některé soubory aplikace se nepodařilo načíst. Přeinstalujte prosím aplikaci ProPresenter do složky Aplikace. Pokud problém přetrvává, zkuste instalační program stáhnout znovu.";
}

/// <summary>Source: _DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label()
{
    return "Předchozí snímek:";
}

/// <summary>Source: _CONNECTED_APPS_ACTIVITY_HEADER.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_ACTIVITY_HEADER_title()
{
    return "Nedávná aktivita";
}

/// <summary>Source: _SETTINGS_NETWORK_PROREMOTE_V2_HEADER.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title()
{
    return "Vzdálený ProPresenter";
}

/// <summary>Source: _APLAY_IMPORT_ALERT_LOGIN_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APLAY_IMPORT_ALERT_LOGIN_BUTTON_title()
{
    return "Přihlaste se do Amazing";
}

/// <summary>Source: _CUE_INSPECTOR_INFO_TAB_DURATION.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_INFO_TAB_DURATION_label()
{
    return "Stopáž";
}

/// <summary>Source: _UNIFIED_ONBOARDING_CLOUD_CHECKING.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_CLOUD_CHECKING_message()
{
    return "Kontrola účtu pro službu Cloud…";
}

/// <summary>Source: _MEDIA_COMPLETION_TARGET_CUE.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_COMPLETION_TARGET_CUE_title()
{
    return "Narážka";
}

/// <summary>Source: _UNDO_EFFECTS_INSERT.plural</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EFFECTS_INSERT_plural()
{
    return "Vložit efekty";
}

/// <summary>Source: _EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label()
{
    return "Zarovnání";
}

/// <summary>Source: _DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY.format</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format(object p0)
{
    return string.Format("{0} s", p0);
}

/// <summary>Source: _SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title()
{
    return "Kanály";
}

/// <summary>Source: _IMPORT_EDITOR_COPYRIGHT_ARTIST.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_EDITOR_COPYRIGHT_ARTIST_label()
{
    return "Umělec";
}

/// <summary>Source: _UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE()
{
    return "Vložit styl textu";
}

/// <summary>Source: _SETTINGS_NETWORK_API_TOKEN_CREATED.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_API_TOKEN_CREATED_title()
{
    return "API token byl vytvořen";
}

/// <summary>Source: LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM.title.no_ellipsis</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM_title_no_ellipsis()
{
    return "Duplikovat";
}

/// <summary>Source: _WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING_title()
{
    return "Začít vytvářet";
}

/// <summary>Source: _TEXT_LINK_SLIDE_LABEL.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_SLIDE_LABEL_title()
{
    return "Štítek snímku";
}

/// <summary>Source: _PRESENTATION_FOOTER_TIMELINE_DURATION.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label()
{
    return "Stopáž";
}

/// <summary>Source: _UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING()
{
    return "Úprava ukotvení v rohu";
}

/// <summary>Source: _MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING.tooltip</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip()
{
    return "Zastavit časovač";
}

/// <summary>Source: _CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message()
{
    return "Je nutná aktualizace";
}

/// <summary>Source: _UNDO_SLIDE_BACKGROUND_COLOR</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_BACKGROUND_COLOR()
{
    return "Nastavit barvu pozadí";
}

/// <summary>Source: _SCREEN_CONFIGURATION_DEVICE_COUNT.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label()
{
    return "Počet zařízení";
}

/// <summary>Source: _LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title()
{
    return "Přejmenovat pracovní prostor";
}

/// <summary>Source: _SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP.description</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description()
{
    return "Spustit nebo smazat prvek na indexu 1–255";
}

/// <summary>Source: _DOWNLOADS_POPOVER_RETRY_BUTTON.tooltip</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip()
{
    return "Zkusit stáhnout znovu";
}

/// <summary>Source: _RECORDING_CONFIRM_STOP_CAPTURE_ALERT.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message()
{
    return "Tato akce ihned zastaví jakékoli probíhající vysílání nebo záznam.";
}

/// <summary>Source: _AUDIO_VIDEO_SYNC_TEST_PATTERN.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title()
{
    return "Synchronizace audia a videa";
}

/// <summary>Source: _MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title()
{
    return "Do konce dne";
}

/// <summary>Source: _UNDO_AUDIENCE_LOOK_REMOVE.plural</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_AUDIENCE_LOOK_REMOVE_plural()
{
    return "Odebrat vzhledy";
}

/// <summary>Source: _DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title()
{
    return "Vymazat";
}

/// <summary>Source: _EFFECT_PARAMETER_GAMMA.name</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_GAMMA_name()
{
    return "Gamma";
}

/// <summary>Source: _DOCUMENT_REMOVE_REFUSED.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOCUMENT_REMOVE_REFUSED_message(object p0)
{
    return string.Format("Soubor „{0}“ se nepodařilo odstranit.", p0);
}

/// <summary>Source: _IMPORT_EDITOR_COPYRIGHT_AUTHOR.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label()
{
    return "Autor";
}

/// <summary>Source: _SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
{
    return "Předchozí položka playlistu:";
}

/// <summary>Source: _BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title()
{
    return "Odebrat";
}

/// <summary>Source: _CONNECTED_APPS_EXPIRY_90_DAYS.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_EXPIRY_90_DAYS_title()
{
    return "Za 90 dní";
}

/// <summary>Source: _SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title()
{
    return "Dostupné aktualizace";
}

/// <summary>Source: _SCREEN_CONFIGURATION_STAGE_SCREEN.name</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name()
{
    return "Obrazovka Stage";
}

/// <summary>Source: _SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO.description</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description()
{
    return "Vymazat vrstvu s audiem";
}

/// <summary>Source: _DIRECTX_ALERT.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DIRECTX_ALERT_message()
{
    return "ProPresenter vyžaduje grafickou kartu a ovladač kompatibilní s DirectX. Ujistěte se, že grafické ovladače v systému jsou aktuální.";
}

/// <summary>Source: _SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message()
{
    return "Neplatný název obrazovky";
}

/// <summary>Source: _SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title()
{
    return "Opustit skupinu";
}

/// <summary>Source: _SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title()
{
    return "Automatické zachování mediálních souborů se stejným názvem";
}

/// <summary>Source: _UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER()
{
    return "Nastavit časovač";
}

/// <summary>Source: _UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT()
{
    return "Nastavit formát odpočtu";
}

/// <summary>Source: _THEMES_MENU_NEW_THEME_FROM_SELECTION.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title()
{
    return "Nový motiv z výběru";
}

/// <summary>Source: _PROINTELLIGENCE_NO_ENTITLEMENT.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_message()
{
    return "Váš účet u služby Fabrikam Media zatím neobsahuje službu ProIntelligence.";
}

/// <summary>Source: _AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title()
{
    return "Zapnout identifikaci";
}

/// <summary>Source: _EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message()
{
    return "Došlo k problému při připojování k ProDisplay";
}

/// <summary>Source: _SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR.info</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info()
{
    return "Přidání připojení k aktuálnímu počítači je neplatné.";
}

/// <summary>Source: _GLOBAL_LIST_SEPARATOR</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_LIST_SEPARATOR()
{
    return ", ";
}

/// <summary>Source: _EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title()
{
    return "Úprava textu v režimu překrytí";
}

/// <summary>Source: _PROINTELLIGENCE_SHOW_SUGGESTIONS.button</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button()
{
    return "Zobrazit návrhy";
}

/// <summary>Source: _UNDO_DOCUMENT_SLIDE_REMOVE_ALL</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL()
{
    return "Odebrat všechny snímky";
}

/// <summary>Source: _RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title()
{
    return "Instalovat enkodér Resi";
}

/// <summary>Source: _REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title()
{
    return "Pokračovat s vodoznakem";
}

/// <summary>Source: _NETWORK_CONTROLLER_NETWORK_BIND_ERROR.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title()
{
    return "Kvůli problému se sítí se nám nepodařilo navázat spojení s očekávaným TCP portem. Síťové funkce mohou být nepoužitelné, dokud nebude aplikace ProPresenter restartována.";
}

/// <summary>Source: _SETTINGS_DEVICES_SERIAL_INPUT_NONE.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title()
{
    return "Žádné";
}

/// <summary>Source: _CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label()
{
    return "Import dokumentů";
}

/// <summary>Source: _MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title()
{
    return "Zobrazit snímek pouze na obrazovkách Stage";
}

/// <summary>Source: _SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title()
{
    return "Autor";
}

/// <summary>Source: _THEMES_title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_title()
{
    return "Motivy";
}

/// <summary>Source: _UNDO_UUID_ARRANGEMENT_ELEMENT_ADD</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD()
{
    return "Přidat prvek";
}

/// <summary>Source: _SETTINGS_DEVICES_NETWORK_PORT.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_NETWORK_PORT_label()
{
    return "Port";
}

/// <summary>Source: _GLOBAL_SHAPE_CUSTOM</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_SHAPE_CUSTOM()
{
    return "Vlastní";
}

/// <summary>Source: _PRESENTATION_PROP_ACTION_VALIDATION_ERROR.tooltip</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip()
{
    return "Prvek nelze najít";
}

/// <summary>Source: _SETTINGS_UPDATES_INSTALLED_VERSION.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_UPDATES_INSTALLED_VERSION_label()
{
    return "Instalovaná verze";
}

/// <summary>Source: _AUDIENCE_LOOKS_PRESETS_title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_PRESETS_title()
{
    return "Předvolby";
}

/// <summary>Source: _MEDIA_MANAGEMENT_PAUSE_ONE_HOUR.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title()
{
    return "Za 1 hodinu";
}

/// <summary>Source: _TEXT_LINK_GROUP_NAME_NEXT_SLIDE.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title()
{
    return "Následující snímek";
}

/// <summary>Source: _UNDO_SLIDE_ELEMENT_INSERT.plural</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_ELEMENT_INSERT_plural()
{
    return "Vložit prvky zobrazení";
}

/// <summary>Source: _MEDIA_BEHAVIOR_CLOUD_ONLY.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_CLOUD_ONLY_title()
{
    return "Pouze v cloudu";
}

/// <summary>Source: _PROINTELLIGENCE_RISK_NO_UNDO.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_RISK_NO_UNDO_title()
{
    return "Nelze vrátit zpět";
}

/// <summary>Source: _CRASH_RECOVERY_RESTART_FAILED.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CRASH_RECOVERY_RESTART_FAILED_message()
{
    return "Aplikaci ProPresenter se nepodařilo restartovat. Zkuste ji prosím spustit znovu.";
}

/// <summary>Source: _SETTINGS_PAGE_NETWORK_LINK_ENABLE.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_ENABLE_title()
{
    return "Povolit připojení sítě";
}

/// <summary>Source: _RESI_STREAM_ERROR_CODE_FOLDER_START.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title()
{
    return "Chyba spuštění složky";
}

/// <summary>Source: _MAIN_MENU_APPLICATION_KEY_MAPPINGS.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title()
{
    return "Mapování kláves...";
}

/// <summary>Source: _SCREEN_CONFIGURATION_NO_SCREEN_SELECTED.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label()
{
    return "Žádná vybraná obrazovka";
}

/// <summary>Source: _LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR.message</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message()
{
    return "Přepněte do jiného pracovního prostoru a zkuste to znovu.";
}

/// <summary>Source: _BIBLE_HEADER_OPTIONS_BUTTON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_HEADER_OPTIONS_BUTTON_title()
{
    return "Volby";
}

/// <summary>Source: _ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title()
{
    return "Návody";
}

/// <summary>Source: _EFFECT_PARAMETER_CONSRAST.name</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_CONSRAST_name()
{
    return "Kontrast";
}

/// <summary>Source: _DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title()
{
    return "Akceptováno";
}

/// <summary>Source: _STICKERS_LOAD_ERROR.title</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_STICKERS_LOAD_ERROR_title()
{
    return "Nelze načíst samolepky";
}

/// <summary>Source: _TOOLBAR_EDITOR_PEN.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TOOLBAR_EDITOR_PEN_label()
{
    return "Vlastní tvar";
}

/// <summary>Source: _LANGUAGE_PREFERENCES_LANGUAGE_GERMAN</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN()
{
    return "Deutsch";
}

/// <summary>Source: _TIMERS_TAB.tooltip</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMERS_TAB_tooltip()
{
    return "Časovače";
}

/// <summary>Source: _RECORDING_WINDOW_PRESET.label</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_PRESET_label()
{
    return "Předvolba:";
}

/// <summary>Source: _COMMUNICATION_DEVICE_SONY_BVW.description</summary>
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_SONY_BVW_description()
{
    return "BVW umožňuje ovládat přehrávání médií pomocí protokolu BVW, například u video přepínače.";
}

    }
