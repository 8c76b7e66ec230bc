/*
 * Supplies fixed Czech user-interface text. Most public getters return one string literal; the six
 * that take p0 return a literal pattern filled in by string.Format. No getter reads a field or
 * calls another getter, so they can be called in any order and any number of times. Each call
 * returns the same text for the same input and current culture.
 */
namespace Pro.Localization.Translations
{
    public partial class CsProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute only marks each getter as tool output, which analysis and
        /// coverage tools commonly use to skip it. It has no effect on the returned text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title()
        {
            // C# string literals are interned, so each call returns the same shared string
            // instance and allocates nothing.
            return "Nyní přeskočit";
        }

        /// <summary>
        /// The singular form writes the count 1 into the text itself and takes no parameter, so
        /// this getter cannot express any other number of files.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular()
        {
            // The trailing colon is part of the literal, so the list of missing items is expected
            // to follow it on the caller's side.
            return "1 mediální soubor nebyl k dispozici, a proto ve výsledku chybí:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title()
        {
            // The text is returned exactly as stored, including the untranslated word, with no
            // casing or normalization. Changing the wording means editing this literal.
            return "Rozvržení Stage";
        }

        /// <summary>
        /// Despite the plural in the name, the getter takes no count, so it returns this same
        /// plural word whatever number of streams is involved.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_HLS_STREAM_PLURAL()
        {
            return "Videopřenosy";
        }

        /// <summary>
        /// The text is never derived from the method name. Even when the two look alike, as here,
        /// editing one leaves the other unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_TEXT()
        {
            return "Text";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text()
        {
            return "Zkuste to znovu, až bude dostupné síťové připojení.";
        }

        /// <summary>
        /// The frame rate is part of the literal text; nothing here computes it from a number, so
        /// another rate needs its own literal.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_50FPS_title()
        {
            return "50 fps";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip()
        {
            return "Obnovit časovač";
        }

        /// <summary>
        /// The colon belongs to the literal, so a caller that appends its own colon would show two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title()
        {
            return "Datum:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title()
        {
            return "Přejít na následující časovač";
        }

        /// <summary>
        /// A long alert line with no format placeholders. Braces are therefore never interpreted,
        /// and the text is returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext()
        {
            return "Tento výstup se již používá. Chcete zachovat současná rozložení výstupu nebo pouze výstup připojit k jiné obrazovce?";
        }

        /// <summary>
        /// Undo-action names like this one are plain literals. No timer name, index or count is
        /// inserted into them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_REMOVE()
        {
            return "Odebrat časovač";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL()
        {
            return "Nelze sdílet";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message()
        {
            return "Chybí parametr stavu";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title()
        {
            return "Pro vypnutí automatického spuštění videa použijte Alt + kliknutí";
        }

        /// <summary>
        /// The getter takes no limit value, so the returned text is the same whether or not a limit
        /// is in effect.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_NO_LIMIT()
        {
            return "Limit časovače";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title()
        {
            return "Spustit záznam";
        }

        /// <summary>
        /// Returns a fixed undo-action name. The number of actions removed never appears in it,
        /// because nothing is passed in.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL()
        {
            return "Odebrat všechny akce";
        }

        /// <summary>
        /// Names an operating system inside the literal. The getter returns it on every platform,
        /// since no platform check is made here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_REGISTERED()
        {
            return "macOS jej nedokázal načíst";
        }

        /// <summary>
        /// Ends with the single ellipsis character. Later getters in this class use three separate
        /// full stops instead. The two forms are different strings, so searching for one will not
        /// find the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title()
        {
            return "Upravit šablony…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_COLOR_POSTERIZE_name()
        {
            return "Barvená posterizace";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_PUBLISHER()
        {
            return "Nastavit vydavatele";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title()
        {
            return "Není k dispozici";
        }

        /// <summary>
        /// A plain confirmation question. The number of selected items is not part of the text,
        /// because the getter has no parameter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message()
        {
            return "Opravdu chcete odebrat všechny vybrané narážky médií?";
        }

        /// <summary>
        /// Fills the pattern "{0}!" with p0, so a p0 of "Sbor" yields "Sbor!". string.Format writes
        /// a null argument as an empty string, so null yields just "!". If p0 implements
        /// IFormattable, the current culture is used to format it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(object p0)
        {
            // The pattern references only index 0 and exactly one argument is passed, so
            // string.Format cannot throw for an out-of-range index here. A literal brace added to
            // a pattern would have to be doubled, as {{ or }}, or a FormatException follows.
            return string.Format("{0}!", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label()
        {
            // Three sentences in one literal with no line breaks; nothing here wraps or shortens
            // the text.
            return "Do této složky nelze ukládat. ProPresenter spravuje média v této složce a může odstranit soubory, které žádná položka nepoužívá. Vyberte jiné umístění.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message()
        {
            // The question is fixed text. How many presentations are selected is not passed in, so
            // the message reads the same for one or many.
            return "Opravdu chcete změnit motiv na všech vybraných prezentacích?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ACTION_CONNECT_TO_title()
        {
            return "Připojit k";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label()
        {
            // The colon is part of the literal, as with the other labels here that end in one.
            return "Podržet k logu:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_PROGRESS_SETTINGS_STARTING()
        {
            return "Spouštění převodu nastavení";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition()
        {
            return "Automaticky vypínat audio vstup, když se v popředí přehrává video se zvukem.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message()
        {
            // Only returns message text. Calling this getter neither throws nor signals anything
            // by itself.
            return "Není implementováno";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message()
        {
            return "Prozkoumejte průvodce a návody, které vám pomohou získat co nejvíce z Cloudových pracovních prostor.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility()
        {
            // Accessibility text is returned like any other literal; nothing in the getter marks
            // or treats it differently.
            return "Kolejnice pro posuvné prvky";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title()
        {
            return "Stopáž";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message()
        {
            return "Ověření enkodéru selhalo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt()
        {
            return "Název skupiny";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title()
        {
            return "Obnovit na výchozí";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label()
        {
            return "Červená";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION()
        {
            // A one-sentence description returned verbatim, ending with its own full stop.
            return "Zapne určitý výstup.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title()
        {
            return "Zvukové efekty";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PRODUCT_PAGE_LINK_title()
        {
            return "joinamazing.com";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label()
        {
            return "Přidat přijímač AirCast";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title()
        {
            return "Sdílet chybová hlášení";
        }

        /// <summary>
        /// Returns the same word as the onboarding continue title further down. The two getters are
        /// independent literals, so changing one does not change the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CONTINUE_BUTTON_title()
        {
            return "Pokračovat";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_MODE()
        {
            return "Nastavit režim časovače";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label()
        {
            return "ProPresenter je aktuální";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_INSERT()
        {
            return "Vložit efekt";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_MARKETING_description()
        {
            // The longest literal in the class, several sentences returned whole. Nothing here
            // splits or shortens it.
            return "Bezproblémová integrace ProPresenteru se službami VelreRel umožňuje snadné připojení prezentací a obsahu ke každé narážce ve vaší prezentaci. To umožňuje praktické stahování nebo nahrávání médií pro snadné pracovní postupy a integruje služby LIVE do výstupu zobrazení účinkujících.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DISTRIBUTE_title()
        {
            return "Rozmístit";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_title()
        {
            return "Soubor již existuje";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_CONNECT_VIA_title()
        {
            return "Přes";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_KEEP_title()
        {
            return "Ponechat";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ACTIVITY_SUCCEEDED_status()
        {
            return "Podařilo se";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SIGN_IN_title()
        {
            return "Přihlásit se";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_title()
        {
            // Only the label for a password field. No password value passes through this getter.
            return "Heslo:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title()
        {
            return "Předplaťte si ProPresenter";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title()
        {
            return "Přenést do popředí";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_message()
        {
            return "Opravdu chcete obnovit výchozí nastavení Mapování kláves?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition()
        {
            // Describes the off mode in a few words; the getter takes no mode value and always
            // returns this text.
            return "Vypnuto do ručního zapnutí";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS()
        {
            // A fixed scope label, with no count of macros inserted.
            return "Všechna makra";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUPS_SET_COLOR()
        {
            return "Nastavit barvu skupiny";
        }

        /// <summary>
        /// Fills "Obrázkové snímky: {0}" with p0. A p0 of 12 yields "Obrázkové snímky: 12"; null
        /// yields the pattern with nothing after the colon and space.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title(object p0)
        {
            // The surrounding words stay the same for every p0; only the number or text passed in
            // changes between calls.
            return string.Format("Obrázkové snímky: {0}", p0);
        }

        /// <summary>
        /// Fills "Upraveno před {0} měsíci" with p0. A p0 of 3 yields "Upraveno před 3 měsíci".
        /// Under a Czech current culture, a double 2.5 would appear as "2,5", because string.Format
        /// uses the current culture when no provider is given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTHS(object p0)
        {
            // The noun after the placeholder is fixed, so the same word form is used for every
            // value of p0.
            return string.Format("Upraveno před {0} měsíci", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_NEW_THEME_title()
        {
            // Uses three full stops rather than the single ellipsis character used earlier, so the
            // two titles differ at the character level.
            return "Nový motiv...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_REFRESH_ALERT_UNREADABLE_message()
        {
            // A fixed error message with no placeholder; nothing identifying the affected
            // presentations is inserted.
            return "Prezentace v tomto seznamu videí se nepodařilo přiřadit k APlay, takže se nic nezměnilo. Zkuste to znovu.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PAGE_title_alternate()
        {
            return "APlay";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_NEW_PROP_NAME_title()
        {
            return "Prvek";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD()
        {
            return "Přidat akci značky";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BOLD_title()
        {
            return "Tučně";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_GRAY_name()
        {
            return "Přechod šedý";
        }

        /// <summary>
        /// The folder text from p0 is placed between two pairs of CR LF line breaks, so it stands
        /// on its own line with a blank line above and below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_info(object p0)
        {
            // For p0 "D:\Data", the result is the first sentence, a blank line, D:\Data, a blank
            // line, then the closing sentence. The breaks are always CR LF, whatever platform runs
            // the code.
            return string.Format("Aplikace ProPresenter nemůže číst ani zapisovat do složky:\r\n\r\n{0}\r\n\r\nZkontrolujte, zda není položka uzamčena a zda máte správná oprávnění.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title()
        {
            return "Vrátit se na výchozí";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label()
        {
            return "Akce prezentace";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_PUBLISHER_label()
        {
            return "Vydavatel";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_LAST_MARKER_title()
        {
            return "Čas do poslední značky";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_LOGGED_OUT_title()
        {
            return "Odhlášeno";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_THUMBNAIL_title()
        {
            return "Miniatura";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_label()
        {
            return "Náhledy obrazovky";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_COMES_WITH_WINDOWS()
        {
            return "Součástí balení je Windows";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_OUTPUT_COUNT_label()
        {
            return "Výstupy";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_ERROR_tooltip()
        {
            // Tooltip text only; the getter does no lookup of its own.
            return "Nebyl nalezen žádný playlist";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title()
        {
            return "Teď ne";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_COPY_button()
        {
            return "Kopírovat";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_title()
        {
            // The word order of the literal is returned unchanged; nothing here composes it from
            // separate parts.
            return "Časová osa prezentace Přejít na začátek";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES()
        {
            // A colon separates the kind from its scope inside one fixed literal, and nothing is
            // substituted after it.
            return "Šablony seznamů skladeb: Všechny";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SELECT_HARDWARE_title()
        {
            // Ends with three full stops, like the new-theme title, rather than the ellipsis
            // character.
            return "Vybrat zařízení...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder()
        {
            return "Velikost obrazovky";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_SAVE_AS_label()
        {
            // The trailing colon is part of the literal; no file name or format is appended here.
            return "Uložit jako:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RENAME_PRESET_WINDOW_title()
        {
            return "Předvolba záznamu";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ACTION_title()
        {
            return "Akce";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail(object p0)
        {
            // Fills the pattern with p0 at the start, so p0 "video.mp4" yields "video.mp4: na
            // disku pracovního prostoru není dostatek místa pro jeho zkopírování". A null p0
            // leaves the text starting with the colon.
            return string.Format("{0}: na disku pracovního prostoru není dostatek místa pro jeho zkopírování", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_label()
        {
            // The trailing colon is part of the literal; the chosen location is not inserted.
            return "Uložit do:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_CONTINUE_title()
        {
            // Same text as the global continue title above, but a separate literal; editing either
            // leaves the other unchanged.
            return "Pokračovat";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_label()
        {
            return "Parita";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LABEL_COLOR()
        {
            return "Nastavit barvu štítku";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_title()
        {
            return "Poslat příkaz Přehrát";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_MASTER_title()
        {
            // The word is kept in English inside the Czech set. There is no fallback logic; the
            // literal simply holds it.
            return "Master";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_STROBE_name()
        {
            return "Stroboskop";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SONY_BVS_title()
        {
            return "Sony BVS";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label()
        {
            // The colon is part of the literal; no slide number or name is inserted.
            return "Spustit snímek:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title()
        {
            return "Změnit písmo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_DISABLE()
        {
            return "Vypnout opakování s přechodem";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_SHOW_GRID_label()
        {
            return "Zobrazit mřížku";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_BUTTON_title()
        {
            return "Mapa MIDI";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_MCP_CONFIG_title()
        {
            // Keeps the acronym unchanged inside the translated text.
            return "Konfigurace MCP";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SCREEN_ASSIGNMENTS()
        {
            return "Nastavit připojení obrazovky";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label()
        {
            // One weekday name per getter. The day is fixed by the method, not computed from a
            // date or a culture.
            return "Pátek";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_CLOSE_BUTTON_title()
        {
            return "Zavřít";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_message()
        {
            // A fixed message with no placeholder, so the missing file's name is not part of it.
            return "Soubor nelze najít";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_PROCONTENT_BUTTON_toolTip()
        {
            return "Zobrazit nebo skrýt ProContent";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description()
        {
            // A single descriptive sentence, returned with its own full stop.
            return "Po nahrání se médium z tohoto počítače odstraní.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_LEFT()
        {
            return "Nastavení levého okraje";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TEST_PATTERNS_title()
        {
            return "Testovací vzorce";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_AUDIO_TYPE()
        {
            return "Nastavit typ audia";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT()
        {
            // Names the setting only. The chosen time format is not passed in and never appears in
            // the text.
            return "Nastavit formát času systémových hodin";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_ELEMENT_MATCHING_NAME_PLACEHOLDER_title()
        {
            return "Název odpovídajícího prvku";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_LEVEL_title()
        {
            return "Úroveň";
        }

        /// <summary>
        /// Fills "Živě · {0}" with p0, so p0 "Výstup 1" yields "Živě · Výstup 1". The middle dot
        /// and its spaces are part of the literal, and null yields the prefix followed by nothing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_TARGET_format(object p0)
        {
            return string.Format("Živě · {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_STOP_RECORD_tooltip()
        {
            return "Zastavit nahrávání";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT()
        {
            // Returns a fixed undo-action name; the chosen order is not inserted into it.
            return "Nastavit pořadí výběru";
        }
    }
}
