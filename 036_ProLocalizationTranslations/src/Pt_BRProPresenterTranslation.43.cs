using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// Auto-generated translation implementation for "Português do Brasil (pt-BR)".
/// </summary>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// First and last
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_AND_LAST_SLIDE_BUTTON_title()
    {
        return "Primeiro e último";
    }

    /// <summary>
    /// No seats available
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message()
    {
        return "Sem vagas disponíveis";
    }

    /// <summary>
    /// New placeholder
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PLACEHOLDER_title()
    {
        return "Novo espaço reservado";
    }

    /// <summary>
    /// - no audio source -
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_NO_AUDIO_SOURCE_label()
    {
        return "- Sem fonte de áudio -";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ACCUMULATION_DEPTH_name()
    {
        return "Profundidade de acumulação (";
    }

    /// <summary>
    /// Slide destination
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_SLIDE_DESTINATION_title()
    {
        return "Destino do slide";
    }

    /// <summary>
    /// Build delivery for
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DELIVERY_FROM_title()
    {
        return "Compilação de";
    }

    /// <summary>
    /// Stopped, Playing, Error
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_ERROR_title()
    {
        return "Parado, Reproduzindo, Erro";
    }

    /// <summary>
    /// Reset to Default
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RESET_TO_DEFAULT_title()
    {
        return "Redefinir para o Padrão";
    }

    /// <summary>
    /// Select Prop Collection:
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
    {
        return "Selecionar coleção de suportes:";
    }

    /// <summary>
    /// Blur
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_BLUR_name()
    {
        return "Desfocar";
    }

    /// <summary>
    /// Props
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_PROPS_SHORT_title()
    {
        return "Suportes";
    }

    /// <summary>
    /// Turn it off, then turn it back on…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_21()
    {
        return "Desligar e ligar novamente…";
    }

    /// <summary>
    /// Timeline zoom
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip()
    {
        return "Zoom da linha do tempo";
    }

    /// <summary>
    /// Message transition
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_TRANSITION_BUTTON_tooltip()
    {
        return "Transição de mensagens";
    }

    /// <summary>
    /// Open
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_OPEN_button()
    {
        return "Abrir";
    }

    /// <summary>
    /// Is looping
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title()
    {
        return "Está em loop";
    }

    /// <summary>
    /// S
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_title()
    {
        return "S";
    }

    /// <summary>
    /// New Theme
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_title()
    {
        return "Novo tema";
    }

    /// <summary>
    /// Try Again
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TRY_AGAIN_BUTTON_title()
    {
        return "Tente novamente";
    }

    /// <summary>
    /// 720p30 (4 Mbps)
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P304_title()
    {
        return "720p30 (4 Mbps)";
    }

    /// <summary>
    /// Network (TCP)
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title()
    {
        return "Rede (TCP)";
    }

    /// <summary>
    /// Stage Message
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_label()
    {
        return "MENSAGEM DE PALCO";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_AUTHORIZATION_info(object arg0, object arg1, object arg2, object arg3, object arg4)
    {
        return string.Format("{0}. Para autorizar, clique no botão \"{1}\" abaixo. Em seguida, desative e reative o botão ao lado de {2}. Por fim, clique no botão \"{3}\". {4}", arg0, arg1, arg2, arg3, arg4);
    }

    /// <summary>
    /// Export as Images...
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_IMAGES_title()
    {
        return "Exportar como imagens…";
    }

    /// <summary>
    /// Clear Group
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_GROUP_title()
    {
        return "Limpar Grupo";
    }

    /// <summary>
    /// Set should repeat
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT()
    {
        return "Definir deve repetir";
    }

    /// <summary>
    /// Enable fill link
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_ENABLE()
    {
        return "Ativar link de preenchimento";
    }

    /// <summary>
    /// Next
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title()
    {
        return "Próximo";
    }

    /// <summary>
    /// File…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_FILE_title()
    {
        return "Arquivo…";
    }

    /// <summary>
    /// Playing
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_PLAYING_title()
    {
        return "Reproduzindo";
    }

    /// <summary>
    /// Send to Back
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title()
    {
        return "Enviar para trás";
    }

    /// <summary>
    /// Modify font size
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_FONT_SIZE()
    {
        return "Alterar tamanho da fonte";
    }

    /// <summary>
    /// Set shadow opacity
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OPACITY()
    {
        return "Definir opacidade de sombra";
    }

    /// <summary>
    /// Cubic
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label()
    {
        return "Cúbico";
    }

    /// <summary>
    /// Size
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label()
    {
        return "Tamanho";
    }

    /// <summary>
    /// Left edge
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label()
    {
        return "Borda esquerda";
    }

    /// <summary>
    /// Some items couldn’t be updated
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_title()
    {
        return "Alguns itens não puderam ser atualizados";
    }

    /// <summary>
    /// Set effect disabled
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECT_DISABLE()
    {
        return "Definir efeito desativado";
    }

    /// <summary>
    /// Add ProIntelligence to Your Account
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_title()
    {
        return "Adicione o ProIntelligence à sua conta";
    }

    /// <summary>
    /// Alignment
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label()
    {
        return "Alinhamento";
    }

    /// <summary>
    /// Blur
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title()
    {
        return "Desfocar";
    }

    /// <summary>
    /// Dark Color
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DARK_COLOR_name()
    {
        return "Cor Escura";
    }

    /// <summary>
    /// Remove Shape
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_REMOVE()
    {
        return "Remover forma";
    }

    /// <summary>
    /// Stage
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_STAGE_title()
    {
        return "Palco";
    }

    /// <summary>
    /// Set prop autoclear time
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_AUTOCLEARTIME()
    {
        return "Definir limpeza automática de suporte";
    }

    /// <summary>
    /// Pick a Type
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title()
    {
        return "Escolher tipo";
    }

    /// <summary>
    /// Numbers
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label()
    {
        return "Números";
    }

    /// <summary>
    /// Custom Size…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title()
    {
        return "Tamanho personalizado…";
    }

    /// <summary>
    /// Set copyright year
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR()
    {
        return "Definir ano de direitos autorais";
    }

    /// <summary>
    /// Slide Labels
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title()
    {
        return "Legendas de slides";
    }

    /// <summary>
    /// End
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title()
    {
        return "Término";
    }

    /// <summary>
    /// Install Update
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title()
    {
        return "Instalar atualização";
    }

    /// <summary>
    /// Open as Local Copy
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button()
    {
        return "Abrir como cópia local";
    }

    /// <summary>
    /// Quit ProPresenter
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_QUIT_mac_title()
    {
        return "Sair do ProPresenter";
    }

    /// <summary>
    /// Is inactive
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title()
    {
        return "Está inativa";
    }

    /// <summary>
    /// Select an APlay Playlist
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_WINDOW_title()
    {
        return "Selecione uma lista de reprodução do APlay";
    }

    /// <summary>
    /// Sign Up
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text()
    {
        return "Cadastre-se";
    }

    /// <summary>
    /// Foreground
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title()
    {
        return "Primeiro plano";
    }

    /// <summary>
    /// Open New Workspace
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button()
    {
        return "Abrir nova área de trabalho";
    }

    /// <summary>
    /// Soft Loop
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title()
    {
        return "Repetição suave";
    }

    /// <summary>
    /// I have a different question or comment
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title()
    {
        return "Tenho uma dúvida diferente ou outro comentário";
    }

    /// <summary>
    /// Select
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title()
    {
        return "Selecionar";
    }

    /// <summary>
    /// Auto
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PORT_placeholder()
    {
        return "Auto";
    }

    /// <summary>
    /// End behavior
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title()
    {
        return "Encerrar comportamento";
    }

    /// <summary>
    /// The value must be greater than {0} and less than {1}.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VALIDATION_INVALID_RANGE_message(object arg0, object arg1)
    {
        return string.Format("O valor deve ser maior que {0} e menor que {1}.", arg0, arg1);
    }

    /// <summary>
    /// Gathering...
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_GATHERING_label()
    {
        return "Coletando...";
    }

    /// <summary>
    /// Capitalization
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_CAPITALIZATION_CONTROL_title()
    {
        return "Capitalização";
    }

    /// <summary>
    /// Select where these presentations should be stored.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description()
    {
        return "Selecione onde essas apresentações devem ser armazenadas.";
    }

    /// <summary>
    /// PowerPoint…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_title()
    {
        return "PowerPoint…";
    }

    /// <summary>
    /// Set in point at playhead
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip()
    {
        return "Definir ponto no indicador de reprodução";
    }

    /// <summary>
    /// This playlist couldn’t be refreshed
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_REFRESH_ALERT_UNREADABLE_title()
    {
        return "Essa lista de reprodução não pôde ser atualizada";
    }

    /// <summary>
    /// Video Input
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title()
    {
        return "Entrada de vídeo";
    }

    /// <summary>
    /// Old Film
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_OLD_FILM_name()
    {
        return "Filme Antigo";
    }

    /// <summary>
    /// Parity
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label()
    {
        return "Paridade";
    }

    /// <summary>
    /// Nothing is deleted — we’re reorganizing and optimizing your data on disk.
    ///
    /// This is required to open your workspace, and only happens once. Older versions of ProPresenter cannot open the upgraded workspace — please use the "Export Old Workspace" option if you need to go back to the previous version.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message()
    {
        return "Nada é excluído — estamos reorganizando e otimizando seus dados no disco.\r\n\r\nIsso é necessário para abrir o espaço de trabalho e ocorre apenas uma vez. Versões mais antigas do ProPresenter não conseguem abrir o espaço de trabalho atualizado — use a opção “Exportar espaço de trabalho antigo” caso precise voltar à versão anterior.";
    }

    /// <summary>
    /// required
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_V2_PASSWORD_REQUIRED_title()
    {
        return "necessário";
    }

    /// <summary>
    /// No matches found for "{0}"
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_SEARCH_RESULTS_EMPTY_message(object arg0)
    {
        return string.Format("Nenhuma correspondência encontrada para \"{0}\"", arg0);
    }

    /// <summary>
    /// Add next verse
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_ADD_NEXT_VERSE_BUTTON_tooltip()
    {
        return "Adicionar o próximo versículo";
    }

    /// <summary>
    /// The activation code can be found on the final page of the activation flow. To activate ProPresenter, sign in to your account.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label()
    {
        return "O código de ativação pode ser encontrado na página final do processo de ativação. Para ativar o ProPresenter, entre na sua conta.";
    }

    /// <summary>
    /// Active
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title()
    {
        return "Ativado";
    }

    /// <summary>
    /// Language/Idioma
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LANGUAGE_SECTION_title()
    {
        return "Idioma";
    }

    /// <summary>
    /// Set VelreRel Dynamic Fill countdown type
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE()
    {
        return "Definir o tipo de contagem regressiva de preenchimento dinâmico do VelreRel";
    }

    /// <summary>
    /// ProPresenter detected corrupted media state information for this workspace on this Mac and repaired it so that the workspace could be opened. Some of this information may have been lost, that may include thumbnails, media files awaiting sync, or files in the Trash. Please verify your media still plays and relink any media files displaying as missing. A copy of the corrupted information has been preserved.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_info()
    {
        return "O ProPresenter detectou informações de mídia corrompidas para este espaço de trabalho neste computador e as reparou para que o espaço de trabalho pudesse ser aberto. Algumas dessas informações podem ter sido perdidas, como miniaturas, arquivos de mídia aguardando sincronização ou arquivos na Lixeira. Verifique se suas mídias ainda são reproduzidas e vincule novamente quaisquer arquivos de mídia exibidos como ausentes. Foi mantida uma cópia das informações corrompidas.";
    }

    /// <summary>
    /// While you won't see these items in this version of ProPresenter, you can still open them in your original workspace using the previous version of ProPresenter. Items can be exported and then imported into the new version to recover them.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_note()
    {
        return "Embora você não veja esses itens nesta versão do ProPresenter, ainda é possível abri-los em sua área de trabalho original usando a versão anterior do ProPresenter. Os itens podem ser exportados e, em seguida, importados para a nova versão para recuperá-los.";
    }

    /// <summary>
    /// Fade Black
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title()
    {
        return "Escurecer";
    }

    /// <summary>
    /// MultiTracks server error
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_SERVER_GENERIC()
    {
        return "Erro do servidor do MultiTracks";
    }

    /// <summary>
    /// - no video source -
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title()
    {
        return "- Sem fonte de vídeo -";
    }

    /// <summary>
    /// External Links
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_LINK_title()
    {
        return "Links externos";
    }

    /// <summary>
    /// {0} is now live on ProDisplay.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(object arg0)
    {
        return string.Format("{0} está no ar no ProDisplay.", arg0);
    }

    /// <summary>
    /// Fade Bright
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FADE_BRIGHT_name()
    {
        return "Desvanecer claro";
    }

    /// <summary>
    /// Top
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label()
    {
        return "Superior";
    }

    /// <summary>
    /// Remove groups
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_REMOVE_plural()
    {
        return "Remover grupos";
    }

    /// <summary>
    /// Active
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title()
    {
        return "Ativo";
    }

    /// <summary>
    /// Set text ticker RSS content type
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE()
    {
        return "Definir tipo de conteúdo RSS da barra de texto";
    }

    /// <summary>
    /// Length
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENGTH_name()
    {
        return "Duração";
    }

    /// <summary>
    /// Quit
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title()
    {
        return "Sair do ProPresenter";
    }

    /// <summary>
    /// RALVAVIA License Number
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title()
    {
        return "N.º da licença RALVAVIA";
    }

    /// <summary>
    /// Click the add (+) button to add a new Audience or Stage Screen.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation()
    {
        return "Clique no botão de adição (+) para adicionar uma nova tela de Público ou Palco.";
    }

    /// <summary>
    /// Please keep ProPresenter open until it has finished to avoid any issues.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_footer()
    {
        return "Por favor, mantenha o ProPresenter aberto até que ele termine, para evitar quaisquer problemas.";
    }

    /// <summary>
    /// Change playback rate
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE()
    {
        return "Alterar taxa de reprodução";
    }

    /// <summary>
    /// Not auto-reported
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip()
    {
        return "Não relatado automaticamente";
    }

    /// <summary>
    /// Continue with Watermarks
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title()
    {
        return "Continuar com marcas d'água";
    }

    /// <summary>
    /// Actual Size
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title()
    {
        return "Tamanho real";
    }

    /// <summary>
    /// Text Fill Gradient
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title()
    {
        return "Gradiente de texto";
    }

    /// <summary>
    /// Input
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUT_NEW_INPUT_title()
    {
        return "Entrada";
    }

    /// <summary>
    /// Stop Stream &amp; Finish Upload
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title()
    {
        return "Parar a transmissão e concluir o envio";
    }

    /// <summary>
    /// At least one "{0}" modifier is required
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(object arg0)
    {
        return string.Format("É necessário pelo menos um modificador de \"{0}\"", arg0);
    }

    /// <summary>
    /// A one-time migration - your workspace will be ready shortly.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_subtitle()
    {
        return "Uma alteração única — seu espaço de trabalho estará pronto em breve.";
    }

    /// <summary>
    /// Remove effects
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REMOVE_plural()
    {
        return "Remover efeitos";
    }

    /// <summary>
    /// Trigger the previous cue in the active Presentation
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description()
    {
        return "Acionamento do sinal anterior na apresentação ativa";
    }

    /// <summary>
    /// Customized ({0})
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(object arg0)
    {
        return string.Format("Personalizado ({0})", arg0);
    }

    /// <summary>
    /// ProIntelligence is currently active
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip()
    {
        return "A ProIntelligence está em atividade";
    }

    /// <summary>
    /// portal.joinamazing.com
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PORTAL_LINK_title()
    {
        return "portal.joinamazing.com";
    }

    /// <summary>
    /// Video Input
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_VIDEO_INPUT_title()
    {
        return "Entrada de vídeo";
    }
}
