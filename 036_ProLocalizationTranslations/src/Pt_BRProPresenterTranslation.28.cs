namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name() {
		return "Luzes Brancas";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message() {
		return "Os nomes dos espaços de trabalho devem ter no máximo 255 caracteres.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title() {
		return "Texto não sublinhado";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label() {
		return "Adicionar receptor AirCast";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_MARKETING_description() {
		return "Com o SongSelect por RALVAVIA, acesse sua conta diretamente do SongSelect para importar letras e informações da licença, e comunicar seu uso de músicas com o ProPresenter automaticamente.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title() {
		return "Gerenciar Bíblias";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title() {
		return "Limpar suportes";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description() {
		return "Erros de revinculação de mídia";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title() {
		return "Workspace";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME() {
		return "Definir tempo do repetição suave";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label() {
		return "Sempre";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_GUIDELINE_MOVE() {
		return "Mover diretriz";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title() {
		return "Pronto para instalar";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title() {
		return "Criar novo espaço de trabalho";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title() {
		return "Novo item de mídia…";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name() {
		return "A Magia do Natal";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE() {
		return "Alterar tipo de traço";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED() {
		return "Definir visibilidade ativada";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACHMENT_UNREADABLE_tooltip() {
		return "O ProPresenter não conseguiu ler esse arquivo, por isso o ProIntelligence exibe apenas o nome dele.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_BACKGROUND() {
		return "Desativar mídia";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESOURCE_BUNDLE_CHECK_FAILED_message() {
		return "O ProPresenter pode não funcionar corretamente";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_ENABLE_BUTTON_title() {
		return "Mostrar guias de slides";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_ROUTING_title() {
		return "Encaminhando...";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_ACCOUNT() {
		return "Entre em contato com o suporte do MultiTracks para verificar o status da conta.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_CLOUD_WORKSPACE_button() {
		return "Remover espaço de trabalho do dispositivo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ONLY_THIS_OCCURRENCE_BUTTON_title() {
		return "Apenas esta ocorrência";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RADAR_TEST_PATTERN_RADAR_COLOR_label() {
		return "Cor do radar";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_FIRST_ACTIVATE_label() {
		return "Ativar o ProPresenter";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_title() {
		return "Importar";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_NAME() {
		return "Definir nome do cronômetro";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_PQ() {
		return "HDR - Rec. 2100 PQ";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_title() {
		return "Configurações de captura";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_ADD() {
		return "Adicionar slide";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_PREDICATE_KEY_title() {
		return "Equivalente da tecla";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_MOVE() {
		return "Mover slide";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TICKER_SOURCE_FILE_title() {
		return "Feed de arquivos";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_PAGES_format(object? p0, object? p1) {
		return string.Format("{0} das páginas do site {1}", p0, p1);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_tooltip() {
		return "Mostrar informações de direitos autorais da apresentação conforme definido pela configuração global em Configurações.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INVALID_FILE_info(object? p0) {
		return string.Format("O ProPresenter não pode lidar com o tipo de arquivo no caminho {0}", p0);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_HTLP_TOOLTIP_title() {
		return "O novo importador PowerPoint permite que os elementos de slide, mídia, transições e compilações sejam mantidos como objetos editáveis, ProPressionador slide.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_UNLOCK_title() {
		return "Desbloquear";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_FILE_SET_URL() {
		return "Definir arquivo da barra de texto";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_VIDEO_INPUT_title() {
		return "Entrada de vídeo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_OFF_label() {
		return "Desligado auto";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT() {
		return "Inserir sinal da linha do tempo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PERMISSION_DENIED_description(object? p0) {
		return string.Format("O macOS está impedindo o ProPresenter de ler os arquivos de mídia a seguir:\r\n\r\n{0}\r\n\r\nConceda ao ProPresenter acesso à pasta que contém esses arquivos nas configurações de Privacidade e Segurança e, em seguida, tente importar novamente.", p0);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_NUMBER_title(object? p0) {
		return string.Format("Conflitos ({0})", p0);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_subtitle() {
		return "Escolha um espaço de trabalho abaixo para abri-lo no ProPresenter.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_INTERNAL_GENERAL() {
		return "Entre em contato com o suporte do ProPresenter e relate o problema.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_REMOVE() {
		return "Remover entrada de vídeo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CHOOSE_TRANSITION_BUTTON_title() {
		return "Escolha a transição";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DURATION_label() {
		return "Duração:";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE() {
		return "Mover elemento";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_FOOTER_label() {
		return "O ProDisplay mantém tudo o que já foi enviado";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_CONVERT_PCO_PLAYLIST_TO_STANDARD_PLAYLIST_title() {
		return "Converter para playlist padrão";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_NAME_TAKEN_message(object? p0) {
		return string.Format("Já existe um espaço de trabalho na nuvem chamado “{0}”, portanto, esse espaço de trabalho permanece neste dispositivo. Você pode renomeá-lo e movê-lo para a nuvem mais tarde.", p0);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_FINALIZING_message(object? p0) {
		return string.Format("Concluindo a migração do “{0}”…", p0);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_MIGRATE_label() {
		return "Migre sua licença existente para uma assinatura e aproveite os preços flexíveis, gerenciamento de dispositivos, contas de usuário e muito mais! Comece hoje mesmo!";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_REMOVE_plural() {
		return "Remover ações da macro";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_STARTING_STREAM_BUTTON_label() {
		return "Iniciando transmissão";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_OFF_description() {
		return "Envia uma nota MIDI desativada para a nota dada";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_WAVE_OUT_HEADER_title() {
		return "Saída de onda";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INVALID_LIVE_VIDEO_title() {
		return "Não foi possível obter o vídeo ao vivo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_MAKE_ARRANGEMENTS_title() {
		return "Faça preparativos a partir das sequências";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_MEDIA_INSPECTOR_BUTTON_title() {
		return "Inspetor…";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_title() {
		return "Destino";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_subtitle() {
		return "Guias passo a passo para ajudá-lo a dominar os recursos e fluxos de trabalho.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_REQUEST_title() {
		return "Solicitação de mensagem";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPEECH_STOP_SPEAKING_title() {
		return "Pare de falar";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_1() {
		return "Conversando com os satélites…";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_CALENDAR() {
		return "Eventos do calendário: Todos";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_info(object? p0, object? p1) {
		return string.Format("O tempo limite foi excedido ao tentar conectar-se a \"{0}\" na porta \"{1}\". Verifique se o endereço IP e a porta estão corretos e tente novamente.", p0, p1);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_MAGNETIC_FILINGS_name() {
		return "Lima magnética";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTH() {
		return "Modificado há 1 mês";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MEDIA_label() {
		return "Acionar mídia:";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_CLEAR_PROP_tooltip() {
		return "Clique para limpar o suporte";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_IN_PLACE_message() {
		return "Agora você está em um novo espaço de trabalho em branco, mas não foi possível remover o espaço de trabalho parcialmente atualizado. Você pode removê-lo da lista em “Gerenciar espaços de trabalho”; a pasta permanecerá onde está. A pasta ainda pode conter arquivos que a atualização adicionou ao lado dos seus documentos e arquivos de mídia originais, que não foram alterados.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_RIGHT() {
		return "Definir inserção de corte à direita";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_BACK_button() {
		return "Voltar";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_title() {
		return "Acionamento do sinal anterior";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_WELCOME_label() {
		return "Bem-vindo(a)";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_HEADER_label() {
		return "Direitos Autorais";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_HEADER_label() {
		return "Gráfico de acordes";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_ADD_plural() {
		return "Adicionar etiquetas";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_OVERRUN_ENABLE() {
		return "Permite contagem negativa";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_title() {
		return "Efeitos";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_STICKERS_BUTTON_label() {
		return "Adesivos";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_LABEL_COLOR_CHANGE_message(object? p0) {
		return string.Format("Esta ação mudará a cor de todas as etiquetas \"{0}\".", p0);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SKIP_FOR_NOW_title() {
		return "Pular por enquanto";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_singular() {
		return "1 arquivo de mídia não estava disponível, por isso não consta no resultado:";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_STAGE_DEFAULT_LAYOUT_NAME_title() {
		return "Layout do palco";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_HLS_STREAM_PLURAL() {
		return "Transmissões de vídeo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_TEXT() {
		return "Texto";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_NO_NETWORK_RECOMMENDATION_text() {
		return "Por favor, tente novamente quando uma conexão de rede estiver disponível.";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_50FPS_title() {
		return "50 fps";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TIMER_RESET_BUTTON_tooltip() {
		return "Redefinir temporizador";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title() {
		return "Data:";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title() {
		return "Cronômetro para Ir para o próximo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext() {
		return "Esta saída já está atribuída. Deseja manter as atribuições existentes para esta saída ou reatribuir a saída apenas para a nova tela?";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_REMOVE() {
		return "Remover cronômetro";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL() {
		return "Não pode ser compartilhado";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message() {
		return "Parâmetro de estado ausente";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title() {
		return "Use \"Alt-clique\" para suprimir o início automático do vídeo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_SET_NO_LIMIT() {
		return "Limite de cronômetro";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title() {
		return "Iniciar captura";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL() {
		return "Remover todas as ações";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_NOT_REGISTERED() {
		return "O macOS não conseguiu carregá-lo";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title() {
		return "Editar modelos...";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_POSTERIZE_name() {
		return "Posterizar cor";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_PUBLISHER() {
		return "Definir editora";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title() {
		return "Indisponível";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message() {
		return "Tem certeza de que deseja excluir os sinais de mídia selecionados?";
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(object? p0) {
		return string.Format("{0}", p0);
	}
	
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label() {
		return "Não é possível gravar nesta pasta. O ProPresenter gerencia os arquivos de mídia contidos nela e pode remover arquivos que não estejam sendo utilizados por nenhum item. Escolha outro destino.";
	}
}
