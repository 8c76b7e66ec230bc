using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations
{
  public partial class CsProPresenterTranslation : IProPresenterTranslation
  {
    /// <summary>
    /// Editor RALVAVIA
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_RALVAVIA_EDITOR_ITEM_title()
    {
      return @"Editor RALVAVIA";
    }


    /// <summary>
    /// Zakázat vykreslování
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_DISABLE_RENDERING() { return @"Zakázat vykreslování"; }


    /// <summary>
    /// Předchozí snímek:
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label()
    {
      return @"Předchozí snímek:";
    }


    /// <summary>
    /// {0} · 1 snímek
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDE_label(object p0)
    {
      return string.Format(@"{0} · 1 snímek", p0);
    }


    /// <summary>
    /// Ztišit vše
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_tooltip()
    {
      return @"Ztišit vše";
    }


    /// <summary>
    /// Motiv
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_THEME_title()
    {
      return @"Motiv";
    }


    /// <summary>
    /// Odeslat
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_SEND_BUTTON_title()
    {
      return @"Odeslat";
    }


    /// <summary>
    /// Licenční podmínky
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_LICENSE_AGREEMENT_BUTTON_title()
    {
      return @"Licenční podmínky";
    }


    /// <summary>
    /// Po {0} s
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_label(object p0)
    {
      return string.Format(@"Po {0} s", p0);
    }


    /// <summary>
    /// Médium se z tohoto počítače odebere po dokončení nahrávání.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_UPGRADE_CLOUD_ONLY_message()
    {
      return @"Médium se z tohoto počítače odebere po dokončení nahrávání.";
    }


    /// <summary>
    /// Všechny zprávy
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES()
    {
      return @"Všechny zprávy";
    }


    /// <summary>
    /// Následující snímek
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEXT_SLIDE_title()
    {
      return @"Následující snímek";
    }


    /// <summary>
    /// Aktualizováno {0}
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_UPDATED_label(object p0)
    {
      return string.Format(@"Aktualizováno {0}", p0);
    }


    /// <summary>
    /// Testovací zvuk
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip()
    {
      return @"Testovací zvuk";
    }


    /// <summary>
    /// Překlopit vodorovně
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_HORIZONTALLY_title()
    {
      return @"Překlopit vodorovně";
    }


    /// <summary>
    /// Zdroj časování
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_title()
    {
      return @"Zdroj časování";
    }


    /// <summary>
    /// Tento licenční klíč již není platný.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info()
    {
      return @"Tento licenční klíč již není platný.";
    }


    /// <summary>
    /// Přidat média
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title()
    {
      return @"Přidat média";
    }


    /// <summary>
    /// Aktivní
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title()
    {
      return @"Aktivní";
    }


    /// <summary>
    /// Média
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_MEDIA_title()
    {
      return @"Média";
    }


    /// <summary>
    /// Probíhá export
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_PROGRESS_title()
    {
      return @"Probíhá export";
    }


    /// <summary>
    /// Zahrnout playlist knihovny
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_tooltip()
    {
      return @"Zahrnout playlist knihovny";
    }


    /// <summary>
    /// Vložit masku
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_INSERT() { return @"Vložit masku"; }


    /// <summary>
    /// Mapa DMX
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_BUTTON_title()
    {
      return @"Mapa DMX";
    }


    /// <summary>
    /// Přejít na začátek
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip()
    {
      return @"Přejít na začátek";
    }


    /// <summary>
    /// Snímek motivu neobsahuje žádné prvky
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_TEMPLATE_INVALID_ALERT_message()
    {
      return @"Snímek motivu neobsahuje žádné prvky";
    }


    /// <summary>
    /// Automaticky odesílat prezentace a média
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_AUTO_UPLOAD_title()
    {
      return @"Automaticky odesílat prezentace a média";
    }


    /// <summary>
    /// Nastavit stopáž opakování
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME() { return @"Nastavit stopáž opakování"; }


    /// <summary>
    /// Inspektor
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_INSPECTOR_BUTTON_title()
    {
      return @"Inspektor";
    }


    /// <summary>
    /// Nastavit album
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_ALBUM() { return @"Nastavit album"; }


    /// <summary>
    /// Obrazovka se musí pojmenovat
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info()
    {
      return @"Obrazovka se musí pojmenovat";
    }


    /// <summary>
    /// Pracovní prostor v cloudu s názvem „{0}“ již existuje. Zvolte jiný název.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message(object p0)
    {
      return string.Format(@"Pracovní prostor v cloudu s názvem „{0}“ již existuje. Zvolte jiný název.", p0);
    }


    /// <summary>
    /// Akční stopa
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_ACTION_TRACK_accessibility()
    {
      return @"Akční stopa";
    }


    /// <summary>
    /// Přechody...
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_TRANSITIONS_title()
    {
      return @"Přechody...";
    }


    /// <summary>
    /// Středový tabulátor
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_CENTER_TABSTOP_title()
    {
      return @"Středový tabulátor";
    }


    /// <summary>
    /// PLAYLIST
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_PLAYLIST_HEADER_title()
    {
      return @"PLAYLIST";
    }


    /// <summary>
    /// Barva pozadí miniatury
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title()
    {
      return @"Barva pozadí miniatury";
    }


    /// <summary>
    /// Posunout výstup
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_OUTPUT_MOVE() { return @"Posunout výstup"; }


    /// <summary>
    /// Platnost ProPresenter+ brzy vyprší!
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WARNING_ALERT_message()
    {
      return @"Platnost ProPresenter+ brzy vyprší!";
    }


    /// <summary>
    /// Nahrávání pracovního prostoru
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message()
    {
      return @"Nahrávání pracovního prostoru";
    }


    /// <summary>
    /// Pravoúhlý trojúhelník
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_RIGHT_TRIANGLE() { return @"Pravoúhlý trojúhelník"; }


    /// <summary>
    /// Nastavit přechod textu
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT() { return @"Nastavit přechod textu"; }


    /// <summary>
    /// G (zel.):
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_GREEN_ABBREVIATION_title()
    {
      return @"G (zel.):";
    }


    /// <summary>
    /// Autorská práva
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title()
    {
      return @"Autorská práva";
    }


    /// <summary>
    /// Zprávy
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_MESSAGES_SHORT_title()
    {
      return @"Zprávy";
    }


    /// <summary>
    /// ProRes 4444 XQ
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title() { return @"ProRes 4444 XQ"; }


    /// <summary>
    /// Rozmazání pozadí
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title()
    {
      return @"Rozmazání pozadí";
    }


    /// <summary>
    /// Síťový disk nebo složka v cloudu, například sdílený server nebo iCloud Drive, nereaguje. Otevření prohlížeče souborů by nyní mohlo způsobit zamrznutí aplikace ProPresenter. Znovu připojte disk, chvíli počkejte a zkuste to znovu, nebo restartujte počítač Mac.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_message()
    {
      return @"Síťový disk nebo složka v cloudu, například sdílený server nebo iCloud Drive, nereaguje. Otevření prohlížeče souborů by nyní mohlo způsobit zamrznutí aplikace ProPresenter. Znovu připojte disk, chvíli počkejte a zkuste to znovu, nebo restartujte počítač Mac.";
    }


    /// <summary>
    /// Snímky dle skupin
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title()
    {
      return @"Snímky dle skupin";
    }


    /// <summary>
    /// Velikost znaků
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title()
    {
      return @"Velikost znaků";
    }


    /// <summary>
    /// Vybraná skupina umístění se již používá u jiného vysílání. Vyberte jinou skupinu nebo vytvořte nové umístění pro spuštění vysílání.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message()
    {
      return @"Vybraná skupina umístění se již používá u jiného vysílání. Vyberte jinou skupinu nebo vytvořte nové umístění pro spuštění vysílání.";
    }


    /// <summary>
    /// {0}/{1} volná místa
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_COUNT_label(object p0, object p1)
    {
      return string.Format(@"{0}/{1} volná místa", p0, p1);
    }


    /// <summary>
    /// Doporučené
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_FEATURED_title()
    {
      return @"Doporučené";
    }


    /// <summary>
    /// Témata
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_DESTINATION_ROOT_title()
    {
      return @"Témata";
    }


    /// <summary>
    /// Nastavit změnu barvy odpočtu audia
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS() { return @"Nastavit změnu barvy odpočtu audia"; }


    /// <summary>
    /// Smazat předvolbu záznamu
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title() { return @"Smazat předvolbu záznamu"; }


    /// <summary>
    /// Došlo k problému s poskytnutým kódem pro odemknutí.
    /// 
    /// Pokud se domníváte, že by tento kód měl být funkční, kontaktujte podporu.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_INVALID_LICENSE()
    {
      return "Došlo k problému s poskytnutým kódem pro odemknutí.\r\n\r\nPokud se domníváte, že by tento kód měl být funkční, kontaktujte podporu.";
    }


    /// <summary>
    /// Rozvržení Stage
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title()
    {
      return @"Rozvržení Stage";
    }


    /// <summary>
    /// Připojení k pracovnímu prostoru…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_status()
    {
      return @"Připojení k pracovnímu prostoru…";
    }


    /// <summary>
    /// Nastavit zdroj textové lišty
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE() { return @"Nastavit zdroj textové lišty"; }


    /// <summary>
    /// Nast. narážku
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET() { return @"Nast. narážku"; }


    /// <summary>
    /// Databáze znalostí
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_KNOWLEDGE_BASE_title()
    {
      return @"Databáze znalostí";
    }


    /// <summary>
    /// Některé možnosti mohou být nedostupné v závislosti na konfiguraci hardwaru.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDERING_HELP_message_win()
    {
      return @"Některé možnosti mohou být nedostupné v závislosti na konfiguraci hardwaru.";
    }


    /// <summary>
    /// Nastavit pruh podle počtu slov
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_BY_WORD() { return @"Nastavit pruh podle počtu slov"; }


    /// <summary>
    /// Chytré seznamy skladeb zobrazují vše, co se nachází ve složce, na kterou odkazují. Přidejte do této složky soubory a zobrazí se zde.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_description()
    {
      return @"Chytré seznamy skladeb zobrazují vše, co se nachází ve složce, na kterou odkazují. Přidejte do této složky soubory a zobrazí se zde.";
    }


    /// <summary>
    /// vypršela platnost
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRED_BADGE_title()
    {
      return @"vypršela platnost";
    }


    /// <summary>
    /// Předplatit…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PURCHASE_LICENSE_BUTTON_title()
    {
      return @"Předplatit…";
    }


    /// <summary>
    /// Vybrat playlist médií:
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label()
    {
      return @"Vybrat playlist médií:";
    }


    /// <summary>
    /// Nastavit výchozí otočení
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_NATIVE_ROTATION() { return @"Nastavit výchozí otočení"; }


    /// <summary>
    /// Úpravy
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_MENU_title()
    {
      return @"Úpravy";
    }


    /// <summary>
    /// Výstup
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_label()
    {
      return @"Výstup";
    }


    /// <summary>
    /// Zachovat barvu písma
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_title()
    {
      return @"Zachovat barvu písma";
    }


    /// <summary>
    /// Zakupte si předplatné ProPresenter, abyste mohli tuto verzi používat bez vodoznaků nebo přejít na poslední verzi podporovanou aktuální licencí.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_info()
    {
      return @"Zakupte si předplatné ProPresenter, abyste mohli tuto verzi používat bez vodoznaků nebo přejít na poslední verzi podporovanou aktuální licencí.";
    }


    /// <summary>
    /// Zarovnat prvky
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_ARRANGE() { return @"Zarovnat prvky"; }


    /// <summary>
    /// Akce prezentace
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label()
    {
      return @"Akce prezentace";
    }


    /// <summary>
    /// Interní chyba: uveden neplatný koncový bod nahrávání
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOAD_ERROR_INVALID_ENDPOINT_message()
    {
      return @"Interní chyba: uveden neplatný koncový bod nahrávání";
    }


    /// <summary>
    /// Změny a aktualizace v tomto pracovním prostoru se nesynchronizují. Chcete-li synchronizaci obnovit, proveďte prosím aktualizaci svého účtu v nastavení účtu.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_tooltip()
    {
      return @"Změny a aktualizace v tomto pracovním prostoru se nesynchronizují. Chcete-li synchronizaci obnovit, proveďte prosím aktualizaci svého účtu v nastavení účtu.";
    }


    /// <summary>
    /// Zapamatovat volbu
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_REMEMBER_MY_CHOICE_title()
    {
      return @"Zapamatovat volbu";
    }


    /// <summary>
    /// Zapínat obrazovky při spuštění automaticky
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_title()
    {
      return @"Zapínat obrazovky při spuštění automaticky";
    }


    /// <summary>
    /// Export nebyl dokončen. Zkontrolujte připojení a zkuste to znovu.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_EXPORT_FAILED_label()
    {
      return @"Export nebyl dokončen. Zkontrolujte připojení a zkuste to znovu.";
    }


    /// <summary>
    /// Vyberte složku „… “
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_CHOOSE_FOLDER_title()
    {
      return @"Vyberte složku „… “";
    }


    /// <summary>
    /// Gamma
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_GAMMA_label()
    {
      return @"Gamma";
    }


    /// <summary>
    /// První podtržení
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BUILD_FROM_FIRST_UNDERLINE_MENU_ITEM_title()
    {
      return @"První podtržení";
    }


    /// <summary>
    /// ProPresenter nemůže přehrát tuto URL.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_REJECTED_label()
    {
      return @"ProPresenter nemůže přehrát tuto URL.";
    }


    /// <summary>
    /// 1 dokument se nepodařilo zahrnout, proto ve výsledku chybí:
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_singular()
    {
      return @"1 dokument se nepodařilo zahrnout, proto ve výsledku chybí:";
    }


    /// <summary>
    /// Dole uprostřed
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title()
    {
      return @"Dole uprostřed";
    }


    /// <summary>
    /// Přejít na 25 sekund před koncem
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_25_tooltip()
    {
      return @"Přejít na 25 sekund před koncem";
    }


    /// <summary>
    /// Zkratku nelze použít
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_message()
    {
      return @"Zkratku nelze použít";
    }


    /// <summary>
    /// Úroveň bílé
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_WHITE_LEVEL_title()
    {
      return @"Úroveň bílé";
    }


    /// <summary>
    /// Stage
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_STAGE_title()
    {
      return @"Stage";
    }


    /// <summary>
    /// Vložit
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PASTE_ACTION() { return @"Vložit"; }


    /// <summary>
    /// Nový
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NEW()
    {
      return @"Nový";
    }


    /// <summary>
    /// Přidání tohoto pracovního prostoru vyžaduje {0} více místa na disku. Uvolněte místo a zkuste to znovu.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_description(object p0)
    {
      return string.Format(@"Přidání tohoto pracovního prostoru vyžaduje {0} více místa na disku. Uvolněte místo a zkuste to znovu.", p0);
    }


    /// <summary>
    /// Přejmenovat vodítko
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_GUIDELINE_REMOVE() { return @"Přejmenovat vodítko"; }


    /// <summary>
    /// Velikost hvězdy
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STAR_SIZE_name() { return @"Velikost hvězdy"; }


    /// <summary>
    /// Nyní máte nainstalovanou verzi {0}, je však dostupná nová verze {1}.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative(object p0, object p1)
    {
      return string.Format(@"Nyní máte nainstalovanou verzi {0}, je však dostupná nová verze {1}.", p0, p1);
    }


    /// <summary>
    /// Stahování
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DOWNLOADS_PLAYLIST_title()
    {
      return @"Stahování";
    }


    /// <summary>
    /// Během načítání dokumentu pro export došlo k chybě
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_URL_message()
    {
      return @"Během načítání dokumentu pro export došlo k chybě";
    }


    /// <summary>
    /// Auto
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_CHANNEL_AUTO_MAP_BUTTON_title()
    {
      return @"Auto";
    }


    /// <summary>
    /// Vypršení nájmu
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_RENTAL_EXPIRATION_label()
    {
      return @"Vypršení nájmu";
    }


    /// <summary>
    /// Chyba během přesouvání exportované části PowerPointu do zdrojů dokumentu
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_MOVING_PICTURE_TO_RESOURCES_message()
    {
      return @"Chyba během přesouvání exportované části PowerPointu do zdrojů dokumentu";
    }


    /// <summary>
    /// Z klíče
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_KEY_VALUE_PLACEHOLDER_title()
    {
      return @"Z klíče";
    }


    /// <summary>
    /// opakovat:
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEATS_label()
    {
      return @"opakovat:";
    }


    /// <summary>
    /// Síť
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PAGE_title()
    {
      return @"Síť";
    }


    /// <summary>
    /// H.265
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H265_title() { return @"H.265"; }


    /// <summary>
    /// Výchozí ({0} sekund/y)
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_title(object p0)
    {
      return string.Format(@"Výchozí ({0} sekund/y)", p0);
    }


    /// <summary>
    /// Časovač
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_TIMER_title()
    {
      return @"Časovač";
    }


    /// <summary>
    /// Aktivní nastavení
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_ACTIVE_SETTINGS_title()
    {
      return @"Aktivní nastavení";
    }


    /// <summary>
    /// Obrázek
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_IMAGE_MEDIA_title()
    {
      return @"Obrázek";
    }


    /// <summary>
    /// Aplikaci ProPresenter se nepodařilo dokončit vypnutí synchronizace médií pro tento pracovní prostor. Pro dokončení restartujte aplikaci ProPresenter.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MEDIA_SYNC_info()
    {
      return @"Aplikaci ProPresenter se nepodařilo dokončit vypnutí synchronizace médií pro tento pracovní prostor. Pro dokončení restartujte aplikaci ProPresenter.";
    }


    /// <summary>
    /// Odhlášení z účtu {0}deaktivuje licenci ProPresenter a veškerá stažená cloudová pracovní prostředí přestanou synchronizovat.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info(object p0)
    {
      return string.Format(@"Odhlášení z účtu {0}deaktivuje licenci ProPresenter a veškerá stažená cloudová pracovní prostředí přestanou synchronizovat.", p0);
    }


    /// <summary>
    /// Nastavit ignorování audia s opakováním
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO() { return @"Nastavit ignorování audia s opakováním"; }


    /// <summary>
    /// Automaticky kontrolovat aktualizace seznamu skladeb
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_title()
    {
      return @"Automaticky kontrolovat aktualizace seznamu skladeb";
    }


    /// <summary>
    /// Odebrat obrazovky
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE_plural() { return @"Odebrat obrazovky"; }


    /// <summary>
    /// Dolů
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_BOTTOM_label()
    {
      return @"Dolů";
    }


    /// <summary>
    /// Nelze vytvořit pracovní prostor
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_title()
    {
      return @"Nelze vytvořit pracovní prostor";
    }

  }
}
