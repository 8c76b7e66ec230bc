namespace Pro.Localization.Translations;

using System.Runtime.CompilerServices;

/// <summary>
/// Generated translation class for Portuguese
/// </summary>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_SLIDE_LABEL_title()
{
    return "Etiqueta do slide";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label()
{
    return "Duração";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING()
{
    return "Ajuste de fixação de canto";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip()
{
    return "Parar temporizador";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message()
{
    return "É necessário atualizar";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_BACKGROUND_COLOR()
{
    return "Definir cor de fundo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label()
{
    return "Número de dispositivos";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title()
{
    return "Renomear Projeto";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description()
{
    return "Acione ou limpe um suporte no índice 1-255";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip()
{
    return "Repetir download";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message()
{
    return "Esta ação interromperá imediatamente qualquer transmissão ou captura em andamento.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title()
{
    return "Sincronização de áudio/vídeo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title()
{
    return "Até o final do dia";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_AUDIENCE_LOOK_REMOVE_plural()
{
    return "Remover aparências";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title()
{
    return "Limpar";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_GAMMA_name()
{
    return "Gama";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DOCUMENT_REMOVE_REFUSED_message(object p0)
{
    return string.Format("\"{0}\" não pôde ser removido.", p0);
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label()
{
    return "Autor";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
{
    return "Item anterior da playlist:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title()
{
    return "Remover";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_EXPIRY_90_DAYS_title()
{
    return "Em 90 dias";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title()
{
    return "Atualizações disponíveis";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name()
{
    return "Tela de palco";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description()
{
    return "Limpa a camada de áudio";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DIRECTX_ALERT_message()
{
    return "O ProPresenter requer uma placa de vídeo e um driver compatíveis com o DirectX. Por favor, certifique-se de que os drivers gráficos do seu sistema estejam atualizados.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message()
{
    return "Nome de tela inválido!";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title()
{
    return "Sair do grupo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title()
{
    return "Manter automaticamente os arquivos de mídia com o mesmo nome";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER()
{
    return "Definir cronômetro";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT()
{
    return "Definir o formato do cronômetro de contagem regressiva";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title()
{
    return "Novo tema da seleção";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_message()
{
    return "Sua conta do MelvoVio ainda não inclui o ProIntelligence.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title()
{
    return "Ativar identificação";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message()
{
    return "Ocorreu um problema ao conectar-se ao ProDisplay";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info()
{
    return "Adicionar uma conexão à máquina atual é inválido.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_LIST_SEPARATOR()
{
    return ", ";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title()
{
    return "Editar texto no modo de sobreposição";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button()
{
    return "Mostrar sugestões";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL()
{
    return "Remover todos os slides";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title()
{
    return "Instalar Resi Encoder";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title()
{
    return "Continuar com marcas d'água";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title()
{
    return "Um problema de rede nos impediu de estabelecer conexão com a porta TCP esperada. Os recursos de rede podem ficar indisponíveis até que o ProPresenter seja reiniciado.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title()
{
    return "Nenhum";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label()
{
    return "Importação de documentos";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title()
{
    return "Mostrar slides apenas nas telas do palco";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title()
{
    return "Autor";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_title()
{
    return "Temas";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD()
{
    return "Adicionar elemento";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_NETWORK_PORT_label()
{
    return "Porta";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_SHAPE_CUSTOM()
{
    return "Personalizado";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip()
{
    return "Suporte não encontrado";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_UPDATES_INSTALLED_VERSION_label()
{
    return "Versão instalada";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_PRESETS_title()
{
    return "Predefinições";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title()
{
    return "Por number@@0 hora";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title()
{
    return "Próximo slide";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_ELEMENT_INSERT_plural()
{
    return "Inserir elementos de exibição";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BEHAVIOR_CLOUD_ONLY_title()
{
    return "Somente na nuvem";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_RISK_NO_UNDO_title()
{
    return "Não é possível desfazer";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CRASH_RECOVERY_RESTART_FAILED_message()
{
    return "Não foi possível reiniciar o ProPresenter. Por favor, abra-o novamente.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_ENABLE_title()
{
    return "Ativar link de rede";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title()
{
    return "Erro de início de pasta";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title()
{
    return "Mapeamentos de teclas...";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label()
{
    return "Nenhuma tela selecionada";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message()
{
    return "Mude para outro espaço de trabalho e tente novamente.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_HEADER_OPTIONS_BUTTON_title()
{
    return "Opções";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title()
{
    return "Tutoriais";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_CONSRAST_name()
{
    return "Contraste";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title()
{
    return "Aceitar em";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_STICKERS_LOAD_ERROR_title()
{
    return "Não foi possível carregar os adesivos";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TOOLBAR_EDITOR_PEN_label()
{
    return "Forma personalizada";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN()
{
    return "Deutsch";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMERS_TAB_tooltip()
{
    return "Temporizadores";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_PRESET_label()
{
    return "Predefinição:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_SONY_BVW_description()
{
    return "O BVW permite que a reprodução de mídia seja controlada usando o protocolo BVW, normalmente a partir de um switcher de vídeo.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label()
{
    return "URL: não configurado";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label()
{
    return "Linha de Base";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message()
{
    return "O ProPresenter não conseguiu se comunicar com o serviço ProDisplay.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title()
{
    return "Nenhuma das seguintes condições foi atendida";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label()
{
    return "Feathering";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_RANDOM_SQUARES_name()
{
    return "Quadrados Aleatórios";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title()
{
    return "O APlay não respondeu";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_LOAD_FAILED_message()
{
    return "Não foi possível carregar os aplicativos conectados.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_STARTUP_GPU_RENDERING_DISABLED_message()
{
    return "O ProPresenter fechou inesperadamente ao iniciar da última vez, por isso a opção “Desativar renderização de slides pela GPU” foi ativada. Se você atualizou o driver da placa de vídeo desde então, pode desativá-la em Configurações > Telas.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST()
{
    return "Não é possível gerar uma solicitação de letra de música para o servidor MultiTracks.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label()
{
    return "Entrada:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title()
{
    return "PM";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST()
{
    return "Não é possível gerar uma solicitação de acordes de música para o servidor MultiTracks.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message()
{
    return "A detecção de dispositivos não está funcionando. Verifique sua conexão de rede e o acesso à rede local.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_FILE_IMPORT_MULTITRACKS_title()
{
    return "MultiTracks...";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info()
{
    return "Deseja desativar o recorte de texto para ativar compilações de texto?";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_UNZIP_description()
{
    return "Erro ao descompactar arquivos";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title()
{
    return "Continuar com marcas d'água";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title()
{
    return "Não foi possível abrir a lista de espaços de trabalho";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title()
{
    return "Telas";
}
}
