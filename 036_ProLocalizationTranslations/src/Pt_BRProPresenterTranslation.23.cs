using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_X_POSITION_label()
	{
		return "X:";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0)
	{
		return string.Format(@"{0} Não foi possível incluir documentos e 1 arquivo de mídia; portanto, eles não constam no resultado:", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title()
	{
		return "Outra localização…";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label()
	{
		return "Adicionar mensagem";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION()
	{
		return "Definir fonte da apresentação";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_message(object p0)
	{
		return string.Format(@"O ProPresenter agora utiliza um novo formato de área de trabalho, portanto, o “{0}” precisa ser atualizado.{1}Sua área de trabalho atual permanecerá exatamente como está, e as versões mais antigas continuarão abrindo-a.", p0, "\r\n");
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_PAGE_title()
	{
		return "Entradas";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_WINDOW_title()
	{
		return "Relatório de falha";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title()
	{
		return "Próximo comportamento";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PRESET_DELETE_plural()
	{
		return "Excluir predefinições";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title()
	{
		return "Versículo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED()
	{
		return "Ativar preenchimento";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_TEXT_title()
	{
		return "Texto";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title()
	{
		return "Ativar";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural()
	{
		return "Substituir grupos";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip()
	{
		return "Adicionar mídia";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P606_title()
	{
		return "720p60 (6 Mbps)";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip()
	{
		return "Exibir informações de direitos autorais de acordo com as configurações";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural()
	{
		return "Remover sinais da linha do tempo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label()
	{
		return "Fonte de digitalização";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip()
	{
		return "Mensagem não encontrada";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description()
	{
		return "As listas de reprodução inteligentes exibem todo o conteúdo de uma pasta no seu dispositivo. Escolha aqui a pasta que você deseja que esta lista de reprodução utilize.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH()
	{
		return "Definir largura de mesclagem de borda";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label()
	{
		return "Áudio:";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info()
	{
		return "Abortar o envio terá um impacto negativo na experiência dos espectadores em seu evento ao vivo.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label()
	{
		return "Bits de parada";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description()
	{
		return "Selecione o item da playlist da biblioteca no índice 1-255";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_RHOMBUS()
	{
		return "Losango";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0)
	{
		return string.Format(@"{0} MINUTOS", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title()
	{
		return "Por item";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title()
	{
		return "Manter último quadro";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LOCKED()
	{
		return "Definir bloqueado";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title()
	{
		return "Todos os eventos futuros";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_HUE_name()
	{
		return "Matiz";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_SCREEN_PREVIEW_title()
	{
		return "Pré-visualização da tela";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title()
	{
		return "Encaminhando...";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title()
	{
		return "Definir transição";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_message()
	{
		return "Não foi possível verificar se há atualizações";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(object p0)
	{
		return string.Format(@"{0}: verifique a conexão de rede deste computador", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0)
	{
		return string.Format(@"Os modificadores ""{0}"" estão reservados", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title()
	{
		return "CAR";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0)
	{
		return string.Format(@"{0} itens", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title()
	{
		return "Destino";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_GROUP_title()
	{
		return "Grupos";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title()
	{
		return "Imagem";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERTING_title()
	{
		return "Conversão para o espaço de trabalho na nuvem…";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip()
	{
		return "Inserir objeto de entrada de vídeo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_title()
	{
		return "AMP";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label()
	{
		return "Destinos";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title()
	{
		return "Porta";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message()
	{
		return "Bibliotecas e listas de reprodução não podem ser excluídas juntas.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button()
	{
		return "Marcar como lido";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info()
	{
		return "\"Excluir sinais\" removerá apenas do ProPresenter. \"Mover para a lixeira\" removerá os sinais do ProPresenter e moverá os arquivos para a lixeira.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title()
	{
		return "- Sem fonte de áudio -";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message()
	{
		return "Erro interno: identificador de hardware indisponível";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title()
	{
		return "Opacidade";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_MOVE()
	{
		return "Mover grupo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label()
	{
		return "Clique para criar uma linha.\r\nClique e arraste para criar uma linha curva.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label()
	{
		return "Origem";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title()
	{
		return "HAP Q Alpha";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title()
	{
		return "Limpar tudo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title()
	{
		return "Tutoriais em vídeo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title()
	{
		return "Downloads";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title()
	{
		return "Visualizar";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_60_tooltip()
	{
		return "Ir para 60 segundos";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label()
	{
		return "Iniciar captura";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(object p0)
	{
		return string.Format(@"{0}: o serviço em nuvem retornou um erro", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_WARP_name()
	{
		return "Distorção de cor";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title()
	{
		return "A troca de área de trabalho não foi concluída";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_PUSH_name()
	{
		return "Impulso de cor";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title()
	{
		return "SongSelect por RALVAVIA…";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title()
	{
		return "Formato";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_SEPIA_name()
	{
		return "Sépia";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title()
	{
		return "Apresentação";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0)
	{
		return string.Format(@"{0} (Atualização anterior)", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title()
	{
		return "Falha na conexão da transmissão";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label()
	{
		return "Múltiplas condições selecionadas";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TEMPLATE_title()
	{
		return "Tema:";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_VERSION_label()
	{
		return "Versão";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_FAILURE_ALERT_info()
	{
		return "O ProPresenter não conseguiu atualizar seus espaços de trabalho do ProPresenter 21, mas seus dados não foram perdidos. Clique em “Começar com um novo espaço de trabalho” para usar o ProPresenter com um espaço de trabalho vazio ou em “Ajude-me a reverter a atualização” para ver as etapas necessárias para voltar ao ProPresenter 21.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_DESTINATION_PRESENTATION_title()
	{
		return "Apresentação";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_description()
	{
		return "Selecione uma playlist da biblioteca no índice 1-255";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SIGN_IN_title()
	{
		return "Faça login na sua conta para usar o ProIntelligence";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_ARRANGEMENT_name()
	{
		return "Arranjo sem nome";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_message()
	{
		return "Remove os arquivos de mídia deste computador. Os arquivos de mídia permanecem na nuvem. Tudo o que estiver configurado como “Disponível localmente” permanece no computador.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_HALFTONE_name()
	{
		return "Meio-tom";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_title()
	{
		return "Acionamento de macro";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_description()
	{
		return "A pasta contém arquivos de mídia, mas nenhum deles pôde ser adicionado. Abra a pasta para verificar se os arquivos são reproduzidos.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_DISABLE_IDENTIFY_BUTTON_title()
	{
		return "Desativar identificação";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LABEL_TEXT()
	{
		return "Definir texto do rótulo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_CENTER_title()
	{
		return "Centralizar";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FILE_PATH_label()
	{
		return "Caminho do arquivo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_ADD_plural()
	{
		return "Adicionar marcadores";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message(object p0)
	{
		return string.Format(@"Não foi possível abrir {0}.", p0);
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ELECTRO_MECH_title()
	{
		return "ElectroMech";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_MULTIPLE_ERRORS_message()
	{
		return "Houve problemas ao exportar arquivos";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ENABLED()
	{
		return "Ativar sombra";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_label()
	{
		return "Biblioteca";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_SIZE_NOT_FOUND_message()
	{
		return "Não foi possível determinar o tamanho do arquivo do anexo";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YESTERDAY()
	{
		return "Modificado ontem";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_MUSIC_KEY()
	{
		return "Definir tecla musical";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_LOOP_TO_BEGINNING_CHECKBOX_title()
	{
		return "Repetir do início";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CREATE_NEW_WORKSPACE_button()
	{
		return "Criar novo espaço de trabalho";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_MEDIA_ACTION_tooltip()
	{
		return "Aplicar ações de mídia com slide de tema";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_IDENTIFIER()
	{
		return "Definir marcador de reprodução vinculado";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_SETTINGS_subtitle()
	{
		return "Escolha se este computador deve manter os arquivos de mídia desta área de trabalho. As miniaturas são sempre baixadas.";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_NEXT_SLIDE_IMAGE_title()
	{
		return "Imagem do próximo slide";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_label()
	{
		return "Reativar";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OUTLINE_PRESENTATION_label()
	{
		return "Slides";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACTION_UNDO_SET_SELECTION_title()
	{
		return "Selecionar playlist";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WELCOME_GET_STARTED_title()
	{
		return "Comece";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_THEMES()
	{
		return "Temas";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_PADDING_label()
	{
		return "Preenchimento";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_OPEN_MESSAGES_title()
	{
		return "Abrir mensagens...";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_ADD()
	{
		return "Adicionar entrada de áudio";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_WITH_BUILD_ENABLED_ALERT_message()
	{
		return "Não é possível habilitar a rolagem de texto enquanto uma construção de texto já estiver habilitada";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_ADD_BUTTON_tooltip()
	{
		return "Adicionar macro";
	}


	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_FILTER_FIELD_placeholder()
	{
		return "Filtrar";
	}

}
