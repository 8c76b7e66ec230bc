namespace Pro.Localization.Translations;

/// <summary>
/// Localization for Portuguese, Brazil
/// </summary>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
		#region O ProPresenter mudou para o “{0}” e está sendo executado a partir dele, mas parte da transição não foi concluída. Reinicie o ProPresenter se algo parecer desatualizado.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(object p0)
		{


			return string.Format("O ProPresenter mudou para o “{0}” e está sendo executado a partir dele, mas parte da transição não foi concluída. Reinicie o ProPresenter se algo parecer desatualizado.", p0);
		}

		#endregion

		#region Mensagem:

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title()
		{
			return "Mensagem:";
		}

		#endregion

		#region Iniciado

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_STARTED_title()
		{
			return "Iniciado";
		}

		#endregion

		#region Tela

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_SCREEN_name()
		{
			return "Tela";
		}

		#endregion

		#region Cor do grupo

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title()
		{
			return "Cor do grupo";
		}

		#endregion

		#region Arquivo muito grande

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE()
		{
			return "Arquivo muito grande";
		}

		#endregion

		#region Saída:

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label()
		{
			return "Saída:";
		}

		#endregion

		#region Por favor, insira um nome para o espaço de trabalho.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message()
		{
			return "Por favor, insira um nome para o espaço de trabalho.";
		}

		#endregion

		#region Definir letras maiúsculas

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION()
		{
			return "Definir letras maiúsculas";
		}

		#endregion

		#region Envio de anexos em andamento

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message()
		{
			return "Envio de anexos em andamento";
		}

		#endregion

		#region Escolha como este computador armazena o conteúdo multimídia em “{0}”. As miniaturas são sempre baixadas.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(object p0)
		{


			return string.Format("Escolha como este computador armazena o conteúdo multimídia em “{0}”. As miniaturas são sempre baixadas.", p0);
		}

		#endregion

		#region Editar stream…

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title()
		{
			return "Editar stream…";
		}

		#endregion

		#region Limpar mídia

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_CLEAR_MEDIA_title()
		{
			return "Limpar mídia";
		}

		#endregion

		#region Tachado

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title()
		{
			return "Tachado";
		}

		#endregion

		#region Atualização do Espaço de Trabalho

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MIGRATION_PROGRESS_title()
		{
			return "Atualização do Espaço de Trabalho";
		}

		#endregion

		#region Obtenha mais espaço de armazenamento na nuvem e mais espaços de trabalho

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title()
		{
			return "Obtenha mais espaço de armazenamento na nuvem e mais espaços de trabalho";
		}

		#endregion

		#region Ligar

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title()
		{
			return "Ligar";
		}

		#endregion

		#region Temas

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_ROOT_THEME_title()
		{
			return "Temas";
		}

		#endregion

		#region Insira uma largura e altura personalizadas

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label()
		{
			return "Insira uma largura e altura personalizadas";
		}

		#endregion

		#region Definir o formato da hora da captura

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT()
		{
			return "Definir o formato da hora da captura";
		}

		#endregion

		#region Mídia

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_TYPE_MEDIA_title()
		{
			return "Mídia";
		}

		#endregion

		#region Mídia de apresentação

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title()
		{
			return "Mídia de apresentação";
		}

		#endregion

		#region Substituir grupo

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE()
		{
			return "Substituir grupo";
		}

		#endregion

		#region Combinar nome do elemento

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title()
		{
			return "Combinar nome do elemento";
		}

		#endregion

		#region Transição

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PROP_INSPECTOR_TRANSITION_title()
		{
			return "Transição";
		}

		#endregion

		#region Adicionar predefinição

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip()
		{
			return "Adicionar predefinição";
		}

		#endregion

		#region Alterar ícone

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_CONTEXTUAL_MENU_ICON_label()
		{
			return "Alterar ícone";
		}

		#endregion

		#region Definir transição

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION()
		{
			return "Definir transição";
		}

		#endregion

		#region HDR - Rec. 2100 HLG

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title()
		{
			return "HDR - Rec. 2100 HLG";
		}

		#endregion

		#region Limpar

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_WIPE_name()
		{
			return "Limpar";
		}

		#endregion

		#region Novo favorito de transição

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title()
		{
			return "Novo favorito de transição";
		}

		#endregion

		#region Remover elemento

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE()
		{
			return "Remover elemento";
		}

		#endregion

		#region Renomear predefinição de captura

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title()
		{
			return "Renomear predefinição de captura";
		}

		#endregion

		#region O arquivo selecionado não é um documento PowerPoint válido. Arquivo selecionado: {0}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(object p0)
		{


			return string.Format("O arquivo selecionado não é um documento PowerPoint válido. Arquivo selecionado: {0}", p0);
		}

		#endregion

		#region Para continuar, você precisará atualizar para uma assinatura Premium do ProContent.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info()
		{
			return "Para continuar, você precisará atualizar para uma assinatura Premium do ProContent.";
		}

		#endregion

		#region Transmissão de vídeo

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title()
		{
			return "Transmissão de vídeo";
		}

		#endregion

		#region Todas as listas de reprodução de apresentações

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS()
		{
			return "Todas as listas de reprodução de apresentações";
		}

		#endregion

		#region Inserir quebra de slide

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title()
		{
			return "Inserir quebra de slide";
		}

		#endregion

		#region Reiniciar

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button()
		{
			return "Reiniciar";
		}

		#endregion

		#region Pular esta versão

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_NEW_VERSION_SKIP_title()
		{
			return "Pular esta versão";
		}

		#endregion

		#region Ocorreu um problema ao abrir o documento em {0}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_ERROR_DOCUMENT_LOAD_info(object p0)
		{


			return string.Format("Ocorreu um problema ao abrir o documento em {0}", p0);
		}

		#endregion

		#region Iniciar verificação

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_START_CHECK_title()
		{
			return "Iniciar verificação";
		}

		#endregion

		#region Definir inserção de corte inferior

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM()
		{
			return "Definir inserção de corte inferior";
		}

		#endregion

		#region Próximo slide:

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
		{
			return "Próximo slide:";
		}

		#endregion

		#region Enviar para Serviços do VelreRel

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VELREREL_ITEMS_HEADER_UPLOAD_title()
		{
			return "Enviar para Serviços do VelreRel";
		}

		#endregion

		#region Idioma preferencial

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_LANGUAGE_SELECTOR_title()
		{
			return "Idioma preferencial";
		}

		#endregion

		#region Duração original

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title()
		{
			return "Duração original";
		}

		#endregion

		#region Ativar o código de tempo

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled()
		{
			return "Ativar o código de tempo";
		}

		#endregion

		#region Desativar fixação de canto

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING()
		{
			return "Desativar fixação de canto";
		}

		#endregion

		#region A configuração da ação de entrada de áudio é inválida

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_ERROR_tooltip()
		{
			return "A configuração da ação de entrada de áudio é inválida";
		}

		#endregion

		#region Importar

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip()
		{
			return "Importar";
		}

		#endregion

		#region Compartilhar relatórios de falhas

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title()
		{
			return "Compartilhar relatórios de falhas";
		}

		#endregion

		#region Referências do versículo

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title()
		{
			return "Referências do versículo";
		}

		#endregion

		#region Exponha esta mensagem para a rede

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip()
		{
			return "Exponha esta mensagem para a rede";
		}

		#endregion

		#region Sem predefinições

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CAPTURE_ACTION_NO_PRESETS_title()
		{
			return "Sem predefinições";
		}

		#endregion

		#region Selecione a coleção de suportes no índice 1-255

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description()
		{
			return "Selecione a coleção de suportes no índice 1-255";
		}

		#endregion

		#region O ProPresenter mantém por um tempo os arquivos de mídia desvinculados recentemente, para que as alterações feitas em seus outros computadores tenham tempo de serem sincronizadas. {0} pode ser removido deste computador após {1}.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(object p0, object p1)
		{


			return string.Format("O ProPresenter mantém por um tempo os arquivos de mídia desvinculados recentemente, para que as alterações feitas em seus outros computadores tenham tempo de serem sincronizadas. {0} pode ser removido deste computador após {1}.", p0, p1);
		}

		#endregion

		#region A porcentagem de desfoque é compartilhada entre todos os objetos em um slide.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title()
		{
			return "A porcentagem de desfoque é compartilhada entre todos os objetos em um slide.";
		}

		#endregion

		#region Preto após o último quadro

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title()
		{
			return "Preto após o último quadro";
		}

		#endregion

		#region Norsk Bokmål

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL()
		{
			return "Norsk Bokmål";
		}

		#endregion

		#region URL

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label()
		{
			return "URL";
		}

		#endregion

		#region Nome

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_NAME_title()
		{
			return "Nome";
		}

		#endregion

		#region Baixando conteúdo remoto

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UBIQUITY_ICLOUD_ESSENTIALS_message()
		{
			return "Baixando conteúdo remoto";
		}

		#endregion

		#region O conteúdo MultiTracks está licenciado para um cliente diferente.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message()
		{
			return "O conteúdo MultiTracks está licenciado para um cliente diferente.";
		}

		#endregion

		#region Erro ao iniciar a transmissão do Resi. Verifique as configurações de rede.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message()
		{
			return "Erro ao iniciar a transmissão do Resi. Verifique as configurações de rede.";
		}

		#endregion

		#region Ameba

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_AMOEBA_name()
		{
			return "Ameba";
		}

		#endregion

		#region Definir sinal ativado

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_SET_ENABLED()
		{
			return "Definir sinal ativado";
		}

		#endregion

		#region Excluir conversa

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip()
		{
			return "Excluir conversa";
		}

		#endregion

		#region Gráfico de acordes

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_CHORD_CHART_label()
		{
			return "Gráfico de acordes";
		}

		#endregion

		#region Girar

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_ROTATE()
		{
			return "Girar";
		}

		#endregion

		#region A mídia está disponível apenas na nuvem.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip()
		{
			return "A mídia está disponível apenas na nuvem.";
		}

		#endregion

		#region {0} O espaço de trabalho permanece neste dispositivo com o nome atual. Você pode renomeá-lo e movê-lo para a nuvem mais tarde.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(object p0)
		{


			return string.Format("{0} O espaço de trabalho permanece neste dispositivo com o nome atual. Você pode renomeá-lo e movê-lo para a nuvem mais tarde.", p0);
		}

		#endregion

		#region Apresentação

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title()
		{
			return "Apresentação";
		}

		#endregion

		#region Tamanho:

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_SIZE_label()
		{
			return "Tamanho:";
		}

		#endregion

		#region Aguarde um pouco — estamos enviando “{0}” e seus materiais de mídia.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message(object p0)
		{


			return string.Format("Aguarde um pouco — estamos enviando “{0}” e seus materiais de mídia.", p0);
		}

		#endregion

		#region Converter para Nuvem

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title()
		{
			return "Converter para Nuvem";
		}

		#endregion

		#region Selecionar fonte…

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title()
		{
			return "Selecionar fonte…";
		}

		#endregion

		#region Íris

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_IRIS_name()
		{
			return "Íris";
		}

		#endregion

		#region Usuário

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SONGSELECT_USER_title()
		{
			return "Usuário";
		}

		#endregion

		#region Luzes de Natal

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name()
		{
			return "Luzes de Natal";
		}

		#endregion

		#region Apresentação de slides

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip()
		{
			return "Apresentação de slides";
		}

		#endregion

		#region Serviços

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title()
		{
			return "Serviços";
		}

		#endregion

		#region Adicionar seleção ao tema

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title()
		{
			return "Adicionar seleção ao tema";
		}

		#endregion

		#region Pare

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip()
		{
			return "Pare";
		}

		#endregion

		#region Definir tipo de início

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE()
		{
			return "Definir tipo de início";
		}

		#endregion

		#region Limpeza de caleidoscópio

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name()
		{
			return "Limpeza de caleidoscópio";
		}

		#endregion

		#region URL do Feed

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder()
		{
			return "URL do Feed";
		}

		#endregion

		#region Não foi possível encontrar a licença associada a este código.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info()
		{
			return "Não foi possível encontrar a licença associada a este código.";
		}

		#endregion

		#region Inserir orientação

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_GUIDELINE_INSERT()
		{
			return "Inserir orientação";
		}

		#endregion

		#region Vez

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label()
		{
			return "Vez";
		}

		#endregion

		#region Selecionar entrada

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_POPOVER_SELECT_INPUT_MENU_ITEM_title()
		{
			return "Selecionar entrada";
		}

		#endregion

		#region Hexagonal

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_HEXAGON_name()
		{
			return "Hexagonal";
		}

		#endregion

		#region Falha ao salvar PowerPoint como PDF (temporário)

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_PDF_EXPORT_FAILED_message()
		{
			return "Falha ao salvar PowerPoint como PDF (temporário)";
		}

		#endregion

		#region Qualquer uma das seguintes condições são atendidas

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ANY_CONDITIONS_MET_title()
		{
			return "Qualquer uma das seguintes condições são atendidas";
		}

		#endregion

		#region Ao converter seu espaço de trabalho, você continua no seu plano atual.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_subtitle()
		{
			return "Ao converter seu espaço de trabalho, você continua no seu plano atual.";
		}

		#endregion

		#region Esta ação requer uma conexão de rede. Por favor, tente novamente quando uma conexão de rede estiver disponível.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_NO_INTERNET_CONNECTION_info()
		{
			return "Esta ação requer uma conexão de rede. Por favor, tente novamente quando uma conexão de rede estiver disponível.";
		}

		#endregion

		#region Forma personalizada

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_CUSTOM_SHAPE_title()
		{
			return "Forma personalizada";
		}

		#endregion

		#region Remover mensagem

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MESSAGES_REMOVE()
		{
			return "Remover mensagem";
		}

		#endregion

		#region Ativar mensagens

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_MESSAGES()
		{
			return "Ativar mensagens";
		}

		#endregion

		#region Layout de direitos autorais

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_LAYOUT_label()
		{
			return "Layout de direitos autorais";
		}

		#endregion

		#region Erro interno: promessa do identificador de hardware não cumprida

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_UPLOAD_ERROR_HARDWARE_IDENTIFIER_PROMISE_message()
		{
			return "Erro interno: promessa do identificador de hardware não cumprida";
		}

		#endregion

		#region Não foi possível abrir o espaço de trabalho

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_ACTIVATION_RESTORED_title()
		{
			return "Não foi possível abrir o espaço de trabalho";
		}

		#endregion

		#region Inativo

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_STATUS_IDLE_message()
		{
			return "Inativo";
		}

		#endregion

		#region Nenhum

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_NONE_SELECTED_title()
		{
			return "Nenhum";
		}

		#endregion

		#region Transformações

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_SUBMENU_title()
		{
			return "Transformações";
		}

		#endregion

		#region Blog

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_title()
		{
			return "Blog";
		}

		#endregion

		#region Contagem regressiva para {0}

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_text(object p0)
		{


			return string.Format("Contagem regressiva para {0}", p0);
		}

		#endregion

		#region Tipo alfa

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_title()
		{
			return "Tipo alfa";
		}

		#endregion

		#region Notas

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_SLIDE_NOTES_title()
		{
			return "Notas";
		}

		#endregion

		#region DIREITA

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_RIGHT_label()
		{
			return "DIREITA";
		}

		#endregion

		#region e {0} mais

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_MORE_detail(object p0)
		{


			return string.Format("e {0} mais", p0);
		}

		#endregion

		#region Remover playlist

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_REMOVE()
		{
			return "Remover playlist";
		}

		#endregion

		#region Descrição opcional

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_SOCIAL_DESCRIPTION_OPTIONAL_NAME_title()
		{
			return "Descrição opcional";
		}

		#endregion

		#region VelreRel Media

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PCO_MEDIA_label()
		{
			return "VelreRel Media";
		}

		#endregion

		#region Dramático

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_ANIMATION_MOTION_STYLE_DRAMATIC_title()
		{
			return "Dramático";
		}

		#endregion

		#region Tolerância

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_TOLERANCE_name()
		{
			return "Tolerância";
		}

		#endregion

		#region Padrão (nunca)

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_NEVER_title()
		{
			return "Padrão (nunca)";
		}

		#endregion

		#region {0} loops de fundo

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_PLURAL_title(object p0)
		{


			return string.Format("{0} loops de fundo", p0);
		}

		#endregion

		#region A criação de um grupo permitirá que os membros transmitam e recebam comandos entre si.

		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_info()
		{
			return "A criação de um grupo permitirá que os membros transmitam e recebam comandos entre si.";
		}

		#endregion

}
