using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations;

/// <summary>
/// Czech ProPresenter string catalog.
/// </summary>
public partial class CsProPresenterTranslation : IProPresenterTranslation {

  #region Translation Getters

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RADAR_TEST_PATTERN_title() {
    return "Radar";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_TRANSITIONS_title() {
    return "Přechody...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_title() {
    return "Efekt pozadí";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_APLAY_USER_title() {
    return "Uživatel";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_TRIGGER_title() {
    return "Spustit";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CLOUD_EDIT_REQUIRES_NEWER_VERSION_info(object? p0) {
    return string.Format("„{0}“ byl upraven v novější verzi programu ProPresenter. Pro pokračování ve spolupráci proveďte aktualizaci.\r\n\r\nVeškeré změny provedené před aktualizací mohou být ztraceny.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title() {
    return "Po uplynutí časovače";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_message(object? p0) {
    return string.Format("{0} vyžaduje oprávnění ke spuštění diagnostiky systému", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VALIDATION_INVALID_TYPE_message(object? p0) {
    return string.Format("Typ hodnoty musí být {0}.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MACRO_title() {
    return "Makro";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_HEADER_label() {
    return "Poznámky snímku";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_DELAY_TIME() {
    return "Nastavit čas zpoždění";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_BUTTON_title() {
    return "Zkusit stáhnout znovu";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATES_DOWNLOAD_ERROR_label() {
    return "Během stahování aktualizace došlo k chybě.\r\nZkuste to prosím později.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_title() {
    return "Vybrat sbírku maker";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE() {
    return "Odebrat akci značky";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_LIBRARY_PLAYLIST_title() {
    return "Playlist knihovny";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_STROKE_SET_WIDTH() {
    return "Nastavit šířku obrysu";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label(object? p0, object? p1) {
    return string.Format("Poslední nota: {0}, Intenzita: {1}", p0, p1);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_GRADIENT_ANGLE_CONTROL_title() {
    return "Úhel";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_POWERPOINT_ERROR_CREATE_IMAGE_ELEMENT_message() {
    return "Během vytváření prvku obrázku snímku došlo k neznámé chybě";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title() {
    return "Vlevo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_LEFT_label() {
    return "Vlevo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CAPTURE_ACTION_INVALID_tooltip(object? p0) {
    return string.Format("Nelze spustit záznam pro předvolbu: {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label() {
    return "Příprava pracovního prostoru";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_EVENT_REPEAT_TUESDAY_label() {
    return "Úterý";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLUE_LEVEL() {
    return "Nastavit úroveň modré obrazovky";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANISTIONS_SAVE_AS_title() {
    return "Uložit jako...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_DISTRIBUTE_VERTICALLY_title() {
    return "Rozmístit svisle";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_description() {
    return "Chyba importu";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_ENCODING_AUDIO_BITRATE_label() {
    return "Bitrate zvuku:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_message() {
    return "Probíhá záznam";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_info() {
    return "Knihovny a seznamy skladeb odstraňujte samostatně.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_title() {
    return "Vlastní barva";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_FUN_LINE_19() {
    return "Jak dát LED stěně najevo, že je hvězdou představení…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_IN_PROGRESS_label() {
    return "Probíhající nahrávání příloh";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_CONTINUE_BETA_title() {
    return "Pokračovat v beta verzi";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CRASH_REPORT_NOT_SUBMITTED_label() {
    return "Hlášení nebylo odesláno. Opravte chyby.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRINT_PROGRESS_PREPARING_label() {
    return "Příprava...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_ADD_TO_PLAYLIST_label(object? p0) {
    return string.Format("{0} Přidat do playlistu", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_SLIDE_label() {
    return "Snímek:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ACCOUNT_REGISTER_BUTTON_title() {
    return "Registrovat";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FILE_CONFLICT_ALERT_REPLACE_MEDIA_ATTACHMENT_message(object? p0) {
    return string.Format("Médium „{0}“ již ve složce MelvoVio existuje.\r\nChcete je nahradit?", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_EXPORT_title() {
    return "Export";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title() {
    return "Stáhnout plugin";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_OFFSET() {
    return "Změnit odsazení stínu";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title() {
    return "Nepřipojeno";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_MACRO_SELECTION_FIELD_title() {
    return "Vybrat makro:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_STATCREW_title() {
    return "StatCrew";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROCONTENT_PLAYLIST_NEW_title() {
    return "Nové";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR() {
    return "Nastavit barvu stínu";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title() {
    return "Akce média";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title() {
    return "Zobrazení mřížky";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title() {
    return "Ignorovat opakování audia";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_THINKING_format(object? p0) {
    return string.Format("Přemýšlení… {0} s", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title() {
    return "M";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_PASSWORD_title() {
    return "Heslo:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility() {
    return "Zvuková stopa";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(object? p0, object? p1) {
    return string.Format("„{0}“ obsahuje více snímků, než kolik umožňuje ProDisplay (maximálně {1} na jednu prezentaci)", p0, p1);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING() {
    return "Nastavit svislý vnitřní okraj masky výplně řádku";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title() {
    return "Žádná";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder() {
    return "Nový motiv";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title() {
    return "Odebrat efekt";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title() {
    return "Odsazení";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRINT_OPTIONS_DISABLED_SLIDE_title() {
    return "Vypnuté snímky";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title() {
    return "Spustit signál médií";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(object? p0) {
    return string.Format("Stahování {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title() {
    return "Upravit stream";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label() {
    return "Opakovat ve stopáži...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_TYPE() {
    return "Typ plynoucího textu";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info(object? p0) {
    return string.Format("ProPresenter umožňuje vkládat pouze zvukové, video, obrazové a animační soubory ve formátu Lottie:\r\n{0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label() {
    return "Přehrát/pozastavit:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_HIDE() {
    return "Nastavit skrytí";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_QUIT() {
    return "Ukončit";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_BLEND_COLOR_name() {
    return "Barva prolnutí";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_BIBLE_SET_REFERENCE() {
    return "Nastavit odkaz na Bibli";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_NO_PLAYLISTS_title() {
    return "Žádné playlisty";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title() {
    return "Přeskočit převod";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info() {
    return "Tuto Bibli nelze stáhnout, protože byla u této licence deaktivována.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_DISK_CODEC_label() {
    return "Kodek:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_KALEIDOSCOPE_3_name() {
    return "Kaleidoskop 3";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(object? p0) {
    return string.Format("Nelze se připojit k „{0}“. Zkontrolujte nastavení uvedeného počítače a zkuste to znovu.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info() {
    return "Zkontrolujte prosím nastavení sítě.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status() {
    return "schváleno automaticky";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_ADVANCED_toolip() {
    return "Rozšířené";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_CORNER_PIN_RESET_ALL_title() {
    return "Obnovit vše";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_SIGN_OUT_title() {
    return "Odhlásit se";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_title() {
    return "Povolit upozornění z webu";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GENERAL_title() {
    return "Obecné";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_title() {
    return "Vyhledávání zařízení";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_ENCODING_CUSTOM_title() {
    return "Vlastní kódování…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_RIGHT_title() {
    return "Vpravo dole";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_MONITOR_AUDIO_tooltip() {
    return "Sledovat audio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_TOOLBAR_TRUNCATE_MIDDLE_title() {
    return "Uprostřed";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_UNFINISHED_CAPTURE_MESSAGE_title() {
    return "Pokračovat v záznamu obrazovky?";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_title() {
    return "Směrování kanálů...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_CLEAR_AUDIO_title() {
    return "Vymazat audio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_PARTIAL_message() {
    return "Váš seznam skladeb je připraven k přehrání, ale část z něj se nezobrazila. Pokud problém přetrvává, obraťte se na podporu.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_START_CREATING_EXPLORE_label() {
    return "Prozkoumejte vizuálně úchvatná média, pomocí kterých můžete vylepšit prezentace";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_TIMER_START_title() {
    return "Spustit";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_AUDIO_ASIO_HEADER_title() {
    return "ASIO";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_INPUT_ACTION_UNDO_SET_INPUT_title() {
    return "Nastavit vstup";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_MTID_label(object? p0) {
    return string.Format("Č. MTID {0}", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_LOCAL_tag() {
    return "Místní pracovní prostor";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ACCOUNT_MORE_INFO_BUTTON_title() {
    return "Další informace…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_ELEMENT_MOVE() {
    return "Přesunout prvek zobrazení";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_message() {
    return "Nelze povolit sestavování textu, když je již povoleno vyříznutí textu.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_UNLOCK_ASPECT_RATIO() {
    return "Odemknout poměr stran";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_title(object? p0) {
    return string.Format("Změnit médium v „{0}“ na „Cloud Only“?", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_subtitle() {
    return "Na tomto zařízení pracujte v soukromí. Nic se nesdílí ani nesynchronizuje.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_RATE_LIMITED_message(object? p0) {
    return string.Format("ProIntelligence je právě zaneprázdněno. Zkuste to znovu za {0} sekund.", p0);
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_NONE_title() {
    return "Žádný";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_FLASH_COLOR() {
    return "Nastavit barvu blikání zprávy na Stage";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_SETTINGS_MEDIA_title() {
    return "Média";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_title() {
    return "Oddělit při novém verši";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_COLOR_FILTER_name() {
    return "Barevný filtr";
  }
  #endregion Translation Getters
}
