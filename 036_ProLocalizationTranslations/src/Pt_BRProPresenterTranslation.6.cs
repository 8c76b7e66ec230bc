using Pro.Common;

namespace Pro.Localization.Translations;

/// <summary>Portuguese (Brazil) (pt-BR) implementation of <see cref="IProPresenterTranslation"/> generated from the English base.</summary>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>Notification Center.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_label()
        => "Assim que receber mais notificações, elas serão exibidas aqui.";

    /// <summary>Update Existing Workspace. Error when a new workspace could not be created.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_message()
        => "O ProPresenter não conseguiu criar um novo espaço de trabalho. Seu espaço de trabalho atualizado ainda está aberto, e seu espaço de trabalho anterior não sofreu alterações.";

    /// <summary>Inspector - Info tab. Channel render format label. Pixel format that contains the channel(s) of the provided color format</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_RENDER_FORMAT_label()
        => "Formato";

    /// <summary>Test - effect parameter name. X coordinate of light.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_X_name()
        => "Luz X";

    /// <summary>App Requirements. Info</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_REQUIRES_METAL_info()
        => "A aceleração de metal é necessária para o renderizador do ProPresenter mostrar para as telas.";

    /// <summary>Preferences - Localization.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHINESE_SIMPLIFIED()
        => "简体中文";

    /// <summary>Undo status message. Redo move failed notification. {0} Moved item name. {1} Refused location</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_MOVE_REDO_REFUSED_message(object p0, object p1)
        => string.Format("\"{0}\" não pôde ser movido para \"{1}\".", p0, p1);

    /// <summary>Timecode error message. Title when user enters an invalid character for a timecode</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_ERROR_INVALID_CHARACTERS_title()
        => "Os valores de tempo podem conter apenas números e separadores (.,:;).";

    /// <summary>Source button - Title when no source is selected. Source button should be wide enough for this message.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_SOURCE_BUTTON_NO_SELECTION_title()
        => "Nenhuma tela selecionada";

    /// <summary>QuickSearch - MultiTracks Play status popover text (enabled). Message indicating that automation is available</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_ENABLED_tooltip()
        => "Automação disponível.";

    /// <summary>Export to ProDisplay - Subtitle Slides -- Display information about a subtitle track and number of slides. {0} - Name of the track {1} - Number of slides in the track</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_SLIDES_label(object p0, object p1)
        => string.Format("{0} · {1} slides", p0, p1);

    /// <summary>Preferences - Localization.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_PORTUGUESE_BRAZIL()
        => "Português (Brasil)";

    /// <summary>Undo. Noun. "Remove Media Rendering Effect" in Audience Look settings</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REMOVE()
        => "Remover efeito";

    /// <summary>Line fill mask enabled.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_ENABLED()
        => "Ativar máscara de preenchimento de linha";

    /// <summary>EditorTextLinkPlaylistItem. Title used when inserting text link to the playlist item in Classic Editor. Template: "Name of the item". This is the part that simulates `@` in this phrase.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_PLACEHOLDER_title()
        => "Nome do item da playlist";

    /// <summary>Inpuut Preferences - Undo. Add input. Undo status message for addition of new input</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUT_action_title()
        => "Adicionar entrada";

    /// <summary>Inspector - Properties tab - Scale Alignment. Anchor point horizontally centered, and vertically aligned to the top edge of the content bounds.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_TOP_CENTER_title()
        => "Canto superior central";

    /// <summary>Empty title for documents.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_HISTORY_UNTITLED_title()
        => "Sem título";

    /// <summary>Test - effect parameter name. X coordinate of the center.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CENTER_X_name()
        => "Centro X";

    /// <summary>Stage layouts.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_STAGE_LAYOUTS()
        => "Disposições dos palcos: Todas";

    /// <summary>Direction from the middle to the left.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_MIDDLE_LEFT_title()
        => "Da esquerda";

    /// <summary>Media Management - Copy Media - Resume button title. "Resume" previously paused process.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_RESUME_title()
        => "Retomar Gerenciador de Mídia";

    /// <summary>Appears on the button in the dialog that allows adding all the HLS stream media files to the Audio Bin</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_HLS_STREAM_ADD_TO_AUDIO_BIN_button()
        => "Adicionar à pasta de áudio";

    /// <summary>Clear auto.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_title()
        => "Limpar auto";

    /// <summary>Define Presentation Prop Action. Noun. "Set Prop" in Action slide inspector. Undo status message for changing the prop action.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_PROP()
        => "Definir ação de suporte";

    /// <summary>Undo. Sets the stop alert of a capture action.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_STOP_SHOW_ALERT()
        => "Definir alerta de exibição de parada da captura";

    /// <summary>Notification Center button. Tool tip to open the notifications.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_toolTip()
        => "Mostrar notificações";

    /// <summary>Control Deck - Tooltip for the APlay playlist refresh button.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_REFRESH_BUTTON_tooltip()
        => "Atualizar do APlay";

    /// <summary>Export completed with missing documents warning. {0} Name of the exported workspace</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_format(object p0)
        => string.Format("{0} não foi possível incluir esses documentos, por isso eles não constam no resultado:", p0);

    /// <summary>Options. Import PowerPoint file. Import each slide as a separate JPEG image.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_SLIDES_AS_IMAGES_title()
        => "Importar todos os slides como imagens JPEG";

    /// <summary>Text link timecode subject. Probably use the same in other language that's used in ProPresenter.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_TIMECODE_TEXT_title()
        => "Timecode";

    /// <summary>Media Behavior - Cloud Storage - Unlinked Media - cleanup list - description text.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_CLOUD_description()
        => "Remove deste computador os arquivos de mídia que não são utilizados em nenhuma apresentação, lista de reprodução, tema, adereço, macro ou máscara, a fim de liberar espaço. Os arquivos de mídia permanecem na nuvem e em seus outros computadores, e serão baixados novamente caso você precise utilizá-los.";

    /// <summary>EditorTextLinkPlaylist.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_title()
        => "Playlist";

    /// <summary>Main Menu - Help - Revert All Preferences ({0}). Revert back to the settings last backed up on a particular date.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_FROM_DATE_title(object p0)
        => string.Format("Restaurar configurações do backup em {0}", p0);

    /// <summary>Title of the alert. It appears when the user provides an empty name for a new Syphon output.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_EMPTY_NAME_ALERT_title()
        => "Forneça um nome exclusivo para esta saída.";

    /// <summary>Media Behavior Workspace. Display string for a media being cloud-only on that Workspace</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_CLOUD_ONLY()
        => "A mídia está disponível apenas na nuvem";

    /// <summary>Set Background Color.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_SET_BACKGROUND_COLOR()
        => "Editar cor de fundo da tela";

    /// <summary>Trigger Audio label. Assign a MIDI Note to trigger audio.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_AUDIO_label()
        => "Acionar áudio:";

    /// <summary>Settings - Inputs - Video Evaluation - Preview Status - Device no signal. Video input device doesn't have any signal.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_PREVIEW_STATUS_DEVICE_NO_SIGNAL_title()
        => "Sem sinal";

    /// <summary>Video countdown has finished.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_FINISHED_title()
        => "Terminou";

    /// <summary>Undo. Noun. Used instead of "Set slide target" in the "Actions" tab of action slide's Inspector, when a single type of action is selected</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SLIDE_TARGET()
        => "Definir alvo de slide";

    /// <summary>Generic. Description of button dismissing alert or similar.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DISMISS()
        => "Descartar";

    /// <summary>Install something. Button to allow user to install previous version of ProPresenter from confirmation-to-downgrade dialog.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_INSTALL_PREVIOUS_VERSION_title()
        => "Baixar versão anterior";

    /// <summary>Full Screen Test Patterns - Button Screen label</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_SCREEN_label()
        => "Tela";

    /// <summary>Migration could not import older files.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_IMPORT_FAILED_ERROR_description()
        => "Não foi possível migrar a instalação anterior. Seus arquivos não foram alterados.";

    /// <summary>Alert message of unable to install plugin for AirCast dependency.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_PLUGIN_message()
        => "Ocorreu um erro ao baixar o plugin AirCast";

    /// <summary>Clear audio output label.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_AUDIO_label()
        => "Áudio:";

    /// <summary>Presentation tab in inspector.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_PRESENTATION_label()
        => "Apresentação";

    /// <summary>Button to open system video settings - title</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_SETUP_BUTTON_title()
        => "Configuração de entrada de vídeo…";

    /// <summary>Undo. Verb. "Set Labels Master" in Presentation tab of Inspector</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LABEL_MASTER()
        => "Definir rótulo mestre";

    /// <summary>Alert description to applying new recurrence rule to series</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_description()
        => "Isso alterará todas as ocorrências futuras do evento. Tem certeza de que deseja continuar?";

    /// <summary>Text link system clock subject. Probably use the same in other language that's used in ProPresenter.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SYSTEM_CLOCK_title()
        => "Relógio do sistema";

    /// <summary>Direction from the top right.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_TOP_RIGHT_title()
        => "Da parte superior direita";

    /// <summary>EditorToolbarTabShapeTitle. Editor's shape tab title.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SHAPE_label()
        => "Formas";

    /// <summary>Recording window -- Alert for low space -- Button to stop backup and keep recording. Note that this does not stop the recording itself.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BACKUP_BUTTON_title()
        => "Parar de salvar cópia local";

    /// <summary>Alert title describing that the smart playlist folder can not be opened</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_title()
        => "Pasta da lista de reprodução inteligente não encontrada";

    /// <summary>ProMessages. Text link preview about time not being displayed yet.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_TIME_title()
        => "Sem tempo";

    /// <summary>Menu option to enable "Overlay Mode" mode for a text element</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ADD_TEXT_OVERLAY_MODE_title()
        => "Adicionar texto em modo de sobreposição";

    /// <summary>Button title for export to ProDisplay</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_CONFIRM_BUTTON_title()
        => "Confirmar";

    /// <summary>Door Wipe transition name.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DOOR_WIPE_name()
        => "Efeito porta";

    /// <summary>Defines single mode for prop group. Undo status message for changing a group's singlemode</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_SINGLEMODE()
        => "Definir modo único de grupo de suportes";

    /// <summary>Toolbar - Easy View - Alert</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_TRUNCATE_label()
        => "Truncado";

    /// <summary>EditorToolbarTabMediaTitle. Editor's media tab title.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MEDIA_label()
        => "Mídia";

    /// <summary>Generic, but only included in VelreRel Integration popup.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_BAD_DATA_message()
        => "Não é possível processar dados recebidos do VelreRel";

    /// <summary>Height label.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_HEIGHT()
        => "Altura";

    /// <summary>Go To Beginning of Control Deck label.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_description()
        => "Pula os controles de vídeo para o início";

    /// <summary>Media Behavior - Status - Finished Downloading. Disambiguate as necessary for each language.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADED_title()
        => "Baixado";

    /// <summary>Main menu add shape. Name shared by the whole array of "Insert Shape" menu options such as "Oval" and "Oval With Arrow". This word must be a generic noun that describes everything the array element shapes are based on. It should also be capitalized the way a proper noun is in this language.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_SHAPE_title()
        => "Forma";

    /// <summary>Warning after successful import from a legacy version.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_message()
        => "O espaço de trabalho foi importado, mas alguns itens não puderam ser importados:";

    /// <summary>Main Menu - Editor Text Baseline. Set to the default document-specific baseline that was set during "New Document" or an importer processing the file.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_DEFAULT_title()
        => "Padrão";

    /// <summary>Editor MultiTracks - LicensedDifferentCustomer. Info from the Editor properties MT panel about the status of THE CURRENT mix being from a different domain ACCount. </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_info()
        => "Para continuar, a autorização do MultiTracks é necessária. Esta ação pode custar um crédito da cota da assinatura.";

    /// <summary>Shape - IsoscelesTriangle.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHAPE_ISOSCELES_TRIANGLE()
        => "Triângulo";

    /// <summary>View. Used in menu bar.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_MENU_title()
        => "Visualizar";

    /// <summary>Start Speaking on elements with text-to-speech</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPEECH_START_SPEAKING_title()
        => "Comece a falar";

    /// <summary>Error message for creating directory. {0} directory path</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_CREATE_DIRECTORY_info(object p0)
        => string.Format("Não foi possível criar um diretório em {0}", p0);

    /// <summary>Placeholder for custom device micro menu title</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_title()
        => "Placeholder";

    /// <summary>Custom output device resolution right hand side label</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_RESOLUTION_label()
        => "Resolução:";

    /// <summary>Presentation for Bible Passage could not be saved</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SAVE_PRESENTATION_ERROR_description()
        => "Não foi possível salvar a apresentação da Bíblia";

    /// <summary>Custom option to clear a timer.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_CUSTOM_title()
        => "Personalizado…";

    /// <summary>Undo. Set shadow type. Menu item's undo status updater.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_TYPE()
        => "Definir tipo de sombra";

    /// <summary>Keep Local media behavior</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_KEEP_LOCAL_title()
        => "Disponível na região";

    /// <summary>Descriptive messaging when there are no APlay playlists available.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_EMPTY_message()
        => "As listas de reprodução criadas no APlay Service Builder aparecem aqui.";

    /// <summary>Control Deck - Clear All label.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_ALL_label()
        => "Tudo:";

    /// <summary>Undo status for adding a new group.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_ADD()
        => "Adicionar grupo";

    /// <summary>EditorToolbarPlaybackMarkerObject Button long press. tooltip. Verb.
    ///Creates a playback marker around the selected elements.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_PLAYBACK_MARKER_OBJECT_tooltip()
        => "Inserir objeto marcador de reprodução";

    /// <summary>Control Deck - Pause label.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label()
        => "Pausar:";

    /// <summary>Trigger Media label. Assign a MIDI Note to trigger media in Media Bin.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MEDIA_label()
        => "Acionar mídia:";

    /// <summary>Undo. Noun. Undo status message for replacing a group of prop objects with corresponding versions of the same objects ("Replace" in Inspector)</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REPLACE()
        => "Substituir sinal";

    /// <summary>Cue inspector - Unusable assignments</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INVALID_ACTIONS_title()
        => "Esta sugestão contém ações inválidas";

    /// <summary>Button label in the Media Import dialog</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_KEEP_BOTH_button()
        => "Mantenha os dois";

    /// <summary>Settings - Media - Cleanup - Unavailable Message</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNAVAILABLE_message()
        => "A limpeza de arquivos de mídia ainda não está disponível para este espaço de trabalho.";

    /// <summary>Update Existing Workspace. Free recovery description after start-fresh could not remove the cancelled target workspace — and their original workspace wasn't changed.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_message()
        => "Agora você está em uma nova área de trabalho em branco, mas não foi possível remover a área de trabalho parcialmente atualizada. Você pode excluí-la em “Gerenciar áreas de trabalho”. Sua área de trabalho anterior não sofreu alterações.";

    /// <summary>Undo. Undo for change of chord pro notation.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_NOTATION()
        => "Definir notação dos acordes";

    /// <summary>Window title.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_LIVE_WINDOW_title()
        => "VelreRel Ativo";

    /// <summary>Register to learn in advance for Text button title</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_SIGN_UP_BUTTON_title()
        => "Inscreva-se para acesso antecipado";

    /// <summary>Registration when there is a change in account by another domain</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_DOWNGRADED_message()
        => "A Seat teve sua classificação rebaixada";

    /// <summary>Unified Onboarding Picker - Modified Now. Header indicating recently modified content.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_NOW()
        => "Modificado há pouco";

    /// <summary>Logo picker menu option</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_LOGO_NONE_title()
        => "Nenhum";

    /// <summary>Undo. Undo for change of the text alignment setting of a canvas element.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_LEFT()
        => "Alinhamento à esquerda";

    /// <summary>Export to ProDisplay - Export Selected Document(s).</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_EXPORT_BUTTON_title()
        => "Exportar";

    /// <summary>Header for the issue resolver column describing the fonts that can be selected as an alternative font</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_FONT_RESOLUTION()
        => "Substituir por";

    /// <summary>Import progress label. Multiple objects. {0} One element's verb.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_IMPORTING_label(object p0)
        => string.Format("Importando {0}", p0);

    /// <summary>Timed Interval. Auto resume after 24 hours.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_TWENTY_FOUR_HOURS_title()
        => "Para 24 horas";

    /// <summary>No presets available to capture of chosen type.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NO_CAPTURE_PRESETS_title()
        => "Sem predefinições";

    /// <summary>Settings - Audio - Inspector - Device option group list title</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_INSPECTOR_DEVICE_title()
        => "Dispositivo";

    /// <summary>Undo. Toggle manually scrolling text. Status message for text scrolling element's undo stack.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_SCROLL_TEXT()
        => "Definir se o texto deve rolar";

    /// <summary>Alert message for updating themes</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_ALERT_OPERATION_FAILED_message()
        => "Alguns temas não puderam ser atualizados.";

    /// <summary>Undo Set Scroll Rate. Status message for scroll rate change of a slide's document content.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_SCROLL_RATE()
        => "Definir velocidade de rolagem";

    /// <summary>Inpuut Preferences - Undo. Add input. Undo status message for addition of new presetted input</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_INSERT()
        => "Inserir predefinição";

    /// <summary>Undo. Status message for setting the auto advance source of a text data link.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_SOURCE()
        => "Definir fonte do avanço automático";

    /// <summary>Clear Groups - audio layer.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_AUDIO_LAYER_title()
        => "Música";

    /// <summary>API title popular category for content</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_PLAYLIST_POPULAR_title()
        => "Popular";

    /// <summary>Options menu option. Apply custom "Expand" value of value of text element that produces largest height with given width.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EXPAND_FIT_TEXT_title()
        => "Expandir para ajustar o texto";

    /// <summary>Label for the start portion of the timing picker</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_label()
        => "Início";

    /// <summary>Import Preferences - Media - Background Layer. Header for a media import layer about images and videos that fill the total background of a workspace that they are imported into when using "ProPresenter Workspace" preset.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_BACKGROUND_title()
        => "Segundo plano";

    /// <summary>Editor - Presentation - Text Inspector Text Fill - Cut Out. Header for text fill setting controlling whether the text characters are removed from the fill.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_CUT_OUT_title()
        => "Recorte de texto";

    /// <summary>Settings - Delay subheader</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_DELAY_title()
        => "Atraso";

    /// <summary>Timer is running</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_RUNNING_title()
        => "Está sendo executado";

    /// <summary>Messages - Add button tooltip.</summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_ADD_BUTTON_tooltip()
        => "Adicionar mensagem";
}
