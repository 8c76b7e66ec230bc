namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Ir para o início:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
    {
        return "Ir para o início:";
    }
    /// <summary>
    /// Espaçamento da grade
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOCUS_TEST_PATTERN_GRID_SPACING_label()
    {
        return "Espaçamento da grade";
    }
    /// <summary>
    /// Áudio ausente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_MISSING_AUDIO_label()
    {
        return "Áudio ausente";
    }
    /// <summary>
    /// Recentes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_RECENTS_title()
    {
        return "Recentes";
    }
    /// <summary>
    /// Renomear
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis()
    {
        return "Renomear";
    }
    /// <summary>
    /// Desconhecido
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title()
    {
        return "Desconhecido";
    }
    /// <summary>
    /// Resolução:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_RESOLUTION_label()
    {
        return "Resolução:";
    }
    /// <summary>
    /// Beta
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_BETA_MENU_title()
    {
        return "Beta";
    }
    /// <summary>
    /// Término:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ELAPSED_END_title()
    {
        return "Término:";
    }
    /// <summary>
    /// Duração do loop de reprodução
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title()
    {
        return "Duração do loop de reprodução";
    }
    /// <summary>
    /// Rede
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title()
    {
        return "Rede";
    }
    /// <summary>
    /// Entrada de vídeo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_LIVE_VIDEO_MEDIA_title()
    {
        return "Entrada de vídeo";
    }
    /// <summary>
    /// Novo token…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_button()
    {
        return "Novo token…";
    }
    /// <summary>
    /// Mostrar ou ocultar tela de palco
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip()
    {
        return "Mostrar ou ocultar tela de palco";
    }
    /// <summary>
    /// Repetição por contagem de reprodução…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label()
    {
        return "Repetição por contagem de reprodução…";
    }
    /// <summary>
    /// Renomear slide do tema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_RENAME_title()
    {
        return "Renomear slide do tema";
    }
    /// <summary>
    /// Mostrar ações de mídia e cores de fundo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_SHOW_MEDIA_ACTIONS_title()
    {
        return "Mostrar ações de mídia e cores de fundo";
    }
    /// <summary>
    /// Marcadores
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_TAB_tooltip()
    {
        return "Marcadores";
    }
    /// <summary>
    /// Contagem regressiva de vídeo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_VIDEO_COUNTDOWN_title()
    {
        return "Contagem regressiva de vídeo";
    }
    /// <summary>
    /// Não é possível identificar a letra da música MultiTracks a ser importada.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_LYRICS()
    {
        return "Não é possível identificar a letra da música MultiTracks a ser importada.";
    }
    /// <summary>
    /// Importar
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_IMPORT_title()
    {
        return "Importar";
    }
    /// <summary>
    /// 2 x 1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title()
    {
        return "2 x 1";
    }
    /// <summary>
    /// Traço
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label()
    {
        return "Traço";
    }
    /// <summary>
    /// Migração em andamento
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label()
    {
        return "Migração em andamento";
    }
    /// <summary>
    /// Importar
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_IMPORT()
    {
        return "Importar";
    }
    /// <summary>
    /// Cancelado
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status()
    {
        return "Cancelado";
    }
    /// <summary>
    /// Nova pasta de playlist
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title()
    {
        return "Nova pasta de playlist";
    }
    /// <summary>
    /// Dispositivos
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_PAGE_title()
    {
        return "Dispositivos";
    }
    /// <summary>
    /// Definir cor do marcador
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_SET_COLOR()
    {
        return "Definir cor do marcador";
    }
    /// <summary>
    /// O termo de pesquisa está vazio.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_EMPTY_SEARCH_TERM()
    {
        return "O termo de pesquisa está vazio.";
    }
    /// <summary>
    /// Remover compilação
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_REMOVE()
    {
        return "Remover compilação";
    }
    /// <summary>
    /// Um título de uma linha para a sua solicitação.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_SUBJECT_placeholder()
    {
        return "Um título de uma linha para a sua solicitação.";
    }
    /// <summary>
    /// Mostrar anúncio acionado
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title()
    {
        return "Mostrar anúncio acionado";
    }
    /// <summary>
    /// Coleção nova
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_COLLECTION_ADD_name()
    {
        return "Coleção nova";
    }
    /// <summary>
    /// Selecionar item da playlist:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
    {
        return "Selecionar item da playlist:";
    }
    /// <summary>
    /// Cadastre-se
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title()
    {
        return "Cadastre-se";
    }
    /// <summary>
    /// Modificado em {0} dias atrás
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS(object p0)
    {
        return string.Format("Modificado em {0} dias atrás", p0);
    }
    /// <summary>
    /// 1234
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt()
    {
        return "1234";
    }
    /// <summary>
    /// Aparências
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_title()
    {
        return "Aparências";
    }
    /// <summary>
    /// Tempo do marcador de reprodução
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title()
    {
        return "Tempo do marcador de reprodução";
    }
    /// <summary>
    /// Gerencie e compre licenças para sua organização em sua conta MelvoVio.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_info()
    {
        return "Gerencie e compre licenças para sua organização em sua conta MelvoVio.";
    }
    /// <summary>
    /// Colocar Cada Palavra em Maiúscula
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title()
    {
        return "Colocar Cada Palavra em Maiúscula";
    }
    /// <summary>
    /// Sem vagas disponíveis
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_message()
    {
        return "Sem vagas disponíveis";
    }
    /// <summary>
    /// Insira um endereço RTMP válido
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label()
    {
        return "Insira um endereço RTMP válido";
    }
    /// <summary>
    /// Alterar cor
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CHANGE_COLOR_title()
    {
        return "Alterar cor";
    }
    /// <summary>
    /// Você está pronto para começar
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_READY_title()
    {
        return "Você está pronto para começar";
    }
    /// <summary>
    /// Cor
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label()
    {
        return "Cor";
    }
    /// <summary>
    /// O auxiliar de importação do PowerPoint não está disponível para o arquivo em {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(object p0)
    {
        return string.Format("O auxiliar de importação do PowerPoint não está disponível para o arquivo em {0}", p0);
    }
    /// <summary>
    /// Sua conta do VelreRel não tem permissão para visualizar este conteúdo. Tente fazer login com a conta do VelreRel usada para baixar este plano.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message()
    {
        return "Sua conta do VelreRel não tem permissão para visualizar este conteúdo. Tente fazer login com a conta do VelreRel usada para baixar este plano.";
    }
    /// <summary>
    /// Esta tecla de atalho entra em conflito com a tecla de atalho de outro sinal e com a tecla de atalho de um grupo de sinais. É possível substituir a tecla de atalho do outro sinal, mas o grupo de sinais ainda terá precedência sobre um sinal individual. É possível alterar a tecla de atalho do grupo de sinais em Configurações -> Rótulos dos slides.\r\n\r\nDeseja substituir a atribuição de teclas de atalho do outro sinal?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info()
    {
        return "Esta tecla de atalho entra em conflito com a tecla de atalho de outro sinal e com a tecla de atalho de um grupo de sinais. É possível substituir a tecla de atalho do outro sinal, mas o grupo de sinais ainda terá precedência sobre um sinal individual. É possível alterar a tecla de atalho do grupo de sinais em Configurações -> Rótulos dos slides.\r\n\r\nDeseja substituir a atribuição de teclas de atalho do outro sinal?";
    }
    /// <summary>
    /// Definir Build Out
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_OUT()
    {
        return "Definir Build Out";
    }
    /// <summary>
    /// Pausar
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip()
    {
        return "Pausar";
    }
    /// <summary>
    /// Tecla
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_COLUMN_KEY_title()
    {
        return "Tecla";
    }
    /// <summary>
    /// Sem resultados
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_SEARCH_RESULTS_label()
    {
        return "Sem resultados";
    }
    /// <summary>
    /// Definir taxa de rolagem
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE()
    {
        return "Definir taxa de rolagem";
    }
    /// <summary>
    /// Comportamento de reprodução
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title()
    {
        return "Comportamento de reprodução";
    }
    /// <summary>
    /// Desconectado: {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_DISCONNECTED_name(object p0)
    {
        return string.Format("Desconectado: {0}", p0);
    }
    /// <summary>
    /// necessária
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_CONTROLLER_PASSWORD_REQUIRED_title()
    {
        return "necessária";
    }
    /// <summary>
    /// Ativar traço
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED()
    {
        return "Ativar traço";
    }
    /// <summary>
    /// Cor de sublinhado personalizada
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title()
    {
        return "Cor de sublinhado personalizada";
    }
    /// <summary>
    /// Definir cor do traço
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR()
    {
        return "Definir cor do traço";
    }
    /// <summary>
    /// Não foi possível carregar os arquivos desta pasta
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_title()
    {
        return "Não foi possível carregar os arquivos desta pasta";
    }
    /// <summary>
    /// Adicione o ProIntelligence à sua conta para usá-lo aqui.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_NO_ENTITLEMENT_message()
    {
        return "Adicione o ProIntelligence à sua conta para usá-lo aqui.";
    }
    /// <summary>
    /// Reflexo na lente (
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENS_FLARE_name()
    {
        return "Reflexo na lente (";
    }
    /// <summary>
    /// Transição
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label()
    {
        return "Transição";
    }
    /// <summary>
    /// Cor de fundo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_BACKGROUND_COLOR_label()
    {
        return "Cor de fundo";
    }
    /// <summary>
    /// Mais
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MORE_tooltip()
    {
        return "Mais";
    }
    /// <summary>
    /// Não é possível obter slides da apresentação do PowerPoint
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message()
    {
        return "Não é possível obter slides da apresentação do PowerPoint";
    }
    /// <summary>
    /// Apertar
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title()
    {
        return "Apertar";
    }
    /// <summary>
    /// Aprenda como colaborar com a nuvem
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title()
    {
        return "Aprenda como colaborar com a nuvem";
    }
    /// <summary>
    /// Pesquisa de Escritura
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder()
    {
        return "Pesquisa de Escritura";
    }
    /// <summary>
    /// Importar \"{0}\"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(object p0)
    {
        return string.Format("Importar \"{0}\"", p0);
    }
    /// <summary>
    /// Inferior
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title()
    {
        return "Inferior";
    }
    /// <summary>
    /// Título
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_TITLE_label()
    {
        return "Título";
    }
    /// <summary>
    /// Após a compilação anterior
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_PREVIOUS_BUILD_title()
    {
        return "Após a compilação anterior";
    }
    /// <summary>
    /// Aplicativos de IA (por meio do MCP), scripts e outros aplicativos que utilizam a API do ProPresenter precisam de um token.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_INTRO_message()
    {
        return "Aplicativos de IA (por meio do MCP), scripts e outros aplicativos que utilizam a API do ProPresenter precisam de um token.";
    }
    /// <summary>
    /// Aparência do público
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title()
    {
        return "Aparência do público";
    }
    /// <summary>
    /// Aplicar ações de mídia com slide de tema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_APPLY_MEDIA_ACTION_title()
    {
        return "Aplicar ações de mídia com slide de tema";
    }
    /// <summary>
    /// Opções
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_OPTIONS_BUTTON_title()
    {
        return "Opções";
    }
    /// <summary>
    /// Dispositivos de comunicação: Todos
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES()
    {
        return "Dispositivos de comunicação: Todos";
    }
    /// <summary>
    /// Definir saída do canal de áudio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_OUTPUT()
    {
        return "Definir saída do canal de áudio";
    }
    /// <summary>
    /// Migração concluída
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_COMPLETE_label()
    {
        return "Migração concluída";
    }
    /// <summary>
    /// Ocorreu uma falha interna no núcleo do ProPresenter. Erro\r\n: {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_info(object p0)
    {
        return string.Format("Ocorreu uma falha interna no núcleo do ProPresenter. Erro\r\n: {0}", p0);
    }
    /// <summary>
    /// Tem tempo restante
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title()
    {
        return "Tem tempo restante";
    }
    /// <summary>
    /// Adicionar a
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_ADD_TO_title()
    {
        return "Adicionar a";
    }
    /// <summary>
    /// Permite contagem negativa
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_OVERRUN_title()
    {
        return "Permite contagem negativa";
    }
    /// <summary>
    /// Definir cor do sublinhado
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR()
    {
        return "Definir cor do sublinhado";
    }
    /// <summary>
    /// Informações do sistema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title()
    {
        return "Informações do sistema";
    }
    /// <summary>
    /// Aparência do público
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_AUDIENCE_LOOK_title()
    {
        return "Aparência do público";
    }
    /// <summary>
    /// SDR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709()
    {
        return "SDR";
    }
    /// <summary>
    /// Biblioteca
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title()
    {
        return "Biblioteca";
    }
    /// <summary>
    /// Definir tempo para
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME()
    {
        return "Definir tempo para";
    }
    /// <summary>
    /// Novo grupo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title()
    {
        return "Novo grupo";
    }
    /// <summary>
    /// O espaço de trabalho excluído será movido para a Lixeira.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext()
    {
        return "O espaço de trabalho excluído será movido para a Lixeira.";
    }
    /// <summary>
    /// Insira uma senha
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message()
    {
        return "Insira uma senha";
    }
    /// <summary>
    /// Definir artista
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_ARTIST()
    {
        return "Definir artista";
    }
    /// <summary>
    /// Começar a transmitir com o Resi
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_RESI_BEGIN_STREAM_EVENT_WINDOW_title()
    {
        return "Começar a transmitir com o Resi";
    }
    /// <summary>
    /// Reter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message()
    {
        return "Reter";
    }
    /// <summary>
    /// Efeitos e transições
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS()
    {
        return "Efeitos e transições";
    }
    /// <summary>
    /// Todas as seguintes condições são atendidas
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title()
    {
        return "Todas as seguintes condições são atendidas";
    }
    /// <summary>
    /// Inserir telas
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_INSERT_plural()
    {
        return "Inserir telas";
    }
    /// <summary>
    /// Despejo de memória (relatório de falha parte B)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_MEMORY_DUMP_title()
    {
        return "Despejo de memória (relatório de falha parte B)";
    }
    /// <summary>
    /// Tempo decorrido
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title()
    {
        return "Tempo decorrido";
    }
    /// <summary>
    /// Áudio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_AUDIO_TAB_tooltip()
    {
        return "Áudio";
    }
    /// <summary>
    /// As listas de reprodução criadas no APlay Service Builder aparecem aqui.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_EMPTY_message()
    {
        return "As listas de reprodução criadas no APlay Service Builder aparecem aqui.";
    }
    /// <summary>
    /// “{0}” tem mais slides do que o ProDisplay permite.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message(object p0)
    {
        return string.Format("“{0}” tem mais slides do que o ProDisplay permite.", p0);
    }
    /// <summary>
    /// Tenho um pedido de recurso
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_FEATURE_REQUEST_title()
    {
        return "Tenho um pedido de recurso";
    }
    /// <summary>
    /// Não foi possível carregar a lista de playlists.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_title()
    {
        return "Não foi possível carregar a lista de playlists.";
    }
    /// <summary>
    /// A pesquisa está temporariamente indisponível. Tente novamente.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_SEARCH_ERROR_message()
    {
        return "A pesquisa está temporariamente indisponível. Tente novamente.";
    }
    /// <summary>
    /// Anexe a abreviatura da tradução da Bíblia a cada referência
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_tooltip()
    {
        return "Anexe a abreviatura da tradução da Bíblia a cada referência";
    }
    /// <summary>
    /// A camada de áudio é limpa se a mídia tiver áudio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title()
    {
        return "A camada de áudio é limpa se a mídia tiver áudio";
    }
    /// <summary>
    /// Ajustar RGB
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_RBG_ADJUST_name()
    {
        return "Ajustar RGB";
    }
    /// <summary>
    /// Selecione onde esta apresentação deve ser salva.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_LOCATION_description()
    {
        return "Selecione onde esta apresentação deve ser salva.";
    }
    /// <summary>
    /// Próximo item da playlist:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label()
    {
        return "Próximo item da playlist:";
    }
    /// <summary>
    /// Cadastre-se
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_REGISTER_BUTTON_title()
    {
        return "Cadastre-se";
    }
    /// <summary>
    /// Vaga-lumes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FIREFLIES_name()
    {
        return "Vaga-lumes";
    }
    /// <summary>
    /// Lista
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_BULLET_label()
    {
        return "Lista";
    }
    /// <summary>
    /// Salvar
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_title()
    {
        return "Salvar";
    }
}
