/*
 * Supplies fixed Czech interface text through methods of one partial class that implements
 * IProPresenterTranslation. Most methods take no arguments and return a verbatim string literal
 * unchanged. The methods that take objects pass them to String.Format, which places them at
 * numbered placeholders in a Czech template and returns a new string on each call. No fields or
 * shared state exist, so the methods can be called in any order and from any thread. The other
 * parts of the partial class share one member namespace, so a method signature declared here must
 * not be declared again in any other part.
 */
using System;

namespace Pro.Localization.Translations
{
    public partial class CsProPresenterTranslation: IProPresenterTranslation
    {
        #region Generated v1

        /// <summary>
        /// The @ prefix makes this a verbatim literal, so a backslash would stay a literal
        /// character rather than start an escape. Every call returns the same interned string
        /// instance.
        /// </summary>
        public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title() =>
            @"Příště nezobrazovat";

        public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title() =>
            @"Vybrat";

        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title() =>
            @"Základní linie";

        public string Get_SETTINGS_GENERAL_LOGO_HEADER_title() =>
            @"Logo";

        public string Get_CLOUDWORKSPACE_RESUME_SYNC_title() =>
            @"Pokračovat v cloudové synchronizaci";

        public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title() =>
            @"Zrušit stahování";

        public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title() =>
            @"Přihlaste se ke svému účtu Northwind Media";

        public string Get_EFFECT_PARAMETER_SHARPNESS_name() =>
            @"Ostrost";

        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES() =>
            @"Všechna komunikační zařízení";

        /// <summary>
        /// This is a single fixed sentence pair with no placeholders. Nothing is inserted into it
        /// at run time, even though it reads like a status message.
        /// </summary>
        public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description() =>
            @"Média v tomto pracovním prostoru ještě nejsou připravena k nahrání do cloudu. Zkuste konverzi zopakovat za pár minut; pokud se to bude stále nedařit, obraťte se na podporu.";

        public string Get_PURCHASE_WINDOW_title() =>
            @"Koupit";

        public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip() =>
            @"Prohledat knihovnu, MultiTracks a SongSelect";

        /// <summary>
        /// This returns the shortened text exactly as written. Callers that compare against it or
        /// measure it see these three characters and no more.
        /// </summary>
        public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label() =>
            @"Vyp";

        public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label() =>
            @"Zobrazit středové čáry";

        public string Get_ONBOARDING_CONFIGURE_SCREENS_title() =>
            @"Konfigurace obrazovek";

        public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description() =>
            @"Média, která importujete a která mají stejný název jako již existující média, se přidají vedle nich, takže nakonec budete mít obě verze. Tuto funkci vypněte, pokud chcete, aby se vám místo toho zobrazila výzva k potvrzení přepsání stávajícího média.";

        public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title() =>
            @"Odhlásit se";

        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title() =>
            @"Zarovnání objektů";

        public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE() =>
            @"Nelze soubor načíst";

        public string Get_MEDIA_BIN_LINK_MEDIA_tooltip() =>
            @"Připojit média";

        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title() =>
            @"Přidat do nového playlistu";

        public string Get_UPDATES_NEW_VERSION_title() =>
            @"Aktualizace softwaru";

        public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label() =>
            @"Zařízení";

        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title() =>
            @"Zdroj";

        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title() =>
            @"Přenést dopředu";

        public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title() =>
            @"Playlisty";

        public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name() =>
            @"Bílá světla";

        /// <summary>
        /// The limit of 255 appears only inside the message text. Nothing in this method checks a
        /// name's length; the method just returns the sentence.
        /// </summary>
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message() =>
            @"Názvy pracovních prostorů musí mít maximálně 255 znaků.";

        public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title() =>
            @"Nepodtržený text";

        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label() =>
            @"Přidat přijímač AirCast";

        public string Get_SETTINGS_SONGSELECT_MARKETING_description() =>
            @"Se SongSelect od RALVAVIA můžete automaticky přistupovat k účtu SongSelect a importovat text a licenční informace a automaticky hlásit využití skladby pomocí ProPresenteru.";

        public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title() =>
            @"Spravovat Bible";

        public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title() =>
            @"Vymazat prvky";

        public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description() =>
            @"Chyby opětovného připojení média";

        public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title() =>
            @"Pracovní prostor";

        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME() =>
            @"Nastavit stopáž přechodu opakování";

        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label() =>
            @"Vždy";

        public string Get_UNDO_CANVAS_GUIDELINE_MOVE() =>
            @"Přesunout vodítko";

        public string Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title() =>
            @"Připraveno k instalaci";

        public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title() =>
            @"Vytvořit nový pracovní prostor";

        /// <summary>
        /// The trailing ellipsis is the single character U+2026, not three periods. This affects
        /// string length and any exact comparison made on the result.
        /// </summary>
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title() =>
            @"Nový mediální příspěvek…";

