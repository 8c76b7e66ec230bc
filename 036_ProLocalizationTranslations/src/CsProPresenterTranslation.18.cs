/*
 * Supplies fixed Czech user-interface text, one public method per text key, for the class that
 * implements the translation interface. Most methods take no arguments and return a string
 * literal, so repeated calls hand back the same interned instance. The methods that take `object`
 * parameters place those values into a format string through `string.Format` and build a new
 * string on each call. No method reads or writes shared state, so they can be called in any order,
 * from any thread and any number of times.
 */
namespace Pro.Localization.Translations;

public partial class CsProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// `GeneratedCodeAttribute` marks each method as produced by a tool, which code-analysis tools
    /// use to treat it as generated. Every method in the class follows the same pattern of
    /// attribute, `Get_` plus key name, and a single return statement.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title()
    {
        // The returned text has no placeholders, so callers receive it as-is with no formatting
        // step, and braces here would be shown literally.
        return "Hudba";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_MENU_title()
    {
        return "Chování médií";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title()
    {
        return "Vyloučit automaticky hlášené položky";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label()
    {
        return "Odhlášení odběru";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS()
    {
        return "Všechny časovače";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_HISTORY_label()
    {
        return "Historie konverzací";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label()
    {
        return "Proložení mřížky";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label()
    {
        return "Výstupy:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0)
    {
        // `string.Format` substitutes p0 at `{0}`. For example, p0 = "Výstup 2" gives "Název
        // Výstup 2 se již používá u jiného výstupu. Zadejte prosím jiný název.". A null p0 formats
        // as an empty string rather than throwing. A literal brace added to this text must be
        // written as `{{` or `}}`, or the call throws `FormatException` at run time.
        return string.Format("Název {0} se již používá u jiného výstupu. Zadejte prosím jiný název.", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title()
    {
        return "Předchozí pozadí";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label()
    {
        return "Kanál médií";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title()
    {
        return "Odhlášení";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name()
    {
        return "Blikání náhodných čtverců";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_SCALING_SECTION_title()
    {
        return "Zvětšení";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title()
    {
        return "Hotovo";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_ACTIVATION_RESTORED_message()
    {
        // This message is fixed text with no parameter, so it cannot name the workspace involved;
        // any detail must be shown by the caller next to it.
        return "ProPresenter obnovil předchozí pracovní prostředí. Zkontrolujte pracovní prostředí a zkuste to znovu.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label()
    {
        // A one-word adjective is returned here, so its grammatical form must agree with whatever
        // noun the calling screen places it beside.
        return "Přímý";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_LEFT_title()
    {
        return "Zarovnat vlevo";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label()
    {
        return "Levá obrazovka";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title()
    {
        return "Malé kapitálky";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title()
    {
        // The trailing ellipsis is one Unicode character, not three dots, so the string is 10
        // characters long.
        return "Směrování…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_AUDIO_SECTION_title()
    {
        return "Audio";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOPPING_title()
    {
        return "Zastavuje se";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL()
    {
        // Undo-action names such as this one are plain literals; nothing here adds the leading
        // verb or action count, and the wording is returned exactly as written.
        return "Nastavit RSS URL textové lišty";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0)
    {
        // The typographic quotes „ and “ around `{0}` are ordinary characters to `string.Format`;
        // only braces are format syntax. With p0 = "Ranní", the result is "„Ranní“ již existuje.
        // Zvolte jiný název.".
        return string.Format("„{0}“ již existuje. Zvolte jiný název.", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description()
    {
        return "Spustit časovou osu prezentace v aktivní prezentaci";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE()
    {
        return "Typ akce dokončení narážky";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title()
    {
        return "Instalovat enkodér Resi";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD()
    {
        return "Přidat položku playlistu";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_GUIDELINE_REPLACE()
    {
        return "Nahradit vodítko";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label()
    {
        return "Rozmazání";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_MENU_title()
    {
        return "Nápověda";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL()
    {
        return "Nastavit úroveň zelené obrazovky";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title()
    {
        return "Rozmístit rovnoměrně";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(object p0)
    {
        // The noun form is fixed as singular whatever p0 holds. p0 = 1 yields "1 nálepka", but p0
        // = 5 would still yield "5 nálepka", because this method makes no choice by count.
        return string.Format("{0} nálepka", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label()
    {
        // This sentence is returned whole with no placeholder, so any company name inside it is
        // part of the literal and changes only by editing this line.
        return "Chci, aby mě zákaznická podpora společnosti Fabrikam kontaktovala ohledně této záležitosti.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title()
    {
        return "Spustit časovou osu prezentace";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(object p0, object p1)
    {
        // p0 fills `{0}` (the item being removed) and p1 fills `{1}` (the group), so argument
        // order matters. With p0 = "Mac 1" and p1 = "Hlavní", the result is "Opravdu chcete
        // odstranit „Mac 1“ ze skupiny „Hlavní“?". A translation may move the placeholders within
        // the sentence without any change to the call.
        return string.Format("Opravdu chcete odstranit „{0}“ ze skupiny „{1}“?", p0, p1);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name()
    {
        return "Vánoční ozdoby";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button()
    {
        return "Přechod na cloud";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_5_tooltip()
    {
        // The number 5 here is part of the text only; this method does not know or enforce the
        // actual seek distance.
        return "Přejít na 5 sekund před koncem";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title()
    {
        return "Nyní přeskočit";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_18()
    {
        // The commas, dashes and ellipsis are plain characters, and no formatting is applied to
        // them.
        return "Kontrola linky. V pořádku. V pořádku, jedna-dva…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title()
    {
        return "Vpravo";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular()
    {
        // Unlike the formatted singular label above, the count 1 is built into the literal, so
        // this method takes no argument and always reads "1 položka".
        return "1 položka";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_VIGNETTE_name()
    {
        return "Vinětace";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title()
    {
        return "Kanál";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title()
    {
        return "Plná šířka";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_KBPS_label()
    {
        // A short unit label is returned here, and any numeric value shown beside it is joined on
        // by the caller rather than here.
        return "Kb/s";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_BIBLES_title()
    {
        return "Bible";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title()
    {
        // The `>` between menu names is literal text, not markup or a path separator, and it
        // reaches the user exactly as written.
        return "Obrazovky můžete přidávat a přistupovat k nastavení obrazovek kdykoli výběrem možnosti Obrazovky > Konfigurovat obrazovky… z nabídky aplikace.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_INSERT_plural()
    {
        return "Vložit efekty";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title()
    {
        return "Nelze zkopírovat diagnostické údaje";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title()
    {
        return "Další snímek";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title()
    {
        return "Vypnuto";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title()
    {
        return "Nikdy";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_LOGIN_title()
    {
        return "Přihlášení";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_message()
    {
        // The `\r\n` escape puts a carriage return and a line feed into the string, so the message
        // shows on two lines wherever the display honors CR LF. The space before the escape is
        // also kept in the text.
        return "Při spuštění služby ProPresenter došlo k chybě. Aplikace bude nyní ukončena. \r\nPokud problém přetrvává, obraťte se na podporu Fabrikam.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label()
    {
        return "Snímková frekvence:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint()
    {
        // The file extension `.m3u8` appears only as guidance text; this method performs no URL
        // validation.
        return "Pouze URL streamu HLS, obvykle končící příponou .m3u8";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip()
    {
        return "Stáhnout z iCloudu";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message()
    {
        return "Platnost licence MultiTracks pro tento obsah skončila.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description()
    {
        // The quoted option name „Vybrat složku“ inside this long literal must match the label of
        // the real control for the instruction to make sense; nothing links the two in code.
        return "Pracovní prostor nebylo možné převést do cloudu a u jeho inteligentních seznamů skladeb došlo na tomto počítači ke ztrátě složek. U každého inteligentního seznamu skladeb použijte možnost „Vybrat složku“… , abyste složku znovu nastavili. Pokud problém přetrvává, obraťte se na podporu.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info()
    {
        return "Momentálně je síť vypnutá. Přejděte prosím na Sítě v Nastavení a připojení zapněte.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
    {
        // The range 1–127 is stated only in the text, using an en dash. This method does no range
        // checking of MIDI values.
        return "Intenzita MIDI noty určí index položky, kterou chcete vyvolat. Tato hodnota je v rozsahu 1–127.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title()
    {
        return "Zvětšit dle okrajů";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
    {
        return "Vytvořit předvolbu záznamu";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder()
    {
        // Several keys here return identical text (for example "Text" here and for the test
        // pattern title), but each key is separate, so editing one leaves the others unchanged.
        return "Text";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message()
    {
        return "Systémové zkratky mohou mít před touto zkratkou přednost";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_ICON_title()
    {
        return "Ikona:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE()
    {
        return "Odebrat událost";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label()
    {
        return "Záhlaví plánovacího centra";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message()
    {
        // The word in „…“ quotes should match the undo command's own label for the message to stay
        // consistent; only the literal joins them.
        return "Funkce „Zpět“ to nemůže vrátit.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
    {
        return "Token nebylo možné zrušit.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title()
    {
        return "Předem znásobený";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_MEDIA_title()
    {
        // "Média" is also returned for the short clear-background action title near the end, and
        // the two keys can diverge freely.
        return "Média";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_FAILED_status()
    {
        return "Nefungovalo to";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
    {
        return "Připojit k";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
    {
        return "Pokračovat";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_ACTION_PALETTE_title()
    {
        return "Paleta akcí";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural()
    {
        return "Přesunout položky playlistu";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
    {
        return "Název vstupu";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label()
    {
        // The inner phrase in „ “ quotes names a text-link type in words only, with no placeholder
        // or lookup involved.
        return "Objevuje se v objektech s připojeným textem „zprávy na stage“";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label()
    {
        return "Nainstalována";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label()
    {
        return "Zadejte zkratku pro spuštění snímku:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title()
    {
        return "Otevřít nastavení systému";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message()
    {
        return "Další prezentace v tomto exportu má tento název.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_FROM_TIME()
    {
        // This undo-action name returns fixed text and does not include the timer's name or time
        // value.
        return "Začátek stopáže časovače";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_UNDO_MOVE()
    {
        return "Přesunout zařízení";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_title()
    {
        return "Vyberte seznam skladeb APlay";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE()
    {
        return "Nastavit režim časovače";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title()
    {
        return "Odpočet videa";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title()
    {
        return "Vymazat zprávu o využití";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
    {
        // The trailing ellipsis is a single character here as well, and the tooltip carries no
        // parameter for which input is missing.
        return "V nastaveních vyberte vstup časového kódu…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title()
    {
        return "Skupina umístění se používá";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
    {
        return "Název skupiny";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_ENABLE()
    {
        return "Zapnout kalendář";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
    {
        return "Instalovat nyní";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TEST_PATTERN_title()
    {
        return "Text";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label()
    {
        // The quoted column name „Nové umístění“ is embedded text, so a change to that column's
        // label needs a matching edit here.
        return "Vyberte předchozí knihovny ProPresenter, které chcete importovat. V tabulce níže můžete změnit „Nové umístění“ knihovny.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
    {
        return "Zobrazit nebo skrýt zásobník médií";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip()
    {
        return "Na tomto zařízení není k dispozici žádná složka.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
    {
        // With p0 = "Jana", the result is "Upravil Jana před několika minutami". The verb form is
        // fixed, so the minutes value is not part of the output at all.
        return string.Format("Upravil {0} před několika minutami", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
    {
        return "Nelze povolit vyříznutí textu, když je již povoleno sestavování textu.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
    {
        // With no format provider, `string.Format` formats p0 using the current thread culture. A
        // `DateTime` p0 therefore follows `CultureInfo.CurrentCulture` rather than Czech rules
        // unless that culture is Czech. A string p0 such as "zítra" yields "Platnost vyprší
        // zítra".
        return string.Format("Platnost vyprší {0}", p0);
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
    {
        return "Video vstupy";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
    {
        return "Body";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
    {
        // This menu title ends in three separate period characters, not the single ellipsis
        // character used elsewhere, and the two forms do not compare as equal strings.
        return "Exportovat jako balík...";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_COLOR_label()
    {
        return "Barva řádku";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
    {
        return "Podtržení";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
    {
        return "Nastavit vrstvu média";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
    {
        return "Smazat vodítka";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
    {
        return "Vybrat podle indexu";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
    {
        // A fixed tooltip that names neither output, so the caller must show any specifics
        // separately.
        return "Dva vybrané výstupy jsou stejné";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
    {
        return "Změnit hlasitost audia";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_REMOVE()
    {
        return "Odebrat masku";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
    {
        // Only the label text is returned; the loop count entered beside it is handled outside
        // this method.
        return "Počet opakování";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
    {
        // Returns the same text as the graphic-fill media title above, though the two keys stay
        // independent.
        return "Média";
    }
}
