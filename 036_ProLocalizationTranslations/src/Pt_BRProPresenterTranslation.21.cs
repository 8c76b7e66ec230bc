/*
 * Supplies Brazilian Portuguese UI text through the translation interface, one public method per
 * message key, each returning a string. Most methods return a fixed literal, so each call gives
 * the same text and no state is read or shared. A few methods take an object argument and insert
 * it into a {0} placeholder with string.Format. For those, the argument's ToString result is
 * inserted, a null argument becomes empty text, and the calls have no required order.
 */
namespace Pro.Localization.Translations;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Takes no input and returns the literal directly, the pattern every argument-free member
    /// below follows.
    /// </summary>
    public string Get_ONBOARDING_JOIN_WORKSPACE_title()
    {
        return "Participe de um espaço de trabalho";
    }

    public string Get_IMPORT_MEDIA_BUTTON_title()
    {
        return "Importar";
    }

    public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
    {
        return "Exibir grade";
    }

    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title()
    {
        return "Comunicado";
    }

    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title()
    {
        return "Inferior esquerda";
    }

    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
    {
        return "Grupos";
    }

    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title()
    {
        return "Suporte do aplicativo";
    }

    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title()
    {
        return "Limpar";
    }

    public string Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title()
    {
        return "Confirmar antes de parar";
    }

    public string Get_TIMECODE_WINDOW_STATE_STOPPED_title()
    {
        return "Interrompido";
    }

    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
    {
        return "Intensidade";
    }

    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title()
    {
        return "Não é possível converter para a nuvem";
    }

    public string Get_TEXT_ANIMATION_MOTION_UP_title()
    {
        return "Para cima";
    }

    public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
    {
        return "A que horas esse problema ocorreu?";
    }

    public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
    {
        return "Faça login no MultiTracks nas configurações do ProPresenter.";
    }

    public string Get_UNDO_DATA_LINK_TEXT_SOURCE()
    {
        return "Definir fonte do link de texto";
    }

    public string Get_CALENDAR_VIEW_CURRENT_title()
    {
        return "Atual";
    }

    /// <summary>
    /// Only returns the error text; the rule it states, that a name needs at least one character,
    /// is not checked here.
    /// </summary>
    public string Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title()
    {
        return "Nome de transição inválido. Os nomes de transição devem conter pelo menos um caractere.";
    }

    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
    {
        return "Dimensionamento";
    }

    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label()
    {
        return "Fonte";
    }

    public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
    {
        return "Adicionar grupo";
    }

    /// <summary>
    /// string.Format fills both {0} occurrences' single slot inside the typographic quotes, so p0 =
    /// "Main" gives “Main”. The two CRLF pairs produce a blank line before the last paragraph. The
    /// literal's other numbers are plain text, not placeholders, so they never change with p0.
    /// </summary>
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
    {
        return string.Format("Esta versão utiliza um novo formato de espaço de trabalho; portanto, o “{0}” precisa ser atualizado para garantir a compatibilidade. Seu espaço de trabalho atual permanecerá exatamente como está, e as versões mais antigas continuarão abrindo-o normalmente. O trabalho realizado na versão 22 será feito na cópia atualizada, portanto, não aparecerá no original. A atualização pode levar alguns minutos no caso de um espaço de trabalho grande.\r\n\r\nSe preferir começar com um novo espaço de trabalho, você poderá importar este posteriormente.", p0);
    }

    public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
    {
        return "Macro não encontrada";
    }

    public string Get_RESI_EVENT_NAME_title()
    {
        return "Nome do evento:";
    }

    /// <summary>
    /// The placeholder sits inside escaped straight quotes, unlike the typographic quotes used in
    /// the migration message. p0 = "Team A" yields Tem certeza de que deseja sair de "Team A"?, and
    /// null yields empty quotes.
    /// </summary>
    public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0)
    {
        return string.Format("Tem certeza de que deseja sair de \"{0}\"?", p0);
    }

    public string Get_REFLOW_EDITOR_title()
    {
        return "Editor de refluxo";
    }

    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title()
    {
        return "Remover ações";
    }

    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title()
    {
        return "Lista de reprodução de áudio";
    }

    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title()
    {
        return "Elevar";
    }

    public string Get_BIBLE_CHAPTER_title()
    {
        return "Capítulo";
    }

    public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA()
    {
        return "Definir critérios de visibilidade";
    }

    /// <summary>
    /// The resolution and bitrate are fixed text in the literal, not computed from any setting, so
    /// changing encoder values does not change this label.
    /// </summary>
    public string Get_RECORDING_WINDOW_ENCODING_480P302_title()
    {
        return "480p30 (2 Mbps)";
    }

    /// <summary>
    /// The plural wording is fixed, so the caller's count is only inserted, never checked. p0 = 3
    /// gives "Tem certeza de que deseja remover 3 apresentações da biblioteca?", and p0 = 1 would
    /// still read as plural.
    /// </summary>
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(object p0)
    {
        return string.Format("Tem certeza de que deseja remover {0} apresentações da biblioteca?", p0);
    }

    public string Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY()
    {
        return "Definir deve exibir";
    }

    public string Get_LEGACY_MIGRATION_SHORTFALL_OK_button()
    {
        return "Continuar";
    }

    public string Get_SETTINGS_UPDATES_PAGE_title()
    {
        return "Atualizações";
    }

    public string Get_USER_FEEDBACK_WINDOW_title()
    {
        return "Enviar comentário";
    }

    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title()
    {
        return "Desvincular predefinição";
    }

    public string Get_INTEGRATION_LOGIN_LOAD_FAILED_title()
    {
        return "Não foi possível carregar a página de login";
    }

    /// <summary>
    /// The leading ellipsis is one character, not three dots. p0 = "x.pro" returns "…e x.pro e
    /// outros.", and any object passes through its ToString.
    /// </summary>
    public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(object p0)
    {
        return string.Format("…e {0} e outros.", p0);
    }

    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle()
    {
        return "Explore estes recursos adicionais para aproveitar tudo o que o ProPresenter tem a oferecer.";
    }

    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title()
    {
        return "Do Finder…";
    }

    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label()
    {
        return "Próximo item da playlist:";
    }

    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title()
    {
        return "Versão";
    }

    public string Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label()
    {
        return "Velocidade";
    }

    public string Get_MAIN_TOOLBAR_MORE_BUTTON_label()
    {
        return "Mais";
    }

    public string Get_FILL_LINK_SLIDE_OBJECT_title()
    {
        return "Objeto de slide";
    }

    public string Get_EXPORT_THEMES_SELECT_THEMES_label()
    {
        return "Selecione temas para exportar";
    }

    public string Get_EDITOR_MENU_MOVE_BACKWARD_title()
    {
        return "Mover para trás";
    }

    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message()
    {
        return "Erro interno: não foi possível criar o diretório temporário";
    }

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title()
    {
        return "Rotação";
    }

    public string Get_TEST_PATTERN_HIDE_title()
    {
        return "Ocultar";
    }

    public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message()
    {
        return "Saída";
    }

    public string Get_UNDO_TIMERS_REMOVE_plural()
    {
        return "Remover cronômetros";
    }

    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title()
    {
        return "Renovar o ProPresenter";
    }

    public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title()
    {
        return "Adicionar faixa de áudio";
    }

    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description()
    {
        return "Edite e sincronize os espaços de trabalho na nuvem da sua organização. Os resultados exibem uma marca d’água.";
    }

    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title()
    {
        return "Não configurado";
    }

    public string Get_TRANSITIONS_FADE_DARK_name()
    {
        return "Desvanecer escuro";
    }

    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_title()
    {
        return "Configurações...";
    }

    public string Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL()
    {
        return "Definir URL";
    }

    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title()
    {
        return "Desconhecido";
    }

    /// <summary>
    /// The surrounding hyphens and spaces are part of the returned text, so callers get "- Nenhuma
    /// playlist -" as is.
    /// </summary>
    public string Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title()
    {
        return "- Nenhuma playlist -";
    }

    public string Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title()
    {
        return "Do feed RSS";
    }

    public string Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label()
    {
        return "Selecionar resolução…";
    }

    public string Get_EXPORT_IMAGES_title()
    {
        return "Salvar";
    }

    public string Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title()
    {
        return "Abrir cronômetros…";
    }

    public string Get_APP_REQUIRES_METAL_message()
    {
        return "Dispositivo não compatível com o ProPresenter";
    }

    public string Get_MESSAGES_WINDOW_NEW_MESSAGE_name()
    {
        return "Nova mensagem";
    }

    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_info()
    {
        return "Este dispositivo ProPresenter foi desconectado remotamente. Enquanto estiver desconectado, uma marca d’água ficará visível nas saídas.";
    }

    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title()
    {
        return "Verificar a ortografia ao digitar";
    }

    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title()
    {
        return "Versículo 6";
    }

    /// <summary>
    /// Returns only a fragment with no leading separator, so p0 = 4 gives "e 4 mais", which reads
    /// as a continuation of a preceding list.
    /// </summary>
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(object p0)
    {
        return string.Format("e {0} mais", p0);
    }

    public string Get_MACROS_CONTEXTUAL_MENU_COLOR_label()
    {
        return "Alterar cor";
    }

    public string Get_TOOLBAR_EDITOR_TIMER_label()
    {
        return "Cronômetros";
    }

    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS()
    {
        return "Desativar anúncios";
    }

    public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder()
    {
        return "Por favor, descreva o problema e que medidas podemos tomar para reproduzi-lo.";
    }

    public string Get_PRESENTATION_CONTEXT_MENU_THEMES_title()
    {
        return "Temas";
    }

    public string Get_SETTINGS_LABELS_ADD_LABEL_title()
    {
        return "Adicionar legenda";
    }

    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title()
    {
        return "Base de conhecimento";
    }

    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title()
    {
        return "Limpar até";
    }

    public string Get_WELCOME_WINDOW_MIGRATE_BUTTON_title()
    {
        return "Migrar dados";
    }

    public string Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title()
    {
        return "Entrada de áudio";
    }

    public string Get_UNIFIED_ONBOARDING_FUN_LINE_14()
    {
        return "Ensine algumas novas transições aos seus slides…";
    }

    public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
    {
        return "Tokens disponíveis";
    }

    public string Get_UNDO_PLAYLIST_ITEM_REMOVE()
    {
        return "Remover item da playlist";
    }

    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title()
    {
        return "Refluxo";
    }

    public string Get_UNIFIED_ONBOARDING_FUN_LINE_6()
    {
        return "Desemaranhando os cabos SDI…";
    }

    /// <summary>
    /// A numeric p0 is formatted with the current thread culture rather than pt-BR, so p0 = 5 gives
    /// "Modificado em 5 anos atrás", while a double such as 2.5 renders with whatever decimal
    /// separator that culture uses.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS(object p0)
    {
        return string.Format("Modificado em {0} anos atrás", p0);
    }

    /// <summary>
    /// p0 is placed after the colon and a space, so p0 = "Limpar" returns "Editar ação: Limpar",
    /// and null returns "Editar ação: " with the trailing space.
    /// </summary>
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title(object p0)
    {
        return string.Format("Editar ação: {0}", p0);
    }

    /// <summary>
    /// Any object works as p0, for example an exception message string, giving "Erro de
    /// solicitação: timeout" for p0 = "timeout".
    /// </summary>
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(object p0)
    {
        return string.Format("Erro de solicitação: {0}", p0);
    }

    public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title()
    {
        return "Não foi possível anexar os dados do documento";
    }

    /// <summary>
    /// As with the playlist placeholder text, the dashes belong to the literal, so this value is
    /// returned unchanged.
    /// </summary>
    public string Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title()
    {
        return "- Sem fonte de áudio -";
    }

    public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title()
    {
        return "Nenhum dispositivo disponível";
    }

    public string Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title()
    {
        return "Nível de preto";
    }

    public string Get_UNDO_DOCUMENT_CUE_REMOVE_plural()
    {
        return "Remover sinais";
    }

    public string Get_RECORDING_WINDOW_DESTINATION_RESI_title()
    {
        return "Resi";
    }

    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label()
    {
        return "Desligado automaticamente";
    }

    public string Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label()
    {
        return "Nenhuma impressora selecionada";
    }

    public string Get_TIMECODE_POPUP_NODEVICE_title()
    {
        return "Sem dispositivo";
    }

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title()
    {
        return "Largura da linha";
    }

    /// <summary>
    /// Takes no argument because the count 1 is written into the literal, unlike
    /// Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS, which inserts its count.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR()
    {
        return "Modificado há 1 ano";
    }

    public string Get_UNDO_SLIDE_BUILD_MOVE()
    {
        return "Mover compilação";
    }

    public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK()
    {
        return "Desbloquear proporção de aspecto";
    }

    public string Get_GLOBAL_SHAPE_ELLIPSE()
    {
        return "Elipse";
    }

    public string Get_EFFECT_PARAMETER_BRIGHT_COLOR_name()
    {
        return "Cor brilhante";
    }

    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title()
    {
        return "Novo cabeçalho";
    }

    public string Get_ACTION_PALETTE_OPEN_PROPS_title()
    {
        return "Abrir suportes...";
    }

    public string Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION()
    {
        return "Definir duração da limpeza automática de suportes";
    }

    public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title()
    {
        return "Reinicie o ProPresenter";
    }

    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help()
    {
        return "O Cloud requer uma assinatura ativa. Vamos manter este espaço de trabalho neste dispositivo por enquanto.";
    }

    /// <summary>
    /// Prefixes p0 with "Desfazer" and a space, so p0 = "Remover cronômetros" gives "Desfazer
    /// Remover cronômetros" and the capital letter of p0 is kept.
    /// </summary>
    public string Get_UNDO_title(object p0)
    {
        return string.Format("Desfazer {0}", p0);
    }

    public string Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title()
    {
        return "Abrir aparências de público…";
    }

    public string Get_SETTINGS_INTEGRATIONS_LOGGED_IN_title()
    {
        return "Conectado";
    }

    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label()
    {
        return "Visibilidade";
    }

    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS()
    {
        return "Todas as listas de reprodução de áudio";
    }

    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description()
    {
        return "Erro de arquivo";
    }

    public string Get_TRANSITIONS_RANDOM_PIXELS_name()
    {
        return "Pixels Aleatórios";
    }

    public string Get_EFFECT_PARAMETER_BRIGHTNESS_name()
    {
        return "Brilho";
    }

    /// <summary>
    /// The trailing ellipsis is a single character in the literal, matching the other titles here
    /// that use one.
    /// </summary>
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title()
    {
        return "Loop por tempo…";
    }

    /// <summary>
    /// A plain literal like the rest; it returns the word alone with no surrounding punctuation.
    /// </summary>
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title()
    {
        return "Meio";
    }
}