        public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name() =>
            @"Vánoční kouzlo";

        public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE() =>
            @"Změnit typ obrysu";

        public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED() =>
            @"Povolit viditelnost";

        public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip() =>
            @"ProPresenter tento soubor nedokázal načíst, takže ProIntelligence vidí pouze jeho název.";

        public string Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND() =>
            @"Vypnout médium";

        public string Get_RESOURCE_BUNDLE_CHECK_FAILED_message() =>
            @"Aplikace ProPresenter nemusí fungovat správně";

        public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title() =>
            @"Zobrazit vodítka snímku";

        public string Get_SETTINGS_AUDIO_ROUTING_title() =>
            @"Směrování…";

        public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT() =>
            @"Pro ověření stavu účtu se obraťte na podporu MultiTracks.";

        public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button() =>
            @"Odstranit pracovní prostor ze zařízení";

        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title() =>
            @"Pouze tato událost";

        public string Get_RADAR_TEST_PATTERN_RADAR_COLOR_label() =>
            @"Barva radaru";

        public string Get_REGISTRATION_FIRST_ACTIVATE_label() =>
            @"Aktivovat ProPresenter";

        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title() =>
            @"Importovat";

        public string Get_UNDO_TIMERS_SET_NAME() =>
            @"Pojmenovat časovač";

        /// <summary>
        /// The whole text, including the hyphen and the periods, is returned as one literal. No
        /// part of it is built from settings.
        /// </summary>
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ() =>
            @"HDR - Rec. 2100 PQ";

        public string Get_RECORDING_WINDOW_title() =>
            @"Nastavení záznamu";

        public string Get_UNDO_DOCUMENT_SLIDE_ADD() =>
            @"Přidat snímek";

        public string Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title() =>
            @"Ekvivalentní klávesa";

        public string Get_UNDO_DOCUMENT_SLIDE_MOVE() =>
            @"Přesunout snímek";

        public string Get_TEXT_TICKER_SOURCE_FILE_title() =>
            @"Kanál souboru";

        /// <summary>
        /// String.Format puts p0 in {0} and p1 in {1}, calling ToString on each and treating null
        /// as an empty string. For example, p0 = 3 and p1 = 10 give "3 ze stránek 10". Swapping the
        /// arguments swaps their places in the sentence.
        /// </summary>
        public string Get_PROINTELLIGENCE_ATTACH_PAGES_format(object p0, object p1) =>
            String.Format("{0} ze stránek {1}", p0, p1);

        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip() =>
            @"Zobrazí informace o autorských právech prezentace podle globální konfigurace v Nastavení.";

        /// <summary>
        /// The single object fills {0} at the end of the sentence. With no format provider, the
        /// current culture decides how formattable values such as numbers are rendered.
        /// </summary>
        public string Get_IMPORT_ERROR_INVALID_FILE_info(object p0) =>
            String.Format("ProPresenter neumí pracovat s typem souboru v {0}", p0);

        public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title() =>
            @"Nový import PowerPoint umožňuje zachování prvků snímků, médií, přechodů a staveb jako upravitelné, ProPresenter snímkové objekty.";

        public string Get_EDITOR_MENU_UNLOCK_title() =>
            @"Odemknout";

        public string Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL() =>
            @"Nastavit soubor textové lišty";

        public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title() =>
            @"Videový vstup";

        public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label() =>
            @"Automat. vypnout";

        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT() =>
            @"Vložit narážku timeline";

        /// <summary>
        /// A regular string is used here, not a verbatim one, so each \r\n becomes a real carriage
        /// return plus line feed. The two pairs on each side of {0} leave a blank line before and
        /// after the inserted text. If p0 is "a.mov", that name appears alone on its own line
        /// between the two paragraphs.
        /// </summary>
        public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object p0) =>
            String.Format("Systém macOS brání aplikaci ProPresenter v načtení následujících médií:\r\n\r\n{0}\r\n\r\nUdělejte aplikaci ProPresenter přístup k příslušné složce v nastavení „Soukromí a zabezpečení“ a poté zkuste import provést znovu.", p0);

