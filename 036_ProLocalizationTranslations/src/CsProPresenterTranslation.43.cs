using System.Collections.Immutable;

namespace Pro.Localization.Translations
{
    public partial class CsProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// Gets the localized value for key: SIDEBAR_CLEAR_PROPS_BUTTON_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip()
        {
            return "Vymazat prvky";
        }

        /// <summary>
        /// Gets the localized value for key: MEDIA_FILL_TYPE_HLS_STREAM
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_HLS_STREAM()
        {
            return "Videopřenos";
        }

        /// <summary>
        /// Gets the localized value for key: COMMUNICATION_DEVICE_ROSSTALK_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_ROSSTALK_title()
        {
            return "RossTalk";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title()
        {
            return "Použít výchozí";
        }

        /// <summary>
        /// Gets the localized value for key: CONNECTED_APPS_NEVER_USED_message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_NEVER_USED_message()
        {
            return "Nikdy nepoužívané";
        }

        /// <summary>
        /// Gets the localized value for key: VISIBILITY_LINK_CAPTURE_SESSION_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title()
        {
            return "Relace záznamu";
        }

        /// <summary>
        /// Gets the localized value for key: ACTION_TYPE_CLEAR_MESSAGES_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_MESSAGES_title()
        {
            return "Vymazat zprávy";
        }

        /// <summary>
        /// Gets the localized value for key: SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0)
        {
            return string.Format("Chyba nastavení! Zpráva: {0}", p0);
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_CANVAS_ELEMENT_SET_FILL_COLOR
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR()
        {
            return "Nastavit barvu výplně";
        }

        /// <summary>
        /// Gets the localized value for key: TRANSPORT_GO_TO_START_10_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_10_tooltip()
        {
            return "Přejít na 10. sekundu";
        }

        /// <summary>
        /// Gets the localized value for key: TEST_PATTERN_AUDIO_DELAY_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_DELAY_title()
        {
            return "Zpoždění audia";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_ACCOUNT_SIGN_IN_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_IN_label()
        {
            return "Přihlaste se k účtu MelvoVio,\r\naktivujte ProPresenter a získejte přístup ke ProContentu.";
        }

        /// <summary>
        /// Gets the localized value for key: MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL()
        {
            return "Nelze vygenerovat požadavek na obnovení skladby pro server MultiTracks.";
        }

        /// <summary>
        /// Gets the localized value for key: CONNECTED_APPS_ERROR_TIMEOUT_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title()
        {
            return "Vypršel časový limit";
        }

        /// <summary>
        /// Gets the localized value for key: CLOUDWORKSPACE_DELETED_ALERT_info
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0)
        {
            return string.Format("Pracovní prostor v cloudu „{0}“ byl smazán správcem vaší organizace. Tento pracovní prostor můžete nadále používat lokálně, ale již se nebude synchronizovat.", p0);
        }

        /// <summary>
        /// Gets the localized value for key: THEMES_POPOVER_NO_THEMES_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_NO_THEMES_label()
        {
            return "Žádné motivy";
        }

        /// <summary>
        /// Gets the localized value for key: MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title()
        {
            return "Název";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title()
        {
            return "Horní index";
        }

        /// <summary>
        /// Gets the localized value for key: GLOBAL_PREVIOUS_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PREVIOUS_tooltip()
        {
            return "Zobrazit předchozí stránku";
        }

        /// <summary>
        /// Gets the localized value for key: SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now()
        {
            return "Obnovit ProPresenter";
        }

        /// <summary>
        /// Gets the localized value for key: PLAYLIST_ACCESSIBILITY_PCO_SONG_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label()
        {
            return "Píseň z Plánovacího centra";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title()
        {
            return "Vydavatel";
        }

        /// <summary>
        /// Gets the localized value for key: TRANSITIONS_DISSOLVE_toolip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DISSOLVE_toolip()
        {
            return "Prolnutí";
        }

        /// <summary>
        /// Gets the localized value for key: LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0)
        {
            return string.Format("Soubor „{0}“ obsahuje data z novější, nekompatibilní verze programu ProPresenter. Chcete-li jej otevřít, stáhněte si nejnovější verzi.", p0);
        }

        /// <summary>
        /// Gets the localized value for key: ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title()
        {
            return "Příkaz";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
        {
            return "Sudá";
        }

        /// <summary>
        /// Gets the localized value for key: SCREEN_CONFIGURATION_ROW_COUNT_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label()
        {
            return "Řádky";
        }

        /// <summary>
        /// Gets the localized value for key: THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
        {
            return "Pod tímto názvem již motiv existuje.";
        }

        /// <summary>
        /// Gets the localized value for key: LIBRARY_PLAYLIST_PRINT_ITEM_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title()
        {
            return "Tisk";
        }

        /// <summary>
        /// Gets the localized value for key: COMMUNICATION_DEVICE_OES_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_OES_title()
        {
            return "OES";
        }

        /// <summary>
        /// Gets the localized value for key: MEDIA_BIN_OUTLINE_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_label()
        {
            return "MÉDIA";
        }

        /// <summary>
        /// Gets the localized value for key: DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label()
        {
            return "Rozhraní";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label()
        {
            return "Média";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title()
        {
            return "Dolní index";
        }

        /// <summary>
        /// Gets the localized value for key: USER_FEEDBACK_DETAILS_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_DETAILS_title()
        {
            return "Podrobnosti";
        }

        /// <summary>
        /// Gets the localized value for key: SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message()
        {
            return "Výstup se vykreslí v SDR dokud nebude aplikace znovu spuštěna.";
        }

        /// <summary>
        /// Gets the localized value for key: STICKERS_WINDOW_SEE_ALL_action
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_WINDOW_SEE_ALL_action()
        {
            return "Zobrazit vše";
        }

        /// <summary>
        /// Gets the localized value for key: MEDIA_BIN_CONTEXT_MENU_SCALING_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
        {
            return "Velikost";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
        {
            return "Aktualizovat nyní";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
        {
            return "Nastavit opakování textu";
        }

        /// <summary>
        /// Gets the localized value for key: TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
        {
            return "Všechny obrazovky";
        }

        /// <summary>
        /// Gets the localized value for key: TRANSPORT_GO_TO_END_10_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_10_tooltip()
        {
            return "Přejít na 10 sekund před koncem";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_CALENDAR_EVENT_SET_DATE
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_DATE()
        {
            return "Nastavit datum události";
        }

        /// <summary>
        /// Gets the localized value for key: MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
        {
            return "Druh";
        }

        /// <summary>
        /// Gets the localized value for key: CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
        {
            return "Barva zobrazení";
        }

        /// <summary>
        /// Gets the localized value for key: CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
        {
            return "Jste si jisti, že chcete odstranit tento pracovní prostor?";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
        {
            return "Nastavit oddělovač textové lišty";
        }

        /// <summary>
        /// Gets the localized value for key: UNIFIED_ONBOARDING_UPGRADING_FINISHED_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
        {
            return "Aktualizace dokončena";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
        {
            return "Nastavit zarovnání svisle";
        }

        /// <summary>
        /// Gets the localized value for key: VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
        {
            return "Neobsahuje text";
        }

        /// <summary>
        /// Gets the localized value for key: EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0)
        {
            return string.Format("Tento export obsahuje více snímků, než kolik ProDisplay dokáže najednou zpracovat ({0} max)", p0);
        }

        /// <summary>
        /// Gets the localized value for key: MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
        {
            return "Cesta";
        }

        /// <summary>
        /// Gets the localized value for key: EFFECT_RADIAL_BLUR_name
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_RADIAL_BLUR_name()
        {
            return "Radiální rozmazání";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
        {
            return "Automaticky odesílat chybová hlášení vývojářům.";
        }

        /// <summary>
        /// Gets the localized value for key: WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
        {
            return "Aplikace ProPresenter nemohla najít informace, které propojují tento pracovní prostor s cloudem, a proto jej otevřela jako lokální pracovní prostor. Veškerý obsah z tohoto počítače je stále k dispozici, ale změny provedené zde se nesynchronizují s vašimi ostatními počítači. Pracovní prostor z cloudu si můžete stáhnout znovu.";
        }

        /// <summary>
        /// Gets the localized value for key: ACTION_PALETTE_STAGE_DESTINATION_STAGE_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
        {
            return "Stage";
        }

        /// <summary>
        /// Gets the localized value for key: WELCOME_WINDOW_MIGRATE_LIBRARIES_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
        {
            return "Knihovny";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
        {
            return "Ignorovat barvy pozadí";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
        {
            return "Vybrat náhled z disku";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_MENU_CALENDAR_ENABLE_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_CALENDAR_ENABLE_title()
        {
            return "Povolit kalendář";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_EDITOR_TEXT_SET_BAR_TYPE
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
        {
            return "Nastavit typ lišty";
        }

        /// <summary>
        /// Gets the localized value for key: EDITOR_BUILD_INSPECTOR_TAB_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_INSPECTOR_TAB_title()
        {
            return "Sestava";
        }

        /// <summary>
        /// Gets the localized value for key: CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
        {
            return "SDR";
        }

        /// <summary>
        /// Gets the localized value for key: CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
        {
            return "Čas zpoždění";
        }

        /// <summary>
        /// Gets the localized value for key: CLEAR_GROUPS_NAME_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_NAME_title()
        {
            return "Název:";
        }

        /// <summary>
        /// Gets the localized value for key: GLOBAL_CREATE_BUTTON_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CREATE_BUTTON_title()
        {
            return "Vytvořit";
        }

        /// <summary>
        /// Gets the localized value for key: SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
        {
            return "Nepovedlo se získat obsah služby";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
        {
            return "Port 18514 využívá jiná aplikace, obvykle další instance programu ProPresenter. Ukončete tuto aplikaci a zkuste to znovu.";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
        {
            return "Zobrazit vodítka snímku";
        }

        /// <summary>
        /// Gets the localized value for key: LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
        {
            return "4. refrén";
        }

        /// <summary>
        /// Gets the localized value for key: REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
        {
            return "Otevřít nastavení účtu";
        }

        /// <summary>
        /// Gets the localized value for key: IMPORT_PROGRESS_MIGRATING_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0)
        {
            return string.Format("Převádí se {0}", p0);
        }

        /// <summary>
        /// Gets the localized value for key: ISSUE_RESOLVER_FONTS_UNKNOWN
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
        {
            return "Neznámé písmo";
        }

        /// <summary>
        /// Gets the localized value for key: THEMES_ALERT_DELETE_FOLDER_message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0)
        {
            return string.Format("Opravdu chcete smazat složku „{0}“ a motivy, které se v ní nacházejí?", p0);
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_DEVICES_SERIAL_INPUT_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
        {
            return "Vstup";
        }

        /// <summary>
        /// Gets the localized value for key: LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
        {
            return "Vylepšený pracovní prostor nebyl odstraněn";
        }

        /// <summary>
        /// Gets the localized value for key: PROINTELLIGENCE_STEPS_FAILED_format
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0)
        {
            return string.Format("Nefungovalo to: {0}", p0);
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
        {
            return "Přesunout změnu barvy";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_DEVICES_SERIAL_STOP_BITS_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
        {
            return "Zastavení toku";
        }

        /// <summary>
        /// Gets the localized value for key: EFFECT_PARAMETER_ANIMATE_name
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_ANIMATE_name()
        {
            return "Animace";
        }

        /// <summary>
        /// Gets the localized value for key: EFFECT_PARAMETER_FLICKER_name
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_FLICKER_name()
        {
            return "Blikání (";
        }

        /// <summary>
        /// Gets the localized value for key: AUDIO_BIN_TAB_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_TAB_tooltip()
        {
            return "Zásobník audia";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
        {
            return "Vymazat vrstvu s pozadím";
        }

        /// <summary>
        /// Gets the localized value for key: MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip()
        {
            return "Zapněte oznámení pro aplikaci ProPresenter, abyste mohli schvalovat zprávy odeslané z webové stránky.";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label()
        {
            return "Obnovit časovač:";
        }

        /// <summary>
        /// Gets the localized value for key: DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
        {
            return "Vybrat položku playlistu:";
        }

        /// <summary>
        /// Gets the localized value for key: RECORDING_WINDOW_ENCODING_360P304_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_360P304_title()
        {
            return "360p30 (4 Mb/s)";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR()
        {
            return "Nastavit chování prvku";
        }

        /// <summary>
        /// Gets the localized value for key: IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info()
        {
            return "Aplikace ProPresenter nemá oprávnění ke čtení mediálního souboru při tomto importu.";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_CLEAR_GROUP_IS_ICON_TINTED
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
        {
            return "Ikona skupiny ke smazání je zbarvená";
        }

        /// <summary>
        /// Gets the localized value for key: PLAYLIST_TEMPLATE_RELOAD_FAILED_info
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0)
        {
            return string.Format("Aplikace ProPresenter byla spuštěna s prázdnou sbírkou šablon playlistů, aby se zabránilo zobrazení dat z jiného pracovního prostoru.\r\n\r\n{0}", p0);
        }

        /// <summary>
        /// Gets the localized value for key: EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message()
        {
            return "Před exportem vyberte cílovou složku.";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title()
        {
            return "Nastavení „Zakázat vykreslování snímků pomocí GPU“ se uplatní při příštím spuštění aplikace ProPresenter.";
        }

        /// <summary>
        /// Gets the localized value for key: TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title()
        {
            return "Náhledy obrazovky";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_EDITOR_TEXT_SET_BAR_STYLE
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE()
        {
            return "Nastavit styl lišty";
        }

        /// <summary>
        /// Gets the localized value for key: USER_FEEDBACK_FORM_REQUEST_TYPE_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label()
        {
            return "Typ žádosti";
        }

        /// <summary>
        /// Gets the localized value for key: RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label()
        {
            return "Enkodér Resi nebyl nalezen.\r\nPřed spuštěním vysílání enkodér nejprve nainstalujte.";
        }

        /// <summary>
        /// Gets the localized value for key: PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title()
        {
            return "sekund(y)";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title()
        {
            return "Překlopit svisle";
        }

        /// <summary>
        /// Gets the localized value for key: SETTINGS_DEVICES_DMX_MAP_PAUSE_description
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description()
        {
            return "Pozastavit přehrávání videa";
        }

        /// <summary>
        /// Gets the localized value for key: EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1)
        {
            return string.Format("Vzhledem k tomu, že zde již existuje více než jeden soubor s názvem „{0}“, bude tento export vytvořen pod názvem „{1}“.", p0, p1);
        }

        /// <summary>
        /// Gets the localized value for key: LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title()
        {
            return "Most";
        }

        /// <summary>
        /// Gets the localized value for key: TEXT_ANIMATION_MOTION_DOWN_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_DOWN_title()
        {
            return "Dolů";
        }

        /// <summary>
        /// Gets the localized value for key: CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label()
        {
            return "Zarovnání";
        }

        /// <summary>
        /// Gets the localized value for key: RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title()
        {
            return "Opravdu chcete zastavit probíhající vysílání nebo záznam?";
        }

        /// <summary>
        /// Gets the localized value for key: MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title()
        {
            return "Snadné prohlížení";
        }

        /// <summary>
        /// Gets the localized value for key: EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label()
        {
            return "Barva pozadí:";
        }

        /// <summary>
        /// Gets the localized value for key: PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title()
        {
            return "Akce „Přidat médium“";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_CLEAR_GROUP_MOVE
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_MOVE()
        {
            return "Přemístit skupinu ke smazání";
        }

        /// <summary>
        /// Gets the localized value for key: UNDO_DOCUMENT_CUE_SET_NAME
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_NAME()
        {
            return "Pojmenovat narážku";
        }

        /// <summary>
        /// Gets the localized value for key: PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title()
        {
            return "Připojit médium z Finderu…";
        }

        /// <summary>
        /// Gets the localized value for key: LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title()
        {
            return "Zobrazit všechny položky";
        }

        /// <summary>
        /// Gets the localized value for key: PROINTELLIGENCE_ATTACH_BUTTON_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title()
        {
            return "Přiložit soubory";
        }

        /// <summary>
        /// Gets the localized value for key: WELCOME_WINDOW_SCREEN_CONFIG_title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title()
        {
            return "Nastavení obrazovek";
        }

        /// <summary>
        /// Gets the localized value for key: MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info()
        {
            return "Možnost „Odebrat narážky“ je odebere pouze z programu ProPresenter.";
        }

        /// <summary>
        /// Gets the localized value for key: SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip()
        {
            return "Vymazat snímek";
        }

        /// <summary>
        /// Gets the localized value for key: PROPS_WINDOW_ADD_PROP_label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_WINDOW_ADD_PROP_label()
        {
            return "Přidat prvek";
        }
    }
}
