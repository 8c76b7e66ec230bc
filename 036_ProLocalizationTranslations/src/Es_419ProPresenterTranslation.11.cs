namespace Pro.Localization.Translations;

using System.CodeDom.Compiler;

/// <summary>
/// The Es_419ProPresenter translation.
/// </summary>
public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
    #region BEHAVIOR_WORKSPACE_LINE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(object p0)
        => $"El archivo multimedia está disponible localmente · {p0} en esta computadora";

    #endregion

    #region BIN_LOCALWORKSPACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title()
        => "Abrir en el Explorador…";

    #endregion

    #region CUE_ACTIONS_VALIDATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER()
        => "Establecer Siempre volver a activar";

    #endregion

    #region CURRENT_SLIDE_OR_TIMER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title()
        => "Texto de diapositiva actual";

    #endregion

    #region DETAILED_ACTION_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_VERSE_title()
        => "Versículo";

    #endregion

    #region DIALOG_UNDO_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status()
        => "La acción de deshacer se detuvo. No se deshizo nada.";

    #endregion

    #region DOCK_MACROS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_WINDOW_ADD_MACROS_label()
        => "Agregar macro";

    #endregion

    #region DOCK_SONGSELECT_LOGIN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(object p0)
        => $"No se puede analizar la respuesta del servidor. {p0}";

    #endregion

    #region GROUP_INSPECTOR_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title()
        => "Enlace al estribillo";

    #endregion

    #region INSPECTOR_TRANSMISSION_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title()
        => "Elegir transición";

    #endregion

    #region INSPECTOR_VIDEO_TRANSPORT_CONTROLS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_MARKERS_tooltip()
        => "Marcadores";

    #endregion

    #region MAIN_MENU

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_ABOUT_PROPRESENTER_title()
        => "Acerca de ProPresenter";

    #endregion

    #region MAINEDITOR_FORMAT_TEXT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SETTINGS()
        => "Configurar los ajustes de párrafo";

    #endregion

    #region MEDIA_PRESENTER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_description()
        => "El portapapeles está vacío.";

    #endregion

    #region MigrateWizardBackup

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_LIBRARIES_title()
        => "Migrar bibliotecas";

    #endregion

    #region PANE_LIBRARY

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_name()
        => "Presentación nueva";

    #endregion

    #region PANE_MIDI_SETTINGS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label()
        => "Reproducir/Pausa:";

    #endregion

    #region PANE_SETTINGS_GENERAL

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_SLIDE_BUTTON_title()
        => "Primera diapositiva";

    #endregion

    #region PopoutAboutProPresenter

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_LOGO_label()
        => "ProPresenter";

    #endregion

    #region PopoutImportPowerPoint

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_SDK_ERROR_title()
        => "Error del SDK";

    #endregion

    #region PopoutPresentationContiguous

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_NEW_PRESENTATION_label()
        => "Presentación nueva";

    #endregion

    #region SCREEN_SETUP_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_MOVE()
        => "Mover pantalla";

    #endregion

    #region SCREEN_TEST_PATTERN_SELECTION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAYSCALE_TEST_PATTERN_title()
        => "Escala de grises";

    #endregion

    #region TRANSITIONS_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NONE_AVAILABLE_SUBTITLE_label()
        => "Haz clic en la estrella para marcar una transición como favorita";

    #endregion

    #region WINDOW_PREFERENCES_DEVICES

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_WITH_TIME_DESCRIPTION()
        => "Activa la salida especificada durante un periodo de tiempo.";

    #endregion

    #region MarketingViewMediaBin

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_HLS_STREAM_title()
        => "De Video Stream…";

    #endregion

    #region PopoutEditorFooter

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_FOOTER_Y_POSITION_label()
        => "Y:";

    #endregion

    #region RenamePopover

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_RENAME_MENU_ITEM_title()
        => "Renombrar";

    #endregion

    #region SYSTEM_CONTEXT_MENU

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SELECT_ALL_title()
        => "Seleccionar todo";

    #endregion

    #region TOOLTIP_MEDIA_BIN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_title(object p0)
        => $"No se pudo ubicar \"{p0}\"";

    #endregion

    #region VIEW_AUTHENTICATION_LOGIN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INTEGRATION_LOGIN_LOAD_FAILED_message()
        => "La página de inicio de sesión dejó de cargarse. Inténtalo de nuevo o cierra esta ventana y inicia sesión más tarde.";

    #endregion

    #region VIEW_EDITOR_TEXT_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_TOP()
        => "Establecer margen superior";

    #endregion

    #region VIEW_ERROR_LOCAL_WORKSPACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_title()
        => "No es posible eliminar su espacio de trabajo activo.";

    #endregion

    #region VIEW_MEDIA_BIN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_VIDEO_INPUT_CONFIG_title()
        => "Configuración de la entrada de video...";

    #endregion

    #region VIEW_PREFERENCES_CONTENT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_REPORTED_title()
        => "Reportado";

    #endregion

    #region VIEW_PRESENTATION_QUICK_SEARCH_POPOVER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_LOGIN_title()
        => "Inicio de sesión de SongSelect";

    #endregion

    #region VIEW_SLIDE_OVERLAY_TITLE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NEXT_SLIDE_TEXT_title()
        => "Texto de la siguiente diapositiva";

    #endregion

    #region WINDOW_PREFERENCES_CONTENT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EDIT_LAYOUT_BUTTON_title()
        => "Editar diseño...";

    #endregion

    #region WINDOW_PRESENTATION_EDITOR_MENU_BARS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_LAST_title()
        => "Último";

    #endregion

    #region TRANSITION_GROUP_VORTEX

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_VORTEX_name()
        => "Vórtice";

    #endregion

    #region VIEW_CONNECTED_APPS_OVERLAY

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATING_WAIT_message()
        => "Espera a que termine la creación del token antes de cerrar esta ventana para poder copiar el nuevo token.";

    #endregion

    #region VIEW_ONBOARDING_WORKSPACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_BUNDLED_WITH_PROPRESENTER()
        => "Incluye ProPresenter";

    #endregion

    #region BIN_FONT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_ENABLED()
        => "Establecer diapositiva activado";

    #endregion

    #region BIN_IMPORT_POWERPOINT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_OPEN_PRESENTATION_message()
        => "No se pudo abrir una presentación válida";

    #endregion

    #region BIN_PRESENTATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SLIDE_SET_HOTKEY()
        => "Establecer tecla de acceso rápido de diapositiva";

    #endregion

    #region BIN_VFX

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ANGLE_name()
        => "Ángulo";

    #endregion

    #region CONTROLLER_MEDIA

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_SOURCE_ROTATION()
        => "Establecer rotación de fuente";

    #endregion

    #region EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_label()
        => "Fecha";

    #endregion

    #region PANE_IO_DEVICE_DMX

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_DMX_description()
        => "DMX permite controlar ProPresenter desde la consola de iluminación a través de Art-Net desde la red.";

    #endregion

    #region VIEW_ONBOARDING_CREATE_WORKSPACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_title()
        => "Espacio de trabajo en la nube";

    #endregion

    #region VIEW_PRESENTATION_EFFECT_PARAMETERS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_TEXT_DEFINITION_name()
        => "Definición del texto (";

    #endregion

    #region VIEW_UNDO_CUE_ACTION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_DURATION()
        => "Establecer duración";

    #endregion

    #region PANE_SETTINGS_SEARCH_APLAY

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_MARKETING_PLAYLIST_description()
        => "Tus equipos de ministerio infantil y juvenil personalizan su plan de estudios en APlay. ProPresenter lo importa listo para usar. Desde cuentas regresivas, videos de adoración, historias bíblicas, juegos y mucho más: disfruta de tu lista de reproducción del plan de estudios, en orden y sin necesidad de volver a armarla.";

    #endregion

    #region PANE_TOKEN_EXPORT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_PRIOR_EXPORT_label()
        => "Finalizando la exportación anterior…";

    #endregion

    #region PopoutEditor

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_DECIMAL_TABSTOP_title()
        => "Tabulador de decimales";

    #endregion

    #region SCREEN_SETUP_DOCUMENT_MODEL

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_PLACEHOLDER_name()
        => "Marcador de posición";

    #endregion

    #region TransitionsView

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NONE_AVAILABLE_label()
        => "No hay transiciones disponibles";

    #endregion

    #region VIEW_AUTHENTICATION_MIGRATING

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_MIGRATING_message(object p0)
        => $"Migración de datos para «{p0}»…";

    #endregion

    #region VIEW_EDITOR_SCREEN_SETUP

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYSTEM_title()
        => "Sistema";

    #endregion

    #region VIEW_RECORDING_WINDOW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_HLS_title()
        => "HLS";

    #endregion

    #region WINDOW_EDITOR_TEXT_INSPECTOR_LINE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_LINE_TRANSFORM()
        => "Establecer transformación de línea";

    #endregion

    #region WINDOW_PRESENTATION_LABEL_DIALOG

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message(object p0)
        => $"Esta acción cambiará el color de todos los grupos \"{p0}\".";

    #endregion

    #region WINDOW_SCREEN_CONFIGURATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_VIDEO_DELAY()
        => "Establecer retraso de video";

    #endregion

    #region WINDOW_TRANSPORT_STREAM

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_STREAM_FAILED_label()
        => "No se pudo cargar la transmisión";

    #endregion

    #region PANE_PRESENTATION_PRESENTATION_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_DISPLAY_COPYRIGHT_BUTTON_title()
        => "Mostrar en pantalla";

    #endregion

    #region DocMenuEdit

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SEARCH_title()
        => "Buscar";

    #endregion

    #region PANE_FIND_RESULTS_FILES

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_UPLOAD_BACKGROUND_NOTICE_title()
        => "Los archivos adjuntos seguirán cargándose en segundo plano";

    #endregion

    #region PopoutPresentation

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNTITLED()
        => "Sin título";

    #endregion

    #region SLIDE_TEXT_SCROLLING_POPOVER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_REPEAT_DISTANCE()
        => "Establecer distancia de repetición";

    #endregion

    #region VIEW_CLOUD_WORKSPACE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_detail(object p0)
        => $"{p0} Faltan los archivos multimedia a los que se hace referencia";

    #endregion

    #region ModernApplicationModeMenu

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_label()
        => "Biblia";

    #endregion

    #region RECORDING_WINDOW_ENCODING

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P306_title()
        => "720p30 (6 Mbps)";

    #endregion

    #region DocMenuPresentation

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_SLIDE_title()
        => "Borrar diapositiva";

    #endregion

    #region PANE_PRESENTATION_SHAPE_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_EDIT_SCALE_BUTTON_title()
        => "Editar escala";

    #endregion

    #region PopoutSideBarButtons

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_MESSAGES_BUTTON_tooltip()
        => "Borrar mensajes";

    #endregion

    #region TIMER_SET_TIME_POPOVER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ELAPSED_NO_LIMIT_placeholder()
        => "Sin límite";

    #endregion

    #region VIEW_MEDIA_BIN_ERROR_CLOUD

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_text()
        => "Vuelve a intentarlo cuando haya una conexión a Internet disponible";

    #endregion

    #region VIEW_TRANSPORT_CONTROLS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_START_30_tooltip()
        => "Ir a 30 segundos";

    #endregion

    #region WINDOW_EDITOR_TEXT_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_HEADER_title()
        => "Encabezado actual";

    #endregion

    #region BIN_SONGSELECT_LOGIN

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_CODE_CHALLENGE_FAILED()
        => "No se puede generar un desafío de código válido. Inicia sesión en los Ajustes de ProPresenter.";

    #endregion

    #region CUE_INSPECTOR_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_BOTTOM_label()
        => "Inferior";

    #endregion

    #region PANE_PRESENTATION_TEXT_INSPECTOR

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_MAX_LINE_WIDTH_title()
        => "Ancho máx. de línea";

    #endregion

    #region PANE_SETTINGS_INPUTS_AUDIO

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_MOVE()
        => "Mover entrada de audio";

    #endregion

    #region VIEW_PROINTELLIGENCE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STOPPED_format(object p0)
        => $"Se detuvo. {p0} Se realizaron cambios antes de que te detuvieras.";

    #endregion

    #region SETTINGS_IMPORT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_PAGE_title()
        => "Importar";

    #endregion

    #region VFX_GROUP_FIRE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STRENGTH_name()
        => "Fuerza";

    #endregion

    #region PANE_LIBRARY_SEARCH_PLAYLISTS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_TIMER_title()
        => "Temporizador";

    #endregion

    #region WINDOW_BLACKMAGIC_TIMECODE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_OFFSET_label()
        => "Compensación";

    #endregion

    #region PANE_SETTINGS_USE_DIRECTX

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_USE_DIRECTX_RENDERING_title()
        => "Utilizar representación con DirectX - BETA";

    #endregion

    #region RECORDING_WINDOW_DESTINATION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_label()
        => "Destino:";

    #endregion

    #region PANE_SETTINGS_UPDATES

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_RELEASE_NOTES_BUTTON_title()
        => "Mostrar notas de lanzamiento...";

    #endregion

    #region PLAYLIST_AUDIO_DOCUMENT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_AUDIO_PLAYLIST_title()
        => "Lista de reprod. de audio";

    #endregion

    #region GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_BLACKMAGIC()
        => "BMD";

    #endregion

    #region GLOBAL_WIDTH_LOWERCASE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_WIDTH()
        => "Ancho";

    #endregion

    #region TOOLTIP_PROPS_WINDOW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_TRANSITION_BUTTON_tooltip()
        => "Transición de Props";

    #endregion

    #region THEMES_MENU

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_NEW_THEME_FOLDER_title()
        => "Nueva carpeta de temas…";

    #endregion

    #region AudienceScreen

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_AUDIENCE_LOOKS_title()
        => "Editar aspecto...";

    #endregion

    #region TEXT_OPTION_FONT_SIZE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_SIZE_CONTROL_title()
        => "Tamaño";

    #endregion

    #region DEVICE_TYPE_CREATE_SERIES_DESCRIPTION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SONY_BVS_description()
        => "Controla un conmutador de video usando el protocolo Sony BVS.";

    #endregion

    #region PopoutActionPalette

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MEDIA_HEADER_title()
        => "Acciones multimedia";

    #endregion

    #region UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_BACKGROUND()
        => "Activar medios";

    #endregion

    #region VIEW_VELREREL_ONLINE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_FOLDER_CONTENTS_ERROR_title()
        => "Error al obtener contenido de carpeta";

    #endregion

    #region PREZENTINTELLIGENCE_SETTING_STATUS

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PREVIEW_NO_value()
        => "No";

    #endregion

    #region TEST_PATTERN_CUSTOM_COLOR_EDIT_POPOVER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_BLUE_ABBREVIATION_title()
        => "Azul:";

    #endregion

    #region RESI_ENCODER_UPDATER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UPDATE_PLUGIN_message()
        => "El codificador de Resi no se pudo descargar.";

    #endregion

    #region UNDO_DUPLICATE_MACRO_COLLECTION

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DUPLICATE_MACRO_COLLECTION_title()
        => "Duplicar la colección de macros";

    #endregion

    #region ERROR_POWER_POINT_PARSING

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_PRESENTATION_PARSING_message(object p0)
        => $"No se pudo analizar los elementos de la diapositiva en la presentación. Código: {p0}";

    #endregion

    #region POPOVER_TARGET_SLIDE_RESULT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_SLIDE_title()
        => "Diapositiva";

    #endregion

    #region LABEL_NETWORK_PORT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PORT_title()
        => "Puerto";

    #endregion

    #region RENAME_DIALOG_TITLE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_SET_NAME()
        => "Establecer nombre de máscara";

    #endregion

    #region MEDIA_RADIALROTATINGSTARS_PARAMETER_BULB_SIZE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BULB_SIZE_name()
        => "Tamaño del bulbo";

    #endregion

    #region VIEW_PREFERENCES_RESI_MARKETING

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_MARKETING_description()
        => "Resi es la mejor forma de transmitir en vivo con calidad y resiliencia sin precedentes. Aumenta tu audiencia y la duración de los visitantes promedio eliminando los \"efectos especiales\" como la rueda de búfer, los anuncios de fallas de señal, los desperfectos.Obtén una transmisión perfecta, incluso cuando existan interrupciones de Internet o la conexión sea muy mala en puntos de acceso wifi, por ejemplo.\r\n\r\nEnvía a múltiples destinos, como Facebook, YouTube, apps, sitios web, e incrusta código desde una misma transmisión. Vuelve a transmitir los eventos más tarde con un vivo simulado y planificado. Conoce a tu audiencia con un análisis conjunto y realizado en vivo.";

    #endregion

    #region ACTION_EFFECTS_APPLY_PRESET_TITLE

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_APPLY_PRESET()
        => "Aplicar efecto preestablecido";

    #endregion

    #region PANE_SETTINGS_INPUTS_NDI_INPUT

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_SHOW_SOURCES_title()
        => "Mostrar fuentes que se ejecutan en la máquina local";

    #endregion

    #region VelreRelBlockItemsMOSWindow

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_title()
        => "VelreRel Live";

    #endregion

    #region RESI_INTERRUPT_CONTROLLER_VIEW

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ABORT_BUTTON_title()
        => "Abandonar la solicitud remota";

    #endregion

    #region APPLY_TEXT_MENU_ITEM

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEXT_STYLE_CANCELLING_label()
        => "Cancelando la aplicación de estilo de texto";

    #endregion

    #region VIEW_STREAM_VIDEO

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STREAM_WINDOW_NEW_VIDEO_title()
        => "Nueva transmisión de video";

    #endregion

    #region MEDIA_TRIGGER_PARAMETER

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_FOREGROUND_title()
        => "Primer plano";

    #endregion
}
