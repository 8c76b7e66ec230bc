namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

/// <summary>
/// Translations for ProPresenter.
/// </summary>
public partial class CsProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Gets SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH/label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label() => "Šířka";

    /// <summary>
    /// Gets MESSAGES_WINDOW/CLOCK/PROMPT_TIME_LABEL/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title() => "Čas:";

    /// <summary>
    /// Gets UNDO/CANVAS_ELEMENT/SHADOW_ANGLE.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE() => "Nastavit úhel stínu";

    /// <summary>
    /// Gets UNDO/DOCUMENT_CUE_REMOVE.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE() => "Odebrat narážku";

    /// <summary>
    /// Gets AUDIO_INPUT/ACTION/UNDO_SET_LEVEL/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title() => "Nastavit úroveň";

    /// <summary>
    /// Gets TRANSITIONS/NO_RECENTS/label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_RECENTS_label() => "Žádné nedávno použité přechody";

    /// <summary>
    /// Gets AUDIENCE/LOOKS/MESSAGES/label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MESSAGES_label() => "Zprávy";

    /// <summary>
    /// Gets UNDO/DOCUMENT_CUE/ACTION/EXTERNAL_PRESENTATION_SET_URL.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL() => "Nastavit URL prezentace";

    /// <summary>
    /// Gets UNDO/PLAYLIST/ITEM_SET.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_SET() => "Nastavit položky playlistu";

    /// <summary>
    /// Gets SETTINGS/IMPORT/DURATION_TYPE_TIME/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title() => "Čas";

    /// <summary>
    /// Gets MAIN_MENU/EDITOR/TEXT/CHARACTER_SPACING_SUBMENU/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title() => "Odsazení znaků";

    /// <summary>
    /// Gets SETTINGS/DEVICES/MIDI_MAP/CLEAR_PROPS_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label() => "Prvky:";

    /// <summary>
    /// Gets MEDIA/FILL_TYPE_VIDEO_PLURAL.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL() => "Videa";

    /// <summary>
    /// Gets SLIDE_SIZE/INVALID_ALERT/info.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1) => string.Format("Velikost ({0} x {1}) je neplatná. Výška a šířka musí být mezi 0 a 30\u00A0000.", p0, p1);

    /// <summary>
    /// Gets GLOBAL/VIDEO_INPUT_TYPE_AJA.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA() => "AJA";

    /// <summary>
    /// Gets LIBRARY/PLAYLIST_ITEMS/CONTEXT_MENU/HIDE_MULTIPLE/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title() => "Skrýt položky";

    /// <summary>
    /// Gets SETTINGS/MEDIA/VIDEO_PLAYBACK_SECTION/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title() => "Přehrávání videa";

    /// <summary>
    /// Gets SETTINGS/ACCOUNT/TRIAL_EXPIRATION_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label() => "Vypršení zkušební verze";

    /// <summary>
    /// Gets AUDIENCE/LOOKS/MASK_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MASK_label() => "Maska";

    /// <summary>
    /// Gets SETTINGS/DEVICES/SERIAL_INPUT/DTR/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title() => "DTR";

    /// <summary>
    /// Gets EDITOR/BUILD/START_TYPE_WITH_BUILD/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0) => string.Format("Se sestavou {0}", p0);

    /// <summary>
    /// Gets BIBLE/SETTINGS/SLIDE_OPTIONS/PASSAGE_LAST/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title() => "Pasáž na posledním";

    /// <summary>
    /// Gets COMMUNICATION/DEVICE/CITP/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_CITP_title() => "CITP";

    /// <summary>
    /// Gets UNDO/SCREEN_CONFIGURATION/EDGE_BLEND_SET_MODE.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE() => "Nastavit režim prolnutí okrajů";

    /// <summary>
    /// Gets PLAYLIST/GLOBAL_PLAYLIST/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_PLAYLIST_title() => "Playlist";

    /// <summary>
    /// Gets UNDO/PLAYLIST_ITEM/PLACEHOLDER_UNLINK_ITEM.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM() => "Odebrat odkaz";

    /// <summary>
    /// Gets TEST_PATTERN/AUDIO/MAIN_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_MAIN_label() => "Hlavní";

    /// <summary>
    /// Gets MAIN_MENU/SCREEN/EDIT_STAGE_LAYOUTS/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title() => "Upravit rozložení...";

    /// <summary>
    /// Gets LEGACY_MIGRATION/SHORTFALL_KIND_AUDIO_PLAYLISTS.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS() => "Seznamy skladeb: Všechny";

    /// <summary>
    /// Gets LOCALWORKSPACE/IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR.message.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message() => "Diagnostické údaje se nepodařilo zkopírovat do schránky.";

    /// <summary>
    /// Gets DEVICES/PREFERENCES/MIDI_MAP/CLEAR_MESSAGES_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label() => "Zprávy:";

    /// <summary>
    /// Gets REGISTRATION/INACTIVE_SEAT/ORGANIZATION_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0) => string.Format("{0}!", p0);

    /// <summary>
    /// Gets FILL_LINK/VELREREL/TIME_FORMAT/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title() => "Formát času";

    /// <summary>
    /// Gets REGISTRATION/ERROR/TIME_DISCREPANCY_ALERT/info.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info() => "Obnovit aktuální datum a čas. ProPresenter se nyní uzavře.";

    /// <summary>
    /// Gets TRANSITIONS/MOSAIC/name.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_MOSAIC_name() => "Mozaika";

    /// <summary>
    /// Gets MAIN_MENU/VIEW/TIMERS/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_TIMERS_title() => "Časovače";

    /// <summary>
    /// Gets GLOBAL/AUDIENCE/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_AUDIENCE_title() => "Audience";

    /// <summary>
    /// Gets SETTINGS/LABELS/DEFAULT_NEW_LABEL_NAME/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title() => "Nový štítek";

    /// <summary>
    /// Gets CUE_INSPECTOR/EFFECTS_TAB/PRESET_NAME/label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label() => "Název:";

    /// <summary>
    /// Gets PROINTELLIGENCE/ATTACH_BUTTON/tooltip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip() => "Přiložte soubory, jako jsou poznámky kázání, fotografie seznamu písní nebo pořadí bohoslužby";

    /// <summary>
    /// Gets GLOBAL/VIDEO_INPUT_TYPE_GENERIC.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC() => "Obecné";

    /// <summary>
    /// Gets UNDO/TEXT_STYLES/SET_HORIZONTAL_ALIGNMENT.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT() => "Nastavit zarovnání vodorovně";

    /// <summary>
    /// Gets UNIFIED_ONBOARDING/PARTIAL/subtitle.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle() => "Váš pracovní prostor byl aktualizován, ale některé položky se nepodařilo přenést.";

    /// <summary>
    /// Gets IMPORT/TEXT_PARSING/label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PARSING_label() => "Analýza";

    /// <summary>
    /// Gets CLOUDWORKSPACE/TRANSFER/MEDIA_LIST_STALE/detail.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail() => "Média přidaná nebo změněná na jiných počítačích mohou chybět. ProPresenter to bude zkoušet dál.";

    /// <summary>
    /// Gets UNDO/DATA_LINK_FILL_PCO/SET_THEME.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME() => "Nastavit motiv výplně VelreRel ŽIVĚ";

    /// <summary>
    /// Gets LEGACY_MIGRATION/SHORTFALL_KIND_WORKSPACE_SETTINGS.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS() => "Některá nastavení pracovního prostoru";

    /// <summary>
    /// Gets MAIN_TOOLBAR/LIVE_BUTTON/toolTip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip() => "Změnit živé zachytávání";

    /// <summary>
    /// Gets SCREEN/PREFERENCES/TIMING_SOURCE/AUTOMATIC/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title() => "Automaticky";

    /// <summary>
    /// Gets MEDIA_BIN/CONTEXT_MENU/PLAYBACK/STANDARD_LOOP/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title() => "Standardní";

    /// <summary>
    /// Gets CLOUDWORKSPACE/IMPORT_PROGRESS/CLOUD_FINALIZATION_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label() => "Dokončení nastavení cloudového pracovního prostoru";

    /// <summary>
    /// Gets LIBRARY/PLAYLIST/OUTLINE/NEW_MENU/NEW_PCO_PLAYLIST_FOLDER/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title() => "Služba VelreRel...";

    /// <summary>
    /// Gets SCREEN_CONFIGURATION/COLUMN_COUNT_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label() => "Sloupce";

    /// <summary>
    /// Gets PRO_CONTENT/MEDIA_BIN/UNAUTHORIZED_DOWNLOAD/text.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text() => "Chcete-li pokračovat, musíte vytvořit uživatelský účet.";

    /// <summary>
    /// Gets PLAYLIST/HEADER/DURATION_HOUR_PLURAL/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0) => string.Format("HODINY: {0}", p0);

    /// <summary>
    /// Gets SCREEN_CONFIGURATION/HARDWARE_TAB/OUTPUT_TARGET_TWO_BY_TWO/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title() => "Rozdělení 2 x 2";

    /// <summary>
    /// Gets THEMES/POPOVER/NEW_THEME_BUTTON/tooltip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip() => "Nový motiv";

    /// <summary>
    /// Gets REGISTRATION/WELCOME/WELCOME_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_WELCOME_label() => "Vítejte";

    /// <summary>
    /// Gets ACTION/TYPE/HLS_STREAM/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_HLS_STREAM_title() => "Videopřenos";

    /// <summary>
    /// Gets EDITOR/PRESENTATION/SHAPE_INSPECTOR/SHADOW_OFFSET_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label() => "Odsazení";

    /// <summary>
    /// Gets MAIN_MENU/FILE/NEW_PLAYLIST/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title() => "Nový playlist";

    /// <summary>
    /// Gets EXPORT/TO_PRODISPLAY/STATUS/TOO_MANY_ITEMS_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0) => string.Format("Prezentace obsahuje více snímků, než kolik podporuje ProDisplay ({0} max)", p0);

    /// <summary>
    /// Gets PRO_CONTENT/MEDIA_BIN/REQUIRES_PREMIUM/message.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message() => "Tento obsah vyžaduje prémiové předplatné ProContent.";

    /// <summary>
    /// Gets SETTINGS/RESI/ENCODER_INSTALLING_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label() => "Instalace…";

    /// <summary>
    /// Gets MEDIA_BIN/TOOLBAR/NEW_MENU/FROM_FINDER_windows/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title() => "Z prohlížeče…";

    /// <summary>
    /// Gets ONBOARDING/ADDITIONAL_RESOURCES/BLOG/subtitle.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle() => "Zůstaňte v obraze s nejnovějšími zprávami, tipy a aktualizacemi produktů.";

    /// <summary>
    /// Gets IMPORT/ERROR/CLIPBOARD_DOES_NOT_CONTAIN_TEXT/info.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info() => "Schránka neobsahuje žádný text k importu";

    /// <summary>
    /// Gets RESI/PREFERENCES/SETTINGS/INSTALLING_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label() => "Instalování...";

    /// <summary>
    /// Gets MAIN_MENU/EDITOR/TEXT/APPLY_TEXT_STYLE_TO_ALL_SLIDES/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title() => "Použít styl textu na všech snímcích";

    /// <summary>
    /// Gets RESI/SOCIAL_DESCRIPTION/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_SOCIAL_DESCRIPTION_title() => "Popis události:";

    /// <summary>
    /// Gets PRESENTATION/CONTEXT_MENU/ADD_MEDIA_ACTION/FROM_FINDER_windows/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title() => "Z prohlížeče…";

    /// <summary>
    /// Gets UNDO/DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE/plural.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural() => "Nahradit narážky timeline";

    /// <summary>
    /// Gets SETTINGS/APLAY/MARKETING/TAGLINE/description.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description() => "Neděle je teď ještě příjemnější.";

    /// <summary>
    /// Gets IMPORT/POWERPOINT/ERROR/RESOURCE_DIRECTORY_UNAVAILABLE/message.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message() => "Přístup ke složce s platnými zdroji obrázků není možný";

    /// <summary>
    /// Gets ADVANCED_PREFERENCES/SEARCH_PATH_OPTION/VIDEOS/mac_title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title() => "Filmy";

    /// <summary>
    /// Gets THEMES/POPOVER/BROWSE_PROCONTENT_THEMES/tooltip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip() => "Procházet motivy s ProContentem";

    /// <summary>
    /// Gets UNDO/EDITOR_TEXT/ALIGNMENT_JUSTIFIED.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED() => "Zarovnat do bloku";

    /// <summary>
    /// Gets UNDO/EDITOR_TEXT/SET_BACKGROUND_EFFECT_BLUR.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR() => "Nastavit saturaci rozmazání";

    /// <summary>
    /// Gets PRESENTATION/QUICK_SEARCH/PREVIEW/LIBRARY_LINK_BUTTON/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title() => "Připojit";

    /// <summary>
    /// Gets EDITOR/BUILD_OUT/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_OUT_title() => "Konec sestavy";

    /// <summary>
    /// Gets MAIN_TOOLBAR/BIBLE_BUTTON/toolTip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip() => "Vytvořit snímky a prezentace z Bible";

    /// <summary>
    /// Gets SETTINGS/SCREENS/RENDER_FORMAT/REC_2100_HLG.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG() => "HDR - Rec. 2100 HLG";

    /// <summary>
    /// Gets PROINTELLIGENCE/SUGGESTION/CHECK_PROMPT.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT() => "Podívejte se na playlist na tuto neděli, zda v něm nejsou nějaké problémy";

    /// <summary>
    /// Gets MULTITRACKS/MISSING_SEARCH_TERM/RECOVERY_SUGGESTION.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION() => "Zadejte hledaný výraz.";

    /// <summary>
    /// Gets LOCALWORKSPACE/DELETE_WORKSPACE_ERROR.message.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message() => "Pracovní prostor se nepodařilo odstranit.";

    /// <summary>
    /// Gets REGISTRATION/SEAT_ACTIVATED/GET_STARTED/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title() => "Začít";

    /// <summary>
    /// Gets VISIBILITY/LINK/CONDITION_HAS_TEXT/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title() => "Obsahuje text";

    /// <summary>
    /// Gets MEDIA/SAME_NAME_ALERT/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_ALERT_title(object p0) => string.Format("Médium s názvem „{0}“ již existuje", p0);

    /// <summary>
    /// Gets LABEL/PREFERENCES/DEFAULT_GROUP_ENDING/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title() => "Ukončení";

    /// <summary>
    /// Gets PRESENTATION/TIMER_ACTION/VALIDATION_ERROR/tooltip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip() => "Časovač nelze najít";

    /// <summary>
    /// Gets MEDIA_BIN/TOOLBAR/GRID_VIEW/tooltip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip() => "Zobrazení v mřížce";

    /// <summary>
    /// Gets USER_FEEDBACK/INTERNAL_WINDOW/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title() => "Odeslat interní hlášení o chybě";

    /// <summary>
    /// Gets EDITOR/PRESENTATION/PRESENTATION_INSPECTOR/BACKGROUND_ENABLE_BUTTON/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title() => "Pozadí";

    /// <summary>
    /// Gets ONBOARDING/WELCOME/SIGN_IN/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_SIGN_IN_title() => "Přihlásit se";

    /// <summary>
    /// Gets MEDIA_BIN/UNMANAGED_MONITORING_LIMITED/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title() => "Zpoždění v aktualizacích médií";

    /// <summary>
    /// Gets MEDIA_BIN/DOWNLOAD_CANCEL/tooltip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip() => "Zrušit stahování";

    /// <summary>
    /// Gets MAIN_MENU/EDIT/SPELLING_AND_GRAMMAR_SUBMENU/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title() => "Gramatika a pravopis";

    /// <summary>
    /// Gets PRESENTATION/CONTEXT_MENU/QUICK_EDIT/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title() => "Rychlá úprava";

    /// <summary>
    /// Gets UPDATE/CHANNEL/RELEASE/MENU/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_RELEASE_MENU_title() => "Stabilní";

    /// <summary>
    /// Gets CALENDAR/VIEW/EVENT_NAME/placeholder.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder() => "Název události";

    /// <summary>
    /// Gets PROINTELLIGENCE/APPROVAL/ALWAYS_ASK/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title() => "Vždy se zeptejte";

    /// <summary>
    /// Gets CLOUD/ONBOARDING/RETURNING_USERS/UNMANAGED_MEDIA/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title() => "Nespravovaná média";

    /// <summary>
    /// Gets PRESENTATION/SLIDE_ACTION/VALIDATION/TEXT_MISSING_MEDIA_ERROR/tooltip.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0) => string.Format("Výplň médií textu „{0}“ – výplň médií nenalezena", p0);

    /// <summary>
    /// Gets CUE_INSPECTOR/PROPERTIES_TAB/PLAYBACK_BEHAVIOR/SOFT_LOOP_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label() => "Opakování s přechodem";

    /// <summary>
    /// Gets LEGACY_MIGRATION/SHORTFALL_KIND_PRESENTATIONS.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0) => string.Format("Prezentace: {0}", p0);

    /// <summary>
    /// Gets SETTINGS/DEVICES/MIDI_MAP/VIDEO_CONTROLS/PLAY_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() => "Přehrát:";

    /// <summary>
    /// Gets SYNC/PREFERENCES/FOLDER_SELECTION_DIALOG/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title() => "Vybrat složku";

    /// <summary>
    /// Gets EFFECT_PARAMETER/STRING_LENGTH/name.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STRING_LENGTH_name() => "Délka řetězce (";

    /// <summary>
    /// Gets UNDO/EDITOR_TEXT/ALIGNMENT.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT() => "Nastavit zarovnání";

    /// <summary>
    /// Gets THEMES/MENU/REMOVE_THEME/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_REMOVE_THEME_title() => "Smazat motiv";

    /// <summary>
    /// Gets EDITOR/BUILD/DELAY_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DELAY_label() => "Zpoždění";

    /// <summary>
    /// Gets SETTINGS/GENERAL/COPYRIGHT_REPORTING/BUTTON/desc.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc() => "Automaticky hlásit využití skladeb RALVAVIA";

    /// <summary>
    /// Gets SETTINGS/GENERAL/HEADER_SUPPORT_FILES/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title() => "Umístění podporovaných souborů";

    /// <summary>
    /// Gets CUE_INSPECTOR/AUDIO_TAB/FADE_IN_label.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label() => "Přechod do";

    /// <summary>
    /// Gets SETTINGS/PAGE_NETWORK/LINK_ADD_CONNECTION_DIALOG/info.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info() => "Zařízení, ke kterému se připojujete, musí být ve stejné místní síti.";

    /// <summary>
    /// Gets PROCONTENT/DOWNLOAD_DIALOG/DOWNLOAD_BUTTON/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title() => "Stáhnout";

    /// <summary>
    /// Gets ONBOARDING/ADDITIONAL_RESOURCES/DOWNLOADING/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(object p0) => string.Format("{0} Pracovní prostor bude k dispozici za chvíli.", p0);

    /// <summary>
    /// Gets TEXT_LINK/RALVAVIA/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_RALVAVIA_title() => "RALVAVIA";

    /// <summary>
    /// Gets SCREEN_CONFIGURATION/SCREEN_ARRANGEMENT/MIRROR/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title() => "Zrdcadlení";

    /// <summary>
    /// Gets SETTINGS/IMPORT/VIDEO_BEHAVIOR/title.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title() => "Chování";
}
