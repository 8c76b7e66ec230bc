using System.CodeDom.Compiler;
namespace Pro.Localization.Translations;
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again()
    {
        return "Tentar novamente";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES()
    {
        return "Definir número de lados";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR()
    {
        return "Definir cor da fonte";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title()
    {
        return "Não é possível renomear o Limpar Grupo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip()
    {
        return "Alternar a visibilidade do editor de notas do slide";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION()
    {
        return "Desligar a saída especificada.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACROS_REMOVE_plural()
    {
        return "Remover macros";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label()
    {
        return "Fim do Comportamento";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MULTITRACKS_ORGANIZATION_title()
    {
        return "Organização";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title()
    {
        return "O ProPresenter não consegue acessar esta pasta";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info()
    {
        return "Deseja desativar a compilação de texto para ativar o recorte de texto?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT()
    {
        return "Definir o ajuste vertical da máscara de preenchimento de linha";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info()
    {
        return "Deseja desativar a rolagem de texto para ativar o efeito de fundo, recorte de texto ou preenchimento de mídia?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label()
    {
        return "Ponto de saída";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle()
    {
        return "Faça perguntas e realize alterações a partir do botão da barra de ferramentas do ProIntelligence. Utiliza sua conta do MelvoVio.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title()
    {
        return "Duração";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip()
    {
        return "Configurar entrada de vídeo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ABORT_BUTTON_title()
    {
        return "Abortar";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0)
    {
        return $"Nenhum arquivo encontrado dentro do pacote no caminho {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE()
    {
        return "Mover sinal da linha do tempo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title()
    {
        return "Inválido";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label()
    {
        return "Defina a quantidade de tempo, em segundos, que esse slide será exibido na tela.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label()
    {
        return "Assine hoje para gerenciar suas vagas e manter-se sempre atualizado com os recursos mais recentes.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label()
    {
        return "Validade do ProPresenter+";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title()
    {
        return "Gerenciar conta...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H264_title()
    {
        return "H.264";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_IN_subtitle()
    {
        return "Entrada";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm()
    {
        return "Permitir que o ProIntelligence execute verificações em tempo real, exclua e faça alterações permanentes sem pedir confirmação? Editar ▸ A opção “Desfazer” reverte apenas o que pode ser desfeito. As compras ainda exigem confirmação.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_MOVE()
    {
        return "Mover cronômetro";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_TIMEDOUT_message(object p0)
    {
        return $"Uma tentativa de acessar o arquivo '{p0}' expirou.\r\n\r\nTente reiniciar o ProPresenter e tente novamente.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural()
    {
        return "Remover eventos";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object p0)
    {
        return $"Canal {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title()
    {
        return "Adicionar à pasta de mídia";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_REMOVE_plural()
    {
        return "Remover suportes";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip()
    {
        return "Este campo é obrigatório.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label()
    {
        return "Borda direita";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE()
    {
        return "Definir ângulo de sombra";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(object p0)
    {
        return $"Canal {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label()
    {
        return "Fonte";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SIZE_name()
    {
        return "Tamanho";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title()
    {
        return "Insira o código de ativação";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_NEW_SLIDE_title()
    {
        return "Slide novo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt()
    {
        return "Entrada AirCast";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title()
    {
        return "Acionamento do próximo sinal";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW()
    {
        return "Definir Limpar Grupo Visível na Pré-visualização";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_BLACK_title()
    {
        return "Preto após o último quadro";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title()
    {
        return "Novo item de transmissão de vídeo…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title()
    {
        return "Baixar biblioteca";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message(object p0)
    {
        return $"Tem certeza de que deseja remover \"{p0}\" da biblioteca?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label()
    {
        return "Destino";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label()
    {
        return "Apenas Art-Net 3";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title()
    {
        return "Relatar manualmente";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_SET()
    {
        return "Definir mensagens";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_EMPTY_SEARCH_TERM()
    {
        return "Não é possível realizar uma pesquisa sem um termo de pesquisa válido.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title()
    {
        return "Adicionar conexão";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info()
    {
        return "Não perca os recursos mais recentes. Adquira uma assinatura do ProPresenter para se manter atualizado com as novas versões.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_DESTINATION_tooltip()
    {
        return "Alvo de destino da apresentação";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_ERROR_title()
    {
        return "Erro";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_TECHNICAL_ISSUE_title()
    {
        return "Tenho um problema técnico";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_INSERT_plural()
    {
        return "Inserir eventos";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info()
    {
        return "Nenhuma vaga para esta licença está disponível.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_NEW_GROUP_NAME_title()
    {
        return "Novo grupo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FROM_TIME()
    {
        return "Definir tempo de";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_APPLIED_status()
    {
        return "Concluído";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description()
    {
        return "Várias funções com base na faixa de valor";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status()
    {
        return "A função “Desfazer” foi interrompida. Algumas alterações foram desfeitas.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_4()
    {
        return "Praticando como ficar um slide à frente…";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_label()
    {
        return "Você está conectado à sua conta do ProContent.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_WIDTH()
    {
        return "Definir espessura do traço";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_ALERT_REPLACE_LIBRARY_FILE_message(object p0)
    {
        return $"Já existe \"{p0}\" na Biblioteca. Deseja substituí-lo pelo que você está movendo?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_DEVICE_STATUS_label(object p0, object p1, object p2, object p3)
    {
        return $"Entrada: {p0}/{p1}, Saída: {p2}/{p3}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PREVIEW_YES_value()
    {
        return "Sim";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CREATE()
    {
        return "Criar forma";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_title()
    {
        return "Exibir estatísticas de desempenho na tela";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND()
    {
        return "Definir segundo plano";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description()
    {
        return "Parte das suas listas de reprodução não pôde ser lida; portanto, o ProPresenter não pode atualizá-las para que fiquem em conformidade. Nenhuma alteração foi feita. Entre em contato com o Suporte para obter ajuda na recuperação das suas listas de reprodução.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title()
    {
        return "Mostrar espaçamento relativo";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_BEFORE()
    {
        return "Definir o espaçamento entre parágrafos antes";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REPLACE_plural()
    {
        return "Substituir telas";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_PARTIAL_status()
    {
        return "Algumas alterações não puderam ser feitas";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_label()
    {
        return "Saída";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_BACKGROUND_MEDIA_title()
    {
        return "Mídia de segundo plano";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CUT_name()
    {
        return "Recortar";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_VERSION_INFO_NOT_AVAILABLE()
    {
        return "Indisponível";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_subtitle()
    {
        return "Sua organização já dispõe de espaços de trabalho na nuvem.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title()
    {
        return "Já existe uma pasta com esse nome.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext()
    {
        return "Esta ação remove o espaço de trabalho apenas do seu dispositivo local, mas pode ser baixado novamente a qualquer momento.\r\n\r\nO administrador da sua organização pode excluir permanentemente este espaço de trabalho no portal da conta.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label()
    {
        return "Selecione uma apresentação por vez para exportar";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title()
    {
        return "Versículo 5";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLACK_COLOR_title()
    {
        return "Cor preta";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_CUSTOM_SCALE_SHAPE_title()
    {
        return "Forma";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info()
    {
        return "Esta tecla de atalho entra em conflito com a tecla de atalho de um grupo de sinais. Ainda é possível definir esta tecla de atalho, mas o grupo de sinais tem precedência sobre esse sinal individual. É possível alterar a tecla de atalho do grupo de sinais em Configurações -> Rótulos dos slides";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_WINDOW_WINDOWS_title()
    {
        return "Configurações do ProPresenter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_NONE_title()
    {
        return "Nenhum erro";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_NO_EDITABLE_VALUES_label()
    {
        return "Sem valores editáveis";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS()
    {
        return "Alterar modo alfa";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TILE_name()
    {
        return "Peça";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title()
    {
        return "Continuar com marcas d'água";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message()
    {
        return "O Resi Encoder atualizado deve ser instalado agora?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_WEB_title()
    {
        return "Web";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_BROWSE_MORE_title()
    {
        return "Ver mais...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_UNDO_RESET_KEY_MAPPING()
    {
        return "Redefinir mapeamento de tecla";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_RELINK_title()
    {
        return "Vincular mídia do localizador";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message()
    {
        return "O ProPresenter não conseguiu verificar os nomes dos espaços de trabalho na nuvem da sua organização; portanto, este espaço de trabalho permanecerá neste dispositivo. Você poderá movê-lo para a nuvem posteriormente.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_NO_SEATS_ALERT_info()
    {
        return "Todas as licenças desse tipo da sua organização estão em uso. Gerencie e adquira licenças na sua conta do MelvoVio.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_REPLACE_BUTTON_title()
    {
        return "Substituir / Remover Efeito";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PREVIEW_WINDOW_title()
    {
        return "Visualização de impressão";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_title()
    {
        return "Propriedades";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_GROUP_PROPRESENTER_title()
    {
        return "ProPresenter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title()
    {
        return "Marcador de reprodução";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_MOVE_ITEM_plural()
    {
        return "Mover itens da biblioteca";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SCOREBIRD_title()
    {
        return "Scorebird";
    }
}
