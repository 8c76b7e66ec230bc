using Pro.Common;
using System.Collections.Immutable;

#nullable enable

namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation: IProPresenterTranslation {
	#region ProDisplayTranslation

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title()
	{
	    return "Remover Todos";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title()
	{
	    return "Status da captura";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_ARTICLE_button()
	{
	    return "Como voltar";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title()
	{
	    return "Login do VelreRel";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip()
	{
	    return "Limpar miniatura";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_FAILED_message()
	{
	    return "Não foi possível concluir a ação de desfazer.";
	}



	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message()
	{
	    return "Este item do VelreRel não está mais disponível, ou sua conta não tem acesso a ele. Tente fazer login com a conta do VelreRel usada para baixar este plano.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_UNDO_REMOVE()
	{
	    return "Remover dispositivo";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title()
	{
	    return "Próximo";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title()
	{
	    return "Inscreva-se";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate()
	{
	    return "Keynote";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title()
	{
	    return "Anúncio";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description()
	{
	    return "Limpa todas as camadas";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title()
	{
	    return "Camada de áudio ignora mídia de primeiro plano";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_5_tooltip()
	{
	    return "Ir para 5 segundos";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title()
	{
	    return "Falha interna do Gerenciador de mídia";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title()
	{
	    return "Comando";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_SUCCESS_label()
	{
	    return "Você está conectado com uma licença de Editor Local. As marcas d’água serão exibidas nos arquivos de saída, e os espaços de trabalho na nuvem não estão incluídos nessa licença.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS()
	{
	    return "Definir condições de visibilidade";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_DOWNLOADING_UPDATE_label()
	{
	    return "Baixando a atualização…";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info()
	{
	    return "O ProPresenter não conseguiu ler a lista de espaços de trabalho armazenada neste computador. Ao redefini-la, uma nova lista será criada. As pastas de espaços de trabalho existentes no disco permanecerão no lugar.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title()
	{
	    return "Grátis";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_TEXT_LINK_label(object p0)
	{
	    return string.Format("Texto: {0}", p0);
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title()
	{
	    return "Upload concluído";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title()
	{
	    return "Nenhuma seleção";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label()
	{
	    return "É necessário um assento para o apresentador";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PROCESSING_tooltip()
	{
	    return "Relato automático em andamento";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title()
	{
	    return "Atraso do áudio";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title()
	{
	    return "Documentos";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ICLOUD_DOWNLOADING_tooltip()
	{
	    return "Baixando do iCloud";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label()
	{
	    return "Tags";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_TITLE_title()
	{
	    return "Título";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR()
	{
	    return "Definir cor dos acordes";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_DETAILS_label()
	{
	    return "Detalhes";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title()
	{
	    return "Lista de reprodução de mídia";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_STEP_BACKWARD_tooltip()
	{
	    return "Passo para trás";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
	{
	    return "Baixar versão anterior";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_GATHERING_IN_PROGRESS_label()
	{
	    return "Coletando anexos";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_SHOW_TEMPLATE_GUIDES_title()
	{
	    return "Mostrar guias do tema";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUTS_title()
	{
	    return "Saídas";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_SIZE_title()
	{
	    return "Tamanho";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_16()
	{
	    return "Aquecendo a lâmpada do projetor (pela boa e velha época)…";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_title()
	{
	    return "Não foi possível configurar o novo espaço de trabalho";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_label(object p0)
	{
	    return string.Format("Modificado {0}", p0);
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_REJECTION_info()
	{
	    return "Outra opção é você continuar sem executar os diagnósticos do sistema";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_title(object p0, object p1)
	{
	    return string.Format("Tem certeza de que deseja converter {0} em um espaço de trabalho na nuvem e enviar o conteúdo de {1} para a nuvem?", p0, p1);
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_RTS_title()
	{
	    return "RTS";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_MIDI_MAP_WINDOW_title()
	{
	    return "Mapa MIDI";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NETWORK_LINK_BUTTON_title()
	{
	    return "Link da rede";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TYPE()
	{
	    return "Definir tipo de link de texto";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_RESET_title()
	{
	    return "Redefinir";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_TOP_title()
	{
	    return "Alinhamento superior";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_DOWNLOADING_label()
	{
	    return "Baixando...";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_LOGIN_FAILED_message()
	{
	    return "O login no APlay não foi concluído. Tente novamente.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_info()
	{
	    return "Formato de mídia desconhecido";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_CHORD_CHART_title()
	{
	    return "Gráfico de acordes";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_SUBMENU_title()
	{
	    return "Exportar";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_ACTIONS_CLEARED_info(object p0)
	{
	    return string.Format("Foram feitas alterações remotas em {0} que impedem a reversão de quaisquer ações anteriores.", p0);
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REPLACE_LINE_RETURNS_title()
	{
	    return "Substituir retornos de linha";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_HEADER_title()
	{
	    return "SUPORTES";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_NO_LIMIT_ON_ELAPSED()
	{
	    return "Definir cronômetro sem limite";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_ENABLE_NETWORK_title()
	{
	    return "Ativar rede";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_COREMIDI_DEVICE_title()
	{
	    return "Dispositivo CoreMIDI";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_title()
	{
	    return "Fixação de canto";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_BITRATE_PIXEL_label()
	{
	    return "p";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_COMPLETED_WITH_SHORTFALL_title()
	{
	    return "Alguns itens não puderam ser incluídos";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_CURRENT_SLIDE_ITEM_title()
	{
	    return "Slide atual";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_description()
	{
	    return "Controle os dispositivos GlobalCache iTach pela rede.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_button()
	{
	    return "Excluir tudo…";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DEFAULT()
	{
	    return "Padrão";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_info()
	{
	    return "Compre uma assinatura do ProPresenter para usar o ProPresenter sem marcas d'água.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CROSS_HATCH_name()
	{
	    return "Hachura cruzada";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_DURATION_title()
	{
	    return "Duração";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ERROR_PRESET_INVALID_NAME_title()
	{
	    return "Nome de predefinição inválido. Os nomes das predefinições devem conter pelo menos um caractere.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RADIUS_label()
	{
	    return "Raio";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CREATING_title()
	{
	    return "Criando o espaço de trabalho…";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_AUDIO_DEVICE()
	{
	    return "Definir dispositivo de entrada de áudio";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_RECORD_tooltip()
	{
	    return "Gravar";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_description()
	{
	    return "Reproduza vídeo ou áudio diretamente a partir de uma URL de transmissão HLS, sem necessidade de download e sem arquivos para gerenciar. Cole o link e o ProPresenter o verifica imediatamente, reproduzindo-o como qualquer outra mídia, ao vivo ou sob demanda.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_ODD_title()
	{
	    return "Ímpar";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_SKIP_FORWARD_15_tooltip()
	{
	    return "Avançar 15 segundos";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGNED_OUT_message()
	{
	    return "Faça login para acessar os espaços de trabalho na nuvem ou remova-os deste dispositivo.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_message(object p0)
	{
	    return string.Format("{0} atualizações disponíveis", p0);
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_MOTION_STYLE_name()
	{
	    return "Estilo";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_title()
	{
	    return "Apresentador";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_RELEASE_NOTES_label()
	{
	    return "Notas da versão:";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_STOP_ALL_BUTTON_tooltip()
	{
	    return "Parar todos os Cronômetros";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OFFSET()
	{
	    return "Definir deslocamento de sombra";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_MOVE_TO_title()
	{
	    return "Ir para";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_15_tooltip()
	{
	    return "Ir para 15 segundos";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_PLAYLISTS_HEADER_label()
	{
	    return "Playlists";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title()
	{
	    return "Importar pasta do ProPresenter versão anterior…";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label()
	{
	    return "Borda inferior";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LIST_SEPARATOR_LAST()
	{
	    return "e ";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORTING_title()
	{
	    return "Importando o espaço de trabalho…";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title()
	{
	    return "Limpar mídia";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_RECENTS_label()
	{
	    return "Recentes";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_PAGE_title()
	{
	    return "Áudio";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NAME()
	{
	    return "Nome";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title()
	{
	    return "Fora da tela";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SEARCH_PLACEHOLDER_title()
	{
	    return "Pesquisar";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info()
	{
	    return "Já existe uma predefinição com esse nome.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(object p0)
	{
	    return string.Format("O MultiTracks não consegue processar a solicitação no momento. Se o problema persistir, tente sair e voltar ao MultiTracks nas configurações do ProPresenter. Se isso não ajudar, entre em contato com o suporte do ProPresenter com as seguintes informações: {0}", p0);
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_TIMECODE_STATUS_title()
	{
	    return "Cor do status do timecode";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE()
	{
	    return "Configurar ação do cronômetro";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message()
	{
	    return "O grupo de destino selecionado foi removido no Controle. Selecione um grupo de destino disponível para iniciar a transmissão.";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_LOADING_label()
	{
	    return "Carregando temas...";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message()
	{
	    return "Desconectado";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
	{
	    return "Ir para o início:";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title()
	{
	    return "Instalar atualização";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_HEADER_title()
	{
	    return "PALCO";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION()
	{
	    return "Descrição da entrada de áudio";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(object p0)
	{
	    return string.Format("Para abrir esta área de trabalho, é necessário {0} mais espaço em disco. Libere espaço e, em seguida, inicie o ProPresenter novamente.", p0);
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description()
	{
	    return "Limpar a camada de fundo";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MUTE_BUTTON_title()
	{
	    return "S";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message()
	{
	    return "Ocorreu um problema ao salvar a imagem do slide";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label()
	{
	    return "Direita";
	}


	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info()
	{
	    return "A assinatura associada a esta licença do ProPresenter expirou.\r\n\r\nMarcas d’água serão exibidas nas saídas até que a assinatura seja renovada. Os espaços de trabalho na nuvem não serão sincronizados até que você renove a assinatura.";
	}
	#endregion

}
