namespace Pro.Localization.Translations;
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_UNLICENSED_UPGRADE_label() => @"Ative o ProPresenter nas Configurações da conta para remover as marcas d’água e aproveitar todas as funcionalidades do ProPresenter.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title() => @"Licenças de terceiros…";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MIGRATION_WINDOW_START_BUTTON_title() => @"Iniciar migração";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label() => @"Importar mídia";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_FUN_LINE_3() => @"Otimização e alinhamento para obter a máxima eficiência…";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING() => @"Definir espaçamento entre caracteres";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FILEIO_ERROR_GENERIC_message(object? p0) => $"Não foi possível executar uma ação em '{p0}'.\r\n\r\nReinicie o ProPresenter e tente novamente. Se o problema persistir, entre em contato com o suporte.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object? p0) => $@"Falha ao criar espaço de trabalho no diretório de destino {p0}.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label() => @"Horizontal";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label() => @"Alterar cor";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title() => @"Áudio";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title() => @"Parar linha do tempo da apresentação";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ADD_plural() => @"Adicionar sinais";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title() => @"Todas maiúsculas";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title() => @"Nome da apresentação";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message() => @"Erro ao obter grupos de destino do Resi. Verifique as configurações de rede.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object? p0) => $@"“{p0}” substituiu a mídia existente em todos os locais em que ela é usada, mas não foi possível adicioná-la aqui. Tente adicioná-la novamente.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title() => @"Pré refrão";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title() => @"Hardware";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title() => @"Remover retornos de linha";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME() => @"Nome do cabeçalho";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title() => @"Iniciar transmissão";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MASK_INSERT_plural() => @"Inserir máscaras";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_HOSTS_FILE_ALERT_info() => @"Por favor, entre em contato com o administrador do sistema para remover quaisquer redirecionamentos para presenter-vendor.example.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_LABELS_UNDO_MOVE_plural() => @"Mover rótulos";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title() => @"S";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural() => @"Mover grupos";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message() => @"Nenhuma cópia da Bíblia disponível";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE() => @"Reto Arredondado";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title() => @"Download em andamento";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ENCODER_VERSION_title() => @"Versão";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info() => @"Esta Bíblia não foi ativada para a licença atual.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_UUID_ARRANGEMENT_NAME() => @"Definir nome";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_COMMUNICATION_title() => @"Comunicação";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_RISK_DELETES_title() => @"Exclui";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title() => @"Limpar Grupo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE() => @"Mover entrada de vídeo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label() => @"Próximo slide";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title() => @"Filmes";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title() => @"Tipo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title() => @"Versículo 1";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label() => @"Assentos para apresentadores";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title() => @"Relatório de uso de RALVAVIA";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title() => @"Superior";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object? p0) => $@"Desconectado: {p0}";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object? p0) => $"Uma lista de reprodução deste espaço de trabalho estava faltando neste computador e foi recriada aqui. O ProPresenter não conseguiu combinar a lista de reprodução recriada com a cópia compartilhada sem perder as alterações; portanto, este espaço de trabalho agora é local. Nenhum dado local foi excluído, e a cópia na nuvem não sofreu alterações. Você pode publicar este espaço de trabalho novamente. Espaço de trabalho “\r\n\r\n”: {p0}";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title() => @"Reduzir Zoom";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title() => @"Ajustar tela";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LINES_TEST_PATTERN_SPEED_label() => @"Velocidade";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT() => @"Definir alinhamento de escala";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_TIMER_TYPE_title() => @"Tipo:";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition() => @"Desativa automaticamente a entrada de áudio quando um vídeo em primeiro plano com áudio está em reprodução.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_LOADING_label() => @"Carregando…";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_WIND_name() => @"Vento";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title() => @"25 fps";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title() => @"Maior";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FOCUS_TEST_PATTERN_title() => @"Foco";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object? p0, object? p1) => $@"{p0} de {p1}";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_LIQUID_DROPLETS_name() => @"Gotas de líquido";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip() => @"A ProIntelligence aguarda sua aprovação";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_DISMISS_title() => @"Descartar:";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title() => @"Refrão 3";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_COMING_SOON_COMING_SOON_title() => @"Em breve";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title() => @"Enviar";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_SELECTED_PATTERN_label() => @"Padrão do teste";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title() => @"Tente de novo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_THEMES_title() => @"Exportar temas";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title() => @"Comportamento";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition() => @"Ativa automaticamente a entrada de áudio quando uma entrada de vídeo vinculada é exibida em uma tela de público.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title() => @"Dispositivo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CREATE_PROP_COLLECTION_title() => @"Criar coleção de suportes";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message() => @"Não foi possível enviar seu comentário. Por favor, consulte o registro para obter informações.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDIT_DUPLICATE_title() => @"Duplicar";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object? p0) => $@"O nome específico ""{p0}"" é muito longo. Use outro nome.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SOLID_COLOR_TEST_PATTERN_title() => @"Cor sólida";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_SOURCE_CHANGED_KEEP_button() => @"Mantenha este espaço de trabalho";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_DECAY_name() => @"Decair";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_FILE_FEED_title() => @"Arquivo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip() => @"Inserir objeto de forma personalizada";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name() => @"Amostra";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message() => @"Verifique sua conexão e, em seguida, selecione “Atualizar”.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title() => @"Canal de controle";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PLAYBACK_MARKER_title() => @"Marcador de reprodução";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label() => @"Via";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PRESENTATION_title() => @"Nome da apresentação";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message() => @"Nada foi adicionado à sua biblioteca. Faça login no APlay e tente novamente.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title() => @"Software H.265";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info() => @"Utilize outro nome.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title() => @"NotchLC";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title() => @"Exibir planos de serviço históricos";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title() => @"Anúncios";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title() => @"Hora";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title() => @"Editor de suportes";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_RESOLUTION_FORMAT(object? p0, object? p1) => $@"{p0} x {p1}";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description() => @"Parar um cronômetro no índice 1-255";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description() => @"A importação das listas de reprodução do APlay é unidirecional. As alterações feitas no ProPresenter não são enviadas de volta para o APlay. A transmissão de mídia requer uma conexão estável à internet durante o culto. Precisa atualizar suas listas de reprodução antes da transmissão? Volte ao APlay para continuar editando a mídia do culto.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title() => @"GlobalCache";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_COMING_SOON_SETTINGS_title() => @"Colabore de qualquer lugar com sincronização em tempo real para apresentações, mídia e configurações em todos os dispositivos.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_VELREREL_ORGANIZATION_title() => @"Organização";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object? p0) => $"Uma nova transmissão Resi foi iniciada pelo Resi. O ProPresenter tem uma sessão de captura em andamento. Deseja abortar a transmissão remota ou fechar a sessão atual e iniciar a transmissão Resi?\r\n\r\nA menos que seja abortada, a nova transmissão começará automaticamente em {p0} segundo.\r\n\r\nVocê ainda pode interagir com o ProPresenter enquanto esta mensagem é exibida.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label() => @"Acionar slide:";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title() => @"Inverter verticalmente";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_CUSTOM_URL_ALERT_message() => @"O(s) URL(s) do Resi foi(foram) personalizado(s) no seu dispositivo. Se você não realizou essa alteração, por favor, entre em contato com o suporte.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_PROGRESS_STARTING_message() => @"Como entrar em contato com a APlay…";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_OK_BUTTON_title() => @"OK";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR() => @"Definir o comportamento da escala";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title() => @"Nova área de trabalho a partir da pasta de suporte";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label() => @"Seu Espaço em Nuvem estará disponível no momento.";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_HEADER_WITH_VERSE_title() => @"Com versículo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip() => @"Adicionar tela de estágio";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label() => @"Nuvem";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title() => @"Seja o profissional por trás do espetáculo";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title() => @"HDR - Rec. 2100";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle() => @"Trabalhe com sua equipe de qualquer lugar usando a sincronização em tempo real de apresentações, mídia e configurações em todos os dispositivos. ";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label() => @"Telas de palco";
  [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip() => @"Este espaço de trabalho agora requer uma versão mais recente do ProPresenter. As edições e atualizações feitas neste espaço de trabalho não estão sendo sincronizadas até que você atualize o ProPresenter.";
}
