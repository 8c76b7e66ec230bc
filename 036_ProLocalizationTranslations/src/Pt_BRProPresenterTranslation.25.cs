/*
 * Supplies Brazilian Portuguese texts for the translation interface this class implements. Each
 * method stands for one text key and returns a fixed literal, or, when it takes an object, a
 * string built by C# interpolation of that argument. No fields are declared and nothing is shared
 * between calls, so methods can be called in any order and any number of times with the same
 * result for the same input. Interpolated arguments are formatted under the current culture, and a
 * null argument becomes empty text.
 */
namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Like every parameterless method here, it builds nothing at call time and returns the same
    /// non-null literal on each call, so callers may cache the result without it going stale.
    /// </summary>
    public string Get_PROINTELLIGENCE_DETAILS_button()
    {
        return "Detalhes";
    }

    public string Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title()
    {
        return "A alteração do idioma requer uma reinicialização";
    }

    public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message()
    {
        return "Adicionar tempo limite de conexão";
    }

    public string Get_GRAPHIC_FILL_GRADIENT_title()
    {
        return "Gradiente";
    }

    public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title()
    {
        // Several keys return the same word; "Excluir" below is another example. Each key has its
        // own method, so rewording this button leaves every other caller's text unchanged.
        return "Importar";
    }

    public string Get_CONNECTED_APPS_ACTIVITY_FAILED_status()
    {
        return "Falha";
    }

    public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title()
    {
        return "Editar modelo";
    }

    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY()
    {
        return "O material de mídia está disponível localmente";
    }

    public string Get_COMMUNICATION_DEVICE_AMP_description()
    {
        return "O AMP permite que a reprodução de mídia seja controlada usando o protocolo AMP, normalmente a partir de um switcher de vídeo.";
    }

    public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title()
    {
        return "Vídeo";
    }

    public string Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title()
    {
        return "Próximo slide";
    }

    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title()
    {
        // Returns the acronym as it stands, with no Portuguese wording; the other protocol,
        // input-type and codec names below follow the same pattern.
        return "CTS";
    }

    public string Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title()
    {
        return "Configurações de captura...";
    }

    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label()
    {
        return "Brilho HDR máximo";
    }

    public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title()
    {
        return "Capitalizar";
    }

    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt()
    {
        // Returns a fixed string of digits rather than Portuguese words. The method takes no
        // input, so this prompt text is the same on every call.
        return "1234";
    }

    public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE()
    {
        return "ProCore não está disponível.";
    }

    public string Get_UNIFIED_ONBOARDING_CREATE_title()
    {
        return "Vamos criar um espaço de trabalho";
    }

    public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0)
    {
        // The \r\n\r\n pair puts a blank line between "os arquivos" and the argument. For example,
        // p0 = "X" gives "...Em vez disso, os arquivos", an empty line, then "X serão atualizados
        // a cada minuto."
        return $"Este Mac atingiu seu limite no rastreamento em tempo real de mídias não gerenciadas. Em vez disso, os arquivos\r\n\r\n{p0} serão atualizados a cada minuto.";
    }

    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button()
    {
        return "Baixar e atualizar";
    }

    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label()
    {
        return "Velocidade";
    }

    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED()
    {
        return "Definir modo de entrelaçamento";
    }

    public string Get_PRINT_BLANK_PRESENTATION_ALERT_message()
    {
        return "Pelo menos uma apresentação selecionada deve conter slides para poder ser impressa.";
    }

    public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label()
    {
        return "delimitadores por slide";
    }

    public string Get_UNDO_DELETE_MACRO_COLLECTION_title()
    {
        return "Excluir coleção de macros";
    }

    public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip()
    {
        return "Inserir objetos de adesivo";
    }

    public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title()
    {
        return "Seja Premium";
    }

    public string Get_EFFECT_PARAMETER_DURATION_name()
    {
        // Returns "Duração" with no colon, while the duration label further down returns
        // "Duração:". The colon therefore comes from the text itself, and callers should not add
        // one.
        return "Duração";
    }

    public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title()
    {
        return "Cor do status de captura";
    }

    public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label()
    {
        return "Posição inicial";
    }

    public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT()
    {
        return "Definir formato HDR";
    }

    public string Get_COMMUNICATION_DEVICE_VDCP_title()
    {
        return "VDCP";
    }

    public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP()
    {
        return "Acionar na inicialização";
    }

    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip()
    {
        return "Inclui aparências, mensagens, suportes, cronômetros, temas e dados do palco";
    }

    public string Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title()
    {
        return "Transmissão de áudio";
    }

    public string Get_UNDO_MACRO_ACTIONS_ADD()
    {
        return "Adicionar ação da macro";
    }

    public string Get_PROINTELLIGENCE_JUMP_LATEST_button()
    {
        return "Ir para a versão mais recente";
    }

    public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title()
    {
        return "Adicionar entradas";
    }

    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label()
    {
        return "Quadrático";
    }

    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE()
    {
        return "Alterar ângulo de sombra";
    }

    public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0)
    {
        // The verb "será" is fixed in the singular. For example, p0 = "Recurso" gives "Recurso
        // será atualizado na próxima inicialização do ProPresenter.", and an argument naming
        // several items still gets singular grammar.
        return $"{p0} será atualizado na próxima inicialização do ProPresenter.";
    }

    public string Get_EFFECT_SHAKE_name()
    {
        return "Vibração";
    }

    public string Get_PROP_COLLECTION_DEFAULT_name()
    {
        return "Coleção padrão";
    }

    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
    {
        return "Preenchimento automático usando o primeiro valor em cada formulário";
    }

    public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label()
    {
        return "Duração:";
    }

    public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title()
    {
        return "Visualizar imagem";
    }

    public string Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip()
    {
        return "Exibição em grade";
    }

    public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE()
    {
        return "Remover grupo de suportes";
    }

    public string Get_GLOBAL_UNKNOWN()
    {
        return "Desconhecido";
    }

    public string Get_IMPORT_ERROR_INVALID_FILE_description()
    {
        return "Arquivo inválido";
    }

    /// <summary>
    /// The plural wording is fixed and no count is passed in, so choosing between a singular and a
    /// plural key is left to the caller.
    /// </summary>
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural()
    {
        return "Adicionar elementos";
    }

    public string Get_AUTOMATION_UNDO_CONNECTED_APP_name()
    {
        return "Aplicativo conectado";
    }

    public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title()
    {
        return "Mover entradas";
    }

    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label()
    {
        return "Sub-rede";
    }

    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title()
    {
        return "Pausar sincronização de nuvem";
    }

    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title()
    {
        return "Imagens";
    }

    public string Get_EXPORT_TO_PRODISPLAY_title()
    {
        return "Exportar para o ProDisplay";
    }

    public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0)
    {
        // The typographic quotes and the single-character ellipsis are part of the literal. For
        // example, p0 = "Igreja" yields "Preparando o “Igreja” para a migração…".
        return $"Preparando o “{p0}” para a migração…";
    }

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title()
    {
        // Ends with three separate periods, whereas the recent-activity button below uses the
        // single ellipsis character. The two forms differ in length and are kept exactly as
        // written for each key.
        return "Selecionar arquivo...";
    }

    public string Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON()
    {
        return "Syphon";
    }

    public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title()
    {
        return "Fazer uma cópia local";
    }

    public string Get_PROINTELLIGENCE_EMPTY_SHORT_message()
    {
        return "Agende uma manutenção, confira o programa ou resolva um problema.";
    }

    public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label()
    {
        return "Bits dos dados";
    }

    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message()
    {
        return "A exportação foi interrompida antes de ser concluída. As apresentações já enviadas para o ProDisplay continuam lá.";
    }

    public string Get_PLAYBACK_MARKERS_NO_MARKERS_label()
    {
        return "Nenhum marcador";
    }

    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message()
    {
        return "O envio de arquivos de mídia foi interrompido";
    }

    public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title()
    {
        return "Limpar";
    }

    public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0)
    {
        // The argument sits between two spaces. For example, p0 = 3 gives "e 3 mais", while p0 =
        // null gives "e  mais" with a doubled space, because interpolation writes null as empty
        // text.
        return $"e {p0} mais";
    }

    public string Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title()
    {
        return "Onde deve ficar o seu espaço de trabalho?";
    }

    public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0)
    {
        // The \r\n moves the error onto its own line, which starts with "Erro: " followed by
        // whatever p0's formatting produces. A null p0 leaves the line as just "Erro: ".
        return $"O macOS se recusou a registrar o processo auxiliar que o ProPresenter utiliza para gerenciar mídias e gerar miniaturas, e tentar novamente não adiantou. Selecione “Sair” e, em seguida, entre em contato com o Suporte da MelvoVio, incluindo o erro abaixo.\r\nErro: {p0}";
    }

    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(object p0)
    {
        // For example, p0 = 25 gives "Selecione no máximo 25 apresentações para exportar de uma só
        // vez". An int argument uses its default format, which adds no thousands separator, so
        // 1000 stays "1000".
        return $"Selecione no máximo {p0} apresentações para exportar de uma só vez";
    }

    public string Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title()
    {
        return "Renomear...";
    }

    public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title()
    {
        return "Faça isso para cada arquivo em conflito nesta importação";
    }

    public string Get_EDITOR_GRID_SUBDIVISIONS_label()
    {
        return "Subdivisões";
    }

    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title()
    {
        return "Excluir";
    }

    public string Get_PROPS_WINDOW_NEW_PROP_name()
    {
        return "Suporte";
    }

    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title()
    {
        return "Fonte de áudio";
    }

    public string Get_CONNECTED_APPS_LAST_USED_format(object p0)
    {
        // The argument follows a single space with no punctuation. A DateTime argument is rendered
        // in the current culture's default date-and-time form, and a preformatted string argument
        // is inserted unchanged.
        return $"Última utilização {p0}";
    }

    public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title()
    {
        return "ProRes 422 HQ";
    }

    public string Get_THEMES_MENU_EDIT_THEME_title()
    {
        return "Editar tema...";
    }

    public string Get_AUDIO_BIN_HEADER_title()
    {
        // The capitals, including the accented Á, are written into the literal. Nothing in the
        // method converts case, so editing this text controls the casing shown.
        return "ÁUDIO";
    }

    public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title()
    {
        return "O Workspace foi adicionado com sucesso";
    }

    public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title()
    {
        return "Faça login no APlay para apresentar este item";
    }

    public string Get_RECORDING_WINDOW_RTMP_KEY_label()
    {
        return "Chave:";
    }

    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT()
    {
        return "Definir ponto de início";
    }

    public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message()
    {
        return "O serviço na nuvem exige uma assinatura ativa; por isso, vamos manter este espaço de trabalho neste dispositivo por enquanto. Ele já está pronto para uso, e você pode transferi-lo para a nuvem a qualquer momento.";
    }

    public string Get_UNDO_PLAYLIST_ITEM_ADD_plural()
    {
        return "Adicionar itens da playlist";
    }

    public string Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title()
    {
        return "Copiar estilo de texto";
    }

    /// <summary>
    /// Returns a two-character label that ends in a colon, and the colon is part of the text.
    /// </summary>
    public string Get_EDITOR_FOOTER_HEIGHT_label()
    {
        return "A:";
    }

    public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title()
    {
        return "Faça login no APlay para importar uma lista de reprodução";
    }

    public string Get_EXPORT_ERROR_DOCUMENT_URL_info(object p0)
    {
        // Unlike the migration message above, the argument is inserted without surrounding quotes.
        // For example, p0 = "Culto" gives "...o documento chamado Culto".
        return $"Houve um problema ao encontrar o documento chamado {p0}";
    }

    public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message()
    {
        // The limit is spelled out as a word inside the literal rather than taken as a parameter,
        // so a different figure means editing this sentence.
        return "Você pode anexar até oito arquivos quando o ProIntelligence não estiver ocupado.";
    }

    public string Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title()
    {
        return "Lembre-me mais tarde";
    }

    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title()
    {
        return "Transição";
    }

    public string Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title()
    {
        return "Criar Nova área de trabalho";
    }

    public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message()
    {
        return "Endereço IP inválido";
    }

    public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message()
    {
        return "O logout do APlay não foi concluído. Tente novamente.";
    }

    public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0)
    {
        // For example, p0 = "slides.zip" gives "Descompactando pacote slides.zip". The argument is
        // placed last with no trailing punctuation.
        return $"Descompactando pacote {p0}";
    }

    public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button()
    {
        // Uses the single ellipsis character, unlike the three-period endings on the rename and
        // edit-theme menu items.
        return "Atividades recentes…";
    }

    public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message()
    {
        return "Não é possível combinar slides em grupos diferentes";
    }

    public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title()
    {
        return "Deficiente";
    }

    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title()
    {
        return "Tenho uma dúvida sobre um pedido recente";
    }

    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_TITLE_CASE_title()
    {
        return "Capitalização de título";
    }

    public string Get_REGISTRATION_FIRST_SIGN_IN_label()
    {
        return "Faça login em sua conta MelvoVio para começar a usar o ProPresenter e o ProContent.";
    }

    public string Get_UNDO_MEDIA_SET_ALPHA_INVERTED()
    {
        return "Inverter imagem alfa";
    }

    public string Get_SETTINGS_NETWORK_IP_ADDRESS_title()
    {
        return "Endereço IP";
    }

    public string Get_STICKERS_SIGN_IN_REQUIRED_message()
    {
        return "Faça login para usar os adesivos";
    }

    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DELETE_DEVICE_title()
    {
        return "Excluir dispositivo";
    }

    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLACK_label()
    {
        return "Preto";
    }

    public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_explanation()
    {
        return "Usado como a cor de fundo apenas na visualização da miniatura";
    }

    public string Get_KEYMAPPING_PREFERENCES_PREDICATE_ANY_title()
    {
        return "Filtrar";
    }

    public string Get_CLOUDWORKSPACE_DOWNLOAD_MENU_ITEM_title()
    {
        return "Baixar";
    }

    public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_title()
    {
        return "Importar PowerPoint";
    }

    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_DOWNLOAD_FROM_ICLOUD_title()
    {
        return "Baixar do iCloud";
    }

    public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_win_title()
    {
        return "Vincular mídia do explorador...";
    }

    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_GO_TO_NEXT_TIMER_title()
    {
        return "Remover cronômetro para Ir para o próximo";
    }

    /// <summary>
    /// The question text is complete and fixed, and no count or name is inserted.
    /// </summary>
    public string Get_SETTINGS_PROINTELLIGENCE_DELETE_ALL_confirm()
    {
        return "Deseja excluir todas as conversas do ProIntelligence deste computador?";
    }

    public string Get_EDITOR_PROP_INSPECTOR_RESIZE_alert()
    {
        return "A alteração do tamanho será aplicada a todos os suportes. Deseja continuar?";
    }

    /// <summary>
    /// Like the others, it only returns its literal. Each member the interface declares must exist
    /// in the class with a matching name, parameter list and string return type, or the class will
    /// not compile.
    /// </summary>
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_IMPORT_title()
    {
        return "Importar mapeamentos de teclas";
    }
}
