using System.CodeDom.Compiler;
namespace Pro.Localization.Translations;
public partial class Pt_BRProPresenterTranslation: IProPresenterTranslation
{
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title()
  {
    return $@"Encaminhando...";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_IMPORT_AUDIO_SECTION_title()
  {
    return $@"Áudio";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_STREAM_STATUS_STOPPING_title()
  {
    return $@"Parando";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL()
  {
    return $@"Definir URL RSS da barra de texto";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0)
  {
    return $@"""{p0}"" já existe. Escolha um nome diferente.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description()
  {
    return $@"Iniciar linha do tempo da apresentação na apresentação ativa";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE()
  {
    return $@"Definir tipo de ação de conclusão de sinal";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title()
  {
    return $@"Instalar o codificador Resi";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYLIST_ITEM_ADD()
  {
    return $@"Adicionar item da playlist";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SLIDE_GUIDELINE_REPLACE()
  {
    return $@"Substituir orientação";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label()
  {
    return $@"Desfocar";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_HELP_MENU_title()
  {
    return $@"Ajuda";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL()
  {
    return $@"Definir o nível de verde da tela";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title()
  {
    return $@"Distribuir uniformemente";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(object p0)
  {
    return $@"{p0} adesivo";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label()
  {
    return $@"Gostaria que o Suporte da Brightpath Labs entrasse em contato comigo sobre este problema.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title()
  {
    return $@"Iniciar linha do tempo da apresentação";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(object p0, object p1)
  {
    return $@"Tem certeza de que deseja remover ""{p0}"" de ""{p1}""?";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name()
  {
    return $@"Enfeites de Natal";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button()
  {
    return $@"Mudar para a nuvem";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSPORT_GO_TO_END_5_tooltip()
  {
    return $@"Ir para 5 segundos a partir do fim";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title()
  {
    return $@"Pular por enquanto";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_FUN_LINE_18()
  {
    return $@"Verificação da linha. Verificado. Verificado um-dois…";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title()
  {
    return $@"Direita";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular()
  {
    return $@"1 item";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_VIGNETTE_name()
  {
    return $@"Vinheta";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title()
  {
    return $@"Canal";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title()
  {
    return $@"Largura total";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_BITRATE_KBPS_label()
  {
    return $@"Kbps";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_BIBLES_title()
  {
    return $@"Bíblias";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title()
  {
    return $@"Você pode adicionar telas e acessar a Configuração de Telas a qualquer momento, selecionando Telas > Configurar Telas… no menu do aplicativo.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_EFFECT_INSERT_plural()
  {
    return $@"Inserir efeitos";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title()
  {
    return $@"Não foi possível copiar os dados de diagnóstico";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title()
  {
    return $@"Próximo slide";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title()
  {
    return $@"Desativar";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title()
  {
    return $@"Nunca";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_LOGIN_title()
  {
    return $@"Entrar";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APP_BOOTSTRAP_ALERT_message()
  {
    return $"Os serviços do ProPresenter apresentaram um erro durante a inicialização. O aplicativo será encerrado. \r\nSe o problema persistir, entre em contato com o suporte da Brightpath Labs.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label()
  {
    return $@"Taxa de quadros:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint()
  {
    return $@"Apenas URL de transmissão HLS, que geralmente termina em .m3u8";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip()
  {
    return $@"Baixar do iCloud";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message()
  {
    return $@"A licença MultiTracks para o conteúdo expirou.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description()
  {
    return $@"A área de trabalho não pôde ser convertida para a nuvem, e suas listas de reprodução inteligentes perderam suas pastas neste computador. Use a opção “Escolher pasta”… em cada lista de reprodução inteligente para definir sua pasta novamente. Se o problema persistir, entre em contato com o Suporte.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info()
  {
    return $@"A rede atual foi desativada. Vá para Rede em Configurações para ativar sua rede.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
  {
    return $@"A intensidade da nota MIDI determinará o índice do item que você deseja invocar. Este valor está no intervalo de 1 a 127.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title()
  {
    return $@"Dimensionar para preencher";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
  {
    return $@"Criar predefinição de captura";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder()
  {
    return $@"Texto";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message()
  {
    return $@"Os atalhos do sistema podem ter precedência sobre este atalho";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLEAR_GROUPS_ICON_title()
  {
    return $@"Ícone:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CALENDAR_EVENT_REMOVE()
  {
    return $@"Remover evento";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label()
  {
    return $@"Cabeçalho do Centro de Planejamento";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message()
  {
    return $@"A função “Desfazer” não pode reverter isso.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
  {
    return $@"Não foi possível revogar o token.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title()
  {
    return $@"Pré-multiplicado";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GRAPHIC_FILL_MEDIA_title()
  {
    return $@"Mídia";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_ITEM_FAILED_status()
  {
    return $@"Não deu certo";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
  {
    return $@"Conectar-se a:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
  {
    return $@"Continuar";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_ACTION_PALETTE_title()
  {
    return $@"Paleta de ações";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural()
  {
    return $@"Mover itens da playlist";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
  {
    return $@"Nome da entrada";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label()
  {
    return $@"Aparece em objetos com o texto vinculado ""Mensagem de palco""";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label()
  {
    return $@"Instalado";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label()
  {
    return $@"Digite a tecla de atalho para acionar o slide:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title()
  {
    return $@"Abrir configurações do sistema";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message()
  {
    return $@"Há outra apresentação nesta exportação com esse nome.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TIMERS_SET_FROM_TIME()
  {
    return $@"Definir duração do cronômetro";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_UNDO_MOVE()
  {
    return $@"Mover dispositivo";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_PLAYLIST_BROWSER_title()
  {
    return $@"Selecione uma lista de reprodução do APlay";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE()
  {
    return $@"Definir modo do cronômetro";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title()
  {
    return $@"Contagem regressiva de vídeo";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title()
  {
    return $@"Eliminar relatório de uso";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
  {
    return $@"Selecione uma entrada de código de tempo em Configurações…";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title()
  {
    return $@"Grupo de destino em uso";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
  {
    return $@"Nome do grupo";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CALENDAR_ENABLE()
  {
    return $@"Ativar calendário";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
  {
    return $@"Instalar agora";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_TEST_PATTERN_title()
  {
    return $@"Texto";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label()
  {
    return $@"Selecione as bibliotecas ProPresenter anteriores que deseja importar. Você pode alterar o ""Novo Local"" da biblioteca na tabela abaixo.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
  {
    return $@"Mostrar ou ocultar a caixa de mídia";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip()
  {
    return $@"Não há nenhuma pasta disponível neste dispositivo.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
  {
    return $@"Modificado em {p0} minutos atrás";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
  {
    return $@"Não é possível ativar o recorte de texto enquanto uma compilação de texto já estiver ativada";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
  {
    return $@"Vence {p0}";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
  {
    return $@"Entradas de vídeo";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
  {
    return $@"Contagem de pontos";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
  {
    return $@"Exportar como pacote…";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LINES_TEST_PATTERN_COLOR_label()
  {
    return $@"Cor da linha";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
  {
    return $@"Sublinhado";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
  {
    return $@"Definir camada para mídia";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
  {
    return $@"Excluir diretrizes";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
  {
    return $@"Selecionar por índice";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
  {
    return $@"As duas saídas selecionadas são iguais";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
  {
    return $@"Alterar o volume do áudio";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MASK_REMOVE()
  {
    return $@"Remover máscara";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
  {
    return $@"Vezes para repetir";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
  {
    return $@"Mídia";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title()
  {
    return $@"Sair do ProPresenter";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title()
  {
    return $@"Ainda não é possível migrar para a nuvem";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
  {
    return $"Não foi possível localizar '{p0}'.\r\n\r\nCertifique-se de que este arquivo existe, reinicie o ProPresenter e tente novamente.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FOLDER_PERMISSION_ALERT_info()
  {
    return $@"Para mais informações, visite";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUTOMATION_UNDO_BY_CLIENT_label(object p0, object p1)
  {
    return $@"{p0}: {p1}";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_TEMPLATE_INVALID_ALERT_info()
  {
    return $@"Os slides de temas usados para Bíblias devem ter pelo menos um elemento.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info()
  {
    return $@"Isso definirá suas configurações para o último backup.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label()
  {
    return $@"Não assina ProPresenter?";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE()
  {
    return $@"Definir estilo de hora";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CALENDAR_VIEW_EVENT_STARTS_label()
  {
    return $@"começa:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_ARTNET_title()
  {
    return $@"Art-Net";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title()
  {
    return $@"Instrumental";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title()
  {
    return $@"Migração";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info()
  {
    return $@"Este código foi desabilitado.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip()
  {
    return $@"Substitua a cor da fonte do tema pela cor da fonte da Bíblia. Isso preserva o texto com letras vermelhas.";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label()
  {
    return $@"Acionamento de macro:";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title()
  {
    return $@"Atualização do Resi";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title()
  {
    return $@"Menu";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message()
  {
    return $@"Cancelamento de “… ”";
  }
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title()
  {
    return $@"Uma palavra por linha";
  }
}
