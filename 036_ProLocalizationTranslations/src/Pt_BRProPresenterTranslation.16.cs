using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
	public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title() => "Limpar mídia desvinculada";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label() => "Tecla de atalho";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title() => "Valor:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title() => "Comece com a nuvem";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_MOVE_plural() => "Mover Cronômetros";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title() => "Encerrar comportamento";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_LENS_SIZE_name() => "Tamanho da Lente";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title() => "Redefinir todas as configurações";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME() => "Definir tempo de acionamento de cor";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title() => "Gerenciar áreas de trabalho";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PROP_INSPECTOR_SIZE_title() => "Tamanho";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title() => "Redefinir mapeamentos de teclas";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title() => "Editor na nuvem";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title() => "Comprado";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_ELAPSED_START_title() => "Início:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_BACK_title() => "Voltar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR() => "Definir cor da barra";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description() => "Definir transição no índice 1-255";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label() => "Rotação";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MIGRATION_CONVERTING_message() => "Conversão de documentos do espaço de trabalho…";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE() => "Remover grupo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED() => "Desativar preenchimento";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title() => "Conexão de transmissão perdida";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label() => "Valores de acionamento de várias cores";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title() => "Erro de parada de pasta";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(object p0) => $"Entrada de vídeo: {p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label() => "Baixando…";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc() => "A ativação exibirá os quadros renderizados por segundo e a utilização da memória de vídeo em todas as telas.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title() => "Copiar estilo de texto";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label() => "Fonte de Vídeo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED() => "Ativar feathering";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation() => "Mostrar ou esconder integrações específicas para igrejas, tais como Bíblia, Direitos Autorais e Integrações.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_PRINT_BUTTON_title() => "Imprimir";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title() => "Desconhecido";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION() => "Definir layout do palco";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_SCALING() => "Definir escala de texto";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title() => "Nenhum";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_DESTINATION_SIZE_label() => "Tamanho";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label() => "Ligado";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PRESET_INSERT_plural() => "Inserir predefinições";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_MOVE() => "Mover sinal";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description() => "Isso altera a função da barra de espaço para reproduzir/pausar e não ocultará mais as indicações de mídia no modo de exibição do apresentador.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_AUDIO_label() => "Áudio:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title() => "Meio à esquerda";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DESTINATION_DISK_title() => "Disco";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON() => "Ligar saída";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title() => "PowerPoint como imagens";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0) => $"Finalização de “{p0}”";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message() => "Tem certeza de que deseja apagar todos os dados do relatório?";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label() => "ProIntelligence";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(object p0) => $"Não é possível carregar {p0} para a nuvem";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_PROGRESS_MIDI_STARTING() => "Iniciando a migração do mapa MIDI";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title() => "Até o final do dia";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_INSERT() => "Inserir elemento de exibição";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK() => "Definir aparência do público";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_COLUMNS_label() => "Colunas";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title() => "As pastas de listas de reprodução inteligentes permanecem no dispositivo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title() => "ProRes 4444";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0) => $"Chave:\r\n{p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD() => "Adicionar grupo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel() => "Limpar filtro";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label() => "Entrada de áudio:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_MENU_title() => "Editor";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL() => "Definir nível de gama da tela";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(object p0) => $"O ProPresenter não conseguiu instalar um processo auxiliar para gerenciar mídias e a geração de miniaturas. Selecione “Tentar novamente” para repetir a tentativa; muitas vezes, isso dá certo em uma tentativa posterior. Continuar executando o ProPresenter nesse estado pode fazer com que as mídias fiquem permanentemente sem miniaturas. Erro do\r\n: {p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info() => "Falha na importação de mídia";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title() => "Justificar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_CONTINUE_DRAWING_title() => "Continuar desenhando";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING() => "A licença não permite o compartilhamento";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(object p0) => $"{p0} Os arquivos de mídia não vinculados podem ser removidos assim que o Cloud tiver uma cópia deles.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info() => "Este código foi desativado.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_IMAGES_PROGRESS_label(object p0, object p1, object p2) => $"Exportando imagens de {p0} ({p1}/{p2})";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message() => "Cancelado";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT() => "Definir fonte da contagem de slides";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title() => "Ativo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACRO_SET_NAME() => "Definir nome da macro";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_RESET_info() => "Redefinir as configurações para o padrão de fábrica.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label() => "Reproduzindo áudio";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_POINT_UNIT() => "pt";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder() => "URLs múltiplos";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_UNLICENSED_WELCOME_label() => "Boas-vindas";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title() => "Conclua o login no APlay no seu navegador";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0) => $"Não foi possível excluir as seguintes apresentações:\r\n\r\n{p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title() => "Continuar com as marcas d’água";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI() => "NDI";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0) => $"Não foi possível instalar o arquivo baixado para {p0} . Tente fazer o download novamente.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title() => "Importação";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_MEDIA_RELINK_description() => "Não foi possível vincular novamente a mídia";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_GENERIC_ERROR_message() => "Ocorreu um erro ao processar sua solicitação.\r\nPor favor, tente novamente mais tarde.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_title() => "Informações";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural() => "Definir ações";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title() => "Mover para";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description() => "Selecione a playlist de mídia no índice 1-255";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description() => "A conversão de um espaço de trabalho para a nuvem requer sincronização na nuvem, que está suspensa no momento. Você gostaria de retomar a sincronização?";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_COPY_ACTION() => "Copiar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_THEME_label() => "Tema";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt() => "Senha";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title() => "Principal";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title() => "Exportar…";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING() => "Finalizando documento";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title() => "Exportar para o ProDisplay";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label() => "Largura";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title() => "Hora:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE() => "Definir ângulo de sombra";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_REMOVE() => "Remover sinal";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title() => "Definir nível";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NO_RECENTS_label() => "Sem transições recentes";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MESSAGES_label() => "Mensagens";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL() => "Definir URL de apresentação";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_ITEM_SET() => "Definir itens da playlist";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title() => "Vez";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title() => "Espaçamento entre caracteres";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label() => "Suportes:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL() => "Vídeos";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1) => $"O tamanho fornecido ({p0} x {p1}) é inválido. A altura e a largura devem ser maiores que zero e menores que 30.000.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA() => "AJA";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title() => "Ocultar itens";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title() => "Reprodução de vídeo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label() => "Vencimento do teste";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MASK_label() => "Máscara";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title() => "DTR";
	}
}
