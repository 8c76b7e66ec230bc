/*
 * Supplies Brazilian Portuguese interface text by implementing the translation interface in
 * Pro.Localization, one public Get_ method per key spelled in the method's name. Most methods
 * return a string literal directly, so nothing is loaded, cached or looked up at run time. The
 * methods that take object parameters pass them to string.Format, which fills numbered {n} slots
 * in the literal, formatting each argument with the current culture. The class has no fields and
 * no shared state, so its methods can be called in any order and any number of times with the same
 * result for the same arguments.
 */
namespace Pro.Localization.Translations {
    public partial class Pt_BRProPresenterTranslation : Pro.Localization.IProPresenterTranslation {
        /// <summary>
        /// The GeneratedCode attribute records the tool name and version that produced this method;
        /// analyzers that honour it skip their warnings for the method, and it has no effect on the
        /// returned text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title() {
            // A C# string literal is interned, so every call returns the same string instance;
            // comparing two results with == or with ReferenceEquals both report them equal.
            return "Verificar atualizações";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label() {
            // The © sign is an ordinary character inside the literal, not a placeholder, so the
            // label is returned exactly as written and is five characters long: the sign, a space
            // and the three letters of the word.
            return "© Ano";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button() {
            return "Abrir as configurações de acesso total ao disco";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SAVE_AS_DEFAULT_title() {
            // Capitalization is part of the literal (Padrão is capitalized here while most labels
            // in this class use lower case after the first word), so any change in case has to be
            // made in this string.
            return "Salvar como Padrão";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TWINKLE_name() {
            return "Brilho (";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_IMPORT_ALL_title() {
            return "Importar tudo";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_MOVE() {
            // Undo-action names like this one carry no placeholder, so the same text is returned
            // whether one label or several were moved and whichever label it was.
            return "Mover rótulo";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_ERROR_ALERT_skip() {
            return "Ignorar por enquanto";
        }
        
        /// <summary>
        /// Takes two values and places them around the Portuguese word for "of"; both parameters
        /// are typed object, so numbers, strings or null are all accepted without overloads.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(object p0, object p1) {
            // string.Format calls ToString on each argument: p0 = "12 MB" and p1 = "40 MB" give
            // "12 MB de 40 MB". A null argument becomes an empty string, so (null, "40 MB") yields
            // " de 40 MB". Raw numbers such as 1048576 are printed as digits with no unit or
            // scaling, so callers pass already formatted sizes.
            return string.Format("{0} de {1}", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_CHECK_FOR_UPDATES_label() {
            // The text ends with the single ellipsis character …, not three periods, so it is 24
            // characters long; written with three periods it would be 26, and a comparison against
            // either form fails on the other.
            return "Procurando atualizações…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_IMAGE_PLURAL() {
            return "Imagens";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DELETED_ALERT_title() {
            return "Espaço de trabalho na nuvem excluído";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title() {
            return "Desktop";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_STARTING_label() {
            // This literal uses three separate periods, so it is 12 characters long, while loading
            // texts such as the Bible one below use the single … character; code that matches or
            // measures these strings must allow for both forms.
            return "Iniciando...";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label() {
            return "Entrar";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label() {
            return "Rede";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label() {
            return "Comportamento";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS() {
            // The phrase contains no count or list slot, so it is returned unchanged however many
            // workspace settings are involved.
            return "Algumas configurações do espaço de trabalho";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_MACRO_title() {
            return "Macro";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE() {
            return "Alterar forma";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title() {
            return "Manualmente";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_12() {
            // Several short sentences and a closing ellipsis sit in one literal, so the whole line
            // is returned as a single string rather than assembled from separate keys.
            return "Kerning. Remoção do kerning. Reajuste do kerning…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_LOADING_label() {
            // Ends with the single … character, matching the update-search label above but not the
            // three-period form used for the encoder start label.
            return "Carregando…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_CANCEL_FAILED_message() {
            // The message is two full sentences with their own final periods and no placeholder,
            // so no error code or failure reason from the caller can be inserted through this
            // method.
            return "Não foi possível cancelar o login anterior no APlay. Tente novamente.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_INSERT() {
            // Undo names such as this one are fixed text; the number of screens inserted has no
            // effect on the result.
            return "Inserir tela";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COLLABORATORS_label() {
            return "Colaboradores";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SIGN_UP_title() {
            return "Inscreva-se";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT() {
            // Returns the same words as the video-input condition title further down, but without
            // the trailing colon, so the two keys are not interchangeable.
            return "Entrada de vídeo";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title() {
            // The sentence has no {0} slot, so the colliding preset name cannot appear in this
            // title; any mention of the name has to come from other text.
            return "Já existe uma predefinição com esse nome";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label() {
            return "Dimensionamento";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title() {
            return "Atraso";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_title() {
            return "Imprimir";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title() {
            return "Anterior";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label() {
            // The trailing colon is part of the literal, as in the other MIDI mapping labels in
            // this class; code does not add it.
            return "Limpar logotipo:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title() {
            // Returns a different Portuguese word for background than the scaling title further
            // down (Fundo), so the two settings show different text for the same idea.
            return "Segundo plano";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip() {
            // A full instruction sentence with a final period and no placeholder; the text is the
            // same whatever verse range is shown.
            return "Mostre os números dos versículos sobrescritos no início de cada versículo.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description() {
            // The literal contains an em dash (—) as a plain character and no newline escapes, so
            // it is returned as one line and any wrapping depends on whatever displays it.
            return "Sua assinatura do ProPresenter inclui armazenamento na nuvem. Ao converter sua área de trabalho, ela é transferida para o novo formato e a sincronização é iniciada — os arquivos também permanecem neste dispositivo.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_TAB_tooltip() {
            return "Macros";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert() {
            return "URL inválido";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title() {
            return "Etiquetas";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_APLAY_label() {
            // Uses the phrase lista de reprodução, while the undo name for setting playlists below
            // uses the loanword, so the wording differs between these keys unless one literal is
            // edited.
            return "Lista de reprodução APlay";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LAUNCH_AGENTS_DISABLED_ALERT_info() {
            // Each \" escape puts a literal double-quote character into the string, so the
            // returned text contains the quoted button name with the quotes visible and ends
            // without a final period.
            return "O ProPresenter requer processos em segundo plano para funcionar adequadamente. Em Ajustes do Sistema > Geral > Itens de Início de Sessão, verifique se o botão ao lado de ProPresenter está ativado. Uma vez ativado, clique no botão \"Tentar novamente\"";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title() {
            // Ends with a colon, unlike the media fill type for video input, which returns the
            // same words without it.
            return "Entrada de vídeo:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SHOW_title() {
            return "Mostrar";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title() {
            // The adjective is in the feminine form, agreeing with entrada, the noun used for
            // video input in the related condition title above.
            return "Está inativa";
        }
        
        /// <summary>
        /// Takes one value for the reserved-word slot; because the parameter is typed object, the
        /// call binds string.Format(string, object), so an array passed here is printed through its
        /// ToString, for example System.String[], and not as its elements.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_RESERVED_WORD_message(object p0) {
            // Callers pass a single already-joined string: p0 = "A, B" gives a sentence with
            // "palavras reservadas do sistema: A, B." followed by the request to use another name;
            // a null p0 leaves ": ." with nothing between.
            return string.Format("Um nome de arquivo não pode conter as seguintes palavras reservadas do sistema: {0}. Use outro nome.", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_LIVE_title() {
            // Returns the word without punctuation, while the current audience look title in the
            // main menu returns the same word followed by a colon.
            return "Ativo";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_EXPANDED_value() {
            return "Expandido";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_title() {
            return "Notas de slides";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_QUIT_button() {
            return "Sair do ProPresenter";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_NOT_SUPPORTED_title() {
            return "Não compatível";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_SEND_BACK_title() {
            return "Enviar para trás";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_SLIDE_title() {
            return "Com slide";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_ANNOUNCEMENTS_label() {
            return "Anúncios";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title() {
            return "Vamp";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message() {
            // The message is fixed text with no date slot, so the occurrence's date is not part of
            // the returned sentence.
            return "Alterar a data de término do evento antes desta ocorrência.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_RELOAD_INVALID_DOCUMENT_description() {
            return "O Core retornou um documento de lista de reprodução inválido.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label() {
            return "Último lançamento";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_HARRIS_title() {
            return "Harris";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_SDI_NDI_label() {
            return "SDI e NDI";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title() {
            return "Marcadores de reprodução";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_MOVE() {
            // Plain undo name with no slot, so the same text is returned for any item moved.
            return "Mover suporte";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_STREAM_URL_label() {
            return "URL da transmissão";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder() {
            return "Sem URL";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT() {
            return "Definir formato de hora do marcador de reprodução";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title() {
            // The colon is part of the literal, so the returned text differs from the
            // audience-look live title even though the words match.
            return "Ativo:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_tooltip() {
            return "Solo";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME() {
            return "Nome do marcador";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEND_BLOCKED_hint() {
            // Starts with an introductory word and a comma and ends with a period, so the hint is
            // a complete sentence and needs no punctuation added by the caller.
            return "Primeiro, aprove ou cancele a solicitação da ProIntelligence.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title() {
            return "Premium";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_FAMILY_BUTTON_placeholder() {
            return "Fonte";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_title() {
            return "Atualizando seu espaço de trabalho";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message() {
            return "Não é possível recuperar dados do VelreRel";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CAPTURE_THUMBNAIL_tooltip() {
            return "Capturar miniatura";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GLOW_name() {
            return "Brilho (";
        }
        
        /// <summary>
        /// Builds a button title from two values: a name in slot {0} and a duration in slot {1}
        /// that is immediately followed by the letter s.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_TRANSITION_BUTTON_FORMAT_title(object p0, object p1) {
            // string.Format uses the current culture for numbers, so p0 = "Dissolve" and p1 = 1.5
            // give "Dissolve: 1,5s" under a Brazilian Portuguese culture and "Dissolve: 1.5s"
            // under an invariant one; a null p1 leaves just "s" after the colon and space.
            return string.Format("{0}: {1}s", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_PENDING_status() {
            return "Ainda não terminei";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FAVORITES_label() {
            return "Favoritos";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_RIPPLE_name() {
            return "Ondulação";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD() {
            // Undo name with no slot for the trigger's colour or position; adding one trigger or
            // several returns the same text.
            return "Adicionar acionamento de cor";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label() {
            return "Iniciar linha do tempo:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CREATE_MACRO_COLLECTION_title() {
            // Fixed undo text; the new collection's name is not inserted, since the method takes
            // no argument.
            return "Criar coleção de macros";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_NO_UPDATE_URL_AVAILABLE() {
            return "Nenhuma atualização estava disponível.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_CONTEXTUAL_MENU_ADD_TO_title() {
            return "Adicionar a";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label() {
            // A single literal holds the whole warning, including both the no-undo statement and
            // the effect on other presentations, so the two parts cannot be shown separately
            // through this key.
            return "As edições em grupos globais não podem ser desfeitas e afetarão todas as apresentações que fazem referência a este grupo.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SET() {
            // Uses the loanword playlists, unlike the playlist accessibility label above; the text
            // is returned as written.
            return "Definir playlists";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS() {
            return "Não é possível identificar os acordes de música MultiTracks a serem importados.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help() {
            return "A nuvem requer uma conexão com a internet. Você poderá transferir seu espaço de trabalho para a nuvem assim que estiver conectado novamente.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title() {
            return "PowerPoint como Objetos e Texto";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_BITRATE_label() {
            // The trailing colon is in the literal, so callers append the bitrate value after it
            // rather than inserting it.
            return "Taxa de bits:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_SCALING_BACKGROUND_title() {
            return "Fundo";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_NO_BIBLE_INSTALLED_label() {
            // Words after the first are capitalized in this literal, so it reads as a heading; the
            // case is returned unchanged.
            return "Nenhuma Bíblia Instalada";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DIRECTION_name() {
            return "Direção";
        }
        
        /// <summary>
        /// Takes one value for the channel slot; the method adds no offset, so whatever number the
        /// caller passes is the number shown.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_CHANNEL_title(object p0) {
            // p0 = 3 gives "Canal 3"; p0 = "L" gives "Canal L"; a null p0 gives "Canal " with a
            // trailing space.
            return string.Format("Canal {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_OFF() {
            // A single word under a GLOBAL_ key; any screen that calls this same method shows the
            // same text, so editing it changes every such place at once.
            return "Desligado";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET() {
            return "Alterar alvo de saída alfa";
        }
        
        /// <summary>
        /// Takes one value for a contact slot placed just before the closing period of the
        /// sentence.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text(object p0) {
            // p0 = "x" makes the sentence end "em x."; a null p0 leaves "em ." with a space before
            // the period, since string.Format turns null into an empty string.
            return string.Format("Se o problema persistir, entre em contato com a Contoso Media em {0}.", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title() {
            return "Atualizar canal";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label() {
            // Fixed label; the method returns the same text whether automatic reconnection is on
            // or off.
            return "Reconectar automaticamente";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_TINSEL_name() {
            return "Enfeite de Natal";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_FPS_label() {
            // Returned as the same three capital letters in every language-neutral sense; no
            // translation is applied to this abbreviation here.
            return "FPS";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title() {
            // Ends with the single … character, so the menu title is 11 characters long.
            return "Biblioteca…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title() {
            return "Transmissão de áudio";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_TEXT_TICKER_title() {
            // The literal is a plain label with no slot, so the ticker's own text is never part of
            // the result.
            return "Marcador de texto";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title() {
            // A complete sentence with no count slot, so it is returned whether the folder is
            // empty for any reason.
            return "Esta pasta está vazia";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label() {
            return "Apresentação";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_EDIT_MEDIA_title() {
            return "Editar mídia";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_PLACEHOLDER_text() {
            // This text is returned as-is and is never passed to string.Format or a date
            // formatter, so the letters and the semicolon are shown literally as an input hint.
            return "hh:mm:ss;ff";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD() {
            return "Não foi possível descompactar o download do Resi Encoder.";
        }
        
        /// <summary>
        /// Takes minutes in {0} and seconds in {1}; the method does no arithmetic, so the caller
        /// splits a duration before calling.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1) {
            // p0 = 2 and p1 = 5 give "2 min, 5 seg"; the seconds are not zero-padded, so "05"
            // appears only if the caller passes a padded string. 125 total seconds must be passed
            // as (2, 5), not (0, 125), or the text reads "0 min, 125 seg".
            return string.Format("{0} min, {1} seg", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label() {
            // One complete instruction sentence with no slot, returned unchanged at the first
            // drawing step.
            return "Clique em qualquer lugar para iniciar seu caminho.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN() {
            // Returned in Hangul script rather than Portuguese; the literal is stored and returned
            // like any other C# string, so no conversion is applied.
            return "한국어";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button() {
            return "Workspace de Download";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE() {
            // Fixed undo name; the angle value is not inserted, since the method takes no
            // parameter.
            return "Definir ângulo de sombra";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES() {
            return "Arquivos de mídia";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title() {
            // Fixed menu title with no document name slot.
            return "Verificar o documento agora";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title() {
            return "Legenda de slide";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS() {
            // Fixed undo text; the same string is returned whether the option is being set on or
            // off.
            return "Definir ignorar vídeos em loop";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_AVAILABLE_label() {
            // The exclamation mark is part of the literal, and the sentence carries no version
            // number slot.
            return "Uma nova versão do ProPresenter está disponível!";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_ADD_TIMER_label() {
            // Fixed label with no count, so it reads the same however many timers exist.
            return "Adicionar cronômetro";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE() {
            // Undo name with no slot for the old or new source.
            return "Alterar fonte de mídia";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title() {
            // A single word returned for the license button, independent of which acknowledgment
            // is shown.
            return "Licença";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_WARP_FADE_name() {
            // Transition names in this class are plain literals with no duration or direction
            // argument, so this two-part phrase is returned unchanged on every call.
            return "Desvanecer com distorção";
        }
    }
}
