#pragma warning disable

namespace Pro.Localization.Translations
{
    /// <summary>
    /// A Brazilian Portuguese translation of the labels and messages in the ProPresenter user interface.
    /// </summary>
   
    public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// A parameterless method like this returns a string literal. The runtime interns literals,
        /// so every call hands back the same instance and allocates nothing. Changing the text here
        /// changes only this key's output.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title()
        {
            return "Ouvir multicast";
        }
		
		
		/// <summary>
		/// This undo key returns an infinitive phrase naming one edit ("Definir ..."). Other UNDO_
		/// methods here follow the same pattern, and no method reads another, so rewording one
		/// leaves the rest untouched.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE()
        {
            return "Definir tipo de conclusão do sinal";
        }
		
		
		/// <summary>
		/// string.Format replaces {0} with p0's ToString result, using the current culture rather
		/// than Portuguese. A null p0 becomes an empty string, so null yields "A licença não é
		/// compatível com " with nothing after it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LICENSE_VERSION_message(object p0)
        {
            return string.Format("A licença não é compatível com {0}", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button()
        {
            return "Excluir área de trabalho";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title()
        {
            return "Refrão 1";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_PAUSE_tooltip()
        {
            return "Pausar";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title()
        {
            return "Ímpar";
        }
		
		
		/// <summary>
		/// The whole paragraph, including its dash, is one literal with no line breaks. Any
		/// wrapping is left to whatever displays it, and the text has no placeholders, so it is
		/// returned without formatting.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message()
        {
            return "Sua área de trabalho foi criada por uma versão anterior. O ProPresenter irá convertê-la para o novo formato antes de abri-la — suas apresentações, listas de reprodução, arquivos de mídia e configurações serão mantidos.";
        }
		
		
		/// <summary>
		/// Any object is accepted for p0, and only its string form is used. For example, p0 = "Boa"
		/// gives "Saúde do upload: Boa". There is no check on the argument's type or content.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPLOAD_HEALTH_FORMAT_label(object p0)
        {
            return string.Format("Saúde do upload: {0}", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR()
        {
            return "Definir cor do rótulo";
        }
		
		
		/// <summary>
		/// The decimal comma in "59,94" is part of the literal, not the result of number
		/// formatting. It therefore stays the same whatever culture the thread runs under.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title()
        {
            return "59,94 fps";
        }
		
		
		/// <summary>
		/// The percent sign follows the placeholder, so p0 should carry only the number: 42 gives
		/// "Transferência · 42%". A fractional value such as 42.5 is written with the current
		/// culture's decimal separator, not one chosen by this class.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object p0)
        {
            return string.Format("Transferência · {0}%", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title()
        {
            return "Ativo";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title()
        {
            return "Inspetor";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CUT_ACTION()
        {
            return "Recortar";
        }
		
		
		/// <summary>
		/// Like other setter undo keys, this one has no parameter. Which element or value changed
		/// does not appear in the text, so every blur-saturation edit shows the same phrase.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION()
        {
            return "Definir saturação do desfoque";
        }
		
		
		/// <summary>
		/// The 90 in the text is fixed in the literal, not passed in. If the skip distance behind
		/// this key changes, the sentence has to be edited by hand to match.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_90_tooltip()
        {
            return "Vá até 90 segundos a partir do fim";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DUPLICATE_MENU_ITEM_title()
        {
            return "Duplicar";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message()
        {
            return "Baixando arquivos de mídia";
        }
		
		
		/// <summary>
		/// This returns the same words as the path-closing undo key further down. Each key has its
		/// own literal, so editing one does not change the other.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_CLOSE_PATH_title()
        {
            return "Fechar caminho";
        }
		
		
		/// <summary>
		/// This plural key returns a fixed plural phrase. The class picks no form by count; the
		/// caller chooses which key to ask for.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_MOVE_plural()
        {
            return "Mover elementos da tela";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message()
        {
            return "Entrando para o grupo...";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_TARGETS()
        {
            return "Definir Limpar Alvos de Grupo";
        }
		
		
		/// <summary>
		/// The frame rate and bitrate are literal text. No number is formatted here, so the label
		/// reads the same under any culture.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P608_title()
        {
            return "1080p60 (8 Mbps)";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title()
        {
            return "Tenho uma dúvida sobre uma licença existente";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE()
        {
            return "Definir cor de fundo ativada";
        }
		
		
		/// <summary>
		/// The button title and the page title two methods below return identical text, but as
		/// separate literals. Keep both in step if the wording should match.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title()
        {
            return "Relatórios de direitos autorais";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title()
        {
            return "Exibir tradução";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title()
        {
            return "Relatórios de direitos autorais";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label()
        {
            return "Acordes";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title()
        {
            return "Transmissão não disponível";
        }
		
		
		/// <summary>
		/// For example, p0 = "igreja" gives "Conta: igreja". A null p0 leaves "Conta: " with a
		/// trailing space and nothing after it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESI_ACCOUNT_label(object p0)
        {
            return string.Format("Conta: {0}", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label()
        {
            return "Entradas de vídeo";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title()
        {
            return "Limpar mensagens";
        }
		
		
		/// <summary>
		/// The argument is inserted mid-sentence, just before the closing full stop. For example,
		/// p0 = "culto.pro" gives "... incorporadas em culto.pro." Any template change must keep
		/// exactly one {0}, since only one argument is passed.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object p0)
        {
            return string.Format("O ProPresenter importou este documento, mas não conseguiu resolver as referências de mídia incorporadas em {0}.", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description()
        {
            return "Selecione o local para importar.";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_ICON_TYPE()
        {
            return "Definir Limpar Tipo de Ícone do Grupo";
        }
		
		
		/// <summary>
		/// The colon is part of the returned label, so code that shows it next to a field should
		/// not add another.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label()
        {
            return "Nome:";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title()
        {
            return "Definir duração da transição";
        }
		
		
		/// <summary>
		/// Enabling and disabling a stroke share this single phrase. The text states the property
		/// name only, not the new on or off value.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED()
        {
            return "Definir traço ativado";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label()
        {
            return "Cadastre-se com o código de desbloqueio";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE()
        {
            return "Definir estilo de sombra";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title()
        {
            return "Espaço em disco criticamente baixo";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title()
        {
            return "Escolher";
        }
		
		
		/// <summary>
		/// The apostrophe in "d'água" is a plain single quote inside a double-quoted C# literal, so
		/// it needs no escape.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title()
        {
            return "Continuar com marcas d'água";
        }
		
		
		/// <summary>
		/// This returns "Nome", the same text as the new-playlist name label below. Each key owns
		/// its literal, so the two can diverge safely.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label()
        {
            return "Nome";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DUPLICATE_PROP_COLLECTION_title()
        {
            return "Duplicar coleção de suportes";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM()
        {
            return "Definir margem inferior";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_RECTANGLE()
        {
            return "Retângulo";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_PATH_CLOSE()
        {
            return "Fechar caminho";
        }
		
		
		/// <summary>
		/// The trailing ellipsis is one character, while the joining-group message uses three full
		/// stops. Code comparing displayed text must use the exact form each key returns.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title()
        {
            return "Transições…";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_FONT()
        {
            return "Definir fonte";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_STAR_OF_BETHLEHEM_name()
        {
            return "Estrela de Belém";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title()
        {
            return "Total";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST()
        {
            return "Último";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR()
        {
            return "Definir cor do traço";
        }
		
		
		/// <summary>
		/// The parenthetical belongs to the label text itself. The method has no parameter, so the
		/// note about the slide background color is shown whether or not a color is set.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_FORMAT_JPEG_label()
        {
            return "JPEG (com cor de fundo do slide)";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title()
        {
            return "Alternar suporte";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_MEDIA_title()
        {
            return "Mídia…";
        }
		
		
		/// <summary>
		/// For example, p0 = "notas.xyz" gives "O ProPresenter não pode importar o seguinte
		/// arquivo: notas.xyz". Several names would have to be joined into one object by the
		/// caller, since only {0} exists.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0)
        {
            return string.Format("O ProPresenter não pode importar o seguinte arquivo: {0}", p0);
        }
		
		
		/// <summary>
		/// The surrounding dashes are part of the literal, so the delete entry reads differently
		/// from ordinary menu titles without any extra formatting.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title()
        {
            return "-- Excluir --";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description()
        {
            return "Quando uma lista de reprodução que você já importou sofre alterações no APlay, ela é marcada na barra lateral. Nada muda até que você atualize a página.";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title()
        {
            return "Não foi possível importar o espaço de trabalho";
        }
		
		
		/// <summary>
		/// The literal contains a carriage-return and line-feed pair right after "Erro do". The
		/// rendered text therefore breaks there, and the next line starts with ": " followed by p0.
		/// For example, p0 = "disco cheio" gives a second line ": disco cheio".
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object p0)
        {
            return string.Format("O ProPresenter não conseguiu salvar sua opção de iniciar com uma nova área de trabalho; portanto, ele será encerrado sem uma. Suas áreas de trabalho permanecem inalteradas. Erro do\r\n: {0}", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SKIP_title()
        {
            return "Ignorar por enquanto";
        }
		
		
		/// <summary>
		/// The middle dot separates the fixed words from the argument. For example, p0 = "12 min"
		/// gives "Sob demanda · 12 min".
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object p0)
        {
            return string.Format("Sob demanda · {0}", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title()
        {
            return "Outro espaço de trabalho com este nome já existe.";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION()
        {
            return "Descrição do conjunto";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title()
        {
            return "Gerenciar áreas de trabalho…";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label()
        {
            return "Nome";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_TOP_CENTER_title()
        {
            return "Da parte superior";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title()
        {
            return "Tamanho";
        }
		
		
		/// <summary>
		/// This method's return line is tab-indented, unlike its neighbours. That has no effect on
		/// the compiled result or on the returned text.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_label()
        {
			return "Refluxo";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label()
        {
            return "Versão não licenciada";
        }
		
		
		/// <summary>
		/// The escaped quotes \" put real double quotes around the argument. For example, p0 =
		/// "Domingo" gives "Domingo" in quotes, followed by " não foi salvo porque esse nome já
		/// existe".
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0)
        {
            return string.Format("\"{0}\" não foi salvo porque esse nome já existe", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title()
        {
            return "Continuar com Local";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message()
        {
            return "Cada apresentação foi exibida na área de trabalho que estava aberta no momento em que chegou, portanto, as apresentações podem estar distribuídas por várias áreas de trabalho. Nenhuma lista de reprodução foi adicionada.";
        }
		
		
		/// <summary>
		/// The trailing "›" is part of the literal, so the skip button carries its arrow-like mark
		/// in this language without any help from the caller.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button()
        {
            return "Ignorar por enquanto ›";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip()
        {
            return "Ajuste o estilo de texto do slide";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RULER_BUTTON_tooltip()
        {
            return "Régua";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label()
        {
            return "Capitalização";
        }
		
		
		/// <summary>
		/// The capital letters in this title are part of the literal. The method does no case
		/// conversion, so the text appears exactly as written.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title()
        {
            return "Nova Saída do Syphon";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural()
        {
            return "Adicionar dispositivos";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title()
        {
            return "Importação do espaço de trabalho concluída";
        }
		
		
		/// <summary>
		/// This returns the plural removal phrase with no count, so removing two guides or twenty
		/// shows the same text.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural()
        {
            return "Remover orientações";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title()
        {
            return "Sem novas notificações.";
        }
		
		
		/// <summary>
		/// The unit letter is added right after the argument with no space. For example, 5 gives
		/// "5s", and 2.5 gives "2,5s" or "2.5s" depending on the current culture's decimal
		/// separator.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0)
        {
            return string.Format("{0}s", p0);
        }
		
		
		/// <summary>
		/// For example, p0 = "C:\\slides" gives "Não foi possível salvar a imagem do slide em
		/// C:\\slides". p0 is not escaped or shortened here.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0)
        {
            return string.Format("Não foi possível salvar a imagem do slide em {0}", p0);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_CUE_name()
        {
            return "Sinal";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder()
        {
            return "Nome do suporte";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NEXT_SLIDE_title()
        {
            return "Próximo Slide";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more()
        {
            return "Saiba mais sobre preços e planos de nuvem…";
        }
		
		
		/// <summary>
		/// Two placeholders take the arguments in order: p0 = 3 and p1 = 2 give "3 Faltam os
		/// arquivos de mídia referenciados · 2 não foi possível transferir os arquivos de mídia".
		/// Swapped arguments swap the counts, and a {2} added to the template would throw
		/// FormatException, since only two arguments are passed.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1)
        {
            return string.Format("{0} Faltam os arquivos de mídia referenciados · {1} não foi possível transferir os arquivos de mídia", p0, p1);
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label()
        {
            return "Canal de saída";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_SEND_BUTTON_title()
        {
            return "Enviar";
        }
		
		
		/// <summary>
		/// This is a yes-or-no question returned as plain text. The three options it lists are
		/// fixed in the wording, not built from the element's actual settings.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info()
        {
            return "Deseja desativar o efeito de fundo, recorte de texto ou preenchimento de mídia para ativar a rolagem de texto?";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_GROUPING_WORD_title()
        {
            return "Por Word";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title()
        {
            return "Áudio";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label()
        {
            return "Ano";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label()
        {
            return "Entrelaçado";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_CUT_OUT()
        {
            return "Definir recorte de texto";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION()
        {
            return "Não autorizado a se comunicar com o servidor MultiTracks.";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PROPS()
        {
            return "Suportes: Todos";
        }
		
		
		/// <summary>
		/// The displayed text is "SDR" while the key names a color standard. Nothing here maps one
		/// to the other; the key alone selects this method.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title()
        {
            return "SDR";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label()
        {
            return "Formato";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_PURCHASE_BIBLES_title()
        {
            return "Comprar Bíblias";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
        {
            return "Retroceder linha do tempo:";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_EDGE_OUTLINE_name()
        {
            return "Contorno de borda";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PRINTING_MESSAGE_label()
        {
            return "Imprimindo Apresentações";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_NOTIFICATION_title()
        {
            return "Solicitação de mensagem";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_COULD_NOT_SEND_message()
        {
            return "Não foi possível enviar o seu relatório de falha. Por favor, consulte o registro para obter informações.";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_label()
        {
            return "Repetição";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_info()
        {
            return "Sair do ProPresenter cancelará o envio dos comentários para a MelvoVio.";
        }
		
		
		/// <summary>
		/// The curly quotes around "issue" are ordinary characters in the literal. Switching them
		/// to straight double quotes would need \" escapes to keep the literal valid.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_INTERNAL_FORM_HEADER_text()
        {
            return "Envie um relatório de bug interno. Use o campo “issue” já existente para adicionar anexos a um ticket aberto.";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_FORCE_CRASH_title()
        {
            return "Forçar falha";
        }
		
		
		/// <summary>
		/// This returns the language name in its own Cyrillic script, not in Portuguese, so a
		/// language list shows it the same way in every translation.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_RUSSIAN()
        {
            return "Русский";
        }
		
		
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_ANGLE_CONTROL_title()
        {
            return "Ângulo";
        }
		
		
		/// <summary>
		/// For example, p0 = 4 gives "Bibliotecas: 4". A null p0 gives "Bibliotecas: " with nothing
		/// after the colon and space.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARIES(object p0)
        {
            return string.Format("Bibliotecas: {0}", p0);
        }
    }
}
