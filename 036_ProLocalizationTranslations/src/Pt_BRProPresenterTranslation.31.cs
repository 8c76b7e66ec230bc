#nullable enable
//--------------------------- Generated file ---------------------------//

using System;
using System.CodeDom.Compiler;

#pragma warning disable CS9113, CS9107, CS9324

namespace Pro.Localization.Translations;

/// <inheritdoc cref="IProPresenterTranslation"/>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    #region Public Methods

    /// <summary>
    /// Smart playlists will be converted to regular playlists, and any unmanaged media files will become managed when converting to the cloud.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title() => "As listas de reprodução inteligentes serão convertidas em listas de reprodução padrão, e qualquer arquivo multimídia não gerenciado passará a ser gerenciado no momento da conversão para a nuvem.";

    /// <summary>
    /// System defaults
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT() => "Padrões do sistema";

    /// <summary>
    /// Search playlists
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder() => "Pesquisar listas de reprodução";

    /// <summary>
    /// MIDI Map
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title() => "Mapa MIDI";

    /// <summary>
    /// This only takes a moment—your new space will be ready shortly.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle() => "Isso leva apenas um instante — seu novo espaço de trabalho estará pronto em breve.";

    /// <summary>
    /// Move to
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title() => "Mover para";

    /// <summary>
    /// External
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label() => "Externa";

    /// <summary>
    /// Hardware Flow Control
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label() => "Controle de fluxo de hardware";

    /// <summary>
    /// Light Y
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_Y_name() => "Luz Y";

    /// <summary>
    /// This item isn't available on APlay
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_UNAVAILABLE_title() => "Este item não está disponível na APlay";

    /// <summary>
    /// The export was stopped before it could finish. Anything that has already been sent to ProDisplay is still there.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message() => "A exportação foi interrompida antes de ser concluída. Tudo o que já foi enviado para o ProDisplay ainda está lá.";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message(object p0) => string.Format("Não conseguimos concluir o envio das apresentações do {0} para o ProDisplay. As que já foram enviadas continuam lá.", p0);

    /// <summary>
    /// Click to cancel download
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title() => "Clique para cancelar o download";

    /// <summary>
    /// No size
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title() => "Nenhum tamanho";

    /// <summary>
    /// Audio
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO() => "Áudio";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info(object p0) => string.Format("Uma nova transmissão Resi foi iniciada pelo Resi. Ela começará automaticamente em {0} segundos.\r\n\r\nVocê ainda pode interagir com o ProPresenter enquanto esta mensagem é exibida.", p0);

    /// <summary>
    /// Single Prop Mode
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_SINGLE_PROP_MODE_BUTTON_tooltip() => "Modo de suporte único";

    /// <summary>
    /// Go to Start
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_0_tooltip() => "Ir para o começo";

    /// <summary>
    /// Show Verse Numbers
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title() => "Mostrar números do versículo";

    /// <summary>
    /// Set Ticker Playrate
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE() => "Definir taxa de reprodução da barra de texto";

    /// <summary>
    /// Replace Events
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REPLACE_plural() => "Substituir eventos";

    /// <summary>
    /// Applies only to this computer. You can change this setting later in Workspace Settings.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_FOOTER_description() => "Aplica-se apenas a este computador. Você pode alterar essa configuração posteriormente nas Configurações do Workspace.";

    /// <summary>
    /// Opening Workspace
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LOADING_PROGRESS_title() => "Abrindo o Espaço de Trabalho";

    /// <summary>
    /// Set Font Size
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT_SIZE() => "Definir tamanho da fonte";

    /// <summary>
    /// Replace Effects
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REPLACE_plural() => "Substituir efeitos";

    /// <summary>
    /// This playlist is no longer on APlay
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title() => "Essa lista de reprodução não está mais no APlay";

    /// <summary>
    /// Reflow the selected presentation
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_toolTip() => "Faça o refluxo da apresentação selecionada";

    /// <summary>
    /// Stroke
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label() => "Traço";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(object p0) => string.Format("Canal Pro {0}", p0);

    /// <summary>
    /// Set Countdown Timer Text
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT() => "Definir texto do cronômetro de contagem regressiva";

    /// <summary>
    /// Position
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label() => "Posição";

    /// <summary>
    /// Select an output device…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title() => "Selecione um dispositivo de saída…";

    /// <summary>
    /// Save
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SAVE() => "Salvar";

    /// <summary>
    /// Set Text Scrolling
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED() => "Definir texto de rolagem";

    /// <summary>
    /// Show grid
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label() => "Exibir grade";

    /// <summary>
    /// Download from ProContent
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip() => "Baixar do ProContent";

    /// <summary>
    /// Additional audience and stage screens can be configured in the Screen Configuration window.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation() => "Telas adicionais de público e palco podem ser configuradas na janela \"Configuração de tela\".";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message(object p0) => string.Format("O token expirou. {0}", p0);

    /// <summary>
    /// Clear Audio
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip() => "Limpar áudio";

    /// <summary>
    /// The Resi server was not available.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE() => "O servidor Resi não estava disponível.";

    /// <summary>
    /// Download
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_HEADER_label() => "Baixar";

    /// <summary>
    /// Unknown Error
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_GENERIC_ERROR_title() => "Erro desconhecido";

    /// <summary>
    /// Screen Configuration
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title() => "Configuração de tela";

    /// <summary>
    /// Set Video Input Device
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE() => "Definir dispositivo de entrada de vídeo";

    /// <summary>
    /// Not a font this computer could use
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_NOT_A_FONT() => "Não é uma fonte que este computador possa usar";

    /// <summary>
    /// Resize
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_RESIZE_title() => "Redimensionar";

    /// <summary>
    /// Set Slide Delay
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY() => "Definir atraso do slide";

    /// <summary>
    /// RALVAVIA #
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label() => "RALVAVIA nº";

    /// <summary>
    /// Pause Media Manager
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_PAUSE_title() => "Pausar Gerenciador de Mídias";

    /// <summary>
    /// New Line
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_BREAK_MODE_NEW_LINE_label() => "Quebra de linha";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format(object p0) => string.Format("{0} os arquivos de mídia não estavam disponíveis, por isso não constam no resultado:", p0);

    /// <param name="p0"/>
    /// <param name="p1"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(object p0, object p1) => string.Format("Este arquivo tem {0} bytes. O tamanho máximo permitido é de {1} bytes.", p0, p1);

    /// <summary>
    /// Current Slide Image
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_CURRENT_SLIDE_IMAGE_title() => "Imagem do slide atual";

    /// <summary>
    /// Chords Available.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip() => "Acordes disponíveis.";

    /// <summary>
    /// Support
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title() => "Suporte";

    /// <summary>
    /// Import Presentation
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title() => "Importar Apresentação";

    /// <summary>
    /// Set Behavior
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR() => "Comportamento";

    /// <summary>
    /// ProContent Download
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title() => "Download de ProContent";

    /// <summary>
    /// Dots
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_DOTS_name() => "Pontos";

    /// <summary>
    /// Connect your outputs to display your content wherever you want.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_subtitle() => "Conecte as saídas para exibir seu conteúdo onde desejar.";

    /// <summary>
    /// Set Header Colour
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR() => "Definir cor do cabeçalho";

    /// <summary>
    /// Remove inputs
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title() => "Remover entradas";

    /// <summary>
    /// Search Libraries
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip() => "Pesquisar na biblioteca";

    /// <summary>
    /// Random
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title() => "Aleatório";

    /// <summary>
    /// Stopping Capture…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label() => "Parando a captura";

    /// <summary>
    /// Could not move the workspace
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title() => "Não é possível mover a área de trabalho";

    /// <summary>
    /// Couldn’t read a stream at this URL.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label() => "Não foi possível ler um stream nesta URL.";

    /// <summary>
    /// Configure Screens…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title() => "Configurar telas…";

    /// <summary>
    /// From Finder…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title() => "Do Finder…";

    /// <summary>
    /// Any
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title() => "Qualquer";

    /// <summary>
    /// APlay Playlist…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title() => "Lista de reprodução do APlay…";

    /// <summary>
    /// Timer
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_COUNTDOWN_TIMER_title() => "Cronômetro";

    /// <summary>
    /// Set Fade In Duration
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION() => "Definir a duração do aparecimento";

    /// <summary>
    /// Add Clear Group
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_ADD() => "Adicionar Limpar Grupo";

    /// <summary>
    /// Set Countdown Timer
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER() => "Definir cronômetro de contagem regressiva";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message(object p0) => string.Format("O nome \"{0}\" contém caracteres inválidos.", p0);

    /// <summary>
    /// Reference
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_REFERENCE_title() => "Referência";

    /// <summary>
    /// Set Date Format
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT() => "Definir formato de data do relógio do sistema";

    /// <summary>
    /// Integrations
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INTEGRATIONS_PAGE_title() => "Integrações";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(object p0) => string.Format("A ProContent não forneceu detalhes completos sobre o download do formato de adesivo {0}.", p0);

    /// <summary>
    /// Select macro collection:
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label() => "Selecionar coleção de macros:";

    /// <summary>
    /// Start All
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_START_ALL_BUTTON_title() => "Iniciar tudo";

    /// <summary>
    /// Custom Size…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title() => "Tamanho personalizado…";

    /// <summary>
    /// Notifications
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label() => "Notificações";

    /// <summary>
    /// Next Marker Time
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title() => "Hora do próximo marcador";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(object p0) => string.Format("Falha ao criar um documento PDF a partir do conteúdo no local: {0}", p0);

    /// <summary>
    /// Waiting a moment while we access this cloud workspace. Your media files remains in the cloud until you make them available locally.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle() => "Aguarde um instante enquanto acessamos este espaço de trabalho na nuvem. Os arquivos de mídia permanecem na nuvem até que você os torne disponíveis localmente.";

    /// <summary>
    /// Feather Radius
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS() => "Raio de feathering";

    /// <summary>
    /// Plasma
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PLASMA_name() => "Plasma";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ZOOM_MENU_ITEM_title(object p0) => string.Format("{0}%", p0);

    /// <summary>
    /// Save As…
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_SAVE_AS_label() => "Salvar como…";

    /// <summary>
    /// Explore the features highlighted in the links below to get the most out of the cloud.
    /// Click “Get Started” to start using ProPresenter.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message() => "Explore os recursos indicados nos links abaixo para aproveitar ao máximo a nuvem.\r\nClique em “Começar” para começar a usar o ProPresenter.";

    /// <summary>
    /// Replace Effect
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_REPLACE() => "Substituir efeito";

    /// <param name="p0"/>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STEPS_format(object p0) => string.Format("Etapas: {0}", p0);

    /// <summary>
    /// Set Stroke Width
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH() => "Definir espessura do traço";

    /// <summary>
    /// Unlink
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title() => "Desvincular";

    /// <summary>
    /// Import
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_IMPORT_title() => "Importar";

    /// <summary>
    /// Frame drop >10% in last 60s
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title() => "Queda de quadro >10% nos últimos 60 segundos";

    /// <summary>
    /// Key Mapping
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_UNDO_KEY_MAPPING() => "Mapeamento de tecla";

    /// <summary>
    /// Lock
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_LOCK_title() => "Bloquear";

    /// <summary>
    /// Go to 90 Seconds
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_90_tooltip() => "Ir para 90 segundos";

    /// <summary>
    /// A drive or folder is not responding
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title() => "Uma unidade ou pasta não está respondendo";

    /// <summary>
    /// The Resi Encoder is up to date.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message() => "O Resi Encoder está atualizado.";

    /// <summary>
    /// Insert Event
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_INSERT() => "Inserir evento";

    /// <summary>
    /// RSS Feed
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TICKER_SOURCE_RSS_FEED_title() => "Feed RSS";

    /// <summary>
    /// Text Animations
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_TEXT_ANIMATIONS_title() => "Animações de texto";

    /// <summary>
    /// Fade to Black
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title() => "Escurecer";

    /// <summary>
    /// Please use another name.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description() => "Por favor, use outro nome.";

    /// <summary>
    /// Media Bin
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_MEDIA_BIN_title() => "Caixa de mídia";

    /// <summary>
    /// Unable to duplicate workspace.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message() => "Não foi possível duplicar o espaço de trabalho.";

    /// <summary>
    /// 720p60 (16 Mbps)
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P6016_title() => "720p60 (16 Mbps)";

    /// <summary>
    /// Embers
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_EMBERS_name() => "Brasas";

    /// <summary>
    /// Advanced on-screen stats
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title() => "Estatísticas avançadas na tela";

    /// <summary>
    /// Unhide
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_UNHIDE_title() => "Mostrar";

    /// <summary>
    /// Feature Flags
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_FEATURE_FLAGS_PAGE_title() => "Sinalizadores de recursos";

    /// <summary>
    /// Set Element Build Start Type
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE() => "Definir início da compilação do elemento";

    /// <summary>
    /// Used as the background color in thumbnail view only
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation() => "Usado como a cor de fundo apenas na visualização da miniatura";

    /// <summary>
    /// If you’d like to add another translation, install more bibles.
    /// </summary>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info() => "Se você gostaria de adicionar outra tradução, instale mais bíblias.";

    #endregion
}
