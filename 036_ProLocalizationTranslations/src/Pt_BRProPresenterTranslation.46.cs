using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
    {
        return "Exibir cor";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
    {
        return "Tem certeza que deseja remover este espaço de trabalho?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
    {
        return "Definir delimitador da barra de texto";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
    {
        return "Atualização concluída";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
    {
        return "Definir alinhamento vertical";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
    {
        return "Não tem texto";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0)
    {
        return string.Format("Esta exportação contém mais slides do que o ProDisplay aceita de uma só vez ({0} max)", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
    {
        return "Caminho";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RADIAL_BLUR_name()
    {
        return "Desfoque radial";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
    {
        // "Envie relatórios de falhas automaticamente para nossos desenvolvedores."
        return "Envie relatórios de falhas automaticamente para nossos desenvolvedores.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
    {
        return "O ProPresenter não conseguiu encontrar as informações que conectam este espaço de trabalho à nuvem, por isso o abriu como um espaço de trabalho local. Todo o conteúdo deste computador ainda está aqui, mas as alterações feitas aqui não serão sincronizadas com seus outros computadores. Você pode baixar o espaço de trabalho da nuvem novamente.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
    {
        return "Palco";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
    {
        return "Bibliotecas";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
    {
        return "Ignorar cores de fundo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
    {
        return "Escolha a miniatura do disco";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_CALENDAR_ENABLE_title()
    {
        return "Ativar calendário";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
    {
        return "Definir o tipo de barra";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_INSPECTOR_TAB_title()
    {
        return "Compilação";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
    {
        return "SDR";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
    {
        return "Tempo de atraso";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_title()
    {
        return "Nome:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_CREATE_BUTTON_title()
    {
        return "Criar";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
    {
        return "Falha ao obter o conteúdo do serviço";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
    {
        return "Outro aplicativo — geralmente outra instância do ProPresenter — está usando a porta 18514. Feche esse aplicativo e tente novamente.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
    {
        return "Mostrar guias de slides";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
    {
        return "Refrão 4";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
    {
        return "Abrir configurações da conta";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0)
    {
        // "Migrando {0}"
        return string.Format("Migrando {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
    {
        return "Fonte desconhecida";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0)
    {
        // "Tem certeza de que deseja excluir a pasta “{0}” e os temas nela contidos?"
        return string.Format("Tem certeza de que deseja excluir a pasta “{0}” e os temas nela contidos?", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
    {
        return "Entrada";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
    {
        return "Área de trabalho atualizada não foi removida";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0)
    {
        // "Não funcionou: {0}"
        return string.Format("Não funcionou: {0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
    {
        return "Mover o acionamento de cor";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
    {
        return "Bits de parada";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ANIMATE_name()
    {
        return "Animar";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_FLICKER_name()
    {
        return "Cintilação (";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_TAB_tooltip()
    {
        return "Caixa de áudio";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
    {
        return "Limpa a camada de fundo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip()
    {
        return "Ative as notificações do ProPresenter para aprovar as mensagens enviadas pela página da web.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label()
    {
        return "Redefinir cronômetro:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
    {
        return "Selecionar item da playlist:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_360P304_title()
    {
        return "360p30 (4 Mbps)";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR()
    {
        return "Definir comportamento da ação do suporte";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info()
    {
        return "O ProPresenter não tem permissão para ler um arquivo de mídia nesta importação.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
    {
        return "O Ícone de Limpar Grupo Está Tonalizado";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0)
    {
        // "O ProPresenter foi iniciado com uma coleção vazia de modelos de listas de reprodução para evitar a exibição de dados de outro espaço de trabalho.\r\n\r\n{0}"
        return string.Format("O ProPresenter foi iniciado com uma coleção vazia de modelos de listas de reprodução para evitar a exibição de dados de outro espaço de trabalho.\r\n\r\n{0}", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message()
    {
        return "Escolha uma pasta de destino antes de exportar.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title()
    {
        // "A configuração “Desativar renderização de slides pela GPU” será aplicada na próxima vez que o ProPresenter for iniciado."
        return "A configuração “Desativar renderização de slides pela GPU” será aplicada na próxima vez que o ProPresenter for iniciado.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title()
    {
        return "Pré-visualizações de tela";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE()
    {
        return "Definir estilo da barra";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label()
    {
        return "Tipo de solicitação";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label()
    {
        return "Resi Encoder não encontrado!\r\nInstale o Resi Encoder para iniciar a transmissão";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title()
    {
        return "segundos";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title()
    {
        return "Inverter verticalmente";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description()
    {
        return "Pausa a reprodução do vídeo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1)
    {
        // Já existe mais de um "{0}" aqui, portanto, essa exportação será criada como "{1}"
        return string.Format("Já existe mais de um “{0}” aqui, portanto, essa exportação será criada como “{1}”", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title()
    {
        return "Ponte";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_DOWN_title()
    {
        return "Para baixo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label()
    {
        return "Alinhamento";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title()
    {
        return "Tem certeza de que deseja interromper a transmissão ou captura em andamento?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title()
    {
        return "Visualização fácil";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label()
    {
        return "Cor de fundo:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title()
    {
        return "Ação “Adicionar mídia”";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_MOVE()
    {
        return "Mover Limpar Grupo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_NAME()
    {
        return "Definir o nome do sinal";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title()
    {
        return "Vincular mídia do Localizador...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title()
    {
        return "Mostrar todos os itens";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title()
    {
        return "Anexar arquivos";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title()
    {
        return "Configurar telas";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info()
    {
        return "\"Excluir sinais\" removerá apenas do ProPresenter.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip()
    {
        return "Limpar slide";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_ADD_PROP_label()
    {
        return "Adicionar suporte";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(object p0, object p1)
    {
        // "{0} das alterações de {1} não puderam ser aplicadas. Esta etapa foi removida do histórico."
        return string.Format("{0} das alterações de {1} não puderam ser aplicadas. Esta etapa foi removida do histórico.", p0, p1);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_NEW_TIMER_name()
    {
        return "Cronômetro";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle()
    {
        return "Trabalhe com sua equipe de qualquer lugar usando a sincronização em tempo real de apresentações, mídias e configurações em todos os dispositivos. [Saiba mais](https://www.brightfield.example/account/discover-cloud)";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title()
    {
        return "Selecionar";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title()
    {
        return "Colar estilo de texto";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label()
    {
        return "Ative o ProPresenter para comprar bíblias.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(object p0)
    {
        // "Editar Ação: {0}..."
        return string.Format("Editar Ação: {0}...", p0);
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title()
    {
        return "Esta mudança requer um reinício";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES()
    {
        return "Bibliotecas";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label()
    {
        return "Palco";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE_MIRRORED()
    {
        return "Remover tela espelhada";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info()
    {
        return "Para continuar, a autorização do MultiTracks é necessária. Esta ação custará um crédito da cota da assinatura.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title()
    {
        return "Sair do ProPresenter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label()
    {
        return "Iniciar cronômetro:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message()
    {
        return "Para criar um espaço de trabalho na nuvem, é necessária uma licença de Presenter ou Cloud Editor. Seu espaço de trabalho não sofreu alterações.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title()
    {
        return "Slide";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_title()
    {
        return "A ProIntelligence pretende:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SAVE_AS_title()
    {
        return "Salvar como...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip()
    {
        return "O ProPresenter não tem permissão para acessar esta pasta";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title()
    {
        return "Erro de MultiTracks";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title()
    {
        return "Limpar Grupos";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label()
    {
        return "ProDisplay";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_CAPTURE_STATUS_label()
    {
        return "Status da captura";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title()
    {
        return "Entrar";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip()
    {
        return "O Brightfield Cloud não permitiu que este espaço de trabalho fosse sincronizado; portanto, as edições e atualizações feitas nele não estão sendo sincronizadas. É possível que sua conta não tenha mais acesso a ele. Se o problema persistir, entre em contato com o Suporte da Brightfield.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_windows_title()
    {
        return "Abrir local do arquivo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message()
    {
        return "Você entrou neste espaço de trabalho na nuvem. Clique em “Continuar” para abrir o ProPresenter.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title()
    {
        return "O espaço de trabalho foi alterado durante a importação";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip()
    {
        return "Adicionar slide";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title()
    {
        return "Pular por enquanto";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title()
    {
        return "Camada";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DISSOLVE_name()
    {
        return "Dissolver";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_STORAGE_title()
    {
        return "Armazenamento";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART()
    {
        return "Definir gráfico de acordes";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title()
    {
        return "Automático";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_JUGS_title()
    {
        return "Jugs";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title()
    {
        return "Mídia";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_STAGE_APP_HEADER_title()
    {
        return "Aplicativo de palco";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REMOVE()
    {
        return "Remover tela";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info()
    {
        return "Use outro nome";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_WEIGHT_BUTTON_placeholder()
    {
        return "Peso";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message()
    {
        return "Não foi possível instalar a Bíblia";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label()
    {
        return "Layouts";
    }
}
