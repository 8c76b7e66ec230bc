namespace Pro.Localization.Translations;

/// <summary>
/// Portuguese translations
/// </summary>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation {
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0) {
		return string.Format("Com compilação {0}", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title() {
		return "Última passagem";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_CITP_title() {
		return "CITP";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE() {
		return "Definir modo de mesclagem de borda";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_PLAYLIST_title() {
		return "Playlist";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM() {
		return "Remover link";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_MAIN_label() {
		return "Principal";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title() {
		return "Editar layouts…";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS() {
		return "Listas de reprodução de áudio: Todas";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message() {
		return "Não foi possível copiar os detalhes do diagnóstico para a área de transferência.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label() {
		return "Mensagens:";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0) {
		return string.Format("{0}", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title() {
		return "Formato de Hora";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info() {
		return "Redefinir para a data e hora atuais. O ProPresenter será fechado agora.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_MOSAIC_name() {
		return "Mosaico";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_TIMERS_title() {
		return "Cronômetros";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_AUDIENCE_title() {
		return "Público";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title() {
		return "Novo rótulo";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label() {
		return "Nome:";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip() {
		return "Anexe arquivos, como anotações de sermões, uma foto da lista de músicas ou a ordem do culto";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC() {
		return "Genérico";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT() {
		return "Definir alinhamento horizontal";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle() {
		return "Seu espaço de trabalho foi atualizado, mas alguns itens não foram transferidos.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_PARSING_label() {
		return "Analisando";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail() {
		return "Pode faltar algum arquivo de mídia adicionado ou alterado em outros computadores. O ProPresenter continuará tentando.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME() {
		return "Definir tema de preenchimento dinâmico do VelreRel";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS() {
		return "Algumas configurações do espaço de trabalho";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip() {
		return "Alterar a captura ao vivo";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title() {
		return "Automático";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title() {
		return "Padrão";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label() {
		return "Finalização do espaço de trabalho na nuvem";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title() {
		return "Serviço do VelreRel…";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label() {
		return "Colunas";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text() {
		return "Para continuar, você precisará criar uma conta de usuário.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0) {
		return string.Format("{0} HORAS", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title() {
		return "2 x 2";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip() {
		return "Novo tema";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WELCOME_WELCOME_label() {
		return "Bem-vindo(a)";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_HLS_STREAM_title() {
		return "Transmissão de vídeo";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label() {
		return "Deslocamento";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title() {
		return "Nova playlist";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0) {
		return string.Format("A apresentação tem mais slides do que o ProDisplay aceita ({0} max)", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message() {
		return "Este conteúdo requer uma assinatura premium do ProContent.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label() {
		return "Instalando...";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title() {
		return "Do Explorer…";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle() {
		return "Mantenha-se atualizado com as últimas notícias, dicas e atualizações de produtos.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info() {
		return "Não há texto na área de transferência para importar";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label() {
		return "Instalando…";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title() {
		return "Aplicar estilo de texto a todos os slides";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_SOCIAL_DESCRIPTION_title() {
		return "Descrição do evento:";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title() {
		return "Do Explorer…";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural() {
		return "Substituir sinais da linha do tempo";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description() {
		return "Sunday’s just got easier.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message() {
		return "Não foi possível recuperar um diretório de recursos de imagem válido";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title() {
		return "Filmes";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip() {
		return "Procurar temas com ProContent";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED() {
		return "Justificar";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR() {
		return "Definir desfoque de saturação";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title() {
		return "Link";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_OUT_title() {
		return "Build Out";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip() {
		return "Crie slides e apresentações da Bíblia";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG() {
		return "HDR - Rec. 2100 HLG";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT() {
		return "Confira a playlist deste domingo para ver se há algum problema";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION() {
		return "Insira o termo de pesquisa.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message() {
		return "Não foi possível remover o espaço de trabalho.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title() {
		return "Comece";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title() {
		return "Tem texto";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_ALERT_title(object p0) {
		return string.Format("Já existe um arquivo de mídia com o nome “{0}”", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title() {
		return "Fim";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip() {
		return "Cronômetro não encontrado";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip() {
		return "Exibição em grade";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title() {
		return "Enviar relatório interno de bug";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title() {
		return "Fundo";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_WELCOME_SIGN_IN_title() {
		return "Entrar";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title() {
		return "Atrasos nas atualizações da mídia";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip() {
		return "Cancelar download";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title() {
		return "Ortografia e gramática";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title() {
		return "Edição rápida";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATE_CHANNEL_RELEASE_MENU_title() {
		return "Lançamento";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder() {
		return "Nome do Evento";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title() {
		return "Sempre pergunte";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title() {
		return "Mídia não gerenciada";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0) {
		return string.Format("Preenchimento de mídia de texto \"{0}\" - Preenchimento de mídia não encontrado", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label() {
		return "Repetição suave";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0) {
		return string.Format("Apresentações: {0}", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() {
		return "Reproduzir:";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title() {
		return "Selecionar pasta";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_STRING_LENGTH_name() {
		return "Comprimento da corda (";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT() {
		return "Definir alinhamento";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_REMOVE_THEME_title() {
		return "Excluir tema";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELAY_label() {
		return "Atraso";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc() {
		return "Relatar automaticamente o uso da música ao RALVAVIA";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title() {
		return "Localização dos arquivos de suporte";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label() {
		return "Entrada";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info() {
		return "O dispositivo ao qual você está se conectando deve estar na mesma rede local.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title() {
		return "Baixar";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(object p0) {
		return string.Format("{0} O espaço de trabalho estará disponível em breve.", p0);
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_RALVAVIA_title() {
		return "RALVAVIA";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title() {
		return "Espelhar";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title() {
		return "Comportamento";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label() {
		return "Ligado automaticamente";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip() {
		return "Redefinir todos os Cronômetros";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FLIP_name() {
		return "Inverter";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title() {
		return "Os dados anônimos que coletamos nos permitem atender você melhor.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE() {
		return "Mover grupo";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title() {
		return "Nome do espaço de trabalho não pode ficar em branco.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label() {
		return "Mensagem de palco";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title() {
		return "Clique para vincular mídia";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title() {
		return "Formas";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_ORDER_label() {
		return "Ordem de compilação";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title() {
		return "Padrão";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info() {
		return "Ações de mídia para downloads incompletos não podem ser acionadas.\r\n\r\nDeseja remover essas ações de mídia ou mantê-las no para que o download possa ser retomado mais tarde?";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value() {
		return "Ocultado";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title() {
		return "Salvar como apresentação";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title() {
		return "Não é possível importar esta música porque não há letra. Entre em contato com o SongSelect.";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title() {
		return "Novo placeholder";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_DETAIL_title() {
		return "DETALHE DA MENSAGEM";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label() {
		return "Escolha um destino para a apresentação para continuar";
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title() {
		return "Cortar";
	}
}
