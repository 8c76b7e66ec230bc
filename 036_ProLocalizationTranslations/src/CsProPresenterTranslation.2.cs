/*
 * Supplies Czech text for the ProPresenter interface, one member per message key, as one part of a
 * partial class that implements IProPresenterTranslation. Most members return a fixed string
 * literal. Members that take object arguments build a new string on each call through C# string
 * interpolation, which places each argument's text at a fixed spot in the sentence. No member
 * keeps state, so calls may happen in any order and from any thread. The remaining interface
 * members live in the other parts of this partial class.
 */
namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
    public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title() => "Neznámá akce";
    /// <summary>
    /// The \r\n\r\n pairs give a blank line between the two paragraphs, and the argument sits
    /// inside Czech „“ quotes; for example arg0 = "Sbor" yields „Sbor“ at the start of the first
    /// paragraph.
    /// </summary>
    public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object arg0) => $"„{arg0}“ bylo upraveno v novější verzi programu ProPresenter.\r\n\r\nPro pokračování ve spolupráci proveďte aktualizaci, případně si vytvořte lokální kopii.";
    public string Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title() => "Plocha";
    public string Get_EFFECT_PARAMETER_COLOR_REMOVAL_name() => "Odebrání barvy";
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET() => "Nastavit cíl dokončení narážky";
    /// <summary>
    /// The argument appears in parentheses at the end of the sentence; with arg0 = "PC-1" the
    /// result ends with "(PC-1)." and a null argument leaves empty parentheses, since interpolation
    /// formats null as an empty string.
    /// </summary>
    public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(object arg0) => $"Nic se nemění. Veškerá média zůstávají na tomto počítači ({arg0}).";
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label() => "Vyberte sbírku prvků:";
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message() => "Tento export nahrazuje stávající prezentaci v aplikaci ProDisplay.";
    /// <summary>
    /// Order of arguments matters: arg0 is placed before "je vázáno na" and arg1 after it, so
    /// swapping them at the call site reverses the meaning of the conflict message.
    /// </summary>
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(object arg0, object arg1) => $"{arg0} je vázáno na {arg1}. Nová vazba se projeví až po vyřešení konfliktu.";
    public string Get_SAMPLE_CONTENT_PROGRESS_label() => "Stahování ukázkového obsahu…";
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title() => "Nová knihovna";
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title() => "Upravit";
    public string Get_LEGACY_SOURCE_CHANGED_UPGRADE_button() => "Další aktualizace";
    /// <summary>
    /// Interpolation calls the argument's own formatting, so a number works as well as text; arg0 =
    /// 42 gives "ID enkodéru: 42".
    /// </summary>
    public string Get_RECORDING_WINDOW_RESI_ENCODER_label(object arg0) => $"ID enkodéru: {arg0}";
    /// <summary>
    /// The argument is placed mid-sentence, right after "exportu", and the text has no closing
    /// period; arg0 = "report.pdf" gives "Během exportu report.pdf došlo k chybě".
    /// </summary>
    public string Get_EXPORT_ERROR_GENERAL_ERROR_message(object arg0) => $"Během exportu {arg0} došlo k chybě";
    public string Get_SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label() => "Odhlášen";
    /// <summary>
    /// The argument is appended directly after "všechny" with no quotes, so whatever word the
    /// caller passes becomes the object of the sentence as given, without any Czech case change.
    /// </summary>
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_OF_TYPE_title(object arg0) => $"Odebrat všechny {arg0}";
    public string Get_UNDO_MESSAGES_NETWORK_VISIBILITY() => "Nastavit viditelnost sítě";
    public string Get_TRANSITIONS_CHOOSE_TRANSITION_BUTTON_title() => "Vybrat přechod";
    public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL() => "Nastavit výplň médií textu";
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_TIME_REMAINING_title() => "Zbývá čas";
    public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title() => "Přesunout do složky…";
    public string Get_STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title() => "Skrýt";
    public string Get_TRANSITIONS_CHOOSE_BUTTON_title() => "Vybrat...";
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label() => "Zobrazit středový kruh";
    public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT() => "Nastavit formát času automatického postupu";
    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title() => "Opakování";
    public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE() => "Nastavit režim vstupu";
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title() => "NDI";
    public string Get_EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title() => "Rozmístit vodorovně";
    public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title() => "Převést na malá písmena";
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title() => "Zvolit…";
    public string Get_UNIFIED_ONBOARDING_PARTIAL_LEARN_MORE_link() => "Další informace…";
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label() => "Úhel";
    public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_message() => "Bibli nelze najít";
    public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message() => "Použijte prosím jiné jméno.";
    public string Get_UNDO_CANVAS_GUIDELINE_INSERT() => "Vložit vodítko";
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title() => "Celá obrazovka";
    public string Get_TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip() => "Vložit objekt tvaru";
    public string Get_FILL_LINK_VELREREL_THEME_DARK_title() => "Tmavý";
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST() => "Nelze vygenerovat požadavek na vyhledávání pro server MultiTracks.";
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_label() => "Vybraná velikost neodpovídá žádné nastavené obrazovce";
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title() => "2. most";
    public string Get_GLOBAL_NEXT_tooltip() => "Zobrazit další stránku";
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_ARTNET_title() => "Art-Net";
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_RIGHT() => "Zarovnat vpravo";
    /// <summary>
    /// Builds a question with the argument in „“ quotes; arg0 = "Sbor" gives "Převést „Sbor“ na
    /// pracovní prostor v cloudu?".
    /// </summary>
    public string Get_MEDIA_BEHAVIOR_CONVERT_title(object arg0) => $"Převést „{arg0}“ na pracovní prostor v cloudu?";
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title() => "Pouze tato událost";
    public string Get_KEYMAPPING_PREFERENCES_FILTER_SHOW_title() => "Zobrazit";
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title() => "3. sloka";
    public string Get_PRESENTATION_HEADER_SIZE_MISMATCH_tooltip() => "Velikost prezentace neodpovídá žádnému rozlišení z nastavených obrazovek.";
    public string Get_COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description() => "Název sbírky nemůže být prázdný";
    public string Get_MAIN_MENU_WINDOW_MINIMIZE_title() => "Minimalizovat";
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label() => "Rychlost přehrání";
    public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title() => "Vypršelo";
    public string Get_EFFECT_TOGGLE_BUTTON_title() => "Přepnout efekt";
    public string Get_PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message() => "Soubor nelze importovat do chytrého playlistu. Vyberte prosím jiný playlist.";
    public string Get_MAIN_MENU_EDITOR_SHOW_RULERS_title() => "Zobrazit pravítka";
    public string Get_ONBOARDING_CREATE_WORKSPACE_footer() => "Můžete si to později rozmyslet.";
    public string Get_EFFECT_PARAMETER_BURN_COLOR_name() => "Ohnivá barva";
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_BASE_TIMECODE_TIME() => "Nastavit čas základního časového kódu";
    public string Get_VISIBILITY_LINK_TIMER_title() => "Časovač";
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title() => "2. refrén";
    public string Get_EFFECT_PARAMETER_SIDES_name() => "Strany";
    public string Get_SETTINGS_INTEGRATIONS_APLAY_title() => "Úžasné";
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_title() => "Vyberte složku pro tento seznam skladeb";
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title() => "Vstupy";
    public string Get_PROINTELLIGENCE_SERVICE_FAILED_message() => "ProIntelligence nedokázalo odpovědět. Zkuste to znovu.";
    public string Get_MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title() => "Inspektor...";
    public string Get_TEXT_LINK_COUNTDOWN_TIMERS_title() => "Časovače";
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_CONNECT_TO_title() => "Připojeno přes";
    /// <summary>
    /// The 30 is literal text, not a computed value; a different expiry period needs its own
    /// member.
    /// </summary>
    public string Get_CONNECTED_APPS_EXPIRY_30_DAYS_title() => "Za 30 dní";
    public string Get_STICKERS_LOADING_label() => "Načítání nálepek…";
    public string Get_TEST_PATTERN_WINDOW_INVERT_COLORS_title() => "Inverzní barvy";
    public string Get_UPDATES_NEW_VERSION_INSTALL_title() => "Instalovat aktualizaci";
    /// <summary>
    /// The argument is placed inside „“ quotes exactly as written here, including the space before
    /// the closing quote mark.
    /// </summary>
    public string Get_WORKSPACE_MIGRATION_COMPLETE_message(object arg0) => $"Migrace souboru „{arg0} “ byla dokončena.";
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TAB_title() => "Prezentace";
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE() => "Nastavit hodnotu znaku odkazu na přehrávání";
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title() => "Formátování";
    public string Get_UNDO_PROPS_RENAME() => "Přejmenování prvku";
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_message() => "Bylo zjištěno přesměrování vendor.example";
    public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title() => "Tato možnost vyžaduje aktivované předplatné služby ProDisplay";
    /// <summary>
    /// Two placeholders: arg0 fills the quoted file name and arg1 the quoted folder name, so
    /// callers must pass the file first and the folder second.
    /// </summary>
    public string Get_LIBRARY_COPY_REFUSED_message(object arg0, object arg1) => $"Soubor „{arg0}“ se nepodařilo zkopírovat do složky „{arg1}“.";
    public string Get_SCREEN_CAPTURE_STREAMING_INVALID_windows_message() => "Abyste mohli využívat streamování pomocí protokolů RTMP nebo HLS, musí být nainstalován kodek H.264 nebo H.265. Pokud máte potíže s instalací kodeku, obraťte se prosím na technickou podporu.";
    public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title() => "PowerPoint jako prezentace";
    public string Get_MAIN_TOOLBAR_LIVE_BUTTON_label() => "Živě";
    public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label() => "Přechod ven";
    public string Get_PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label() => "Přehrát stream";
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title() => "Nepovedlo se nahrát přílohu";
    public string Get_MAIN_MENU_VIEW_PREVIEW_title() => "Náhled";
    public string Get_RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title() => "Neznámá";
    public string Get_EFFECT_EDGE_BLUR_name() => "Rozmazání okrajů";
    public string Get_MAIN_MENU_HELP_WHATS_NEW_title() => "Novinky v aplikaci ProPresenter";
    public string Get_USER_FEEDBACK_FORM_JIRA_KEY_label() => "Číslo vydání (např. PRO-123):";
    public string Get_WELCOME_WINDOW_MIGRATE_AUDIO_label() => "Zásobník audia";
    /// <summary>
    /// The range 1-255 is only message text; nothing here checks a value against it.
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description() => "Spustit signál na indexu 1-255";
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_STREAM_title() => "Zastavit vysílání";
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_title() => "Značka";
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_title() => "Zastavit časovač";
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation() => "Kladné hodnoty pro přesunutí od středu obrazovky.";
    public string Get_CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info() => "Aktivní pracovní prostor byl upraven v novější verzi programu ProPresenter.\r\n\r\nChcete-li jej otevřít, aktualizujte program ProPresenter nebo začněte s novým pracovním prostorem.";
    public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_MOVE_TO_PLAYHEAD_label() => "Přesunout do ukazatele pozice";
    /// <summary>
    /// The 1–127 range is only explanatory text and is not enforced by this member.
    /// </summary>
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label() => "Intenzita MIDI not ovlivní index z vámi vybrané položky. Hodnota musí být v rozsahu 1–127.";
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label() => "Zveřejnění pracovního prostoru v cloudu";
    public string Get_EDITOR_OUTLINE_STAGE_PROPS_label() => "Prvky";
    public string Get_REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title() => "Pokračovat bez aktivace";
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTWORK_label() => "Obal alba";
    public string Get_IMPORT_POWERPOINT_PROGRESS_OPENING_label() => "Otevírání PowerPointu";
    /// <summary>
    /// The label holds no placeholder, so no count number is ever part of the returned text.
    /// </summary>
    public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label() => "POLOŽKY";
    public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_TIMER() => "Nastavit připojený časovač";
    public string Get_EDITOR_MENU_REMOVE_POINT_title() => "Odebrat bod";
    public string Get_USER_FEEDBACK_CONTACT_INFORMATION_title() => "Kontaktní údaje";
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_NAME_label() => "Název:";
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title() => "Po přechodu";
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title() => "Neopakuje se";
    public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title() => "Rozmazání pozadí";
    /// <summary>
    /// Last member of this part; like the other fixed-text members it returns the same literal on
    /// every call.
    /// </summary>
    public string Get_TRANSITIONS_CHANGE_BUTTON_title() => "Změnit";
}
