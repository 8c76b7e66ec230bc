namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;
using System.Collections.Immutable;

using Pro.Localization;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
	#region SETTINGS
	#region DEVICES
	#region DMX
	#region MAP
	#region TOGGLE_PLAY_PAUSE
	#region title
	///<summary>Alternar transporte de reprodução/pausa</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title()
	{
		return "Alternar transporte de reprodução/pausa";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region MIDI
	#region MAP
	#region CLEAR_BACKGROUND
	#region label
	///<summary>Fundo:</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label()
	{
		return "Fundo:";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region EDITOR
	#region MENU
	#region INSERT_SYSTEM_CLOCK
	#region title
	///<summary>Relógio do Sistema</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title()
	{
		return "Relógio do Sistema";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region EFFECT
	#region TOON
	#region name
	///<summary>Desenho animado</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_TOON_name()
	{
		return "Desenho animado";
	}
	#endregion
	#endregion
	#endregion
	#region PRESENTATION
	#region TOOLBAR
	#region TABLE_VIEW_BACKGROUND_COLOR
	#region title
	///<summary>Cor de fundo da miniatura</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title()
	{
		return "Cor de fundo da miniatura";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region MEDIA
	#region TRIGGER
	#region LAYER
	#region BACKGROUND
	#region title
	///<summary>Segundo plano</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title()
	{
		return "Segundo plano";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region CLOUDWORKSPACE
	#region CONVERSION_WARNING
	#region description
	///<summary>Esta ação não pode ser revertida.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_description()
	{
		return "Esta ação não pode ser revertida.";
	}
	#endregion
	#endregion
	#endregion
	#region WORKSPACE
	#region REGISTRY
	#region RESET_FAILED_ALERT
	#region title
	///<summary>Não foi possível redefinir a lista de espaços de trabalho</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title()
	{
		return "Não foi possível redefinir a lista de espaços de trabalho";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region GLOBAL
	#region DONE
	///<summary>Concluído</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DONE()
	{
		return "Concluído";
	}
	#endregion
	#endregion
	#region MAIN_MENU
	#region FILE
	#region IMPORT
	#region TEXT_FROM_CLIPBOARD
	#region title
	///<summary>Texto da Área de Transferência…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title()
	{
		return "Texto da Área de Transferência…";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region EXPORT_TO_PRODISPLAY
	#region FOOTER
	#region RENAME_REQUIRED_label
	///<summary>“{0}” já existe neste destino. Renomeie para continuar.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(object p0)
	{
		return string.Format("“{0}” já existe neste destino. Renomeie para continuar.", p0);
	}
	#endregion
	#endregion
	#endregion
	#region TEST_PATTERN
	#region DISPLAY
	#region LOCATION
	#region AUDIENCE_SCREEN
	#region title
	///<summary>Todas as telas de público</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title()
	{
		return "Todas as telas de público";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region UNIFIED_ONBOARDING
	#region WELCOME
	#region CLOUD
	#region subtitle
	///<summary>Sincronize seu espaço de trabalho com a nuvem para poder trabalhar de qualquer lugar.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle()
	{
		return "Sincronize seu espaço de trabalho com a nuvem para poder trabalhar de qualquer lugar.";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region CLOUDWORKSPACE
	#region DOWNLOAD
	#region PREPARING
	#region title
	///<summary>Preparando “{0}”</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object p0)
	{
		return string.Format("Preparando “{0}”", p0);
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region EDITOR
	#region PRESENTATION
	#region TEXT
	#region INSPECTOR
	#region STROKE_WIDTH
	#region label
	///<summary>Largura</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label()
	{
		return "Largura";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region ACTION_PALETTE
	#region STAGE
	#region NO_STAGE_SCREENS_CONFIGURED
	#region title
	///<summary>Nenhuma tela de palco configurada</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title()
	{
		return "Nenhuma tela de palco configurada";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region SLIDE_ELEMENT_BUILD_SET_DELAY_TIME
	///<summary>Definir o tempo de atraso da compilação do elemento</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME()
	{
		return "Definir o tempo de atraso da compilação do elemento";
	}
	#endregion
	#region SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL
	///<summary>Definir brilho máximo HDR</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL()
	{
		return "Definir brilho máximo HDR";
	}
	#endregion
	#endregion
	#region EDITOR
	#region BUILD_OUT
	#region subtitle
	///<summary>Saída</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_OUT_subtitle()
	{
		return "Saída";
	}
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region EDITOR_TEXT_SET_BACKGROUND_COLOR
	///<summary>Definir cor de fundo do texto</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR()
	{
		return "Definir cor de fundo do texto";
	}
	#endregion
	#endregion
	#region DOWNLOADS
	#region POPOVER
	#region SHOW_POPOVER_MENU
	#region title
	///<summary>Mostrar downloads</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title()
	{
		return "Mostrar downloads";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING
	///<summary>Redefinir todos os valores de fixação de canto</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING()
	{
		return "Redefinir todos os valores de fixação de canto";
	}
	#endregion
	#region SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING
	///<summary>Ativar fixação de canto</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING()
	{
		return "Ativar fixação de canto";
	}
	#endregion
	#endregion
	#region TOOLBAR
	#region WORKSPACE
	#region HEADER
	#region title
	///<summary>Área de trabalho</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_WORKSPACE_HEADER_title()
	{
		return "Área de trabalho";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region CLOUDWORKSPACE
	#region CONVERT_WHILE_PAUSED_RESUME_button
	///<summary>Sincronizar e converter currículos</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button()
	{
		return "Sincronizar e converter currículos";
	}
	#endregion
	#region DOWNLOAD
	#region UPLOADING
	#region title
	///<summary>Envio de documentos convertidos para “{0}”</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object p0)
	{
		return string.Format("Envio de documentos convertidos para “{0}”", p0);
	}
	#endregion
	#endregion
	#endregion
	#region DOWNLOAD_WORKSPACE_ERROR
	#region title
	///<summary>Não é possível baixar {0}</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0)
	{
		return string.Format("Não é possível baixar {0}", p0);
	}
	#endregion
	#endregion
	#endregion
	#region PRESENTATION
	#region CONTEXT_MENU
	#region GROUP
	#region title
	///<summary>Agrupar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title()
	{
		return "Agrupar";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region RESI_ACCOUNT
	#region ORGANIZATION
	#region title
	///<summary>Organização</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title()
	{
		return "Organização";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region LOCALWORKSPACE
	#region DELETE_WORKSPACE_ERROR
	#region title
	///<summary>Não é possível excluir o espaço de trabalho</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title()
	{
		return "Não é possível excluir o espaço de trabalho";
	}
	#endregion
	#endregion
	#endregion
	#region UNIFIED_ONBOARDING
	#region FUN_LINE_10
	///<summary>Saindo da 99 para procurar um slide que estava faltando…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_10()
	{
		return "Saindo da 99 para procurar um slide que estava faltando…";
	}
	#endregion
	#endregion
	#region EFFECT
	#region PARAMETER
	#region RANDOMNESS
	#region name
	///<summary>Aleatoriedade</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_RANDOMNESS_name()
	{
		return "Aleatoriedade";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region APP_BOOTSTRAP_ALERT
	#region heading
	///<summary>Erro ao iniciar o ProPresenter</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_BOOTSTRAP_ALERT_heading()
	{
		return "Erro ao iniciar o ProPresenter";
	}
	#endregion
	#endregion
	#region CLOUDWORKSPACE
	#region DOWNLOAD
	#region REQUIRES_NEWER_VERSION
	#region info
	///<summary>Para baixar o espaço de trabalho “{0}”, atualize o ProPresenter.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0)
	{
		return string.Format("Para baixar o espaço de trabalho “{0}”, atualize o ProPresenter.", p0);
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region TEXT_STYLES_MODIFY_STROKE_WIDTH
	///<summary>Alterar espessura do traço</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH()
	{
		return "Alterar espessura do traço";
	}
	#endregion
	#endregion
	#region EDITOR
	#region BUILD_START_TYPE_AFTER_BUILD
	#region title
	///<summary>Após compilação {0}</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0)
	{
		return string.Format("Após compilação {0}", p0);
	}
	#endregion
	#endregion
	#endregion
	#region PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT
	///<summary>Próximo</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT()
	{
		return "Próximo";
	}
	#endregion
	#region SYNCED_FONTS
	#region REASON
	#region FORMAT_NOT_SUPPORTED
	///<summary>Formato não compatível</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED()
	{
		return "Formato não compatível";
	}
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region RALVAVIA
	#region SET_SONG_NUMBER
	///<summary>Definir o número da música</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER()
	{
		return "Definir o número da música";
	}
	#endregion
	#endregion
	#endregion
	#region EXPORT_TO_PRODISPLAY
	#region STATUS
	#region FIX_NAMES_label
	///<summary>Corrija os nomes destacados para continuar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label()
	{
		return "Corrija os nomes destacados para continuar";
	}
	#endregion
	#endregion
	#endregion
	#region SERVICE_PREFERENCES
	#region VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS
	#region message
	///<summary>Houve um número excessivo de solicitações ao VelreRel. Aguarde um momento e tente novamente.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message()
	{
		return "Houve um número excessivo de solicitações ao VelreRel. Aguarde um momento e tente novamente.";
	}
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region APLAY_DOWNLOAD_LIBRARY
	#region title
	///<summary>Biblioteca de downloads</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title()
	{
		return "Biblioteca de downloads";
	}
	#endregion
	#endregion
	#region NETWORK
	#region NETWORK_NAME
	#region title
	///<summary>Nome da rede</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NETWORK_NAME_title()
	{
		return "Nome da rede";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region MEDIA
	#region BIN
	#region LOADING_NAMED_label
	///<summary>Carregando {0}…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_LOADING_NAMED_label(object p0)
	{
		return string.Format("Carregando {0}…", p0);
	}
	#endregion
	#endregion
	#endregion
	#region LIBRARY
	#region PLAYLIST
	#region CREATE_PLAYLIST_TEMPLATE_DIALOG
	#region title
	///<summary>Novo modelo de playlist</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title()
	{
		return "Novo modelo de playlist";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region EXPORT_TO_PRODISPLAY
	#region TAGS
	#region title
	///<summary>Tags</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_TAGS_title()
	{
		return "Tags";
	}
	#endregion
	#endregion
	#endregion
	#region EDITOR
	#region PRESENTATION
	#region TEXT
	#region POPOVER
	#region MARGINS
	#region RIGHT_label
	///<summary>Direita</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label()
	{
		return "Direita";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region EDITOR_TEXT_SHADOW_ENABLE
	///<summary>Sombra</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE()
	{
		return "Sombra";
	}
	#endregion
	#region EDITOR_TEXT_LIST_SET_INDENT
	///<summary>Definir recuo da lista</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT()
	{
		return "Definir recuo da lista";
	}
	#endregion
	#endregion
	#region MAIN_MENU
	#region APPLICATION
	#region PREFERENCES
	#region INPUTS
	#region title
	///<summary>Entradas</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title()
	{
		return "Entradas";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region KEYMAPPING_PREFERENCES
	#region FILTER_UNUSED
	#region title
	///<summary>Não usado</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title()
	{
		return "Não usado";
	}
	#endregion
	#endregion
	#endregion
	#region MESSAGES_WINDOW
	#region SHOW_BUTTON
	#region title
	///<summary>Mostrar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title()
	{
		return "Mostrar";
	}
	#endregion
	#endregion
	#endregion
	#region CALENDAR_VIEW
	#region EVENT
	#region REPEAT
	#region SUNDAY_label
	///<summary>Dom</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label()
	{
		return "Dom";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region DEVICES
	#region HARDWARE
	#region label
	///<summary>Hardware</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_HARDWARE_label()
	{
		return "Hardware";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region GLOBAL
	#region APPLICATION_NAME
	///<summary>ProPresenter</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_APPLICATION_NAME()
	{
		return "ProPresenter";
	}
	#endregion
	#region PROCONTENT_NAME
	///<summary>ProContent</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PROCONTENT_NAME()
	{
		return "ProContent";
	}
	#endregion
	#endregion
	#region PRO_CONTENT
	#region MEDIA_BIN
	#region CONTACT_ERROR
	#region text
	///<summary>Ocorreu um erro ao tentar entrar em contato com o servidor ProContent.\r\nTente novamente em alguns minutos.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text()
	{
		return "Ocorreu um erro ao tentar entrar em contato com o servidor ProContent.\r\nTente novamente em alguns minutos.";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region ACTION_PALETTE
	#region TIMER_CONFIGURATION
	#region FORMAT
	#region title
	///<summary>Formato</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title()
	{
		return "Formato";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region MEDIA
	#region END_BEHAVIOR
	#region CLEAR_title
	///<summary>Limpar após o último quadro</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_END_BEHAVIOR_CLEAR_title()
	{
		return "Limpar após o último quadro";
	}
	#endregion
	#endregion
	#endregion
	#region ADVANCED_PREFERENCES
	#region SEARCH_PATH_OPTION_BOOT_VOLUME
	#region title
	///<summary>Volume de inicialização</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title()
	{
		return "Volume de inicialização";
	}
	#endregion
	#endregion
	#endregion
	#region IN_APP_NOTIFICATIONS
	#region MARK_ALL_READ_button
	///<summary>Marcar todas como lidas</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button()
	{
		return "Marcar todas como lidas";
	}
	#endregion
	#endregion
	#region PRESENTATION
	#region CONTEXT_MENU
	#region ADD_MEDIA_ACTION_VIDEO_STREAM
	#region title
	///<summary>Transmissão de vídeo…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title()
	{
		return "Transmissão de vídeo…";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region MAIN_MENU
	#region APPLICATION
	#region HIDE_OTHERS_mac
	#region title
	///<summary>Ocultar outros</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title()
	{
		return "Ocultar outros";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region CLOUDWORKSPACE
	#region PAUSE_SYNC
	#region ONE_HOUR
	#region title
	///<summary>Por number@@0 hora</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title()
	{
		return "Por number@@0 hora";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region SCREENS
	#region IGNORE_BACKGROUND_COLORS
	#region desc
	///<summary>Ignora as cores de fundo da apresentação e do slide para todo o conteúdo renderizado.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc()
	{
		return "Ignora as cores de fundo da apresentação e do slide para todo o conteúdo renderizado.";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region BIBLE_SETTINGS
	#region FORCE_BREAK_ON_NEW_VERSE_ALERT
	#region info
	///<summary>Atualmente, a opção de pausa no versículo não está habilitada. Com várias traduções, os slides são gerados quebrando no versículo.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info()
	{
		return "Atualmente, a opção de pausa no versículo não está habilitada. Com várias traduções, os slides são gerados quebrando no versículo.";
	}
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region AUDIO
	#region SDI_NDI_SECTION
	#region title
	///<summary>SDI e NDI</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title()
	{
		return "SDI e NDI";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region COMMUNICATIONS_DEVICE_REMOVE_ALL
	///<summary>Remover todos os dispositivos</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL()
	{
		return "Remover todos os dispositivos";
	}
	#endregion
	#endregion
	#region SETTINGS
	#region DEVICE_SETTINGS_PAGE_NETWORK
	#region ACTION_BROADCAST
	#region title
	///<summary>Transmissão</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title()
	{
		return "Transmissão";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region WELCOME_WINDOW
	#region MIGRATE_HELP_LINK
	#region title
	///<summary>Migrando de outro computador?</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title()
	{
		return "Migrando de outro computador?";
	}
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region RESI_ACCOUNT
	#region MANAGE_title
	///<summary>Gerenciar...</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title()
	{
		return "Gerenciar...";
	}
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP
	///<summary>Definir linha do tempo como deve repetir</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP()
	{
		return "Definir linha do tempo como deve repetir";
	}
	#endregion
	#endregion
	#region MESSAGES_WINDOW
	#region HIDE_BUTTON
	#region title
	///<summary>Ocultar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title()
	{
		return "Ocultar";
	}
	#endregion
	#endregion
	#endregion
	#region RECORDING_DISK_SPACE_LOW_ALERT
	#region STOP_BUTTON
	#region title
	///<summary>Parar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title()
	{
		return "Parar";
	}
	#endregion
	#endregion
	#endregion
	#region SIDEBAR
	#region CLEAR_TO_LOGO
	#region title
	///<summary>Limpar para o logotipo</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_TO_LOGO_title()
	{
		return "Limpar para o logotipo";
	}
	#endregion
	#endregion
	#endregion
	#region WELCOME_WINDOW
	#region MIGRATE_PLAYLISTS_label
	///<summary>Playlists da biblioteca</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label()
	{
		return "Playlists da biblioteca";
	}
	#endregion
	#endregion
	#region TIMERS
	#region HEADER
	#region title
	///<summary>TEMPORIZADORES</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_HEADER_title()
	{
		return "TEMPORIZADORES";
	}
	#endregion
	#endregion
	#endregion
	#region MAIN_MENU
	#region EDITOR
	#region ARRANGEMENT
	#region FLIP_HORIZONTALLY
	#region title
	///<summary>Inverter horizontalmente</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title()
	{
		return "Inverter horizontalmente";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region CLOUDWORKSPACE
	#region CLOUD_TERMINATED_REFUSED
	#region message
	///<summary>A sincronização na nuvem está temporariamente suspensa pela MelvoVio, portanto, isso não pode ser feito no momento. Seu trabalho está salvo neste computador. Assim que o serviço for restabelecido, reinicie o ProPresenter e tente novamente.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message()
	{
		return "A sincronização na nuvem está temporariamente suspensa pela MelvoVio, portanto, isso não pode ser feito no momento. Seu trabalho está salvo neste computador. Assim que o serviço for restabelecido, reinicie o ProPresenter e tente novamente.";
	}
	#endregion
	#endregion
	#endregion
	#region GLOBAL
	#region NO_INTERNET_CONNECTION
	#region message
	///<summary>Nenhuma conexão de rede detectada</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NO_INTERNET_CONNECTION_message()
	{
		return "Nenhuma conexão de rede detectada";
	}
	#endregion
	#endregion
	#endregion
	#region TEXT
	#region ANIMATION
	#region MOTION_STYLE
	#region SUBTLE_title
	///<summary>Sutil</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title()
	{
		return "Sutil";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region DEVICES
	#region MIDI
	#region MAP
	#region PRESENTATION_ACTIONS
	#region NEXT_SLIDE
	#region label
	///<summary>Próximo slide:</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
	{
		return "Próximo slide:";
	}
	#endregion
	#endregion
	#endregion
	#region SELECT_BY_INDEX_HEADER_label
	///<summary>Selecione por índice</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
	{
		return "Selecione por índice";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region PROINTELLIGENCE
	#region privacy
	#region note
	///<summary>Suas instruções, arquivos anexados e os detalhes da biblioteca e da lista de reprodução que o ProIntelligence consulta são enviados ao serviço ProIntelligence da MelvoVio. O ProPresenter realiza cada alteração por conta própria e solicita confirmação antes de alterar o que está na tela ou qualquer ação que não possa ser desfeita, a menos que você ative a aprovação automática.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note()
	{
		return "Suas instruções, arquivos anexados e os detalhes da biblioteca e da lista de reprodução que o ProIntelligence consulta são enviados ao serviço ProIntelligence da MelvoVio. O ProPresenter realiza cada alteração por conta própria e solicita confirmação antes de alterar o que está na tela ou qualquer ação que não possa ser desfeita, a menos que você ative a aprovação automática.";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region CLEAR_GROUPS
	#region IMPORT_ICON_title
	///<summary>Importar ícone</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_IMPORT_ICON_title()
	{
		return "Importar ícone";
	}
	#endregion
	#endregion
	#region CALENDAR_VIEW
	#region ALERT
	#region CHANGE_REPEAT_EVENT_TYPE
	#region title
	///<summary>Alterar o tipo de repetição do evento</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title()
	{
		return "Alterar o tipo de repetição do evento";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region PRESENTATION
	#region HEADER
	#region ARRANGEMENTS
	#region DEFAULT_GROUP
	#region name
	///<summary>Grupo</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name()
	{
		return "Grupo";
	}
	#endregion
	#endregion
	#region MANAGER
	#region title
	///<summary>Preparativos de {0}</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object p0)
	{
		return string.Format("Preparativos de {0}", p0);
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region LIBRARY
	#region PLAYLIST
	#region ITEMS_CONTEXT_MENU
	#region RESIZE
	#region title
	///<summary>Redimensionar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title()
	{
		return "Redimensionar";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region ACCOUNT
	#region SIGN_IN_BUTTON
	#region title
	///<summary>Entrar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title()
	{
		return "Entrar";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region CUE_INSPECTOR
	#region PROPERTIES_TAB
	#region PLAYBACK_BEHAVIOR
	#region STOP_label
	///<summary>Parar</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label()
	{
		return "Parar";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY
	#region INFORMATIVE_label
	///<summary>Aproveite tudo o que o ProPresenter tem a oferecer e apresente sem marcas d'água.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label()
	{
		return "Aproveite tudo o que o ProPresenter tem a oferecer e apresente sem marcas d'água.";
	}
	#endregion
	#endregion
	#region AUDIO_BIN
	#region ADD_MENU_FROM_HLS_STREAM
	#region title
	///<summary>Do Audio Stream…</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title()
	{
		return "Do Audio Stream…";
	}
	#endregion
	#endregion
	#endregion
	#region TEXT
	#region ANIMATION
	#region MOTION
	#region GROW_title
	///<summary>Crescer</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_GROW_title()
	{
		return "Crescer";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region SCREEN_CONFIGURATION_SET_RED_LEVEL
	///<summary>Definir o nível de vermelho da tela</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL()
	{
		return "Definir o nível de vermelho da tela";
	}
	#endregion
	#region CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE
	///<summary>Definir tipo de parada da guia</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE()
	{
		return "Definir tipo de parada da guia";
	}
	#endregion
	#endregion
	#region DEVICES
	#region PREFERENCES
	#region DEVICE_SETTINGS
	#region SERIAL
	#region PARITY_EVEN_title
	///<summary>Par</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title()
	{
		return "Par";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region MAIN_MENU
	#region EDIT
	#region DESELECT_ALL_title
	///<summary>Desfazer toda a seleção</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_DESELECT_ALL_title()
	{
		return "Desfazer toda a seleção";
	}
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region PLAYBACK_MARKER_REMOVE
	///<summary>Remover marcador</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_REMOVE()
	{
		return "Remover marcador";
	}
	#endregion
	#region DOCUMENT_PRESENTATION_GROUP_REMOVE
	#region plural
	///<summary>Remover grupos</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural()
	{
		return "Remover grupos";
	}
	#endregion
	#endregion
	#endregion
	#region PROINTELLIGENCE_PROPOSAL_EXPIRED_status
	///<summary>Vencido</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status()
	{
		return "Vencido";
	}
	#endregion
	#region LEGACY
	#region SOURCE_CHANGED
	#region NAME_NOT_RESTORED
	#region title
	///<summary>O nome do espaço de trabalho não foi restaurado</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title()
	{
		return "O nome do espaço de trabalho não foi restaurado";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region TEXT
	#region LINK
	#region CURRENT_SLIDE
	#region title
	///<summary>Slide atual</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_SLIDE_title()
	{
		return "Slide atual";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region EDITOR
	#region STAGE_LAYOUT
	#region INSPECTOR_TAB
	#region title
	///<summary>Layout</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title()
	{
		return "Layout";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region PROINTELLIGENCE_WINDOW
	#region title
	///<summary>ProIntelligence</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_WINDOW_title()
	{
		return "ProIntelligence";
	}
	#endregion
	#endregion
	#region TIMECODE
	#region ERROR_TOO_MANY_SECTIONS
	#region title
	///<summary>Os valores de tempo podem ter até 4 seções.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title()
	{
		return "Os valores de tempo podem ter até 4 seções.";
	}
	#endregion
	#endregion
	#endregion
	#region EFFECT
	#region KALEIDOSCOPE_1
	#region name
	///<summary>Caleidoscópio 1</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_KALEIDOSCOPE_1_name()
	{
		return "Caleidoscópio 1";
	}
	#endregion
	#endregion
	#endregion
	#region SETTINGS
	#region SONGSELECT
	#region AUTO_REPORT_USAGE
	#region title
	///<summary>Comunicar o uso da música ao RALVAVIA automaticamente</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title()
	{
		return "Comunicar o uso da música ao RALVAVIA automaticamente";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region EDITOR
	#region PRESENTATION
	#region TEXT
	#region INSPECTOR
	#region TEXT_TICKER_SOURCE_RSS_CONTENT
	#region label
	///<summary>Conteúdo</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label()
	{
		return "Conteúdo";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE
	///<summary>Não foi possível abrir o documento de licença de terceiros.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE()
	{
		return "Não foi possível abrir o documento de licença de terceiros.";
	}
	#endregion
	#region SETTINGS
	#region NETWORK
	#region API_HEADER
	#region title
	///<summary>Acesso à API</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_HEADER_title()
	{
		return "Acesso à API";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region USER_FEEDBACK
	#region PREVIOUS_TICKET_label
	///<summary>Já tenho um chamado de suporte da MelvoVio aberto para este problema.</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_PREVIOUS_TICKET_label()
	{
		return "Já tenho um chamado de suporte da MelvoVio aberto para este problema.";
	}
	#endregion
	#endregion
	#region WORKSPACE
	#region INSUFFICIENT_DISK_ERROR
	#region title
	///<summary>Não foi possível carregar {0}</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(object p0)
	{
		return string.Format("Não foi possível carregar {0}", p0);
	}
	#endregion
	#endregion
	#endregion
	#region EFFECT
	#region PARAMETER
	#region AMOUNT
	#region name
	///<summary>Valor</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_AMOUNT_name()
	{
		return "Valor";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region TRANSITIONS
	#region COLOR_BURN
	#region name
	///<summary>Queimadura de cor</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_BURN_name()
	{
		return "Queimadura de cor";
	}
	#endregion
	#endregion
	#endregion
	#region UNDO
	#region DOCUMENT_SLIDE_REMOVE
	///<summary>Remover slide</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_REMOVE()
	{
		return "Remover slide";
	}
	#endregion
	#endregion
	#region TRANSPORT
	#region ANNOUNCEMENTS_TAB
	#region tooltip
	///<summary>Anúncios</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip()
	{
		return "Anúncios";
	}
	#endregion
	#endregion
	#endregion
	#region ACTION
	#region TYPE
	#region CLEAR_SLIDE
	#region SHORT_title
	///<summary>Slide</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title()
	{
		return "Slide";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#region EDITOR
	#region PRESENTATION
	#region TEXT
	#region INSPECTOR
	#region LINKED_TIMER_TIME
	#region label
	///<summary>Hora</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label()
	{
		return "Hora";
	}
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#endregion
	#region TOOLBAR
	#region EDITOR
	#region INSERT_MEDIA_OBJECT
	#region tooltip
	///<summary>Inserir objeto de mídia</summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip()
	{
		return "Inserir objeto de mídia";
	}
	#endregion
	#endregion
	#endregion
	#endregion
}
