using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_PRESENTATION_EDITOR_title()
    {
        return "Editor de presentación";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INTEGRATIONS_MULTITRACKS_title()
    {
        return "MultiTracks";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_MENU_title()
    {
        return "Agregar archivos adjuntos";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_COLOR_label()
    {
        return "Color";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_UNREGISTER_ALERT_label()
    {
        return "¿Seguro quieres cerrar sesión y quitar tu registro del codificador de Resi?";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_COPY_SLIDE_GUIDELINE_title()
    {
        return "Copiar guías";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title()
    {
        return "Inicio";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_tooltip()
    {
        return "Mostrar la referencia del pasaje entero en cada diapositiva.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ADD_LEFT_TABSTOP_title()
    {
        return "Pestaña izq.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_NOT_LOGGED_IN()
    {
        return "No has iniciado sesión. Inicia sesión en Ajustes de ProPresenter.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_UPLOAD_URL_message()
    {
        return "Error interno: URL de carga de archivo adjunto no válida.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_UPDATE_AVAILABLE_tooltip()
    {
        return "Esta lista de reproducción ha cambiado en APlay. Actualiza la lista de reproducción para ver la última versión.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_LEARN_MORE_BUTTON_title()
    {
        return "Más información";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_TIMECODE_title()
    {
        return "Código de tiempo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_LEGACY_WORKSPACE_title()
    {
        return "Espacio de trabajo heredado…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_SELECT_title()
    {
        return "Seleccionar temporizador";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_BUNDLE_PROGRESS_SAVING_label()
    {
        return "Guardando paquete";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_title()
    {
        return "El cambio de espacio de trabajo y la conversión a la nube no se completaron";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_MEDIA_BIN_name()
    {
        return "Media Bin";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_NONE_ITEM_title()
    {
        return "Sin fecha";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_COUNT_title()
    {
        return "Conteo de diapositiva";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_FOLDER_WINDOW_NAME_TEXT_FIELD_label()
    {
        return "Nombre:";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_MACRO_label()
    {
        return "Activar macro:";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_message()
    {
        return "Descargando el codificador de Resi.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_INSUFFICIENT_ERROR_label()
    {
        return "No se pudo realizar la captura en el disco porque no tiene espacio suficiente.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_WORKSPACE_label()
    {
        return "Tu espacio de trabajo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_UNREGISTERED_title()
    {
        return "Registro cancelado";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CREATION_ERROR_title()
    {
        return "Error al crear lista de reproducción";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_PROPS_description()
    {
        return "Borrar la capa de props";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_STATE_NOT_EQUAL_message(object p0, object p1)
    {
        return string.Format("Los estados no son iguales [{0}<>{1}]", p0, p1);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_IPADDRESS_title()
    {
        return "Dirección IP:";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_RESIZE_DISPLAY_MODE()
    {
        return "Cambiar tamaño del modo de visualización";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_title()
    {
        return "Clave alfa";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_COLOR_title()
    {
        return "Color";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_title()
    {
        return "No se pudo leer parte del contenido";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_info()
    {
        return "Esto eliminará la repetición seleccionada actualmente. ¿Seguro quieres continuar?";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_NETWORK_TCP_title()
    {
        return "Red (TCP)";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TAB_title()
    {
        return "Forma";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_TIME_PERIOD()
    {
        return "Establecer periodo de tiempo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_description()
    {
        return "Los nombres de los espacios de trabajo no pueden contener ninguno de los siguientes caracteres:\r\n\\  /  <  >  .";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_TRANSITION_label()
    {
        return "Transición";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SEND_BUTTON_tooltip()
    {
        return "Enviar";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_DROP_label()
    {
        return "Cuadros faltantes:";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_SCHEDULE_label(object p0)
    {
        return string.Format("Próximo: {0}", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_AMOUNT()
    {
        return "Cantidad de efecto borroso";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_ALERT_message()
    {
        return "Error de registro";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_20()
    {
        return "Fijando todo con cinta adhesiva…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_ALL()
    {
        return "Eliminar todos los elementos";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_title()
    {
        return "Transportar pausa";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_ITERATIONS_name()
    {
        return "Iteración";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_ADD()
    {
        return "Agregar etiqueta";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_LOCK_title()
    {
        return "Bloquear";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_MISSING_MEDIA_title()
    {
        return "No se pudieron encontrar los medios";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_ERROR_NOT_FOUND_title()
    {
        return "No se encontró";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ADD_DEVICE_label()
    {
        return "Agregar dispositivo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_TEXT_title()
    {
        return "Estado actual";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLOUD_MANAGE_MEDIA_AUTOMATICALLY_description()
    {
        return "Esto copiará físicamente los archivos multimedia importados en la carpeta Activos multimedia, lo que evitará que se pierda ningún archivo multimedia si se edita la ruta del archivo original. Los espacios de trabajo en la nube requieren que los archivos multimedia se gestionen automáticamente.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ADD_button()
    {
        return "Agregar acción";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_HEADER_label()
    {
        return "Guías de alineación";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_NOT_AUTHORIZED_message(object p0)
    {
        return string.Format("No se puede acceder a '{0}'.\r\n\r\nAsegúrate de tener los permisos adecuados para acceder a este archivo.", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_SUBMENU_title()
    {
        return "Importar";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_CLEAR_INCOMPLETE_message()
    {
        return "Algunas descargas están incompletas";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_TONE_BUTTON_title()
    {
        return "T";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GREEN_label()
    {
        return "Verde";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_EXTRA_SNOWFALL_WIDTH_name()
    {
        return "Ancho adicional de la capa de nieve (";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_TRASH_BUTTON_title()
    {
        return "Mover a la papelera";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_UNCONFIGURED_title()
    {
        return "Sin configurar";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_INTENSITY_SELECTION_FIELD_title()
    {
        return "Intensidad";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_MEDIA_NOT_FOUND_label()
    {
        return "No se pudieron encontrar los medios";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_STAGE_CHANGE_SLIDE_DESTINATION_title()
    {
        return "Cambiar destino de la diapositiva";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_description()
    {
        return "Detener la línea de tiempo de la presentación en la presentación activa";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_REMOVE_FROM_DEVICE_button()
    {
        return "Eliminar de este dispositivo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_ZOOM_windows_title()
    {
        return "Maximizar";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_LAST_SLIDE_BUTTON_title()
    {
        return "Última diapositiva";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_title()
    {
        return "No se puede abrir el espacio de trabajo importado";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_GRAMMAR_WITH_SPELLING_title()
    {
        return "Revisar gramática mientras escribo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_LOCK()
    {
        return "Bloquear proporción de aspecto";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_OPTIONS_POPUP_label()
    {
        return "Entradas de video";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_ENABLED()
    {
        return "Habilitar acordes";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_BETA_label()
    {
        return "Última beta";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_STRAIGHT_label()
    {
        return "Directo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_NAME_placeholder()
    {
        return "Nombre del archivo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_description()
    {
        return "Dale un toque distintivo a tus notas de sermón o aporta energía vibrante a las experiencias de los jóvenes con las pegatinas de ProContent. En el Editor, busca rápidamente en una biblioteca de gráficos animados que puedes arrastrar y soltar directamente en cualquier diapositiva.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_LENS_DISTORTION_name()
    {
        return "Distorsión de lentes";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_prompt()
    {
        return "contraseña";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_UNSUBSCRIBED_label()
    {
        return "Ya no estoy suscrito";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_IMMEDIATELY_BUTTON_title()
    {
        return "Abandonar inmediatamente";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_COLOR()
    {
        return "Establecer color de marcadores de la lista";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SLIDE_LABEL_SOURCE()
    {
        return "Establecer fuente de etiqueta de diapositiva";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_SUPERSCRIPT()
    {
        return "Superíndice";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_POSITION()
    {
        return "Establecer posición de detención de tab.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_tooltip()
    {
        return "Agregar una referencia en cada diapositiva para ese versículo.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ALL_SHORT_title()
    {
        return "Todo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_NOT_LOADED_GENERAL()
    {
        return "No se pudo cargar";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_description()
    {
        return "Este evento se repite. ¿Quieres cambiar solo este evento o este y todos los eventos futuros?";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STATUS_BUTTON_toolTip()
    {
        return "Mostrar estado";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_SET_DISPLAY_MODE()
    {
        return "Establecer nombre del modo de visualización";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_OPEN_INPUTS_MENU_ITEM_title()
    {
        return "Abrir entradas de audio...";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_PLAN_BROWSER_title()
    {
        return "Selecciona un plan";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_IN_PROGRESS_tooltip()
    {
        return "Descarga en progreso";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVE_WORKSPACE_title()
    {
        return "Espacio de trabajo activo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_title(object p0)
    {
        return string.Format("Eliminar acción: {0}", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_ENABLE_STAGE_title()
    {
        return "Habilitar escenario";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_REFLOW_EDITOR_title()
    {
        return "Editor de redireccionamiento";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_HEAT_SIGATURE_name()
    {
        return "Efecto de calor";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_STOPPED_tooltip()
    {
        return "Iniciar temporizador";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_24_HOUR_TIME_BUTTON_title()
    {
        return "24 horas";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_DESCRIPTION_tooltip(object p0, object p1)
    {
        return string.Format("La salida {0} está en conflicto con {1}", p0, p1);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_THEME_SLIDE_INSPECTOR_BACKGROUND_title()
    {
        return "Fondo";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_NO_EVENT_label()
    {
        return "Sin eventos";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_message()
    {
        return "IP no válida";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_LINE_SPACING()
    {
        return "Establecer espacio entre líneas";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_LOW_ALERT_message()
    {
        return "Poco espacio de disco";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_RENEW_LICENSE_DOWNLOAD_UPDATES_title(object p0)
    {
        return string.Format("Descargar {0} actualizaciones", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_LINE1_title()
    {
        return "No se puede importar PowerPoint.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_SLIDE_title()
    {
        return "Ajustar diapositiva";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FIT_title()
    {
        return "Escalar hasta ajustar";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONTIGUOUS_VIEW_HEADER_TRIGGER_BUTTON_title()
    {
        return "Activador";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_CLEAR_TYPE()
    {
        return "Establecer qué se borrará";
    }
}
