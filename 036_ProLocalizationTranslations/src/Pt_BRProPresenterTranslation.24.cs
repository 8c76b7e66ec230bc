using System.CodeDom.Compiler;
using Pro.Common;
namespace Pro.Localization.Translations {
	public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation {
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_OFFLINE_message() => "O ProIntelligence não consegue se conectar. Verifique a conexão com a internet deste computador.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_message() => "Tem certeza de que deseja sair?";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_CURRENT_SLIDE_NOTES_title() => "Notas do slide atual";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_FOOTER_ADD_PREVIOUS_VERSE_BUTTON_tooltip() => "Adicionar versículo anterior";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_DISPLAY_LOCATION_label() => "Localização de exibição de direitos autorais";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_FORMAT_title() => "Formato";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_TEMPLATE_RELOAD_INVALID_DOCUMENT_description() => "O Core retornou um documento de modelo de lista de reprodução inválido.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNC_PREFERENCES_SYNC_OPTION_MACROS_title() => "Macros";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_title() => "Migrar playlists para bibliotecas selecionadas";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_APPENDIX_FORUMS_title() => "Grupo de usuários";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_EXPANDED_value() => "Expandido";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_HEADER_title() => "Dispositivos";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label() => "Controles de vídeo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_TIME_title() => "Hora";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CLEAR_GROUP_NAME() => "Definir Limpar Nome do Grupo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_PLAYLIST_name() => "Nova playlist";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_UNGROUP_title() => "Desagrupar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_INACCESSIBLE_tooltip() => "A pasta de listas de reprodução inteligentes não está disponível";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE() => "Sublinhado";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_PCO_ITEM_UPDATE_AVAILABLE_title() => "Atualização disponível";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_SET_FLIP_HORIZONTAL() => "Definir invertido horizontalmente";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_RIPPLE_CENTER_name() => "Centro ondulado";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_NO_ACTIVE_WORKSPACE_title() => "Nenhuma área de trabalho ativa";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_ALIGNMENT_label() => "Alinhamento";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_CHECK_UPDATE_message() => "Procurando um novo Resi Encoder.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_title() => "Nenhuma referência";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_tooltip() => "Definir ponto de saída no indicador de reprodução";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_SET_TO_TIME() => "Definir duração do cronômetro";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_STAGE_MESSAGE_FLASH_CONDITION_title() => "Piscar quando a mensagem for exibida";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_OPEN_label(object? p0) => $"{p0} Abrir";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_REPLACED_label() => "Substituído";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_title() => "Selecionar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_title() => "Tipo alfa:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_SAVE_BUTTON_title() => "Salvar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_ITEM_APPLIED_status() => "Concluído";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_AUTO_REPORTED_tooltip() => "Relatado automaticamente";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_NEW_link() => "Criar um novo espaço de trabalho";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_IN_title() => "Build In";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_RESOLVE_FONTS_title() => "Resolver fontes ausentes…";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DESTINATION_FORMAT_label(object? p0) => $"Destino: {p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VELREREL_ATTACHMENT_MANAGER_WINDOW_title(object? p0) => $"{p0} Anexos";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PICASSO_name() => "Picasso";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_EXPORT_MULTIPLE_PLAYLISTS_SAVE_NAME_title() => "Playlists";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_1080P3020_title() => "1080p30 (20 Mbps)";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_LINE_TRANSFORM_SCALE_label() => "Escala";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_DISK_SPACE_LOW_ALERT_CONTINUE_BUTTON_title() => "Continuar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION_SETTINGS() => "Definir configurações de ação de comunicação";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_INDEX() => "Definir revelação do índice";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_LEFT_label() => "Esquerda";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_SUBMENU_title() => "Texto";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_title() => "Parado, Reproduzindo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_LOGO_PROPRESENTER_title() => "ProPresenter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_HEADER_ITEM_COUNT_title() => "1 ITEM";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_STOPPED_title() => "Parado";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_FORBIDDEN_title() => "Não permitido";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_SINGULAR_label() => "ITEM";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_VIDEO_INPUTS_label() => "Entradas de vídeo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_informative() => "Selecione qual apresentação vincular ao item da lista de reprodução de destino:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_IMAGE_DISTORTION_name() => "Distorção de imagem";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_REPLACE() => "Substituir tela";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_NO_SEATS_AVAILABLE_CONTINUE_WITH_WATERMARKS_title() => "Continuar com marcas d'água";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_tooltip() => "A Stellarway Labs suspendeu temporariamente a sincronização na nuvem enquanto um problema é resolvido. Seu trabalho está salvo neste computador. Assim que o serviço for restabelecido, reinicie o ProPresenter e a sincronização será retomada. Se você mesmo tiver pausado a sincronização, ela permanecerá pausada até que você a retome.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION() => "Definir ação de conclusão do sinal";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_title() => "Timecode";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_LIVE_WINDOW_NO_PLAN_SELECTED_WARNING_label() => "Nenhum plano foi selecionado. Escolha um plano para usar este recurso.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_AVAILABLE_SEATS_label() => "Vagas disponíveis";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_PLURAL_info(object? p0) => $"Uma nova transmissão Resi foi iniciada pelo Resi. O ProPresenter tem uma sessão de captura em andamento. Deseja abortar a transmissão remota ou fechar a sessão atual e iniciar a transmissão Resi?\r\n\r\nA menos que seja abortada, a nova transmissão começará automaticamente em {p0} segundos.\r\n\r\nVocê ainda pode interagir com o ProPresenter enquanto esta mensagem é exibida.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_COPY_FAILED_message() => "Não foi possível copiar o texto. Tente novamente quando a área de transferência estiver disponível.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_message() => "Aumente os limites do seu armazenamento em nuvem e do seu espaço de trabalho atualizando seu plano.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BACKGROUND_BUTTON_title() => "Fundo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ERROR_INTERNAL_title() => "Erro interno";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_SCREENS_label() => "Telas de público";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_MEDIA() => "Definir mídia";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_OFFER_BETA_UPDATES_TURN_ON_BUTTON_title() => "Ativar atualizações beta";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_placeholder() => "Pesquisar no ProContent";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_START_TIMER_label() => "Iniciar cronômetro:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_description(object? p0) => $"Os arquivos de mídia foram removidos do ProPresenter, mas não foi possível movê-los para a Lixeira e eles ainda estão no lugar.\r\n\r\n{p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_message() => "Verifique sua conexão com a internet e tente novamente.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_LINK_REFUSED_message() => "O ProIntelligence só consegue abrir links HTTP e HTTPS.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_PLAYING_title() => "Não está reproduzindo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WHATSNEW_HEADER_title() => "Novidades no ProPresenter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_TEXT_SCROLLING_DIRECION() => "Definir direção da rolagem";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_MOVE() => "Mover aparência";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTER_BUTTON_title() => "Cancelar cadastro";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_title() => "Limpar";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PROPS_GROUP_RENAME() => "Renomear grupo de suportes";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_title() => "Escolha uma pasta para seus Documentos ProPresenter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_info() => "Você não pode desfazer essa ação.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_1_title() => "Ponte 1";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_AUDIO_TRACK_title() => "Definir como tipo de faixa de áudio";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_OPEN_FOLDER_button() => "Abrir pasta";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_ANGLE_CONTROL_title() => "Ângulo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_AUDIO_MEDIA_title() => "Áudio";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_UNLOCK_ALL_title() => "Desbloquear tudo";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_PRESENTER_description() => "Faça apresentações e edite com acesso total aos espaços de trabalho na nuvem da sua organização.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_MEDIA_message() => "Carregamento de arquivos de mídia";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_CREATION_label(object? p0, object? p1) => $"Criando slide {p0} de {p1}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_RESOLUTION() => "Resolução:";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_info(object? p0) => $"O ProPresenter não conseguiu determinar com segurança quais edições da lista de reprodução já haviam sido compartilhadas; portanto, este espaço de trabalho agora está armazenado localmente. Nenhum dado local foi excluído, e a cópia na nuvem não sofreu alterações. Você pode publicar este espaço de trabalho novamente. Espaço de trabalho \u201C\r\n\r\n\u201D: {p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_FONTS_STANDALONE_message() => "Substituir uma fonte afeta toda a apresentação, incluindo estilos de parágrafos.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_FRENCH() => "Français";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_RECENTS_title() => "Recentes";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS() => "Definir layouts de palco";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title() => "Inscreva-se no ProPresenter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label() => "Essa exportação não pode ser interrompida neste momento e será concluída";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS() => "Todos os layouts de palco";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_SLIDE_title() => "Limpar slide";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object? p0) => $"Elemento de slide \"{p0}\" - Preenchimento de mídia não encontrado";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition() => "Ativa automaticamente a entrada de áudio quando uma entrada de vídeo vinculada é exibida em uma tela de público.";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ERROR_SET_LOOP_TYPE() => "Comportamento final inválido!";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_DURATION() => "Definir duração da transição";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(object? p0) => $"{p0}";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_YES_BUTTON_title() => "Sim";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title() => "Suporte do ProPresenter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title() => "Compartilhar Análises do ProPresenter";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PROPERTIES_BUTTON_tooltip() => "Propriedades do efeito";
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title() => "Novo arranjo…";
	}
}
