using Pro.Common.Localization;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// A Brazilian Portuguese translation of <see cref="IProPresenterTranslation"/>.
/// </summary>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// Property Implementation for: A autorização do MultiTracks expirou. Faça login no MultiTracks nas configurações do ProPresenter.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION()
	{
		return "A autorização do MultiTracks expirou. Faça login no MultiTracks nas configurações do ProPresenter.";
	}

	/// <summary>
	/// Property Implementation for: Atalho padrão: Nenhum
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip()
	{
		return "Atalho padrão: Nenhum";
	}

	/// <summary>
	/// Property Implementation for: Nenhum comando disponível
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title()
	{
		return "Nenhum comando disponível";
	}

	/// <summary>
	/// Property Implementation for: Interlúdio
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title()
	{
		return "Interlúdio";
	}

	/// <summary>
	/// Property Implementation for: Arquivos de mídia: {0}
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES(object p0)
	{
		return string.Format("Arquivos de mídia: {0}", p0);
	}

	/// <summary>
	/// Property Implementation for: Padrão
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title()
	{
		return "Padrão";
	}

	/// <summary>
	/// Property Implementation for: Controles em tempo real, exclusões e alterações permanentes são executados sem solicitação de confirmação. As compras sempre exigem confirmação.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_subtitle()
	{
		return "Controles em tempo real, exclusões e alterações permanentes são executados sem solicitação de confirmação. As compras sempre exigem confirmação.";
	}

	/// <summary>
	/// Property Implementation for: Definir dias de recorrência do evento
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS()
	{
		return "Definir dias de recorrência do evento";
	}

	/// <summary>
	/// Property Implementation for: Entrada de vídeo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_VIDEO_INPUT_title()
	{
		return "Entrada de vídeo";
	}

	/// <summary>
	/// Property Implementation for: Conta
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PAGE_title()
	{
		return "Conta";
	}

	/// <summary>
	/// Property Implementation for: Apenas {0} anexos do tipo "{1}" são permitidos
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message(object p0, object p1)
	{
		return string.Format("Apenas {0} anexos do tipo \"{1}\" são permitidos", p0, p1);
	}

	/// <summary>
	/// Property Implementation for: Definir como tipo de efeito de som
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title()
	{
		return "Definir como tipo de efeito de som";
	}

	/// <summary>
	/// Property Implementation for: Nova saída em janela
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_WINDOWED_OUTPUT_title()
	{
		return "Nova saída em janela";
	}

	/// <summary>
	/// Property Implementation for: Anexos
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title()
	{
		return "Anexos";
	}

	/// <summary>
	/// Property Implementation for: Diretrizes de slides
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label()
	{
		return "Diretrizes de slides";
	}

	/// <summary>
	/// Property Implementation for: Máximo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title()
	{
		return "Máximo";
	}

	/// <summary>
	/// Property Implementation for: Editar suportes
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_EDIT_BUTTON_tooltip()
	{
		return "Editar suportes";
	}

	/// <summary>
	/// Property Implementation for: Reverter para tema padrão
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME()
	{
		return "Reverter para tema padrão";
	}

	/// <summary>
	/// Property Implementation for: Tamanho inválido
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message()
	{
		return "Tamanho inválido";
	}

	/// <summary>
	/// Property Implementation for: Tente de novo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title()
	{
		return "Tente de novo";
	}

	/// <summary>
	/// Property Implementation for: Algumas alterações não puderam ser revertidas
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status()
	{
		return "Algumas alterações não puderam ser revertidas";
	}

	/// <summary>
	/// Property Implementation for: Nível preto
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label()
	{
		return "Nível preto";
	}

	/// <summary>
	/// Property Implementation for: Não é possível obter a pré-visualização da letra da música.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_LYRIC_PREVIEW()
	{
		return "Não é possível obter a pré-visualização da letra da música.";
	}

	/// <summary>
	/// Property Implementation for: Este espaço de trabalho foi removido ou transferido para a nuvem após a detecção das alterações, por isso não foi substituído. Para recuperar seu trabalho no ProPresenter 21, importe {0} na seção “Gerenciar espaços de trabalho”.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_message(object p0)
	{
		return string.Format("Este espaço de trabalho foi removido ou transferido para a nuvem após a detecção das alterações, por isso não foi substituído. Para recuperar seu trabalho no ProPresenter 21, importe {0} na seção “Gerenciar espaços de trabalho”.", p0);
	}

	/// <summary>
	/// Property Implementation for: Falta um token válido
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message()
	{
		return "Falta um token válido";
	}

	/// <summary>
	/// Property Implementation for: Começa a reproduzir o vídeo pausado
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description()
	{
		return "Começa a reproduzir o vídeo pausado";
	}

	/// <summary>
	/// Property Implementation for: Desativa a saída especificada por um período de tempo.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION()
	{
		return "Desativa a saída especificada por um período de tempo.";
	}

	/// <summary>
	/// Property Implementation for: Já existe um modelo de playlist chamado "{0}"
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message(object p0)
	{
		return string.Format("Já existe um modelo de playlist chamado \"{0}\"", p0);
	}

	/// <summary>
	/// Property Implementation for: Pronto
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_STEP_READY_title()
	{
		return "Pronto";
	}

	/// <summary>
	/// Property Implementation for: Área de trabalho indisponível
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title()
	{
		return "Área de trabalho indisponível";
	}

	/// <summary>
	/// Property Implementation for: Novo arranjo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title()
	{
		return "Novo arranjo";
	}

	/// <summary>
	/// Property Implementation for: O PowerPoint versão 2016 ou superior deve estar instalado para importar.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description()
	{
		return "O PowerPoint versão 2016 ou superior deve estar instalado para importar.";
	}

	/// <summary>
	/// Property Implementation for: Reto
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title()
	{
		return "Reto";
	}

	/// <summary>
	/// Property Implementation for: Saiba mais…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link()
	{
		return "Saiba mais…";
	}

	/// <summary>
	/// Property Implementation for: Espaçamento da grade
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label()
	{
		return "Espaçamento da grade";
	}

	/// <summary>
	/// Property Implementation for: Definir a ação de comunicação
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION()
	{
		return "Definir a ação de comunicação";
	}

	/// <summary>
	/// Property Implementation for: Baixando arquivos para “{0}”…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0)
	{
		return string.Format("Baixando arquivos para “{0}”…", p0);
	}

	/// <summary>
	/// Property Implementation for: Adicionar ações
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural()
	{
		return "Adicionar ações";
	}

	/// <summary>
	/// Property Implementation for: Azul
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BLUE_name()
	{
		return "Azul";
	}

	/// <summary>
	/// Property Implementation for: Criar um novo espaço de trabalho
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link()
	{
		return "Criar um novo espaço de trabalho";
	}

	/// <summary>
	/// Property Implementation for: Slide atual
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title()
	{
		return "Slide atual";
	}

	/// <summary>
	/// Property Implementation for: Mostrar todos
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title()
	{
		return "Mostrar todos";
	}

	/// <summary>
	/// Property Implementation for: Alterar a conta do VelreRel…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title()
	{
		return "Alterar a conta do VelreRel…";
	}

	/// <summary>
	/// Property Implementation for: Você está conectado, mas sua organização não possui uma assinatura ativa do ProPresenter. Marcas d’água serão exibidas nas saídas, e os espaços de trabalho na nuvem não estão disponíveis.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_SUCCESS_label()
	{
		return "Você está conectado, mas sua organização não possui uma assinatura ativa do ProPresenter. Marcas d’água serão exibidas nas saídas, e os espaços de trabalho na nuvem não estão disponíveis.";
	}

	/// <summary>
	/// Property Implementation for: Continuar
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CONTINUE_title()
	{
		return "Continuar";
	}

	/// <summary>
	/// Property Implementation for: Adicionar cronômetro
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_ADD()
	{
		return "Adicionar cronômetro";
	}

	/// <summary>
	/// Property Implementation for: Personalizado
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title()
	{
		return "Personalizado";
	}

	/// <summary>
	/// Property Implementation for: Próximo cabeçalho
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title()
	{
		return "Próximo cabeçalho";
	}

	/// <summary>
	/// Property Implementation for: Ocorreu um erro inesperado ao tentar conectar-se a "{0}" na porta "{1}". Verifique se o endereço IP e a porta estão corretos e tente novamente.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1)
	{
		return string.Format("Ocorreu um erro inesperado ao tentar conectar-se a \"{0}\" na porta \"{1}\". Verifique se o endereço IP e a porta estão corretos e tente novamente.", p0, p1);
	}

	/// <summary>
	/// Property Implementation for: Cancelar download
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title()
	{
		return "Cancelar download";
	}

	/// <summary>
	/// Property Implementation for: Alinhamento
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title()
	{
		return "Alinhamento";
	}

	/// <summary>
	/// Property Implementation for: Definir ponto final
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT()
	{
		return "Definir ponto final";
	}

	/// <summary>
	/// Property Implementation for: Faixas de áudio no modo aleatório
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip()
	{
		return "Faixas de áudio no modo aleatório";
	}

	/// <summary>
	/// Property Implementation for: Texto
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_TEXT_INSPECTOR_TAB_title()
	{
		return "Texto";
	}

	/// <summary>
	/// Property Implementation for: Limpar comandos
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
	{
		return "Limpar comandos";
	}

	/// <summary>
	/// Property Implementation for: Alguns itens não puderam ser atualizados
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_title()
	{
		return "Alguns itens não puderam ser atualizados";
	}

	/// <summary>
	/// Property Implementation for: Insira o número da nota inicial para campos de preenchimento automático.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label()
	{
		return "Insira o número da nota inicial para campos de preenchimento automático.";
	}

	/// <summary>
	/// Property Implementation for: Primeiro
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_FIRST_title()
	{
		return "Primeiro";
	}

	/// <summary>
	/// Property Implementation for: Caso precise enviar uma solicitação ao suporte da MelvoVio, seja para descrever um problema ou para oferecer sua avaliação, por favor, preencha este formulário. Valorizamos e avaliamos todas as respostas, e nossa equipe de suporte entrará em contato com você em breve.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_HEADER_text()
	{
		return "Caso precise enviar uma solicitação ao suporte da MelvoVio, seja para descrever um problema ou para oferecer sua avaliação, por favor, preencha este formulário. Valorizamos e avaliamos todas as respostas, e nossa equipe de suporte entrará em contato com você em breve.";
	}

	/// <summary>
	/// Property Implementation for: Para manter seus espaços de trabalho sincronizados entre os dispositivos, alguns dados deste espaço de trabalho não podem ser sincronizados tal como estão. Veja a seguir como isso é feito.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle()
	{
		return "Para manter seus espaços de trabalho sincronizados entre os dispositivos, alguns dados deste espaço de trabalho não podem ser sincronizados tal como estão. Veja a seguir como isso é feito.";
	}

	/// <summary>
	/// Property Implementation for: Espaço de trabalho na nuvem indisponível
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title()
	{
		return "Espaço de trabalho na nuvem indisponível";
	}

	/// <summary>
	/// Property Implementation for: Itálico
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_ITALIC()
	{
		return "Itálico";
	}

	/// <summary>
	/// Property Implementation for: Envie relatórios de erros automaticamente para nossos desenvolvedores.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation()
	{
		return "Envie relatórios de erros automaticamente para nossos desenvolvedores.";
	}

	/// <summary>
	/// Property Implementation for: Aumentar a profundidade de bit irá melhorar a qualidade de renderização, mas também requer significativamente mais processamento do computador. U
	/// Esta alteração requer uma reinicialização da aplicação.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc()
	{
		return "Aumentar a profundidade de bit irá melhorar a qualidade de renderização, mas também requer significativamente mais processamento do computador. U\r\nEsta alteração requer uma reinicialização da aplicação.";
	}

	/// <summary>
	/// Property Implementation for: Não é possível verificar se houve alterações na mídia
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message()
	{
		return "Não é possível verificar se houve alterações na mídia";
	}

	/// <summary>
	/// Property Implementation for: Ir para o atual
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title()
	{
		return "Ir para o atual";
	}

	/// <summary>
	/// Property Implementation for: Pressionar a barra de espaço 1.284 vezes (com cuidado)…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_15()
	{
		return "Pressionar a barra de espaço 1.284 vezes (com cuidado)…";
	}

	/// <summary>
	/// Property Implementation for: Desfazendo “… ”
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status()
	{
		return "Desfazendo “… ”";
	}

	/// <summary>
	/// Property Implementation for: Pixels
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PIXELS_title()
	{
		return "Pixels";
	}

	/// <summary>
	/// Property Implementation for: Sempre desencadear novamente
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title()
	{
		return "Sempre desencadear novamente";
	}

	/// <summary>
	/// Property Implementation for: Nova Cor
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_NEW_COLOR_name()
	{
		return "Nova Cor";
	}

	/// <summary>
	/// Property Implementation for: Atualizar ProPresenter
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_OUTDATED_UPDATE_button()
	{
		return "Atualizar ProPresenter";
	}

	/// <summary>
	/// Property Implementation for: Os espaços de trabalho mantêm todo o seu conteúdo e configurações organizados de forma clara em uma única instância do ProPresenter.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_subtitle()
	{
		return "Os espaços de trabalho mantêm todo o seu conteúdo e configurações organizados de forma clara em uma única instância do ProPresenter.";
	}

	/// <summary>
	/// Property Implementation for: Sem adesivos
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_EMPTY_COLLECTION_title()
	{
		return "Sem adesivos";
	}

	/// <summary>
	/// Property Implementation for: Parar cronômetro:
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label()
	{
		return "Parar cronômetro:";
	}

	/// <summary>
	/// Property Implementation for: Acione uma macro no índice 1-255
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description()
	{
		return "Acione uma macro no índice 1-255";
	}

	/// <summary>
	/// Property Implementation for: Item atual
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title()
	{
		return "Item atual";
	}

	/// <summary>
	/// Property Implementation for: "{0}" foi editado em uma versão mais recente do ProPresenter.
	/// 
	/// Atualize o ProPresenter para abri-lo.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0)
	{
		return string.Format("\"{0}\" foi editado em uma versão mais recente do ProPresenter.\r\n\r\nAtualize o ProPresenter para abri-lo.", p0);
	}

	/// <summary>
	/// Property Implementation for: Já possui uma conta? [Entrar]({0})
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(object p0)
	{
		return string.Format("Já possui uma conta? [Entrar]({0})", p0);
	}

	/// <summary>
	/// Property Implementation for: Todas as licenças do Cloud Editor estão em uso. Gerencie as licenças na sua conta da MelvoVio para criar um espaço de trabalho no Cloud.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help()
	{
		return "Todas as licenças do Cloud Editor estão em uso. Gerencie as licenças na sua conta da MelvoVio para criar um espaço de trabalho no Cloud.";
	}

	/// <summary>
	/// Property Implementation for: Anterior
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS()
	{
		return "Anterior";
	}

	/// <summary>
	/// Property Implementation for: Configurar telas...
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title()
	{
		return "Configurar telas...";
	}

	/// <summary>
	/// Property Implementation for: Inativo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title()
	{
		return "Inativo";
	}

	/// <summary>
	/// Property Implementation for: Cor da tecla
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_KEY_name()
	{
		return "Cor da tecla";
	}

	/// <summary>
	/// Property Implementation for: Coleções de suportes
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_HEADER_COLLECTION_POPUP_title()
	{
		return "Coleções de suportes";
	}

	/// <summary>
	/// Property Implementation for: Valor
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name()
	{
		return "Valor";
	}

	/// <summary>
	/// Property Implementation for: Novo item de transmissão de áudio…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title()
	{
		return "Novo item de transmissão de áudio…";
	}

	/// <summary>
	/// Property Implementation for: Atualizar esta lista de reprodução?
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_UPDATE_title()
	{
		return "Atualizar esta lista de reprodução?";
	}

	/// <summary>
	/// Property Implementation for: Melhore seu espaço de trabalho
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADE_title()
	{
		return "Melhore seu espaço de trabalho";
	}

	/// <summary>
	/// Property Implementation for: Adicionar nome
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label()
	{
		return "Adicionar nome";
	}

	/// <summary>
	/// Property Implementation for: Tempo decorrido
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title()
	{
		return "Tempo decorrido";
	}

	/// <summary>
	/// Property Implementation for: Ocorreu um erro ao baixar este espaço de trabalho.
	/// Tente novamente mais tarde.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description()
	{
		return "Ocorreu um erro ao baixar este espaço de trabalho.\r\nTente novamente mais tarde.";
	}

	/// <summary>
	/// Property Implementation for: O tamanho fornecido ({0} x {1}) é inválido. A altura e a largura devem ser maiores que zero e menores que 30.000.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1)
	{
		return string.Format("O tamanho fornecido ({0} x {1}) é inválido. A altura e a largura devem ser maiores que zero e menores que 30.000.", p0, p1);
	}

	/// <summary>
	/// Property Implementation for: Reiniciar e iniciar
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title()
	{
		return "Reiniciar e iniciar";
	}

	/// <summary>
	/// Property Implementation for: Definir atalho do grupo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GROUPS_SET_HOTKEY()
	{
		return "Definir atalho do grupo";
	}

	/// <summary>
	/// Property Implementation for: Item anterior da playlist:
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
	{
		return "Item anterior da playlist:";
	}

	/// <summary>
	/// Property Implementation for: Reproduzir:
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label()
	{
		return "Reproduzir:";
	}

	/// <summary>
	/// Property Implementation for: Duas cores
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_TWOCOLOR_name()
	{
		return "Duas cores";
	}

	/// <summary>
	/// Property Implementation for: Baixando
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip()
	{
		return "Baixando";
	}

	/// <summary>
	/// Property Implementation for: Mover mensagem
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_MOVE()
	{
		return "Mover mensagem";
	}

	/// <summary>
	/// Property Implementation for: Pré-multiplicado
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label()
	{
		return "Pré-multiplicado";
	}

	/// <summary>
	/// Property Implementation for: Salvar como…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title()
	{
		return "Salvar como…";
	}

	/// <summary>
	/// Property Implementation for: Versão {0} ({1})
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1)
	{
		return string.Format("Versão {0} ({1})", p0, p1);
	}

	/// <summary>
	/// Property Implementation for: Mostrar ou esconder integrações específicas para igrejas, como Bíblia, Direitos Autorais e Integrações.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title()
	{
		return "Mostrar ou esconder integrações específicas para igrejas, como Bíblia, Direitos Autorais e Integrações.";
	}

	/// <summary>
	/// Property Implementation for: Redimensionar
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title()
	{
		return "Redimensionar";
	}

	/// <summary>
	/// Property Implementation for: Adesivos da ProContent
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title()
	{
		return "Adesivos da ProContent";
	}

	/// <summary>
	/// Property Implementation for: Algumas apresentações não puderam ser excluídas.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description()
	{
		return "Algumas apresentações não puderam ser excluídas.";
	}

	/// <summary>
	/// Property Implementation for: Objetos
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OBJECT_LIST_HEADER_label()
	{
		return "Objetos";
	}

	/// <summary>
	/// Property Implementation for: Adicionar marcador
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_ADD()
	{
		return "Adicionar marcador";
	}

	/// <summary>
	/// Property Implementation for: Ativar público
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title()
	{
		return "Ativar público";
	}

	/// <summary>
	/// Property Implementation for: Valores múltiplos
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MULTIPLE_VALUES()
	{
		return "Valores múltiplos";
	}

	/// <summary>
	/// Property Implementation for: Definir texto do relógio do sistema
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT()
	{
		return "Definir texto do relógio do sistema";
	}

	/// <summary>
	/// Property Implementation for: Seu espaço de trabalho foi aberto e todo o restante foi transferido. Esses itens, porém, não foram:
	/// 
	/// {0}
	/// 
	/// Eles ainda estão no seu espaço de trabalho anterior, que não sofreu alterações.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0)
	{
		return string.Format("Seu espaço de trabalho foi aberto e todo o restante foi transferido. Esses itens, porém, não foram:\r\n\r\n{0}\r\n\r\nEles ainda estão no seu espaço de trabalho anterior, que não sofreu alterações.", p0);
	}

	/// <summary>
	/// Property Implementation for: O ProIntelligence faz parte da sua conta do MelvoVio.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SIGN_IN_message()
	{
		return "O ProIntelligence faz parte da sua conta do MelvoVio.";
	}
}
