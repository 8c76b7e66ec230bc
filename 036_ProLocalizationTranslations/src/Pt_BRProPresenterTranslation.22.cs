using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
	public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_WINDOW_BLEND_GRID_title() => "Mesclar grade";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_HLS_STREAM_URL_label() => "URL da transmissão";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name() => "Número de cores";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label() => "Alinhamento";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL() => "Definir preenchimento de mídia de texto";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title() => "Cronômetro de contagem regressiva";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_title() => "Não foi possível iniciar o Fresh";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label() => "Última versão disponível";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description() => "Nenhum arquivo encontrado";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title() => "Importar PowerPoint sem fundos de slides";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title() => "Remover todos os guias";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message() => "Nada foi adicionado à sua biblioteca. Verifique sua conexão com a internet e tente novamente.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title() => "Anúncios";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label() => "Redefinir cronômetro:";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_CREATED_message() => "Copie esse token agora. O ProPresenter não o armazena e não poderá exibi-lo novamente.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_CUSTOM_ARRANGEMENT_name() => "Personalizado";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title() => "Ativar";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_FAILURE_ALERT_title() => "Falha na atualização do espaço de trabalho";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button() => "Criar uma cópia local";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY() => "Definir intensidade de mesclagem de borda";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_LEGACY_MIGRATE_title() => "Migrar";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label() => "Nenhuma playlist";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_PATH_POINT_REMOVE() => "Remover ponto";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title() => "Limpar efeitos";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info() => "Falha ao gravar em um diretório temporário";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_GROUP_COLLECTION_MOVE() => "Mover grupo de suportes";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label() => "Largura:";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label() => "Autorizando licença...";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title() => "Migrar configurações e arquivos de suporte";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(object p0)
			=> $"{p0} As apresentações já estão no ar no ProDisplay.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_ONBOARDING_footer() => "Aplica-se apenas a este computador. Você pode alterar essa configuração posteriormente nas Configurações do Workspace.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE() => "Definir tipo de arranjo";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title() => "Um caractere por linha";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_MEDIA_label() => "Mídia";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description() => "Selecionar playlist de áudio no índice 1-255";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip() => "Ainda não foi baixado. Clique para baixar.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info() => "Esta ação não pode ser desfeita.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APPLY_TEXT_STYLE_PROGRESS_label(object p0)
			=> $"Aplicando estilo de texto a {p0}";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITIOR_NEW_SLIDE_name() => "Slide";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title() => "Pular tutorial";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0)
			=> $"Status da transmissão: {p0}";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title() => "RALVAVIA nº";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label() => "Texto: não configurado";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STREAM_WINDOW_NEW_AUDIO_title() => "Nova transmissão de áudio";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYBACK_MARKER_SET_NAME() => "Definir nome do marcador";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title() => "Falha ao recuperar informações da conta do VelreRel";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0)
			=> $"Direitos autorais © {p0} Brightpath Studio. Todos os direitos reservados.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0)
			=> $"Preenchimento: {p0}";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title() => "Senha do AirCast";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_GRAY_INVERT_name() => "Inverter cinza";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label() => "Item do Centro de Planejamento";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip() => "Preservar proporção de aspecto";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHOW_BUTTON_title() => "Mostrar";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label() => "Playlist";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title() => "Limpar para o logotipo";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title() => "Erro de parada central";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation() => "exibindo conteúdo para o palco";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title() => "Continuar sem registro";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title() => "Saída";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_SHATTER_name() => "Shatter";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info() => "Tente entrar em sua conta Brightpath Studio nas Configurações da conta.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_HEADER_COLLECTION_POPUP_title() => "Coleções de macros";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label() => "Anúncios:";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE() => "Configuração do sistema";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_VIDEO_DELAY_label() => "Se o áudio atrasar, adicione quadros à(s) saída(s) afetada(s) para atrasar o vídeo.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_13() => "Verificando o backup do backup…";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip() => "Adicionar faixa de áudio";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_GLOBAL_SET_NAME() => "Definir nome";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title() => "Mostrar item";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title() => "Falha no inicialização";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title() => "Gerenciar mídia automaticamente";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0)
			=> $"“{p0}” será substituído";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_SIGN_IN_REQUIRED_text() => "Você precisa fazer login na sua conta do Brightpath Studio para usar os adesivos.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_SETTINGS_CHECKING_label() => "Verificando…";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_REVOKE_button() => "Revogar…";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title() => "Importar";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title() => "Da direita";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title() => "Enviar relatório de falha";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info() => "O ProPresenter pode relatar automaticamente o uso da música ao RALVAVIA.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title() => "Redefinir lista de espaços de trabalho";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_POPUP_FORMAT_label() => "Formato";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title() => "Primeiro Plano";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help() => "Você precisa fazer login com uma assinatura ativa para fazer o upgrade para um espaço de trabalho na nuvem";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip() => "Inserir próximo objeto de slide";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_CONTINUE() => "Continuar";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_CANDLE_name() => "Vela";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2)
			=> $"A ProIntelligence fez {p0} das {p1} alterações. {p2} não funcionou.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS() => "Ativar anúncios";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title() => "29,97 fps";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural() => "Remover elementos de exibição";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text() => "Nenhuma conexão de rede detectada.\r\nTente novamente quando uma conexão de rede estiver disponível.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip() => "A altura de um ou mais elementos selecionados é determinada pelo texto. Desative a escala de texto na guia de texto para definir manualmente a altura.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY() => "Definir exibição de saída";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0)
			=> $"Aguarde um pouco — estamos enviando as apresentações do “ {p0} ” e seus arquivos de mídia.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_NOT_IN_WORKSPACE_message() => "Esta apresentação não está neste espaço de trabalho.\r\nAdicione-a a partir da Biblioteca para usá-la nesta lista de reprodução.";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label() => "Velocidade";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title() => "Recurso atual";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE() => "Problema";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label() => "Tipo de chave:";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_RESIZE_ITEM_title() => "Redimensionar";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_SHOW_title() => "Mostrar";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_REFLOW_MERGE() => "Mesclar slide";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label() => "Rótulo";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS() => "Definir raio de mesclagem de borda";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_CONNECTING_label() => "Conectando-…";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_IMPORT_LOGO_title() => "Importar logo...";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(object p0, object p1)
			=> $"{p0} de {p1}";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_MUSIC_KEY_MAJOR() => "Maior";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_MIDI_title() => "MIDI";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO() => "Definir ação macro";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description() => "Este evento está se repetindo. Você deseja excluir apenas esta ocorrência ou todas as ocorrências?";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label() => "Opacidade";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title() => "Nova apresentação";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_TAB_tooltip() => "Mensagens";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_MAIN_DELAY_title() => "Atraso";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_AUDIO_LEVEL_UNIT() => "dB";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder() => "Nome do marcador";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_UP_TO_DATE_label() => "Você está atualizado!";

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1)
			=> $"Foram feitas alterações no ProPresenter 21 no espaço de trabalho {p0} após sua atualização, e esse espaço de trabalho não as contém.\r\n\r\nAtualize-o novamente para incorporá-las. Esse espaço de trabalho permanece na sua lista como “{p1}”.";
	}
}
