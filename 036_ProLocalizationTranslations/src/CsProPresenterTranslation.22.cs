namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;
using System.Text;

public partial class CsProPresenterTranslation: IProPresenterTranslation
{
	/// <summary>Current Source</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Aktuální zdroj");
		return result.ToString();
	}

	/// <summary>Issue</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Úkol");
		return result.ToString();
	}

	/// <summary>Type:</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Typ klíče:");
		return result.ToString();
	}

	/// <summary>Update</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_RESIZE_ITEM_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Aktualizovat");
		return result.ToString();
	}

	/// <summary>Show</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_SHOW_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zobrazit");
		return result.ToString();
	}

	/// <summary>Merge Slide</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_REFLOW_MERGE()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Spojit snímek");
		return result.ToString();
	}

	/// <summary>Label</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Štítek");
		return result.ToString();
	}

	/// <summary>Set Edge Blend Radius</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nastavit poloměr prolnutí okrajů");
		return result.ToString();
	}

	/// <summary>Connecting to network…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_CONNECTING_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Připojení k síti…");
		return result.ToString();
	}

	/// <summary>Import Logo…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_IMPORT_LOGO_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Importovat logo…");
		return result.ToString();
	}

	/// <summary>{0} of {1}</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(object p0, object p1)
	{
		StringBuilder result = new StringBuilder();
		result.Append("{0} z {1}");
		return string.Format(result.ToString(), p0, p1);
	}

	/// <summary>Major</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MUSIC_KEY_MAJOR()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Dur");
		return result.ToString();
	}

	/// <summary>MIDI</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_MIDI_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("MIDI");
		return result.ToString();
	}

	/// <summary>Set Macro Action</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nastavit akci makra");
		return result.ToString();
	}

	/// <summary>This is a repeating event. Do you want to delete just this occurrence or all?</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Toto je opakovaná událost. Chcete smazat pouze tento termín nebo všechny?");
		return result.ToString();
	}

	/// <summary>Opacity</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Průhlednost");
		return result.ToString();
	}

	/// <summary>New Presentation</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nová prezentace");
		return result.ToString();
	}

	/// <summary>Messages</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_TAB_tooltip()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zprávy");
		return result.ToString();
	}

	/// <summary>Delays</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_DELAY_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zpoždění");
		return result.ToString();
	}

	/// <summary>dB</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_AUDIO_LEVEL_UNIT()
	{
		StringBuilder result = new StringBuilder();
		result.Append("dB");
		return result.ToString();
	}

	/// <summary>Mark Name</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Název značky");
		return result.ToString();
	}

	/// <summary>You are on the latest version!</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_UP_TO_DATE_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Používáte nejnovější verzi!");
		return result.ToString();
	}

	/// <summary>ProPresenter 21 has made changes since the last update to your &quot;{0}&quot; workspace that are not included in this workspace.{1}You will need to Update again to load these changes. This workspace will remain in your workspace list as &quot;{2}&quot;.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1)
	{
		StringBuilder result = new StringBuilder();
		result.Append("V aplikaci ProPresenter 21 byly po aktualizaci provedeny změny v pracovním prostoru „ ");
		result.Append("{0}");
		result.Append(" “, které však v tomto pracovním prostoru nejsou zahrnuty.");
		result.Append("\r\n"); // NL
		result.Append("\r\n"); // NL
		result.Append("Proveďte další aktualizaci, abyste tyto změny načtli. Tento pracovní prostor zůstane ve vašem seznamu pod názvem „");
		result.Append("{1}");
		result.Append("“.");
		return string.Format(result.ToString(), p0, p1);
	}

	/// <summary>X:</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_X_POSITION_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("X:");
		return result.ToString();
	}

	/// <summary>{0} documents and 1 media file couldn&apos;t be included, resulting in the following missing:</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("{0}");
		result.Append(" dokumenty a 1 mediální soubor nebylo možné zahrnout, a proto ve výsledku chybí:");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>Other Location…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Jiné umístění...");
		return result.ToString();
	}

	/// <summary>Add Message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přidat zprávu");
		return result.ToString();
	}

	/// <summary>Set Presentation Source</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nastavit zdroj prezentace");
		return result.ToString();
	}

	/// <summary>ProPresenter now uses a new workspace format, so &quot;{0}&quot; will need to be updated.{1}Your existing workspace will remain exactly as it is, and older versions will be able to continue to open it, too.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_message(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("ProPresenter nyní používá nový formát pracovního prostoru, takže je třeba aktualizovat „");
		result.Append("{0}");
		result.Append("“.");
		result.Append("\r\n"); // NL
		result.Append("Váš stávající pracovní prostor zůstane přesně tak, jak je, a starší verze jej budou i nadále otevírat.");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>Inputs</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_PAGE_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Vstupy");
		return result.ToString();
	}

	/// <summary>Crash Report</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_WINDOW_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Chybové hlášení");
		return result.ToString();
	}

	/// <summary>Next Behavior</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Příští chování");
		return result.ToString();
	}

	/// <summary>Delete Presets</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_DELETE_plural()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Smazat předvolby");
		return result.ToString();
	}

	/// <summary>Verse</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Sloka");
		return result.ToString();
	}

	/// <summary>Enable Fill</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zapnout výplň");
		return result.ToString();
	}

	/// <summary>Text</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_TEXT_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Text");
		return result.ToString();
	}

	/// <summary>Enable</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zapnuto");
		return result.ToString();
	}

	/// <summary>Replace Groups</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nahradit skupiny");
		return result.ToString();
	}

	/// <summary>Add Media</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přidat médium");
		return result.ToString();
	}

	/// <summary>720p60 (6 Mb/s)</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P606_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("720p60 (6 Mb/s)");
		return result.ToString();
	}

	/// <summary>Display copyright info according to setting</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Informace o autorských právech zobrazovat podle nastavení");
		return result.ToString();
	}

	/// <summary>Remove Timeline Cues</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Odebrat narážky timeline");
		return result.ToString();
	}

	/// <summary>Scanning Source</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zdroj skenování");
		return result.ToString();
	}

	/// <summary>Cannot find message</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zprávu nelze najít");
		return result.ToString();
	}

	/// <summary>Smart Playlists display everything in a folder from your device. Choose the folder here that you want this playlist to draw from.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Chytré seznamy skladeb zobrazují vše, co se nachází ve složce ve vašem zařízení. Zde vyberte složku, ze které má tento seznam skladeb čerpat.");
		return result.ToString();
	}

	/// <summary>Set Edge Blend Width</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nastavit šířku prolnutí okrajů");
		return result.ToString();
	}

	/// <summary>Audio:</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Audio:");
		return result.ToString();
	}

	/// <summary>Aborting the upload may have a negative impact on audience of your online streams.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přerušení odesílání může mít negativní dopad na diváky sledující vaše živé vysílání.");
		return result.ToString();
	}

	/// <summary>Stop Bits</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zastavení toku");
		return result.ToString();
	}

	/// <summary>Choose an item from the library playlist at index 1-255</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Vyberte položku na playlistu z knihovny na indexu 1-255");
		return result.ToString();
	}

	/// <summary>Rhombus</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_RHOMBUS()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Kosočtverec");
		return result.ToString();
	}

	/// <summary>MINUTES: {0}</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("MINUTY: {0}");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>By Bullet</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Dle odrážky");
		return result.ToString();
	}

	/// <summary>Hold Last Frame</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Podržet poslední snímek");
		return result.ToString();
	}

	/// <summary>Set Lock</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LOCKED()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nastavit zámek");
		return result.ToString();
	}

	/// <summary>All future events</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Všechny budoucí události");
		return result.ToString();
	}

	/// <summary>Hue</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_HUE_name()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Odstín");
		return result.ToString();
	}

	/// <summary>Screen Preview</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_SCREEN_PREVIEW_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Náhled obrazovky");
		return result.ToString();
	}

	/// <summary>Routing…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Směrování…");
		return result.ToString();
	}

	/// <summary>Set Transition</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nastavit přechod");
		return result.ToString();
	}

	/// <summary>Could not check for updates</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_message()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nepodařilo se zkontrolovat dostupnost aktualizací");
		return result.ToString();
	}

	/// <summary>{0}: check your network connection on this computer</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("{0}");
		result.Append(": zkontrolujte síťové připojení tohoto počítače");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>Modifier &quot;{0}&quot; is bespoken</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("Modifikátory „");
		result.Append("{0}");
		result.Append("“ jsou vyhrazeny");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>CAR</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("CAR");
		return result.ToString();
	}

	/// <summary>{0} items</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("{0}");
		result.Append(" položky");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>Destination</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Umístění");
		return result.ToString();
	}

	/// <summary>Groups</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_GROUP_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Skupiny");
		return result.ToString();
	}

	/// <summary>Image</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Obrázek");
		return result.ToString();
	}

	/// <summary>Converting to cloud workspace…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERTING_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přechod na cloudový pracovní prostor…");
		return result.ToString();
	}

	/// <summary>Insert video input object</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Vložit objekt vstupu videa");
		return result.ToString();
	}

	/// <summary>AMP</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("AMP");
		return result.ToString();
	}

	/// <summary>Destinations</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Cíle");
		return result.ToString();
	}

	/// <summary>Port</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Port");
		return result.ToString();
	}

	/// <summary>Libraries and Playlists can&apos;t be deleted together.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Knihovny a seznamy skladeb nelze smazat najednou.");
		return result.ToString();
	}

	/// <summary>Mark As Read</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Označit jako přečtené");
		return result.ToString();
	}

	/// <summary>The &apos;Remove Cues&apos; option will only remove them from ProPresenter. &apos;Move to Recycle Bin&apos; will delete the cues from ProPresenter and move the files into the Recycle Bin.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Možnost „Odebrat narážky“ je odebere pouze z programu ProPresenter. „Přesunout do koše“ smaže narážky z programu ProPresenter a přesune soubory do koše.");
		return result.ToString();
	}

	/// <summary>- No Audio Input -</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("- Žádný audio zdroj -");
		return result.ToString();
	}

	/// <summary>Internal error: Hardware ID not available</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Interní chyba: nedostupný identifikátor hardwaru");
		return result.ToString();
	}

	/// <summary>Opacity</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Průhlednost");
		return result.ToString();
	}

	/// <summary>Move Groups</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_MOVE()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přemístit skupinu");
		return result.ToString();
	}

	/// <summary>Click to start a line.
	/// Click and drag to make curved line.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Kliknutím vytvoříte čáru.");
		result.Append("\r\n"); // NL
		result.Append("Kliknutím a tažením vytvoříte zakřivenou čáru.");
		return result.ToString();
	}

	/// <summary>Source</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zdroj");
		return result.ToString();
	}

	/// <summary>HAP Q Alpha</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("HAP Q Alpha");
		return result.ToString();
	}

	/// <summary>Clear All</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Vymazat vše");
		return result.ToString();
	}

	/// <summary>Video Tutorials</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Videokurzy");
		return result.ToString();
	}

	/// <summary>Downloads</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Stahování");
		return result.ToString();
	}

	/// <summary>Preview</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Náhled");
		return result.ToString();
	}

	/// <summary>Go to 60th second</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_60_tooltip()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přejít na 60. sekundu");
		return result.ToString();
	}

	/// <summary>Start Capture</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Spustit záznam");
		return result.ToString();
	}

	/// <summary>{0}: cloud service returned an error</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("{0}");
		result.Append(": cloudová služba vrátila chybu");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>Color Warp</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_WARP_name()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Barevné vlnění");
		return result.ToString();
	}

	/// <summary>Workspace Switch Incomplete</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přepnutí pracovního prostoru nebylo dokončeno");
		return result.ToString();
	}

	/// <summary>Color Wave</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_PUSH_name()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Potlačení barvy");
		return result.ToString();
	}

	/// <summary>SongSelect by RALVAVIA…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("SongSelect od RALVAVIA…");
		return result.ToString();
	}

	/// <summary>Format</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Formát");
		return result.ToString();
	}

	/// <summary>Sepia</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_SEPIA_name()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Sépie");
		return result.ToString();
	}

	/// <summary>Presentation Layer</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Prezentace");
		return result.ToString();
	}

	/// <summary>{0} (Previous Update)</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("{0}");
		result.Append(" (Předchozí aktualizace)");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>Stream Connection Failed</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Připojení vysílání selhalo");
		return result.ToString();
	}

	/// <summary>Multiple Conditions Selected</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Vybráno více podmínek");
		return result.ToString();
	}

	/// <summary>Theme:</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TEMPLATE_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Motiv:");
		return result.ToString();
	}

	/// <summary>Version</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_VERSION_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Verze");
		return result.ToString();
	}

	/// <summary>ProPresenter couldn&apos;t migrate your workspaces from ProPresenter 21, although your data hasn&apos;t been lost. Click &quot;Start with a new workspace&quot; to use ProPresenter with an empty workspace, or &quot;Get help switching&quot; to learn how to go back to ProPresenter 21.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_FAILURE_ALERT_info()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Aplikace ProPresenter nemohla provést aktualizaci vašich pracovních prostorů z verze ProPresenter 21, ale vaše data nejsou ztracena. Klikněte na možnost „Začít s novým pracovním prostorem“, chcete-li používat aplikaci ProPresenter s prázdným pracovním prostorem, nebo na možnost „Pomoc s přechodem na starší verzi“, kde najdete pokyny k návratu k verzi ProPresenter 21.");
		return result.ToString();
	}

	/// <summary>Presentation</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_DESTINATION_PRESENTATION_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Prezentace");
		return result.ToString();
	}

	/// <summary>Choose a playlist from the library at index 1-255</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Vyberte playlist z knihovny na indexu 1-255");
		return result.ToString();
	}

	/// <summary>Sign into your account to use ProIntelligence</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SIGN_IN_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přihlaste se ke svému účtu, abyste mohli využívat ProIntelligence");
		return result.ToString();
	}

	/// <summary>Arrangement Without Name</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Rozmístění beze jména");
		return result.ToString();
	}

	/// <summary>Removes the media from this computer. The media will remain in the cloud. Anything set as “Available Locally” will remain so.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Odstraní médium z tohoto počítače. Médium zůstane v cloudu. Vše, co je nastaveno jako „Dostupné lokálně“, zůstane zachováno.");
		return result.ToString();
	}

	/// <summary>Comic Book</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_HALFTONE_name()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Komiks");
		return result.ToString();
	}

	/// <summary>Trigger Macro</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Spustit makro");
		return result.ToString();
	}

	/// <summary>The folder contains media, but none of it could be added. Open the folder to check if the media plays.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_description()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Složka obsahuje mediální soubory, ale žádný z nich se nepodařilo přidat. Otevřete složku a zkontrolujte, zda se soubory přehrávají.");
		return result.ToString();
	}

	/// <summary>Turn Off Identify</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_DISABLE_IDENTIFY_BUTTON_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Vypnout identifikaci");
		return result.ToString();
	}

	/// <summary>Set Label Text</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LABEL_TEXT()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nastavit text na štítku");
		return result.ToString();
	}

	/// <summary>Align Center</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_CENTER_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Zarovnat na střed");
		return result.ToString();
	}

	/// <summary>File Patth</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FILE_PATH_label()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Cesta k souboru");
		return result.ToString();
	}

	/// <summary>Add Markers</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_ADD_plural()
	{
		StringBuilder result = new StringBuilder();
		result.Append("Přidat značky");
		return result.ToString();
	}

	/// <summary>Could not open {0}.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message(object p0)
	{
		StringBuilder result = new StringBuilder();
		result.Append("Nelze otevřít ");
		result.Append("{0}");
		result.Append(".");
		return string.Format(result.ToString(), p0);
	}

	/// <summary>ElectroMech</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ELECTRO_MECH_title()
	{
		StringBuilder result = new StringBuilder();
		result.Append("ElectroMech");
		return result.ToString();
	}

}
