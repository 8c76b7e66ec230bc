/*
 * Supplies Brazilian Portuguese user interface text, one public method per text key, for a class
 * that implements the translation interface named in its declaration. No method reads instance
 * state, so the same call always returns the same text, whatever the call order or timing. Six
 * methods take object parameters and build their result with string.Format, filling numbered
 * placeholders with the arguments. Every other method returns its literal unchanged. The returned
 * string, with its punctuation, quotes and line breaks, is exactly the text the caller receives.
 */
using System.Collections.Immutable;
using Pro.Common;

namespace Pro.Localization.Translations
{
    /// <summary>
    /// Translate <see cref ="ProPresenter"/> to <see cref="Locale.Pt_BR"/>.
    /// </summary>
    public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
    {

		/// <summary>
		/// The GeneratedCode attribute records the generator name and version as metadata only and
		/// does not change what the method returns. Every method in this file carries the same
		/// attribute.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_SCREEN_LOOKS_title()
		{
			// Because a string literal is returned, each call hands back the same interned string
			// instance rather than a new object.
			return "Aparência";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label()
		{
			return "No ponto";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GRAPHIC_FILL_VIDEO_INPUT_title()
		{
			return "Entrada de vídeo";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title()
		{
			return "Selecionar playlist de mídia";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info()
		{
			// The closing question is part of the same literal. Whatever answer choices go with it
			// are not produced by this method.
			return "Esta tecla de atalho está em conflito com a tecla de atalho de outro sinal. Deseja substituir a atribuição da tecla de atalho?";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_ALIGN_BOTTOM_title()
		{
			return "Alinhamento inferior";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_NOT_SHARED_label(object p0)
		{
			// Because p0 is typed object, the string.Format(string, object) overload is bound, and
			// {0} becomes p0's ToString text. For p0 = 3 the result is "Fontes não compartilhadas:
			// 3". A null p0 leaves nothing after the colon and space. An array passed as p0 is not
			// spread across placeholders; it prints through its own ToString.
			return string.Format("Fontes não compartilhadas: {0}", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description()
		{
			// The curly quotation marks are ordinary characters in the literal and need no
			// escaping. Only straight double quotes must be escaped inside a C# string like this
			// one.
			return "O currículo “The Amazing”, pelo qual sua igreja já paga, agora pode ser importado diretamente para o ProPresenter. Conecte sua conta do APlay, escolha uma lista de reprodução e importe-a pronta para uso, com streaming de vídeo e áudio e os elementos gráficos salvos no seu computador.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_DOWNGRADE_ALERT_message()
		{
			return "A instalação de uma versão anterior pode resultar na perda de dados. Quer mesmo continuar?";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message()
		{
			return "Tudo foi atualizado corretamente e seu espaço de trabalho está pronto para ser aberto.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title()
		{
			// The same text "Playlist" is also returned for the library outline header key.
			// Because each key has its own method, either one can be reworded without affecting
			// the other.
			return "Playlist";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title()
		{
			return "Novo resultado de placeholder";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title()
		{
			// The whole label is a single character, far shorter than the neighbouring titles. It
			// is returned as written, with no expansion.
			return "S";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_TRIGGER_LAYER_FILL_title()
		{
			return "Preencher";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title()
		{
			// "Nenhum" here is masculine, while the timecode state text uses the feminine
			// "Nenhuma". The word agrees with the noun behind each key, so keys that look alike
			// are not interchangeable.
			return "Nenhum";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_720P3010_title()
		{
			// Resolution, frame rate and bit rate are kept as technical tokens, and the unit
			// "Mbps" is the same in both languages.
			return "720p30 (10 Mbps)";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_OFFER_BETA_UPDATES_info()
		{
			// Each \r\n is a carriage return plus line feed, so the two pairs leave one blank line
			// between the paragraphs. The settings path at the end uses a plain greater-than sign
			// as its separator.
			return "Você está executando uma versão beta, mas a opção “Atualizações Beta” está desativada; por isso, o ProPresenter não avisará quando a próxima versão beta estiver pronta. Ative essa opção e você será notificado assim que ela estiver disponível.\r\n\r\nVocê pode alterar essa configuração a qualquer momento em Configurações > Atualizações.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL()
		{
			// Methods whose names start with Get_UNDO_ return only the action phrase. Any
			// surrounding wording the caller shows is not added by these methods.
			return "Definir preenchimento de mídia";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label()
		{
			return "Importar biblioteca";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt()
		{
			return "Nome da rede";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BLEND_GRID_TEST_PATTERN_title()
		{
			return "Grade de mesclagem";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_PROPS_label()
		{
			return "Suportes";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title()
		{
			return "Nenhuma entrada configurada";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label()
		{
			// The trailing colon belongs to the returned text, so a caller placing this label
			// before a field should not append another one.
			return "Mesclagem:";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_CLOUD_title()
		{
			return "Nuvem";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title()
		{
			return "Preenchimento automático";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_NOT_SUBMITTED_label()
		{
			return "Comentário não enviado. Por favor, corrija os erros.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_WINDOW_LIBRARY_title()
		{
			return "Biblioteca";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_RALVAVIA_SET_AUTHOR()
		{
			return "Definir autor";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message()
		{
			return "Para utilizar a transmissão via RTMP ou HLS, é necessário instalar o codec H.264 ou H.265. Caso tenha dificuldades para instalar o codec, entre em contato com o Suporte.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title()
		{
			return "SDI e NDI";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_CLEAR_label()
		{
			return "Limpar";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_CALENDAR_MENU_title()
		{
			return "Calendário";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message()
		{
			// The method only supplies the message. Checking whether a file name ends in a space
			// or period is not done here.
			return "Um nome de arquivo não pode terminar em um espaço ou ponto.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE()
		{
			return "Definir tipo de texto da captura";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0)
		{
			// The escaped \" sequences put straight double quotes around the inserted value. For
			// example, p0 = "Ctrl+Alt" gives: Os modificadores "Ctrl+Alt" são reservados para
			// substitutos.
			return string.Format("Os modificadores \"{0}\" são reservados para substitutos", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
		{
			return "Baixar versão anterior";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message()
		{
			// This literal is returned without string.Format, so braces could appear in it as they
			// are. In the six formatted strings, a literal brace would have to be doubled to avoid
			// a FormatException.
			return "Após a conversão para a nuvem, os arquivos não gerenciados são copiados para o espaço de trabalho como arquivos gerenciados, de modo que não se perdem caso o caminho do arquivo original seja alterado. Mantenha os arquivos originais em seus locais até que a cópia seja concluída; qualquer arquivo que não puder ser copiado será listado junto aos arquivos que não puderam ser transferidos. Isso pode afetar o nível de armazenamento na nuvem necessário — nesse caso, faremos a atualização automática para o plano adequado. Sempre enviamos um aviso prévio antes da cobrança.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label()
		{
			return "Ação";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title()
		{
			return "Fundo";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_11()
		{
			// This text ends with the single ellipsis character, while other strings here end with
			// three periods. Callers get whichever form is written.
			return "Subornando a lixeira da mídia com café…";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_REPLACE()
		{
			return "Substituir efeito";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message()
		{
			return "Não foi possível importar o espaço de trabalho legado. A pasta de origem não foi alterada.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1)
		{
			// p0 fills the first parenthesised target and p1 the second, giving
			// bracket-and-parenthesis link markup. For p0 = "a" and p1 = "b", the text ends
			// "[política de privacidade](a) e [termos de serviço](b)." Swapping the arguments
			// swaps the targets. The rest of the literal has no braces, so formatting does not
			// throw.
			return string.Format("A Fabrikam Studios pode usar os dados do usuário e do sistema para entender seus comentários e melhorar nossos serviços, sujeito à nossa [política de privacidade]({0}) e [termos de serviço]({1}).", p0, p1);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_STOP_CHECK_title()
		{
			return "Parar verificação";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_BITRATE_MBPS_label()
		{
			return "Mbps";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND()
		{
			return "Codificador Resi não encontrado";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title()
		{
			return "Visualizar texto...";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0)
		{
			// p0 is inserted after "em: ". A null p0 leaves that position empty. Adding a {1}
			// placeholder without a second argument would throw FormatException when the method is
			// called.
			return string.Format("Não foi possível salvar o elemento do slide de imagem em: {0}", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title()
		{
			return "Itálico";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_MOVE_plural()
		{
			// The method takes no count, so choosing between singular and plural wording is left
			// to the caller.
			return "Mover sinais";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_title()
		{
			return "Adesivos";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title()
		{
			return "Validando as configurações do codificador...";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT()
		{
			return "Definir formato de contagem regressiva de áudio";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title()
		{
			// This text uses the single ellipsis character, while the preview title a few keys
			// earlier uses three periods. Both are returned exactly as stored.
			return "Tamanho personalizado…";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title()
		{
			return "Alteração de evento repetido";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIGITAL_PIXELS_name()
		{
			return "Pixels digitais";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label()
		{
			return "Falha na importação";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button()
		{
			return "Sair";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_PRESENTATION_label()
		{
			return "Apresentação";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_SLIDE_label()
		{
			return "Slide";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title()
		{
			return "Novo slide";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural()
		{
			return "Remover ações do marcador";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title()
		{
			return "Saturação";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label()
		{
			return "Somente Art-Net 3";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info()
		{
			return "O PowerPoint é necessário para importar documentos do PowerPoint";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name()
		{
			return "ProPresenter";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD()
		{
			return "Adicionar arranjo";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description()
		{
			return "É necessária uma conexão de rede para converter um espaço de trabalho para a nuvem.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title()
		{
			return "Palavra falada";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title()
		{
			return "Playlist";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name()
		{
			return "Modelos de playlists";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title()
		{
			return "Não é possível migrar para a nuvem";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR()
		{
			return "Ativar cor de fundo da tela";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label()
		{
			return "Adicionar entrada de vídeo";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_TEXT_ANIMATIONS_label()
		{
			return "Animações de texto";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title()
		{
			// The method takes no parameter, so the same fixed word is returned wherever this
			// duration-type title is used.
			return "Vez";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS()
		{
			return "Definir extensões de gradiente de texto para limites de elemento";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message()
		{
			return "Atualizando o espaço de trabalho";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT()
		{
			return "Preservar formato de notas";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title()
		{
			return "Importar objetos de texto como elementos de slide do ProPresenter";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SET_MACRO_ICON_title()
		{
			return "Alterar ícone de macro";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title()
		{
			return "Mostrar guias de borda de objeto";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title()
		{
			return "Tempo do marcador de reprodução";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message()
		{
			return "O código de ativação expirou";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_POPUP_DEVICE_label()
		{
			return "Dispositivo";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label()
		{
			return "Nenhum arquivo selecionado";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description()
		{
			// The 1-255 range appears only in the text. This method neither takes nor checks an
			// index.
			return "Iniciar um cronômetro no índice 1-255";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title()
		{
			return "Discordo";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title()
		{
			return "Baixar conteúdo de amostra";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label()
		{
			// As with the blend label, the colon is part of the text, so the caller should not add
			// its own.
			return "Taxa de bits de vídeo:";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message()
		{
			// The pronoun in "transferi-lo" refers back to the masculine noun "espaço de trabalho"
			// in the same literal. Rewording that noun may require changing the pronoun too.
			return "Você precisa fazer login com uma assinatura ativa para transferi-lo para a nuvem. Seu espaço de trabalho atualizado está pronto para uso, e você pode transferi-lo para a nuvem a qualquer momento.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label()
		{
			return "Identificar telas";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_title()
		{
			return "Importar";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title()
		{
			return "Visualizar";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message()
		{
			return "Erro interno";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_ALIGN_title()
		{
			return "Alinhar";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_STAGE_title()
		{
			return "Palco";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MASK_INSPECTOR_NAME_placeholder()
		{
			return "Nome da Máscara";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle()
		{
			return "Escolha o que este computador fará com os arquivos de mídia desta área de trabalho depois que eles estiverem na nuvem. As miniaturas sempre permanecem neste computador.";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title()
		{
			return "Padrões de teste...";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_FILL_TYPE()
		{
			return "Definir o tipo de link de preenchimento";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip()
		{
			return "Inverter horizontalmente";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title()
		{
			return "Editar slide";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title()
		{
			return "Centro";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1)
		{
			// {0} takes p0 and {1} takes p1. For example, ("Modelo A", "12 slides") returns
			// "Aplicando Modelo A em 12 slides". Numeric arguments are formatted with the current
			// culture, so 1.5 becomes "1,5" under pt-BR.
			return string.Format("Aplicando {0} em {1}", p0, p1);
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_ALIGN_RIGHT_title()
		{
			return "Alinhamento à direita";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE()
		{
			return "Alterar taxa de atualização";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title()
		{
			return "Definir para o quadro atual";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title()
		{
			return "Instalar plugin";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title()
		{
			return "Daqui a um ano";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT()
		{
			return "Alterar saída alfa";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_SNOW_name()
		{
			return "Neve";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name()
		{
			return "Posição da luz";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
		{
			return "Criando um novo espaço de trabalho…";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
		{
			// "Limpar" is also returned for the transitions clear label. The two keys share
			// wording but stay separate methods, so changing one leaves the other alone.
			return "Limpar";
		}

		[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
		{
			return string.Format("{0} são endereços IP inválidos. Insira endereços IP válidos.", p0);
		}

	}
}
