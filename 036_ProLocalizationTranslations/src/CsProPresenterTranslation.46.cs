using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class CsProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0) { return string.Format("Soubor „{0}“ nebyl uložen, protože tento název již existuje.", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title() { return "Pokračovat s Local"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message() { return "Každá prezentace se otevřela v tom pracovním prostoru, který byl v daném okamžiku aktivní, takže se prezentace mohou nacházet v různých pracovních prostorech. Nebyl přidán žádný seznam přehrávání."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button() { return "Prozatím přeskočit ›"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip() { return "Upravit styl textu snímku"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RULER_BUTTON_tooltip() { return "Pravítko"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label() { return "Velikost znaků"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title() { return "Nový výstup Syphon"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural() { return "Přidat zařízení"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title() { return "Import pracovního prostoru dokončen"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural() { return "Odebrat vodítko"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title() { return "Žádná nová oznámení."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0) { return string.Format("{0}s", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0) { return string.Format("Obrázek snímku nebylo možné uložit do {0}", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_CUE_name() { return "Signál"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder() { return "Název prvku"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NEXT_SLIDE_title() { return "Následující snímek"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more() { return "Další informace o cenách a tarifech cloudových služeb najdete na adrese…"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1) { return string.Format("{0} Chybí odkazované mediální soubory · {1} mediální soubory se nepodařilo přenést", p0, p1); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label() { return "Výstupní kanál"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_SEND_BUTTON_title() { return "Odeslat"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info() { return "Chcete zakázat efekt pozadí, vyříznutí textu nebo výplň médií, aby bylo možné povolit posouvání textu?"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_GROUPING_WORD_title() { return "Podle slova"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title() { return "Audio"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label() { return "Rok"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label() { return "Prokládané"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_CUT_OUT() { return "Nastavit vyříznutí textu"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION() { return "Neexistuje oprávnění ke komunikaci se serverem MultiTracks."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PROPS() { return "Rekvizity: Všechny"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title() { return "SDR"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label() { return "Formát"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_PURCHASE_BIBLES_title() { return "Koupit Bible"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label() { return "Přetočit timeline:"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_EDGE_OUTLINE_name() { return "Ohraničení"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PRINTING_MESSAGE_label() { return "Tisk prezentací"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_NOTIFICATION_title() { return "Požadavek zprávy"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_COULD_NOT_SEND_message() { return "Chybové hlášení nelze odeslat. Podrobnosti naleznete v protokolu."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label() { return "Opakovat"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info() { return "Ukončení ProPresenteru zruší nahrávání zpětné vazby pro společnost Lumenfeld Studio."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_INTERNAL_FORM_HEADER_text() { return "Odešlete interní hlášení o chybě. K otevřenému tiketu můžete přidat přílohy pomocí pole „Stávající problém“."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_FORCE_CRASH_title() { return "Vyvolat chybu"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN() { return "Русский"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_ANGLE_CONTROL_title() { return "Úhel"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES(object p0) { return string.Format("Knihovny: {0}", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_message() { return "Jednu nebo více vybraných prezentací se nepodařilo odstranit. Prezentace, které se nepodařilo odstranit, zůstávají v knihovně. Zkuste to prosím znovu."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE() { return "Odebrat zařízení"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_HELPER_NEVER_STARTED_ALERT_message() { return "Aplikace Media Manager se nespustila"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_title() { return "Další NDI zařízení s tímto názvem již existuje."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_FORMAT_label(object p0) { return string.Format("Chyba Resi: {0}", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_MOVED_WHILE_OPEN_info() { return "Aplikace ProPresenter se nyní ukončí. Spusťte ji znovu z nového umístění."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_VARIABLE_SET_VALUE() { return "Nastavit hodnotu"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SOURCE_label() { return "Zdroj:"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message() { return "Nesynchronizuje se"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_BEHAVIOR_SECTION_title() { return "Chování médií na popředí – přehrávání audia"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_PRESENTATION_title() { return "Prezentace"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_STAR() { return "Hvězda"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_PRESENTATION_TAB_tooltip() { return "Prezentace"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_description() { return "Prezentace z aplikace ProPresenter můžete rychle a snadno exportovat do svého propojeného účtu ProDisplay, přičemž obsah se automaticky přenese do vašich spárovaných zařízení."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_VIDEO_INPUT_tooltip() { return "Video vstup nenalezen"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_LIVE_EDIT_CHECKBOX_tooltip() { return "Po úpravách aktuálního výstupního snímku jej znovu spustit"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_ADD_TEXT_title() { return "Přidat text"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_AUDIO_title() { return "Zvuk"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_PARTIAL_title() { return "Některé položky se neimportovaly"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WHATSNEW_VIEW_ALL_CHANGES_LINK_text() { return "Zobrazit noty k plné verzi"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_THUMBNAIL_VIEW_title() { return "Zobrazení miniatur"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_RESI_title() { return "Resi"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title() { return "Všechna velká"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_JOIN_link() { return "Připojte se k Cloud Workspace"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUTS_title() { return "Audio vstupy"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title() { return "Zobrazovat integrace pro bohoslužby"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_info(object p0) { return string.Format("Část souboru „{0}“ je poškozená a nelze ji načíst, proto ProPresenter do ní neuloží žádné změny. Zbytek souboru můžete i nadále prohlížet a prezentovat, ale provedené změny nebudou uloženy a při příštím spuštění aplikace ProPresenter zmizí. Obsah, který v souboru již byl, zůstal beze změny. Pro pomoc s obnovením souboru se obraťte na technickou podporu.", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label() { return "Základní"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message() { return "Tento pracovní prostor patří jiné organizaci. Chcete-li k němu získat přístup, odhlaste se a přihlaste se ke správné organizaci, případně jej z tohoto zařízení odstraňte."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_COLOR_TRIGGERS() { return "Nastavit spouštěče odpočtu videa"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_message() { return "Vydržte chvilku – právě vám posíláme vaše snímky a multimediální soubory."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_DAY_title() { return "DNY: 1"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_IMPORT_FAILED_ERROR_title() { return "Nelze provést migraci"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title(object p0) { return string.Format("Počet dalších skrytých položek: {0}", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_MCP_URL_title() { return "URL MCP"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_SONGSELECT_title() { return "SongSelect od RALVAVIA"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title() { return "Některá média, u nichž byly nedávno odstraněny odkazy, ještě nejsou připravena"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_TRANSITION() { return "Skupinový přechod"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title() { return "Sdílet analýzy ProPresenteru"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_OVERWRITE_button() { return "Přepsat médium"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_TEXT_title() { return "Text..."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_SPEED_label() { return "Rychlost"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_HLS_STREAM_EDIT_menu() { return "Upravit stream…"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title() { return "Formát autorských práv"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS() { return "Posunout rozložení Stage"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label() { return "Přihlásit se pro přístup ke ProContentu"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_TAB_tooltip() { return "Prvky"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_DELETE_THEME_info() { return "Tuto akci nelze vrátit zpět."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title() { return "Stopáž"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message() { return "Žádné prezentace nebyly změněny"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_COPY_tooltip() { return "Kopírovat"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message() { return "Není možné použít funkci „Media Fill“, protože tento text se nenachází v pracovním prostoru."; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title() { return "Média"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_MOVE_TO_TRASH_title() { return "Přesunout do koše"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title() { return "Video vstup"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_DOWNLOAD_label(object p0, object p1) { return string.Format("Je dostupný ProPresenter {0}, vy používáte {1}. Chcete nyní stáhnout novější verzi?", p0, p1); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_title() { return "Vytvořit pracovní prostor"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title() { return "Odpočet audia"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name() { return "Výchozí"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_ACTION() { return "Nastavit akci události"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title() { return "Zařízení CoreMIDI"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title() { return "Další IP vyhledávání"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_REFLECTIVENESS_name() { return "Odrazivost ("; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_REVOKE_CONFIRM_format(object p0) { return string.Format("Zrušit {0}? Všechny aplikace, které tuto službu využívají, okamžitě ztratí přístup k ProPresenteru.", p0); }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_EDIT_BUTTON_label() { return "Upravit"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title() { return "Odhlášení"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_ADD_NEW_SLIDE_tooltip() { return "Přidat nový snímek"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title() { return "Rozdělení 3 x 1"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_message() { return "Chyba"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title() { return "Audio stream…"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title() { return "Časovač snímku"; }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_KALEIDOSCOPE_2_name() { return "Kaleidoskop 2"; }
    }
}
