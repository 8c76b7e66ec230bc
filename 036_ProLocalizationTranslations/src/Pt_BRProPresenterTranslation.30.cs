#nullable disable

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.CodeDom.Compiler;

using Pro.Localization;
using Pro.Common;

namespace Pro.Localization.Translations
{
	/// <summary>Pt_BR strings</summary>
	public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
	{
		///<summary>Alert when the name of a theme or folder is already used by another theme or folder in the same folder.`0:name`</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_ALERT_NAME_ALREADY_EXISTS_message(object  p0)
		{
			return string.Format("Já existe aqui um tema ou uma pasta chamado(a) “{0}”."
			, p0);
		}
		///<summary>Undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_ENABLE()
		{
			return "Ativar link de texto";
		}
		///<summary>cloudworkspace.unavailable.sign_in button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button()
		{
			return "Entrar";
		}
		///<summary>Plural</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_REPLACE_plural()
		{
			return "Substituir sinais";
		}
		///<summary>Settings > Audio > Inspector: Level</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_INSPECTOR_LEVEL_title()
		{
			return "Nível";
		}
		///<summary>Displayed in a drop-down menu that allows the user to select the language.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CZECH()
		{
			return "Čeština";
		}
		///<summary>A build delivery type</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title()
		{
			return "Tudo ao mesmo tempo";
		}
		///<summary>Title for sign out button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title()
		{
			return "Sair";
		}
		///<summary>Menu item</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_FRAMERATE_60FPS_title()
		{
			return "60 fps";
		}
		///<summary>When creating a custom look, this title will show if there are no other looks to use as a starting point</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title()
		{
			return "Nenhum disponível";
		}
		///<summary>The context menu item under "Media Bin"</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title()
		{
			return "Próximo sinal";
		}
		///<summary>A build delivery type</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title()
		{
			return "Sublinhado";
		}
		///<summary>Hint for footer label when loading failed</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_TOOLBAR_FAILED_tooltip()
		{
			return "O ProIntelligence não conseguiu concluir. Abra o programa para ver o motivo.";
		}
		///<summary>Shown as text above the form's input fields.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_REPORT_FORM_HEADER_text()
		{
			return "Sentimos muito que ProPresenter tenha travado inesperadamente. Se quiser, envie um relatório para nos ajudar a corrigir esse problema. Agradecemos o tempo gasto com isso. Lemos todos os relatórios enviados e eles ajudam muito a melhorar o ProPresenter.";
		}
		///<summary>localworkspace.workspace_description.title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title()
		{
			return "Altere a área de trabalho ou os arquivos de suporte que estão sendo referenciados nesta instância do ProPresenter.";
		}
		///<summary>Title for the "Link" tab</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_title()
		{
			return "Link da rede";
		}
		///<summary>Group undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MASK_REMOVE_plural()
		{
			return "Remover máscaras";
		}
		///<summary>Title for the "Masks" tab's name property in the inspector</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MASK_NEW_MASK_NAME_title()
		{
			return "Máscara";
		}
		///<summary>Error message string for when the file is missing. '0:file name'</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(object  p0)
		{
			return string.Format("{0} foi movido ou excluído."
			, p0);
		}
		///<summary>The name of the network device type.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title()
		{
			return "Rede (UDP)";
		}
		///<summary>First of several lines of short story about the theater.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_7()
		{
			return "Pedi ao técnico de som para abaixar o volume. Ele disse que não…";
		}
		///<summary>Quick search list item title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title()
		{
			return "Login no MultiTracks";
		}
		///<summary>Settings > Network > Network API: "API Documentation" button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title()
		{
			return "Documentação da API...";
		}
		///<summary>Settings > Timers: "Reset All" Button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_title()
		{
			return "Redefinir tudo";
		}
		///<summary>Subtitle for the first page of the onboarding flow.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CREATE_subtitle()
		{
			return "Você sempre pode importar um espaço de trabalho antigo posteriormente nas configurações do Espaço de Trabalho.";
		}
		///<summary>Subtitle that appears below the title for the Create section.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description()
		{
			return "Sua assinatura do ProPresenter inclui armazenamento na nuvem. Crie um novo espaço de trabalho e comece a sincronizá-lo — os arquivos também ficam neste dispositivo.";
		}
		///<summary>Title for the log in button when it has no username</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SONGSELECT_LOGIN_BUTTON_title()
		{
			return "Entrar";
		}
		///<summary>Undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE()
		{
			return "Definir ângulo do gradiente";
		}
		///<summary>The label in the drop down menu to select an audio playlist to map to an action</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title()
		{
			return "Selecionar playlist de áudio";
		}
		///<summary>Help for button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_PREVIOUS_BUTTON_help()
		{
			return "Adesivos anteriores";
		}
		///<summary>Plan content type name.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS()
		{
			return "Todas as listas de reprodução de mídia";
		}
		///<summary>Transitions</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_WAVE_DISSOLVE_name()
		{
			return "Dissolver onda";
		}
		///<summary>Menu item that opens a tray window.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_MELVOVIO_STATUS_title()
		{
			return "MelvoVio Status";
		}
		///<summary>Label for the "Title" property in the "Text Ticker - RSS Feed" mode to set the title of the RSS feed to display.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title()
		{
			return "Título";
		}
		///<summary>Inspector string for the margins header</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label()
		{
			return "Margens";
		}
		///<summary>Undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_UNDO_RENAME()
		{
			return "Renomear rótulo";
		}
		///<summary>The menu item title.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_MENU_ITEM_title()
		{
			return "Pergunte à ProIntelligence";
		}
		///<summary>this is the label for the macro drop-down on the MIDI Map page (currently used on the Preferences page)</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label()
		{
			return "Selecionar coleção de macros:";
		}
		///<summary>Header text at the top of the table that lists group members.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_title()
		{
			return "Grupo";
		}
		///<summary>Audience</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_label()
		{
			return "Público";
		}
		///<summary>Title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_COLOR_SWAP_name()
		{
			return "Trocar de cor";
		}
		///<summary>Button title on the "License Limit Reached" card when their device has no available seats.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title()
		{
			return "Gerenciar vagas";
		}
		///<summary>Wizard VC. '0:program name'</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(object  p0)
		{
			return string.Format("\"{0}\" ainda não concluiu a atualização para esta versão do ProPresenter. Abra-o uma vez e, em seguida, duplique-o novamente."
			, p0);
		}
		///<summary>Label shown under the percentage bar on the screen shown while a workspace is being exported</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label()
		{
			return "Copiando o código-fonte";
		}
		///<summary>The text shown in a inspector input for number values that allows the user to input to default to a value of pixels (eg. 'px'). Typically, using the abbreviation for the unit is fine.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_PIXEL_UNIT()
		{
			return "px";
		}
		///<summary>HLS Stream Action Palette: Cancel button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button()
		{
			return "Cancelar";
		}
		///<summary>Percentage label for import, shows the percentage as an integer. '0:Percentage as integer between 0-100'</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PROGRESS_PERCENTAGE_label(object  p0)
		{
			return string.Format("{0}% concluído…"
			, p0);
		}
		///<summary>Settings window "Account" tab.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title()
		{
			return "Conta";
		}
		///<summary>Tooltip for the "Couldn't complete sync" view when offline.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip()
		{
			return "Não é possível concluir a sincronização. Verifique as configurações de rede. Se o problema persistir, entre em contato com o suporte da MelvoVio.";
		}
		///<summary>LaunchAction</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title()
		{
			return "Comunicar um problema...";
		}
		///<summary>Status description for "activity status" menu bar item</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message()
		{
			return "ativo";
		}
		///<summary>Clear Groups Stage Layout Preview text element</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_DEFAULT_NAME_title()
		{
			return "Limpar Grupo";
		}
		///<summary>Title for information about connected app error 'approval required'</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title()
		{
			return "Precisa de aprovação";
		}
		///<summary>MenuPicker option for Blackmagic SDI device</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title()
		{
			return "BlackMagic";
		}
		///<summary>Header text above the submission field in the assist tool. Tweaked from internal "updates non received" string.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_UPDATES_MISSED_message()
		{
			return "Algumas atualizações não foram recebidas. Quando esta solicitação for concluída, reabra-a na seção “Conversas”.";
		}
		///<summary>Label for a fill link's label / word processor's placeholder color</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_LABEL_COLOR_title()
		{
			return "Cor da etiqueta";
		}
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title()
		{
			return "Dispositivo desconhecido";
		}
		///<summary>Undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR()
		{
			return "Definir cor de sombra";
		}
		///<summary>Remove member MessageBox title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title()
		{
			return "Remover membro";
		}
		///<summary>Shown as the title of one of the warnings that may be displayed when exporting to ProDisplay.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message()
		{
			return "A exportação pode não incluir as alterações recentes";
		}
		///<summary>Context menu heading in action menu for jumping to a destinations by slide index</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title()
		{
			return "Destino do slide";
		}
		///<summary>The label for the custom text editor box for the test pattern text</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TEST_PATTERN_TEXT_label()
		{
			return "Texto de exibição";
		}
		///<summary>Title for type of link that displays an image captured from a video input - in the media bin's "New" media menu</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_CAPTURE_title()
		{
			return "Captura";
		}
		///<summary>The fill media mode</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_VIDEO()
		{
			return "Vídeo";
		}
		///<summary>Title for the button on the tooltip when clicked completes the onboarding flow</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WHATSNEW_GET_STARTED_BUTTON_title()
		{
			return "Comece";
		}
		///<summary>Inspector title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title()
		{
			return "Redefinir formato para o padrão";
		}
		///<summary>Previous Slide</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title()
		{
			return "Slide anterior";
		}
		///<summary>Option text string</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title()
		{
			return "Término";
		}
		///<summary>Settings > Audio > Routing Popover: Channel Mapping Button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title()
		{
			return "Mapeando…";
		}
		///<summary>Groups text format item that, when selected, shows the script and chords</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title()
		{
			return "Texto + acordes";
		}
		///<summary>Placeholder used in a text field the user is using to prompt the ProIntelligence AI. The prompt serves as an example, it is not meant as a template that should be filled in based on the placeholder's areas.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_PROMPT_placeholder()
		{
			return "Entre em contato com a ProIntelligence…";
		}
		///<summary>Undo Description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ENABLED()
		{
			return "Definir sombra ativada";
		}
		///<summary>Type of file to attach</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title()
		{
			return "Arquivo de registro do programa";
		}
		///<summary>The prompt we attach to the ProIntelligence suggestion for plan story.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT()
		{
			return "Crie a playlist deste domingo a partir do meu plano no VelreRel";
		}
		///<summary>Shown when a user imports a legacy screens shortfall item</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(object  p0)
		{
			return string.Format("Temas: {0}"
			, p0);
		}
		///<summary>Mask / Text Styles / etc</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label()
		{
			return "Texto";
		}
		///<summary>tooltip text</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_tooltip()
		{
			return "Exibição em grade";
		}
		///<summary>A Group Label</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title()
		{
			return "Versículo 2";
		}
		///<summary>Inspector status string</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label()
		{
			return "“Ignorar cores de fundo” está habilitado nas Configurações da tela. Enquanto estiver habilitado, as Cores de fundo não serão exibidas na saída.";
		}
		///<summary>Error message displayed when an action is trying to select the screen with id "ProStage"</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title()
		{
			return "Nenhuma tela de palco configurada";
		}
		///<summary>Displayed in the inspector for a Text element with an assigned Chord Song, describes a chord transposition state.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label()
		{
			return "Numerais";
		}
		///<summary>Action type to clear announcements</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title()
		{
			return "Limpar anúncio";
		}
		///<summary>Undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL()
		{
			return "Definir URL da transmissão";
		}
		///<summary>Error message to display when trying to resolve a link of the document and for some reason it wasn't possible. '0:Label of the linked document.'</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(object  p0)
		{
			return string.Format("Não foi possível carregar “{0}”."
			, p0);
		}
		///<summary>Version 7: information page</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title()
		{
			return "Informações de apresentação";
		}
		///<summary>String shown when the user clicks on a button located in the MIDI map preferences screen that adds an action for the selected MIDI input, that action will be to trigger the selected media playlist.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label()
		{
			return "Selecionar playlist de mídia:";
		}
		///<summary>This is the title of the trigger input for the macro when using MIDI Show Control.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label()
		{
			return "Slide:";
		}
		///<summary>Error message title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_label(object  p0)
		{
			return string.Format("Ocorreu um erro ao tentar iniciar o codificador de vídeo. Código do erro:{0}"
			, p0);
		}
		///<summary>The inspector label for the linear gradient stretch to document checkbox.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label()
		{
			return "Usar limites de objeto para gradiente";
		}
		///<summary>"Media has been removed" alert title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title()
		{
			return "Deseja parar de enviar seus arquivos?";
		}
		///<summary>Footer "Create" button</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button()
		{
			return "Criar";
		}
		///<summary>The message shown when a download is complete.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title()
		{
			return "Baixar mídia";
		}
		///<summary>Label for the button on the screen displayed to select a directory for recorded output.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title()
		{
			return "Selecione uma localização…";
		}
		///<summary>Device hardware pin.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title()
		{
			return "DSR";
		}
		///<summary>COMMUNICATION_DEVICE_FAIRPLAY_MP70_title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title()
		{
			return "FairPlay MP70";
		}
		///<summary>Button for the media manager dialog</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_STATUS_label()
		{
			return "Gerenciador de Mídia";
		}
		///<summary>Alert message details when a presentation cannot be removed</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(object  p0)
		{
			return string.Format("\"{0}\" não pôde ser removido."
			, p0);
		}
		///<summary>Settings Onboarding house of worship answer title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title()
		{
			return "Casa da adoração";
		}
		///<summary>Login button title when no username is set.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_LOGIN_BUTTON_title()
		{
			return "Entrar";
		}
		///<summary>status text</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message()
		{
			return "Licença expirada";
		}
		///<summary>Alert shown if there was an unrecoverable internal failure.. '0:error'</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info(object  p0)
		{
			return string.Format("Ocorreu uma falha interna no gerenciamento de mídia do ProPresenter. Erro do\r\n: {0}"
			, p0);
		}
		///<summary>VelreRel Time Format: Options</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title()
		{
			return "Comprimento total do item";
		}
		///<summary>Alert message. '0:name'</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(object  p0)
		{
			return string.Format("O nome \"{0}\" contém caracteres inválidos."
			, p0);
		}
		///<summary>The description shown when the backend had a non-specific problem that is displayed as an error message.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(object  p0)
		{
			return string.Format("Ocorreu um erro desconhecido. [{0}]"
			, p0);
		}
		///<summary>Left hand headline under social media icons.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label()
		{
			return "Siga-nos @propresenter";
		}
		///<summary>The description under (or next to) the checkbox in the MIDI Map that decides if the current MIDI note number should be used to pre-fill / autofill fields that have MIDI inputs.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label()
		{
			return "Insira o número da nota inicial para campos de preenchimento automático.";
		}
		///<summary>Undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_ADD()
		{
			return "Adicionar mensagem";
		}
		///<summary>"From Video Input" Menu Item</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title()
		{
			return "Da entrada de vídeo";
		}
		///<summary>Menu item to show the 'message' editor in 'Action ements' inspector</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title()
		{
			return "Mensagem";
		}
		///<summary>Alert message details when the name is not valid anymore (contains invalid characters) for a Library/Playlist</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info()
		{
			return "Utilize outro nome.";
		}
		///<summary>The full 'Subnet' string used in the network options for artnet.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_ARTNET_SUBNET_label()
		{
			return "Sub-rede";
		}
		///<summary>Background Loop (Singular)</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(object  p0)
		{
			return string.Format("{0} loop de fundo"
			, p0);
		}
		///<summary>Inspector menu title for showing chord notations as "Do re mi"</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label()
		{
			return "Do Ré Mi";
		}
		///<summary>Keymapping preferences table predicate command column header title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title()
		{
			return "Comando";
		}
		///<summary>Undo description</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_APPLY_THEME()
		{
			return "Aplicar tema";
		}
		///<summary>Both titles for the tooltip revealed via right click on the "Login" button header for connected apps.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title()
		{
			return "Cancelar";
		}
		///<summary>Alert when leaving the report issue page.</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title()
		{
			return "Anexar dados do documento?";
		}
		///<summary>MainMenu item title</summary>
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title()
		{
			return "Integrações";
		}
	}

}
