using System;
using System.Collections.Frozen;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>Copiar para apresentação selecionada</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_SAVE_AS_MENU_COPY_TO_PRESENTATION_title()
    {
        return "Copiar para apresentação selecionada";
    }

    /// <summary>Inserir</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_INSERT()
    {
        return "Inserir";
    }

    /// <summary>Sáb</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_REPEAT_SATURDAY_label()
    {
        return "Sáb";
    }

    /// <summary>Comportamento</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_label()
    {
        return "Comportamento";
    }

    /// <summary>{0}s</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title(object p0)
    {
        return string.Format("{0}s", p0);
    }

    /// <summary>Insira uma duração personalizada para cada slide:</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label()
    {
        return "Insira uma duração personalizada para cada slide:";
    }

    /// <summary>Cancelar cadastro</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title()
    {
        return "Cancelar cadastro";
    }

    /// <summary>A funcionalidade do controlador ProRemote requer que você defina uma senha</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info()
    {
        return "A funcionalidade do controlador ProRemote requer que você defina uma senha";
    }

    /// <summary>Decodificação de hardware</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label()
    {
        return "Decodificação de hardware";
    }

    /// <summary>Conectar</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_CONNECT_title()
    {
        return "Conectar";
    }

    /// <summary>{0}A assinatura precisa de atenção</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_PAYMENT_FAILED_message(object p0)
    {
        return string.Format("{0}A assinatura precisa de atenção", p0);
    }

    /// <summary>Ocorreu um problema ao carregar dados no ProPresenter.
    /// Tente novamente.
    /// 
    /// Caso o problema persista, entre em contato com o suporte.
    /// 
    /// Código de erro: 0x{0}</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DATA_INITIALIZATION_ERROR_message(object p0)
    {
        return string.Format("Ocorreu um problema ao carregar dados no ProPresenter.\r\nTente novamente.\r\n\r\nCaso o problema persista, entre em contato com o suporte.\r\n\r\nCódigo de erro: 0x{0}", p0);
    }

    /// <summary>Definir opacidade</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_OPACITY()
    {
        return "Definir opacidade";
    }

    /// <summary>Apresentação de slides: {0}s</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip(object p0)
    {
        return string.Format("Apresentação de slides: {0}s", p0);
    }

    /// <summary>O ProPresenter não conseguiu abrir “{0}”, por isso abriu outra área de trabalho. Volte para ela para tentar novamente.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LAUNCH_FALLBACK_message(object p0)
    {
        return string.Format("O ProPresenter não conseguiu abrir “{0}”, por isso abriu outra área de trabalho. Volte para ela para tentar novamente.", p0);
    }

    /// <summary>Iniciar todos os Cronômetros</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_START_ALL_BUTTON_tooltip()
    {
        return "Iniciar todos os Cronômetros";
    }

    /// <summary>Geração de slides cancelada!</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SLIDE_GENERATION_CANCELLED_title()
    {
        return "Geração de slides cancelada!";
    }

    /// <summary>Identificar</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_IDENTIFY_title()
    {
        return "Identificar";
    }

    /// <summary>Título e descrição</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title()
    {
        return "Título e descrição";
    }

    /// <summary>Não é possível acessar os arquivos necessários</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_message()
    {
        return "Não é possível acessar os arquivos necessários";
    }

    /// <summary>A opção “Substituir” substitui o arquivo existente em todos os locais onde ele é usado e não pode ser revertida. A opção “Manter ambos” mantém o arquivo existente no lugar e usa este arquivo apenas neste local.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_ALERT_message()
    {
        return "A opção “Substituir” substitui o arquivo existente em todos os locais onde ele é usado e não pode ser revertida. A opção “Manter ambos” mantém o arquivo existente no lugar e usa este arquivo apenas neste local.";
    }

    /// <summary>Continuar com marcas d'água</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title()
    {
        return "Continuar com marcas d'água";
    }

    /// <summary>Por favor, inclua:
    /// - Uma descrição clara do problema
    /// - Um conjunto de instruções passo a passo para reproduzir o problema (se possível)
    /// - Quais resultados você esperava
    /// - Quais resultados você obteve</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_INSTRUCTIONS_label()
    {
        return "Por favor, inclua:\r\n- Uma descrição clara do problema\r\n- Um conjunto de instruções passo a passo para reproduzir o problema (se possível)\r\n- Quais resultados você esperava\r\n- Quais resultados você obteve";
    }

    /// <summary>T</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_title()
    {
        return "T";
    }

    /// <summary>Quando o aplicativo for iniciado, ative automaticamente as telas de palco e público. Esta configuração afeta apenas as saídas gráficas.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc()
    {
        return "Quando o aplicativo for iniciado, ative automaticamente as telas de palco e público. Esta configuração afeta apenas as saídas gráficas.";
    }

    /// <summary>AM</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title()
    {
        return "AM";
    }

    /// <summary>Retroceder 15 segundos</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_SKIP_BACKWARD_15_tooltip()
    {
        return "Retroceder 15 segundos";
    }

    /// <summary>Texto</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TEXT_label()
    {
        return "Texto";
    }

    /// <summary>Sobregravar</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_WRITE_OVER_title()
    {
        return "Sobregravar";
    }

    /// <summary>Tecla de atalho…</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_HOTKEY_title()
    {
        return "Tecla de atalho…";
    }

    /// <summary>Visualizar tabela</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip()
    {
        return "Visualizar tabela";
    }

    /// <summary>Entrada de vídeo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_VIDEO_INPUT_LAYER_title()
    {
        return "Entrada de vídeo";
    }

    /// <summary>Entrar</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_IN_BUTTON_text()
    {
        return "Entrar";
    }

    /// <summary>Grátis</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_FREE_TAB_title()
    {
        return "Grátis";
    }

    /// <summary>Sair após a conclusão do envio</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title()
    {
        return "Sair após a conclusão do envio";
    }

    /// <summary>Parar captura</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label()
    {
        return "Parar captura";
    }

    /// <summary>Distância</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_LOOP_DISTANCE_label()
    {
        return "Distância";
    }

    /// <summary>Todas as apresentações foram importadas para a biblioteca "{0}"</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message(object p0)
    {
        return string.Format("Todas as apresentações foram importadas para a biblioteca \"{0}\"", p0);
    }

    /// <summary>Nova predefinição de efeito</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title()
    {
        return "Nova predefinição de efeito";
    }

    /// <summary>Selecionar</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SELECT()
    {
        return "Selecionar";
    }

    /// <summary>Mídia</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility()
    {
        return "Mídia";
    }

    /// <summary>Desfeito</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_UNDONE_status()
    {
        return "Desfeito";
    }

    /// <summary>Alterar preenchimento</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE()
    {
        return "Alterar preenchimento";
    }

    /// <summary>Acionamento de áudio:</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label()
    {
        return "Acionamento de áudio:";
    }

    /// <summary>Números de slide</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_SLIDE_NUMBERS_title()
    {
        return "Números de slide";
    }

    /// <summary>Contagem regressiva de áudio</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUDIO_COUNTDOWN_title()
    {
        return "Contagem regressiva de áudio";
    }

    /// <summary>Nenhum</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_ACTION_NONE_title()
    {
        return "Nenhum";
    }

    /// <summary>Definir opções de preenchimento vinculado</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE()
    {
        return "Definir opções de preenchimento vinculado";
    }

    /// <summary>Vincular mídia do localizador</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title()
    {
        return "Vincular mídia do localizador";
    }

    /// <summary>{0} de {1} - interrompido</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format(object p0, object p1)
    {
        return string.Format("{0} de {1} - interrompido", p0, p1);
    }

    /// <summary>Configurar modo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title()
    {
        return "Configurar modo";
    }

    /// <summary>Nenhum grupo disponível</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title()
    {
        return "Nenhum grupo disponível";
    }

    /// <summary>Definir o espaçamento entre parágrafos após</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER()
    {
        return "Definir o espaçamento entre parágrafos após";
    }

    /// <summary>Definir camada</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER()
    {
        return "Definir camada";
    }

    /// <summary>Exibição em tabela</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title()
    {
        return "Exibição em tabela";
    }

    /// <summary>Exportar mapeamentos de teclas</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title()
    {
        return "Exportar mapeamentos de teclas";
    }

    /// <summary>Definir deslocamento de sombra</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OFFSET()
    {
        return "Definir deslocamento de sombra";
    }

    /// <summary>Slides delimitados por</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_SLIDE_DELIMITER_label()
    {
        return "Slides delimitados por";
    }

    /// <summary>Limpar tudo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_ALL_BUTTON_tooltip()
    {
        return "Limpar tudo";
    }

    /// <summary>Canais</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label()
    {
        return "Canais";
    }

    /// <summary>Mestre</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title()
    {
        return "Mestre";
    }

    /// <summary>Ocultar eventos recorrentes</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip()
    {
        return "Ocultar eventos recorrentes";
    }

    /// <summary>Etiquetas</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SLIDE_LABEL_label()
    {
        return "Etiquetas";
    }

    /// <summary>PowerPoint como Objetos e Texto…</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title()
    {
        return "PowerPoint como Objetos e Texto…";
    }

    /// <summary>Macro</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_WINDOW_NEW_MACRO_name()
    {
        return "Macro";
    }

    /// <summary>Legendas de slides</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_PAGE_title()
    {
        return "Legendas de slides";
    }

    /// <summary>Grupos</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_GROUP_label()
    {
        return "Grupos";
    }

    /// <summary>Para 24 horas</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title()
    {
        return "Para 24 horas";
    }

    /// <summary>Nome do evento</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_SET_NAME()
    {
        return "Nome do evento";
    }

    /// <summary>RALVAVIA nº</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label()
    {
        return "RALVAVIA nº";
    }

    /// <summary>Remover rótulo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_REMOVE()
    {
        return "Remover rótulo";
    }

    /// <summary>Espaçamento entre caracteres</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label()
    {
        return "Espaçamento entre caracteres";
    }

    /// <summary>Remover ações</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural()
    {
        return "Remover ações";
    }

    /// <summary>Trazer tudo para frente</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title()
    {
        return "Trazer tudo para frente";
    }

    /// <summary>Definir tipo de chave alfa</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE()
    {
        return "Definir tipo de chave alfa";
    }

    /// <summary>Ir para o começo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title()
    {
        return "Ir para o começo";
    }

    /// <summary>Principal</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_MAIN_SECTION_title()
    {
        return "Principal";
    }

    /// <summary>Definir formato de contagem regressiva do vídeo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT()
    {
        return "Definir formato de contagem regressiva do vídeo";
    }

    /// <summary>Controles de vídeo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label()
    {
        return "Controles de vídeo";
    }

    /// <summary>Use outro nome</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info()
    {
        return "Use outro nome";
    }

    /// <summary>Sincronização da nuvem pausada</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSED_SYNC_title()
    {
        return "Sincronização da nuvem pausada";
    }

    /// <summary>Abrir mesmo assim</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title()
    {
        return "Abrir mesmo assim";
    }

    /// <summary>Definir elementos</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_SET()
    {
        return "Definir elementos";
    }

    /// <summary>Tokens disponíveis</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
    {
        return "Tokens disponíveis";
    }

    /// <summary>Atualização</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button()
    {
        return "Atualização";
    }

    /// <summary>Ativar</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_ENABLE_title()
    {
        return "Ativar";
    }

    /// <summary>Inscreva-se no ProPresenter</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label()
    {
        return "Inscreva-se no ProPresenter";
    }

    /// <summary>Tema</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PRESENTATION_THEME_label()
    {
        return "Tema";
    }

    /// <summary>Escolher tipo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_NONE_PLACEHOLDER_title()
    {
        return "Escolher tipo";
    }

    /// <summary>Falha na criação da solicitação {0}</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message(object p0)
    {
        return string.Format("Falha na criação da solicitação {0}", p0);
    }

    /// <summary>Tudo:</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label()
    {
        return "Tudo:";
    }

    /// <summary>Acordes</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label()
    {
        return "Acordes";
    }

    /// <summary>Adicionar parada da guia</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP()
    {
        return "Adicionar parada da guia";
    }

    /// <summary>Abortar migração</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title()
    {
        return "Abortar migração";
    }

    /// <summary>À espera do “mais uma coisa” do palestrante…</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_8()
    {
        return "À espera do “mais uma coisa” do palestrante…";
    }

    /// <summary>Faça login no Amazing</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title()
    {
        return "Faça login no Amazing";
    }

    /// <summary>Tachado</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_STRIKETHROUGH()
    {
        return "Tachado";
    }

    /// <summary>Inspetor de mídia</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_WINDOW_WINDOWS_title()
    {
        return "Inspetor de mídia";
    }

    /// <summary>1080p60 (24 Mbps)</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_1080P6024_title()
    {
        return "1080p60 (24 Mbps)";
    }

    /// <summary>Converter ação de mídia em elemento de slide</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title()
    {
        return "Converter ação de mídia em elemento de slide";
    }

    /// <summary>Esticar para preencher</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title()
    {
        return "Esticar para preencher";
    }

    /// <summary>Apresentação adicionada à biblioteca, mas nenhuma playlist foi selecionada.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label()
    {
        return "Apresentação adicionada à biblioteca, mas nenhuma playlist foi selecionada.";
    }

    /// <summary>Renomear coleção de macros</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_MACRO_COLLECTION_NAME_title()
    {
        return "Renomear coleção de macros";
    }

    /// <summary>Notas do operador</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PRESENTATION_NOTES_title()
    {
        return "Notas do operador";
    }

    /// <summary>Nota de MIDI ligado</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title()
    {
        return "Nota de MIDI ligado";
    }

    /// <summary>Acionar o próximo sinal na apresentação ativa</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description()
    {
        return "Acionar o próximo sinal na apresentação ativa";
    }

    /// <summary>Estilo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label()
    {
        return "Estilo";
    }

    /// <summary>Os membros deste grupo transmitem e recebem comandos entre si.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info()
    {
        return "Os membros deste grupo transmitem e recebem comandos entre si.";
    }

    /// <summary>Objeto de slide</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_SLIDE_OBJECT_title()
    {
        return "Objeto de slide";
    }

    /// <summary>Introdução</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title()
    {
        return "Introdução";
    }

    /// <summary>Limpar mídia</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_BACKGROUND_title()
    {
        return "Limpar mídia";
    }

    /// <summary>Ignorado</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_SKIPPED_status()
    {
        return "Ignorado";
    }

    /// <summary>O arquivo está disponível localmente · {0} neste computador</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(object p0)
    {
        return string.Format("O arquivo está disponível localmente · {0} neste computador", p0);
    }

    /// <summary>Abrir no Explorador de arquivos…</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title()
    {
        return "Abrir no Explorador de arquivos…";
    }

    /// <summary>Definir sempre desencadear novamente</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER()
    {
        return "Definir sempre desencadear novamente";
    }

    /// <summary>Texto do slide atual</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title()
    {
        return "Texto do slide atual";
    }

    /// <summary>Versículo</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_VERSE_title()
    {
        return "Versículo";
    }

    /// <summary>A ação de desfazer foi interrompida. Nada foi desfeito.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status()
    {
        return "A ação de desfazer foi interrompida. Nada foi desfeito.";
    }

    /// <summary>Adicionar macro</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_WINDOW_ADD_MACROS_label()
    {
        return "Adicionar macro";
    }
}