        /// <summary>
        /// The count fills the parentheses. For example, p0 = 4 gives "Konflikty (4)". The template
        /// has no literal braces; any added later would need doubling ({{ }}), or String.Format
        /// throws a FormatException.
        /// </summary>
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object p0) =>
            String.Format("Konflikty ({0})", p0);

        public string Get_UNIFIED_ONBOARDING_PICKER_subtitle() =>
            @"Vyberte si níže uvedený pracovní prostor, který se otevře v aplikaci ProPresenter.";

        public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL() =>
            @"Kontaktujte podporu ProPresenter a nahlaste problém.";

        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE() =>
            @"Odstranit vstup pro video";

        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title() =>
            @"Vybrat přechod";

        public string Get_TRANSITIONS_DURATION_label() =>
            @"Stopáž:";

        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE() =>
            @"Posunout prvek";

        public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label() =>
            @"ProDisplay uchovává vše, co již bylo odesláno";

        public string Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title() =>
            @"Převést na běžný playlist";

        /// <summary>
        /// The Czech quotation marks „ and “ are ordinary characters in a regular string and need
        /// no escaping. They wrap whatever p0 renders to, for example „Neděle“.
        /// </summary>
        public string Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(object p0) =>
            String.Format("Pracovní prostor v cloudu s názvem „{0}“ již existuje, takže tento pracovní prostor zůstane na tomto zařízení. Později jej můžete přejmenovat a přesunout do cloudu.", p0);

        /// <summary>
        /// The name from p0 goes inside the quotation marks. The ellipsis after them is the single
        /// U+2026 character.
        /// </summary>
        public string Get_WORKSPACE_MIGRATION_FINALIZING_message(object p0) =>
            String.Format("Dokončení migrace pro „{0}“…", p0);

        public string Get_SETTINGS_ACCOUNT_MIGRATE_label() =>
            @"Převeďte svou stávající licenci k předplatnému a využijte flexibilní ceny, správu zařízení, uživatelské účty a mnohem více! Začněte ještě dnes!";

        /// <summary>
        /// This method has no count parameter, so it always returns the same plural wording,
        /// however many actions are involved.
        /// </summary>
        public string Get_UNDO_MACRO_ACTIONS_REMOVE_plural() =>
            @"Odebrat akce makra";

        public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label() =>
            @"Spouštění vysílání";

        public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description() =>
            @"Odeslat MIDI notu – vypnuto pro získání noty";

        public string Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title() =>
            @"Vlna ven";

        public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title() =>
            @"Nelze získat video živého přenosu";

        public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title() =>
            @"Umísťovat podle plánu sekvencí";

        /// <summary>
        /// This text ends in three separate periods, unlike the single ellipsis character used
        /// elsewhere in this class. It is returned exactly as written.
        /// </summary>
        public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title() =>
            @"Inspektor...";

        public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title() =>
            @"Umístění";

        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle() =>
            @"Podrobné návody, které vám pomohou zvládnout funkce a pracovní postupy.";

        public string Get_MESSAGES_WINDOW_REQUEST_title() =>
            @"Požadavek zprávy";

        public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title() =>
            @"Zastavit předčítání";

        public string Get_UNIFIED_ONBOARDING_FUN_LINE_1() =>
            @"Komunikace se satelity…";

        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR() =>
            @"Události v kalendáři: Všechny";

        public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(object p0, object p1) =>
            String.Format("Při pokusu o připojení k IP adrese „{0}“ na portu „{1}“ došlo k překročení časového limitu. Zkontrolujte správnost IP adresy a portu a zkuste to znovu.", p0, p1);

        public string Get_TRANSITIONS_MAGNETIC_FILINGS_name() =>
            @"Magnetický prach";

        /// <summary>
        /// The month count is part of the literal itself, and the method takes no argument. No
        /// other number can be put into this sentence.
        /// </summary>
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH() =>
            @"Upraveno před 1 měsícem";

        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label() =>
            @"Spustit médium:";

        public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip() =>
            @"Kliknutím vymažete prvek";

        /// <summary>
        /// This long message is one verbatim literal with no line breaks inside it. Any wrapping is
        /// left to whatever displays it.
        /// </summary>
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message() =>
            @"Nyní se nacházíte v novém, prázdném pracovním prostoru, avšak částečně aktualizovaný pracovní prostor se nepodařilo odstranit. Můžete jej odstranit ze seznamu v části „Správa pracovních prostorů“; jeho složka však zůstane na svém místě. Tato složka může stále obsahovat soubory, které aktualizace přidala vedle vašich původních dokumentů a médií, které se nezměnily.";

        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT() =>
            @"Nastavit vnitřní ořez vpravo";

        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button() =>
            @"Zpět";

        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title() =>
            @"Spustit předchozí signál";

        public string Get_REGISTRATION_INACTIVE_SEAT_WELCOME_label() =>
            @"Vítejte";

        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label() =>
            @"Autorská práva";

        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label() =>
            @"Akordy";

        public string Get_SETTINGS_LABELS_UNDO_ADD_plural() =>
            @"Přidat štítky";

        public string Get_UNDO_TIMERS_SET_OVERRUN_ENABLE() =>
            @"Povolit překročení";

        public string Get_CUE_INSPECTOR_EFFECTS_TAB_title() =>
            @"Efekty";

        public string Get_MAIN_TOOLBAR_STICKERS_BUTTON_label() =>
            @"Nálepky";

        /// <summary>
        /// The single object fills {0} inside the quotation marks. A null argument leaves the marks
        /// empty („“) instead of throwing.
        /// </summary>
        public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(object p0) =>
            String.Format("Tato akce změní barvu všech štítků „{0}“.", p0);

        #endregion
    }
}
