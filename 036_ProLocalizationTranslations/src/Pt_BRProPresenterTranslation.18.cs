namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation {
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1) {
    return string.Format("\"{0}\" já é membro do grupo \"{1}\"", p0, p1);
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title() {
    return "Centro";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IN_APP_NOTIFICATIONS_title() {
    return "Notificações";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title() {
    return "Nome";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title() {
    return "Selecione um gráfico de acordes";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_BUTTON_LIVE_label() {
    return "Ativo";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title() {
    return "Arranjo";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title() {
    return "Configurações de captura...";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_REVEAL_name() {
    return "Revelar";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title() {
    return "Dispositivo";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND() {
    return "Ativar slide";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title() {
    return "Exportação cancelada";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE() {
    return "Definir ângulo do gradiente de texto";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_DISK_ENCODING_label() {
    return "Codificação:";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title() {
    return "Não foi possível sobrescrever a mídia";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label() {
    return "Não foi possível carregar seus destinos e tags do ProDisplay. Verifique sua conexão e tente novamente.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title() {
    return "Grupos de recebimento";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_STYLES_SET_FONT() {
    return "Definir fonte";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label() {
    return "As edições nas legendas globais não podem ser desfeitas e afetarão todas as apresentações que fazem referência a este grupo.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PROPS_REMOVE() {
    return "Remover suporte";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE() {
    return "Definir formato de hora";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title() {
    return "Entrar";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title() {
    return "Duração da transição de áudio de entrada";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title() {
    return "Não baixado";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_JOINING_subtitle() {
    return "Aguarde um instante enquanto acessamos este espaço de trabalho na nuvem. Quando o espaço de trabalho for aberto, alguns arquivos, como arquivos de mídia, podem continuar sendo baixados em segundo plano.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title() {
    return "Redefinir para os parâmetros padrão";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title() {
    return "Silenciar";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message() {
    return "Esses arquivos não foram adicionados";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_SCREEN_title() {
    return "Tela";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2) {
    return string.Format("{0} · {1} de {2} arquivos", p0, p1, p2);
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title() {
    return "RTMP";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title() {
    return "Incluir mídia nas apresentações";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message() {
    return "Escolha o que este computador fará com as mídias deste espaço de trabalho. As miniaturas são sempre baixadas. Você pode alterar essa configuração posteriormente nas Configurações do Espaço de Trabalho.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR() {
    return "Definir cor usada pelo marcador de reprodução vinculado";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title() {
    return "Zoom";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0) {
    return string.Format("Canal {0}", p0);
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title() {
    return "Temas…";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description() {
    return "Todos os arquivos de mídia permanecem neste computador após o envio.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title() {
    return "Tutoriais";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label() {
    return "Destinos";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_SETTING_UP_status() {
    return "Criação de espaço de trabalho…";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT() {
    return "Definir inserção de corte à esquerda";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label() {
    return "Traço";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label() {
    return "Este arquivo pode estar corrompido ou seu formato não é compatível.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title() {
    return "Adicionar a";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label() {
    return "Altura:";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() {
    return "Preenchimento automático usando o primeiro valor em cada formulário";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info() {
    return "Não foi possível renovar sua assinatura do ProPresenter. Atualize sua forma de pagamento imediatamente para que não haja nenhuma interrupção.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label() {
    return "Adicionar entrada de áudio";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR() {
    return "Definir cor do traço";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_MASK_EDIT_title() {
    return "Editar máscaras";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status() {
    return "Preparando o ProPresenter…";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RTMP_ENCODING_label() {
    return "Codificação:";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SLIDE_SIZE_INVALID_ALERT_message() {
    return "Tamanho de slide inválido";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MASK_MOVE_plural() {
    return "Mover máscaras";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT() {
    return "Definir o arranjo da apresentação";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title() {
    return "Fazer upgrade...";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label() {
    return "Pré-multiplicado";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_NO_PARAMETERS_label() {
    return "Sem parâmetros";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0) {
    return string.Format("Modificado em {0} horas atrás", p0);
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message() {
    return "Duração da limpeza automática";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title() {
    return "Conectado";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label() {
    return "Selecionar grupo…";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title() {
    return "S";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message() {
    return "Escolha o que este computador fará com os arquivos de mídia desta área de trabalho depois que eles estiverem na nuvem. As miniaturas sempre permanecem neste computador.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title() {
    return "Salvar para";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label() {
    return "Tamanho";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message() {
    return "Não é possível combinar slides sem um elemento de texto";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_SCRATCHES_name() {
    return "Arranhões";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0) {
    return string.Format("O ProPresenter não conseguiu importar o arquivo {0}.", p0);
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title() {
    return "Comportamento da playlist inteligente";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc() {
    return "Renderiza os slides usando a CPU em vez da GPU. Ative essa opção somente se você observar artefatos retangulares ou outras falhas na saída causadas por um problema no driver de vídeo. Isso pode reduzir o desempenho da renderização.\r\nEssa alteração requer a reinicialização do aplicativo.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip() {
    return "Adicionar plano como playlist";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION() {
    return "Definir direção";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_ADVANCED_HEADER_title() {
    return "Ações Avançadas";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title() {
    return "Nome da playlist";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title() {
    return "Editor de tema";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_GUIDELINES_BUTTON_tooltip() {
    return "Diretrizes";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title() {
    return "Dados do documento";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE() {
    return "Definir tipo de ação do cronômetro";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label() {
    return "Grupo de destino:";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title() {
    return "Versículo 4";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title() {
    return "Erro de vinculação do serviço";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT() {
    return "Definir pontos finais de áudio";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_WINDOW_NO_MATCHES_text() {
    return "Verifique a ortografia ou tente uma nova pesquisa.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title() {
    return "Cadastrado";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS() {
    return "Todos os atalhos de teclado";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title() {
    return "Próximo fundo";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_WINDOW_MENU_title() {
    return "Janela";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title() {
    return "Baixar do ProContent";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_TURN_STOPPED_message() {
    return "Parou.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title() {
    return "Edição em tempo real";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info() {
    return "Verifique sua conexão com a internet e tente novamente.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button() {
    return "Comece com uma nova área de trabalho";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_PAGE_title() {
    return "Geral";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label() {
    return "Preencher: desconfigurado";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name() {
    return "Intensidade da luz (";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label() {
    return "Parar linha do tempo:";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title() {
    return "Restante(s)";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title() {
    return "Música";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BEHAVIOR_MENU_title() {
    return "Comportamento da mídia";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title() {
    return "Excluir itens relatados automaticamente";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label() {
    return "Cancelar inscrição";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS() {
    return "Todos os temporizadores";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PROINTELLIGENCE_HISTORY_label() {
    return "Histórico de conversas";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label() {
    return "Espaçamento da grade";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label() {
    return "Saídas:";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0) {
    return string.Format("Já existe uma saída chamada {0}. Insira um nome exclusivo.", p0);
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title() {
    return "Fundo anterior";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label() {
    return "Canal de mídia";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title() {
    return "Sair";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name() {
    return "Cintilação de quadrados aleatórios";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_IMPORT_SCALING_SECTION_title() {
    return "Dimensionamento";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title() {
    return "Concluído";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_ACTIVATION_RESTORED_message() {
    return "O ProPresenter restaurou a área de trabalho anterior. Verifique a área de trabalho e tente novamente.";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label() {
    return "Reto";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_ALIGN_LEFT_title() {
    return "Alinhar à esquerda";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label() {
    return "Tela esquerda";
  }
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title() {
    return "Minúsculas";
  }
}
