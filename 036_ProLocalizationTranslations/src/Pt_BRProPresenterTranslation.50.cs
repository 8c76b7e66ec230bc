using Pro.Common;
using System.Collections.Immutable;
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class Pt_BRProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation
    {
        /// <summary>
        /// Envia uma nota MIDI ligada para a nota dada na intensidade dada
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description()
        {
            return "Envia uma nota MIDI ligada para a nota dada na intensidade dada";
        }

        /// <summary>
        /// Pasta de playlists
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_FOLDER_label()
        {
            return "Pasta de playlists";
        }

        /// <summary>
        /// Senha AirCast
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_title()
        {
            return "Senha AirCast";
        }

        /// <summary>
        /// Remover os dados da licença do dispositivo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title()
        {
            return "Remover os dados da licença do dispositivo";
        }

        /// <summary>
        /// Canal de saída
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_OUTPUT_CHANNEL_label()
        {
            return "Canal de saída";
        }

        /// <summary>
        /// Sala
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_ROOM_title()
        {
            return "Sala";
        }

        /// <summary>
        /// Cuidado
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_CAUTION_title()
        {
            return "Cuidado";
        }

        /// <summary>
        /// Criar novo espaço de trabalho
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link()
        {
            return "Criar novo espaço de trabalho";
        }

        /// <summary>
        /// Remover layouts de palco
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural()
        {
            return "Remover layouts de palco";
        }

        /// <summary>
        /// Notas de apresentação
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PRESENTATION_NOTES_title()
        {
            return "Notas de apresentação";
        }

        /// <summary>
        /// Palco
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_STAGE_title()
        {
            return "Palco";
        }

        /// <summary>
        /// Velocidade
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOGO_BOUNCE_TEST_PATTERN_SPEED_label()
        {
            return "Velocidade";
        }

        /// <summary>
        /// Configurações
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_title()
        {
            return "Configurações";
        }

        /// <summary>
        /// Configurações e arquivos de suporte
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_SETTINGS_label()
        {
            return "Configurações e arquivos de suporte";
        }

        /// <summary>
        /// Slide atual
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title()
        {
            return "Slide atual";
        }

        /// <summary>
        /// Configurar telas...
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title()
        {
            return "Configurar telas...";
        }

        /// <summary>
        /// Nenhum
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_DURATION_TYPE_NONE_title()
        {
            return "Nenhum";
        }

        /// <summary>
        /// Documento não encontrado.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_DOCUMENT_NOT_FOUND_title()
        {
            return "Documento não encontrado.";
        }

        /// <summary>
        /// Macros: Todas
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MACROS()
        {
            return "Macros: Todas";
        }

        /// <summary>
        /// Sem transições disponíveis em {0}
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_AVAILABLE_IN_CATEGORY_label(object p0)
        {
            return string.Format("Sem transições disponíveis em {0}", p0);
        }

        /// <summary>
        /// Inativo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label()
        {
            return "Inativo";
        }

        /// <summary>
        /// Ampliar Zoom
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title()
        {
            return "Ampliar Zoom";
        }

        /// <summary>
        /// Configurar limpar grupos...
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title()
        {
            return "Configurar limpar grupos...";
        }

        /// <summary>
        /// Definir slides
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_SET_plural()
        {
            return "Definir slides";
        }

        /// <summary>
        /// As listas de reprodução inteligentes exibem tudo o que estiver na pasta à qual elas apontam. Não há nenhuma pasta para essa lista neste dispositivo.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_description()
        {
            return "As listas de reprodução inteligentes exibem tudo o que estiver na pasta à qual elas apontam. Não há nenhuma pasta para essa lista neste dispositivo.";
        }

        /// <summary>
        /// Tamanho:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label()
        {
            return "Tamanho:";
        }

        /// <summary>
        /// Não foi possível exportar o espaço de trabalho antigo. O espaço de trabalho ativo não foi alterado.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message()
        {
            return "Não foi possível exportar o espaço de trabalho antigo. O espaço de trabalho ativo não foi alterado.";
        }

        /// <summary>
        /// Guia direita
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_RIGHT_TABSTOP_title()
        {
            return "Guia direita";
        }

        /// <summary>
        /// Agora, as miniaturas são baixadas. Os arquivos de mídia são baixados quando você os torna “Disponíveis localmente”.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description()
        {
            return "Agora, as miniaturas são baixadas. Os arquivos de mídia são baixados quando você os torna “Disponíveis localmente”.";
        }

        /// <summary>
        /// Substituir elementos de exibição
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_REPLACE_plural()
        {
            return "Substituir elementos de exibição";
        }

        /// <summary>
        /// Fechar janela
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_CLOSE_WINDOW_title()
        {
            return "Fechar janela";
        }

        /// <summary>
        /// Fechar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_CLOSE_BUTTON_title()
        {
            return "Fechar";
        }

        /// <summary>
        /// Todos os slides
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title()
        {
            return "Todos os slides";
        }

        /// <summary>
        /// Espaço de trabalho
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DEFAULT_WORKSPACE_name()
        {
            return "Espaço de trabalho";
        }

        /// <summary>
        /// 1080p30 (6 Mbps)
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P306_title()
        {
            return "1080p30 (6 Mbps)";
        }

        /// <summary>
        /// Nome
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_NAME_label()
        {
            return "Nome";
        }

        /// <summary>
        /// Grátis
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_FREE_BADGE_label()
        {
            return "Grátis";
        }

        /// <summary>
        /// Tempo de repetição
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label()
        {
            return "Tempo de repetição";
        }

        /// <summary>
        /// Web
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_WEB_label()
        {
            return "Web";
        }

        /// <summary>
        /// Esta transmissão ainda não tem endereço. Use “Editar transmissão”… para adicionar um.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INVALID_HLS_STREAM_title()
        {
            return "Esta transmissão ainda não tem endereço. Use “Editar transmissão”… para adicionar um.";
        }

        /// <summary>
        /// Nome
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_NAME_title()
        {
            return "Nome";
        }

        /// <summary>
        /// O login do APlay não está disponível no momento. Reinicie o ProPresenter e tente novamente.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGIN_UNAVAILABLE_message()
        {
            return "O login do APlay não está disponível no momento. Reinicie o ProPresenter e tente novamente.";
        }

        /// <summary>
        /// Essa limpeza inclui arquivos nas pastas de mídia gerenciadas que não constam no catálogo de mídia. Eles serão movidos somente se você continuar.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message()
        {
            return "Essa limpeza inclui arquivos nas pastas de mídia gerenciadas que não constam no catálogo de mídia. Eles serão movidos somente se você continuar.";
        }

        /// <summary>
        /// Licença
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_LICENSE_BUTTON_title()
        {
            return "Licença";
        }

        /// <summary>
        /// Mover grupo de suportes
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_MOVE()
        {
            return "Mover grupo de suportes";
        }

        /// <summary>
        /// Definir estilo de data
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SYSTEM_CLOCK_SET_DATE_STYLE()
        {
            return "Definir estilo de data";
        }

        /// <summary>
        /// Controlador
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_CONTROLLER_title()
        {
            return "Controlador";
        }

        /// <summary>
        /// A camada de áudio ignora mídia de primeiro plano
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title()
        {
            return "A camada de áudio ignora mídia de primeiro plano";
        }

        /// <summary>
        /// Já existe um arranjo com este nome. Escolha um nome diferente.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message()
        {
            return "Já existe um arranjo com este nome. Escolha um nome diferente.";
        }

        /// <summary>
        /// O ProPresenter não conseguiu salvar o fato de você ter mantido essa área de trabalho; portanto, ele perguntará novamente sobre sua área de trabalho do ProPresenter 21 na próxima vez que for aberto.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_message()
        {
            return "O ProPresenter não conseguiu salvar o fato de você ter mantido essa área de trabalho; portanto, ele perguntará novamente sobre sua área de trabalho do ProPresenter 21 na próxima vez que for aberto.";
        }

        /// <summary>
        /// Excluir diretriz
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DELETE_GUIDELINE_title()
        {
            return "Excluir diretriz";
        }

        /// <summary>
        /// Atualize o espaço de trabalho para usá-lo com esta versão do ProPresenter
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title()
        {
            return "Atualize o espaço de trabalho para usá-lo com esta versão do ProPresenter";
        }

        /// <summary>
        /// Recuar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title()
        {
            return "Recuar";
        }

        /// <summary>
        /// Predefinição de captura
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_NEW_PRESET_WINDOW_title()
        {
            return "Predefinição de captura";
        }

        /// <summary>
        /// Ativar exibição de direitos autorais
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title()
        {
            return "Ativar exibição de direitos autorais";
        }

        /// <summary>
        /// Círculo central
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CENTER_CIRCLE_title()
        {
            return "Círculo central";
        }

        /// <summary>
        /// Qui
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label()
        {
            return "Qui";
        }

        /// <summary>
        /// Inserir aparências
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_INSERT_plural()
        {
            return "Inserir aparências";
        }

        /// <summary>
        /// Comportamento de entrada de vídeo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_BEHAVIOR_title()
        {
            return "Comportamento de entrada de vídeo";
        }

        /// <summary>
        /// 24
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title()
        {
            return "24";
        }

        /// <summary>
        /// Nome
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_NAME_title()
        {
            return "Nome";
        }

        /// <summary>
        /// Definir cor do grupo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUP_SET_COLOR()
        {
            return "Definir cor do grupo";
        }

        /// <summary>
        /// Pausar:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label()
        {
            return "Pausar:";
        }

        /// <summary>
        /// Adicionar grupos
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural()
        {
            return "Adicionar grupos";
        }

        /// <summary>
        /// Nome de exibição do AirCast
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title()
        {
            return "Nome de exibição do AirCast";
        }

        /// <summary>
        /// Remover itens da playlist
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_REMOVE_plural()
        {
            return "Remover itens da playlist";
        }

        /// <summary>
        /// Lado ondulado
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_RIPPLE_SIDE_name()
        {
            return "Lado ondulado";
        }

        /// <summary>
        /// Insira o termo da pesquisa para pacotes do ProContent
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip()
        {
            return "Insira o termo da pesquisa para pacotes do ProContent";
        }

        /// <summary>
        /// Assunto
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_SUBJECT_label()
        {
            return "Assunto";
        }

        /// <summary>
        /// Tudo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ALL_label()
        {
            return "Tudo";
        }

        /// <summary>
        /// Definir inícios fora da tela
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN()
        {
            return "Definir inícios fora da tela";
        }

        /// <summary>
        /// Agora você está em uma nova área de trabalho em branco, mas a área de trabalho parcialmente atualizada não pôde ser removida e não aparece mais na lista “Gerenciar áreas de trabalho”. O que restou dela ainda está no disco. Seus documentos e arquivos de mídia originais não foram alterados.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message()
        {
            return "Agora você está em uma nova área de trabalho em branco, mas a área de trabalho parcialmente atualizada não pôde ser removida e não aparece mais na lista “Gerenciar áreas de trabalho”. O que restou dela ainda está no disco. Seus documentos e arquivos de mídia originais não foram alterados.";
        }

        /// <summary>
        /// Exibição em tabela
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_TABLE_VIEW_tooltip()
        {
            return "Exibição em tabela";
        }

        /// <summary>
        /// Reproduzir
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_PLAY_tooltip()
        {
            return "Reproduzir";
        }

        /// <summary>
        /// Não foi possível criar o token.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_CREATE_FAILED_message()
        {
            return "Não foi possível criar o token.";
        }

        /// <summary>
        /// Mover grupos
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_MOVE_plural()
        {
            return "Mover grupos";
        }

        /// <summary>
        /// A escolha não foi salva
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_title()
        {
            return "A escolha não foi salva";
        }

        /// <summary>
        /// O VelreRel não conseguiu enviar o arquivo (erro {0}). Tente fazer o download novamente.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_ATTACHMENT_DOWNLOAD_FAILED_message(object p0)
        {
            return string.Format("O VelreRel não conseguiu enviar o arquivo (erro {0}). Tente fazer o download novamente.", p0);
        }

        /// <summary>
        /// Incluir itens relatados automaticamente
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title()
        {
            return "Incluir itens relatados automaticamente";
        }

        /// <summary>
        /// Todos
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_all()
        {
            return "Todos";
        }

        /// <summary>
        /// Sua conta de Apresentador foi ativada.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_ACTIVATED_label()
        {
            return "Sua conta de Apresentador foi ativada.";
        }

        /// <summary>
        /// {0} (Atualização anterior {1})
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name(object p0, object p1)
        {
            return string.Format("{0} (Atualização anterior {1})", p0, p1);
        }

        /// <summary>
        /// Nenhum
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title()
        {
            return "Nenhum";
        }

        /// <summary>
        /// Fim do desenho
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_END_DRAWING_title()
        {
            return "Fim do desenho";
        }

        /// <summary>
        /// Grupo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_GROUP_DEFAULT_name()
        {
            return "Grupo";
        }

        /// <summary>
        /// Da parte inferior
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_BOTTOM_CENTER_title()
        {
            return "Da parte inferior";
        }

        /// <summary>
        /// Não foi possível entrar em "{0}" no momento. Verifique suas configurações.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info(object p0)
        {
            return string.Format("Não foi possível entrar em \"{0}\" no momento. Verifique suas configurações.", p0);
        }

        /// <summary>
        /// Da parte inferior direita
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title()
        {
            return "Da parte inferior direita";
        }

        /// <summary>
        /// Avançar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title()
        {
            return "Avançar";
        }

        /// <summary>
        /// Grupo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title()
        {
            return "Grupo";
        }

        /// <summary>
        /// Mostrar arranjo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title()
        {
            return "Mostrar arranjo";
        }

        /// <summary>
        /// Preencher
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_label()
        {
            return "Preencher";
        }

        /// <summary>
        /// Não há uma conexão de Internet disponível para se comunicar com o servidor ProContent
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title()
        {
            return "Não há uma conexão de Internet disponível para se comunicar com o servidor ProContent";
        }

        /// <summary>
        /// Mais tarde
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_INSTALL_LATER_BUTTON_title()
        {
            return "Mais tarde";
        }

        /// <summary>
        /// "Os arquivos a seguir não são formatos de mídia conhecidos:\r\n\r\n{0}"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description(object p0)
        {
            return string.Format("Os arquivos a seguir não são formatos de mídia conhecidos:\r\n\r\n{0}", p0);
        }

        /// <summary>
        /// As alterações feitas nele não serão salvas. Tente criá-lo novamente. Se isso continuar ocorrendo, entre em contato com o Suporte.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_info()
        {
            return "As alterações feitas nele não serão salvas. Tente criá-lo novamente. Se isso continuar ocorrendo, entre em contato com o Suporte.";
        }

        /// <summary>
        /// Não foram feitas alterações no ProDisplay
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label()
        {
            return "Não foram feitas alterações no ProDisplay";
        }

        /// <summary>
        /// Assinatura expirada
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_message()
        {
            return "Assinatura expirada";
        }

        /// <summary>
        /// Sem Hora
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title()
        {
            return "Sem Hora";
        }

        /// <summary>
        /// Abaixar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title()
        {
            return "Abaixar";
        }

        /// <summary>
        /// A camada de áudio é pausada/retomada se a mídia tiver áudio
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title()
        {
            return "A camada de áudio é pausada/retomada se a mídia tiver áudio";
        }

        /// <summary>
        /// TCP/IP
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_TCP_HEADER_title()
        {
            return "TCP/IP";
        }

        /// <summary>
        /// Para a ProDisplay…
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title()
        {
            return "Para a ProDisplay…";
        }

        /// <summary>
        /// PowerPoint como apresentação…
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title()
        {
            return "PowerPoint como apresentação…";
        }

        /// <summary>
        /// Definir zoom da linha do tempo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM()
        {
            return "Definir zoom da linha do tempo";
        }

        /// <summary>
        /// Desligado
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DISABLE_title()
        {
            return "Desligado";
        }

        /// <summary>
        /// Selecionar playlist:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label()
        {
            return "Selecionar playlist:";
        }

        /// <summary>
        /// Dispositivo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_DEVICE_SELECTION_FIELD_title()
        {
            return "Dispositivo";
        }

        /// <summary>
        /// Quebra de parágrafo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label()
        {
            return "Quebra de parágrafo";
        }

        /// <summary>
        /// Ir para 60 segundos a partir do fim
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_60_tooltip()
        {
            return "Ir para 60 segundos a partir do fim";
        }

        /// <summary>
        /// Ir para 25 segundos
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_25_tooltip()
        {
            return "Ir para 25 segundos";
        }

        /// <summary>
        /// As tags e os destinos podem ser alterados posteriormente no ProDisplay
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DONE_label()
        {
            return "As tags e os destinos podem ser alterados posteriormente no ProDisplay";
        }

        /// <summary>
        /// Alterar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_CHANGE_TRANSITION_title()
        {
            return "Alterar";
        }

        /// <summary>
        /// Máscara
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_INSPECTOR_TAB_title()
        {
            return "Máscara";
        }

        /// <summary>
        /// Por favor, tente novamente ou entre em contato com o suporte se continuar enfrentando problemas.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info()
        {
            return "Por favor, tente novamente ou entre em contato com o suporte se continuar enfrentando problemas.";
        }

        /// <summary>
        /// Parar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title()
        {
            return "Parar";
        }

        /// <summary>
        /// Gerando imagem de slide {0} de {1}
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_IMAGE_GENERATION_label(object p0, object p1)
        {
            return string.Format("Gerando imagem de slide {0} de {1}", p0, p1);
        }

        /// <summary>
        /// Dispositivos
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title()
        {
            return "Dispositivos";
        }

        /// <summary>
        /// Definir formato de hora
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_TIME_FORMAT()
        {
            return "Definir formato de hora";
        }
    }
}
