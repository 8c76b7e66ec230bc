namespace Pro.Localization.Translations {
	/// <summary>Czech localization for ProPresenter</summary>
	public partial class CsProPresenterTranslation : IProPresenterTranslation {
		/// <summary>
		/// Language Change Requires Restart
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title() => "Změna jazyka vyžaduje restart";
		/// <summary>
		/// 480p30 (4 Mb/s)
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_480P304_title() => "480p30 (4 Mb/s)";
		/// <summary>
		/// This will remove all media from the Media Assets folder that are not referenced by any presentation, playlist, theme, prop, macro, or mask.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description() => "Tato funkce odstraní všechna média z adresáře Media Assets, která nejsou odkazována v žádných prezentacích, seznamech skladeb, tématech, rekvizitách, makrech nebo maskách.";
		/// <summary>
		/// Slide Options
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title() => "Volby snímku";
		/// <summary>
		/// Input
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label() => "Vstup";
		/// <summary>
		/// Subscribe to ProPresenter
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_PURCHASE_SUBSCRIPTION_title() => "Předplatit si ProPresenter";
		/// <summary>
		/// Stage Message
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_STAGE_MESSAGE_title() => "Zpráva pro Stage";
		/// <summary>
		/// This action can't be undone because remote changes were made.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_ACTIONS_CLEARED_message() => "Akce nelze vrátit zpět, protože byly provedeny vzdálené změny.";
		/// <summary>
		/// Playlist
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label() => "Playlist";
		/// <summary>
		/// (Untitled Text Field)
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title() => "(Textové pole beze jména)";
		/// <summary>
		/// {0}, {1}
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object p0, object p1) => string.Format("{0}, {1}", p0, p1);
		/// <summary>
		/// Start Case
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title() => "Počáteční písmeno";
		/// <summary>
		/// Restore Smart Playlist
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE() => "Obnovit chytrý playlist";
		/// <summary>
		/// File
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_MENU_title() => "Soubor";
		/// <summary>
		/// Learn more about Stream URLs
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_HELP_tooltip() => "Zjistěte více o URL adresách streamů";
		/// <summary>
		/// From Finder…
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title() => "Z Finderu…";
		/// <summary>
		/// Never
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_EXPIRY_NEVER_title() => "Nikdy";
		/// <summary>
		/// Workspace is now local
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title() => "Pracovní prostor je nyní lokální";
		/// <summary>
		/// CITP allows for the transmission of thumbnails to the lighting console.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_CITP_description() => "CITP podporuje přenos miniatur na světelnou konzoli.";
		/// <summary>
		/// Unlink
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title() => "Odpojit";
		/// <summary>
		/// Set Retrigger Behavior
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR() => "Nastavit chování opakovaného spuštění";
		/// <summary>
		/// Stop and Reset
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title() => "Zastavit a obnovit";
		/// <summary>
		/// Next
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_NEXT_title() => "Další";
		/// <summary>
		/// Insert object from the current slide
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_CURRENT_SLIDE_OBJECT_tooltip() => "Vložit objekt aktuálního snímku";
		/// <summary>
		/// Text
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label() => "Text";
		/// <summary>
		/// Media Manager Launch Agent installation Failed
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title() => "Instalace spouštěcího agenta správce médií selhala";
		/// <summary>
		/// Time:
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_TIME_title() => "Čas:";
		/// <summary>
		/// Trigger audio cue
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_title() => "Spustit audio signál";
		/// <summary>
		/// {0} media files failed to transfer
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail(object p0) => string.Format("{0} mediální soubory se nepodařilo přenést", p0);
		/// <summary>
		/// Clear Video Input
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_CLEAR_VIDEO_INPUT_BUTTON_tooltip() => "Vymazat video vstup";
		/// <summary>
		/// Set Shadow Opacity
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY() => "Nastavit průhlednost stínu";
		/// <summary>
		/// Add Prop
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_ADD() => "Přidat prvek";
		/// <summary>
		/// Go to beginning timeline of the presentation on the active presentation
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_description() => "Časová osa prezentace \"přejít na začátek\" na aktivní prezentaci";
		/// <summary>
		/// Get Started
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_GET_STARTED_BUTTON_title() => "Začít";
		/// <summary>
		/// Export to ProDisplay…
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title() => "Exportovat do ProDisplay…";
		/// <summary>
		/// Serial Port
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_SERIAL_title() => "Sériový port";
		/// <summary>
		/// Collected data (which is anonymous) will help us make improvements.
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation() => "Shromažďovaná anonymní data nám pomohou vylepšovat aplikaci.";
		/// <summary>
		/// Syphon
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYPHON_title() => "Syphon";
		/// <summary>
		/// Open Account Settings
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title() => "Otevřít nastavení účtu";
		/// <summary>
		/// Plan
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_TAG() => "Plán";
		/// <summary>
		/// Device discovery is not available
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title() => "Vyhledávání zařízení není k dispozici";
		/// <summary>
		/// Streaming Media
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_HLS_STREAM_MEDIA_title() => "Videopřenos";
		/// <summary>
		/// You must sign in to your account to continue.
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message() => "Chcete-li pokračovat, musíte se přihlásit ke svému účtu MelvoVio.";
		/// <summary>
		/// Set Edge Feathering
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING() => "Nastavit rozmazání okrajů";
		/// <summary>
		/// Stop Downloading
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_CANCEL_BUTTON_tooltip() => "Zastavit stahování";
		/// <summary>
		/// Starting...
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_SETTINGS_STARTING_label() => "Spouštění...";
		/// <summary>
		/// Bold
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BOLD() => "Tučně";
		/// <summary>
		/// Remind Me Later
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_NEW_VERSION_LATER_title() => "Připomenout později";
		/// <summary>
		/// Copyright
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_HEADER_title() => "Autorská práva";
		/// <summary>
		/// Redo failed.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REDO_FAILED_message() => "Opakování se nepodařilo dokončit.";
		/// <summary>
		/// Your workspace has been successfully created
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title() => "Pracovní prostor byl úspěšně vytvořen";
		/// <summary>
		/// Repeat
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label() => "Opakovat";
		/// <summary>
		/// None
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title() => "Žádné";
		/// <summary>
		/// Presentation Default Transition
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_TRANSITION_tooltip() => "Výchozí přechod prezentace";
		/// <summary>
		/// Replace File
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip() => "Nahradit soubor";
		/// <summary>
		/// End services on time
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title() => "Ukončit služby v čase";
		/// <summary>
		/// Workspace Name Too Long
		///
		/// Alert Title
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title() => "Název pracovního prostoru je příliš dlouhý";
		/// <summary>
		/// Blend
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_BLEND_name() => "Prolnutí";
		/// <summary>
		/// Invalid Characters
		///
		/// Alert Title
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title() => "Neplatné znaky";
		/// <summary>
		/// Automatic Reporting Pending
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip() => "Automatické hlášení naplánováno";
		/// <summary>
		/// Time to Marker
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME() => "Čas do značky";
		/// <summary>
		/// Empty Cache
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title() => "Vyprázdnit paměť";
		/// <summary>
		/// Toggle prop:
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label() => "Zapnutí/vypnutí prvku:";
		/// <summary>
		/// No reference available to display.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip() => "Nelze zobrazit žádný odkaz.";
		/// <summary>
		/// Configure your Sunday playlist from home, make a change in the middle of a service without disrupting who is running the system, or recover from a computer failure on another device. Everything in a Cloud Workspace syncs live in near-real time, so all the devices collaborating on it are always up-to-date, and your content is always backed up.
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_CLOUD_description() => "Připravte si nedělní playlist z domova, proveďte změnu uprostřed bohoslužby, aniž byste rušili osobu, která ji řídí, a v případě výpadku počítače se vraťte k práci na jiném zařízení. Vše v pracovním prostoru Cloud se synchronizuje téměř v reálném čase, takže všechna zařízení, která v něm spolupracují, jsou vždy aktuální a váš obsah je vždy zálohován.";
		/// <summary>
		/// ProPresenter {0} is not compatible with the tools installed on your computer.
		///
		/// Message
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APP_OUTDATED_ALERT_info(object p0) => string.Format("ProPresenter {0} není kompatibilní s pomocnými nástroji nainstalovanými ve vašem počítači.", p0);
		/// <summary>
		/// Do you want to turn off text scrolling to enable text builds?
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info() => "Chcete vypnout posouvání textu, abyste umožnili sestavování textu?";
		/// <summary>
		/// Blank
		///
		/// Label
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title() => "Prázdný";
		/// <summary>
		/// Cannot Export Workspace
		///
		/// Alert Title
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title() => "Nelze exportovat pracovní prostor";
		/// <summary>
		/// Notify When Updates Available
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title() => "Upozorňovat na dostupné aktualizace";
		/// <summary>
		/// Clear Announcement
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title() => "Oznámení";
		/// <summary>
		/// Props
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_PROPS_title() => "Prvky";
		/// <summary>
		/// The following media failed to import:
		///
		/// {0}
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object p0) => string.Format("Následující médium se nepodařilo importovat:\r\n\r\n{0}", p0);
		/// <summary>
		/// Auto On
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label() => "Automat. zap.";
		/// <summary>
		/// Random
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title() => "Náhodně";
		/// <summary>
		/// Slide
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title() => "Snímek";
		/// <summary>
		/// Use Marker Color
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title() => "Použít barvu značky";
		/// <summary>
		/// Image Stills: {0}
		///
		/// Copyright Cleared Summary
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object p0) => string.Format("Obrázkové snímky: {0}", p0);
		/// <summary>
		/// Adjust Container Height
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title() => "Přizpůsobit velikost pole";
		/// <summary>
		/// ProPresenter Update Required
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title() => "Je nutná aktualizace programu ProPresenter";
		/// <summary>
		/// Undone
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status() => "Nedokončeno";
		/// <summary>
		/// Remove License from Device
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title() => "Odebrat licenci ze zařízení";
		/// <summary>
		/// Library
		///
		/// Library placeholder
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder() => "Knihovna";
		/// <summary>
		/// What's Changed
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title() => "Co se změnilo";
		/// <summary>
		/// No Screen(s) Selected
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title() => "Žádná vybraná obrazovka";
		/// <summary>
		/// After {0} Seconds
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object p0) => string.Format("Po {0} sekundách", p0);
		/// <summary>
		/// The foreground layer pauses/resumes if the media has audio.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() => "Vrstva s audiem se pozastaví/obnoví, pokud médium obsahuje zvuk";
		/// <summary>
		/// ProPresenter has opened the APlay login page in your browser. The page will update once you have signed in.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description() => "Aplikace ProPresenter otevřela ve vašem prohlížeči přihlašovací stránku služby APlay. Tato stránka se aktualizuje, jakmile se přihlásíte.";
		/// <summary>
		/// Foreground Media
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title() => "Média v popředí";
		/// <summary>
		/// Acknowledgements
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title() => "Poděkování";
		/// <summary>
		/// Cloud Workspace
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label() => "Pracovní prostor v cloudu";
		/// <summary>
		/// Enable ProLink
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROLINK_ENABLE() => "Povolit ProLink";
		/// <summary>
		/// Load Copy
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title() => "Načíst kopii";
		/// <summary>
		/// Media download stalled
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message() => "Stahování médií se zastavilo";
		/// <summary>
		/// 720p30 (1,5 Mb/s)
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_720P3015_title() => "720p30 (1,5 Mb/s)";
		/// <summary>
		/// Relink media
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_RELINK_MEDIA_title() => "Znovu připojit médium";
		/// <summary>
		/// DSR
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title() => "DSR";
		/// <summary>
		/// An error occurred trying to upload this attachment: {0}
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(object p0) => string.Format("Došlo k chybě při nahrávání této přílohy: {0}", p0);
		/// <summary>
		/// More information…
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title() => "Další informace...";
		/// <summary>
		/// You are currently in the beta channel. Would you like to switch to the stable channel?
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title() => "Momentálně používáte beta verzi. Chcete přejít na stabilní verzi?";
		/// <summary>
		/// Network is currently off. Please go to Network in Settings and Connections to turn that on.
		///
		/// alert info
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label() => "Momentálně je síť vypnutá. Přejděte prosím na Sítě v Nastavení a připojení zapněte.";
		/// <summary>
		/// Automation is available with a ChartPro subscription, ProPresenter and Cloud Pro Plus or higher add-on.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip() => "Automatizace je k dispozici pouze předplatitelům ChartPro s doplňkem ProPresenter a Cloud Pro Plus nebo vyšším.";
		/// <summary>
		/// VelreRel
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INTEGRATIONS_VELREREL_title() => "VelreRel";
		/// <summary>
		/// Bundled
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge() => "Součástí balení";
		/// <summary>
		/// Remove Arrangement
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE() => "Odebrat rozmístění";
		/// <summary>
		/// AirCast
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label() => "AirCast";
		/// <summary>
		/// Effect Presets
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label() => "Předvolby efektů";
		/// <summary>
		/// Cloud Editor Seats
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label() => "Počet licencí pro Cloud Editor";
		/// <summary>
		/// Workspace
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title() => "Pracovní prostor";
		/// <summary>
		/// Installing Resi encoder.
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message() => "Instalování enkodéru Resi.";
		/// <summary>
		/// Ticket Number:
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label() => "Číslo požadavku:";
		/// <summary>
		/// HLG
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title() => "HLG";
		/// <summary>
		/// Email is not valid.
		///
		/// Email validation tooltip
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_EMAIL_INVALID_tooltip() => "E-mail není platný.";
		/// <summary>
		/// Set level
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title() => "Nastavit úroveň";
		/// <summary>
		/// Connect, share, and learn with others in our User Group on Facebook.
		///
		/// Non developer-facing string
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle() => "Spojte se, sdílejte a učte se s ostatními v naší uživatelské skupině na Facebooku.";
		/// <summary>
		/// Set Starting Off Screen
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN() => "Nastavit začátek posunu mimo obrazovku";
	}
}
