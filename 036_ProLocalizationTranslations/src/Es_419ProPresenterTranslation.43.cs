/*
 * Supplies Latin American Spanish text for user-interface keys. Each method returns one label,
 * tooltip, title or message for the key spelled out in its name. The class is partial, so these
 * members join those declared for the same class elsewhere to form one implementation of the
 * translation interface. Methods without parameters return the same literal on every call. Methods
 * with object parameters splice their arguments into the text by string interpolation, which
 * formats each value with the current culture and renders null as nothing. No state is shared and
 * calls may come in any order; a caller picks the method for its key and passes values in
 * parameter order.
 */
using System;

namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// p0 becomes the workspace name inside guillemets, so passing "Domingo" yields a message
    /// starting "El espacio de trabajo en la nube «Domingo» ha sido eliminado". The rest of the
    /// sentence is fixed whatever p0 holds.
    /// </summary>
    public String Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0)
        => $"El espacio de trabajo en la nube «{p0}» ha sido eliminado por el administrador de tu organización. Puedes seguir usando este espacio de trabajo de forma local, pero ya no se sincronizará.";
    /// <summary>
    /// Every body in this class is an interpolated string, even when it has no placeholder. Any
    /// literal brace added to such text must be written doubled, as {{ or }}, because a single
    /// brace opens or closes a placeholder and would either consume text or fail to compile.
    /// </summary>
    public String Get_THEMES_POPOVER_NO_THEMES_label()
        => $"Sin temas";
    public String Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title()
        => $"Nombre";
    public String Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title()
        => $"Usar superíndice";
    public String Get_GLOBAL_PREVIOUS_tooltip()
        => $"Mostrar la página anterior";
    public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now()
        => $"Reiniciar ProPresenter";
    public String Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label()
        => $"Canción del Centro de Planificación";
    public String Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title()
        => $"Editor";
    public String Get_TRANSITIONS_DISSOLVE_toolip()
        => $"Disolver";
    /// <summary>
    /// This message quotes p0 with escaped straight double quotes rather than the guillemets used
    /// elsewhere. The backslashes keep the quotes inside the literal, so a workspace named Misa
    /// comes out as "Misa" followed by the fixed explanation.
    /// </summary>
    public String Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0)
        => $"\"{p0}\" contiene datos de una versión más reciente e incompatible de ProPresenter. Descarga la última versión para abrirlo.";
    public String Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title()
        => $"Comando";
    public String Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
        => $"Par";
    public String Get_SCREEN_CONFIGURATION_ROW_COUNT_label()
        => $"Filas";
    public String Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
        => $"¡Ya existe un tema con ese nombre!";
    public String Get_LIBRARY_PLAYLIST_PRINT_ITEM_title()
        => $"Imprimir";
    public String Get_COMMUNICATION_DEVICE_OES_title()
        => $"OES";
    public String Get_MEDIA_BIN_OUTLINE_label()
        => $"MEDIOS";
    public String Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label()
        => $"Interfaz";
    public String Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label()
        => $"Medios";
    public String Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title()
        => $"Usar subíndice";
    public String Get_USER_FEEDBACK_DETAILS_title()
        => $"Detalles";
    public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message()
        => $"La salida se renderizará en SDR hasta que se reinicie la aplicación.";
    public String Get_STICKERS_WINDOW_SEE_ALL_action()
        => $"Ver todo";
    public String Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
        => $"Escala";
    public String Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
        => $"Actualizar ahora";
    /// <summary>
    /// Keys beginning with UNDO_ return short phrases naming a change, mostly in the form
    /// "Establecer ...". They take no parameters, so the object being changed never appears in the
    /// text.
    /// </summary>
    public String Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
        => $"Establecer si el desplazamiento debería repetirse";
    public String Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
        => $"Todas las pantallas";
    /// <summary>
    /// The number of seconds is written into the literal rather than passed in, so any other offset
    /// would need its own method.
    /// </summary>
    public String Get_TRANSPORT_GO_TO_END_10_tooltip()
        => $"Ir a 10 segundos desde el final";
    public String Get_UNDO_CALENDAR_EVENT_SET_DATE()
        => $"Establecer fecha del evento";
    public String Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
        => $"Tipo";
    public String Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
        => $"Color de visualización";
    public String Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
        => $"¿Estás seguro de que deseas eliminar este espacio de trabajo?";
    public String Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
        => $"Establecer delimitador de texto en pantalla";
    public String Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
        => $"Actualización completada";
    public String Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
        => $"Establecer alineación vertical";
    public String Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
        => $"No tiene texto";
    public String Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0)
        => $"Esta exportación tiene más diapositivas de las que ProDisplay admite a la vez ({p0} max)";
    public String Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
        => $"Ruta de acceso";
    public String Get_EFFECT_RADIAL_BLUR_name()
        => $"Efecto borroso radial";
    public String Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
        => $"Enviar automáticamente los reportes de fallas a nuestros desarrolladores.";
    public String Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
        => $"ProPresenter no pudo encontrar la información que conecta este espacio de trabajo con la nube, por lo que lo abrió como un espacio de trabajo local. Todo lo que hay en esta computadora sigue aquí, pero los cambios que realices aquí no se sincronizarán con tus otras computadoras. Puedes volver a descargar el espacio de trabajo de la nube.";
    public String Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
        => $"Escenario";
    public String Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
        => $"Bibliotecas";
    public String Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
        => $"Ignorar colores de fondo";
    public String Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
        => $"Elige una miniatura del disco";
    public String Get_MAIN_MENU_CALENDAR_ENABLE_title()
        => $"Activar calendario";
    public String Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
        => $"Establecer el tipo de barra";
    public String Get_EDITOR_BUILD_INSPECTOR_TAB_title()
        => $"Transición";
    public String Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
        => $"DSE";
    public String Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
        => $"Tiempo de retraso";
    public String Get_CLEAR_GROUPS_NAME_title()
        => $"Nombre:";
    public String Get_GLOBAL_CREATE_BUTTON_title()
        => $"Crear";
    public String Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
        => $"Error al obtener contenido de servicio";
    /// <summary>
    /// The port number is part of the fixed text, not a parameter. Nothing fills it from a runtime
    /// value, so the message only stays accurate while the port it names is the one in use.
    /// </summary>
    public String Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
        => $"Otra aplicación, probablemente otra instancia de ProPresenter, está utilizando el puerto 18514. Cierra esa aplicación e inténtalo de nuevo.";
    public String Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
        => $"Mostrar guías de la diapositiva";
    public String Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
        => $"Estribillo 4";
    public String Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
        => $"Abrir Ajustes de cuenta";
    public String Get_IMPORT_PROGRESS_MIGRATING_label(object p0)
        => $"Migrando {p0}";
    public String Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
        => $"Fuente desconocida";
    /// <summary>
    /// p0 is the folder name between guillemets. The question also covers the themes inside that
    /// folder, so callers should pass only the folder name, not a path or count.
    /// </summary>
    public String Get_THEMES_ALERT_DELETE_FOLDER_message(object p0)
        => $"¿Estás seguro de que quieres eliminar la carpeta «{p0}» y los temas que contiene?";
    public String Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
        => $"Entrada";
    public String Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
        => $"El espacio de trabajo actualizado no se ha eliminado";
    public String Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0)
        => $"No funcionó: {p0}";
    public String Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
        => $"Mover activador de color";
    public String Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
        => $"Bits de parada";
    public String Get_EFFECT_PARAMETER_ANIMATE_name()
        => $"Animar";
    public String Get_EFFECT_PARAMETER_FLICKER_name()
        => $"Parpadeo (";
    public String Get_AUDIO_BIN_TAB_tooltip()
        => $"Papelera de audio";
    public String Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
        => $"Borra la capa de fondo";
    public String Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip()
        => $"Activa las notificaciones de ProPresenter para aprobar los mensajes enviados desde la página web.";
    public String Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label()
        => $"Restablecer temporizador:";
    public String Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
        => $"Seleccionar elemento de la lista de reproducción:";
    public String Get_RECORDING_WINDOW_ENCODING_360P304_title()
        => $"360p30 (4 Mbps)";
    public String Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR()
        => $"Establecer comportamiento de la acción de prop";
    public String Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info()
        => $"ProPresenter no tiene permiso para leer un archivo multimedia en esta importación.";
    public String Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED()
        => $"El ícono de Borrar grupo está coloreado";
    public String Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0)
        => $"ProPresenter comenzó con una colección de plantillas de listas de reproducción vacía para evitar que se mostraran datos de otro espacio de trabajo.\r\n\r\n{p0}";
    public String Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message()
        => $"Elige una carpeta de destino antes de exportar.";
    public String Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title()
        => $"La configuración para desactivar el renderizado de diapositivas con la GPU se aplicará la próxima vez que se inicie ProPresenter.";
    public String Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title()
        => $"Vista previa de pantallas";
    public String Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE()
        => $"Establecer estilo de barra";
    public String Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label()
        => $"Tipo de solicitud";
    public String Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label()
        => $"No se encontró el codificador de Resi. Instala el codificador de Resi para comenzar con la transmisión";
    public String Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title()
        => $"segundos";
    public String Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title()
        => $"Voltear verticalmente";
    public String Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description()
        => $"Pausa el video que se esté reproduciendo";
    public String Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1)
        => $"Ya existe más de un «{p0}» aquí, por lo que esta exportación se creará como «{p1}».";
    public String Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title()
        => $"Puente";
    public String Get_TEXT_ANIMATION_MOTION_DOWN_title()
        => $"Abajo";
    public String Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label()
        => $"Alineación";
    public String Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title()
        => $"¿Confirmas que deseas detener la transmisión o captura en curso?";
    public String Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title()
        => $"Vista fácil";
    public String Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label()
        => $"Color de fondo:";
    public String Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title()
        => $"Acción para agregar contenido multimedia";
    public String Get_UNDO_CLEAR_GROUP_MOVE()
        => $"Mover Borrar grupo";
    public String Get_UNDO_DOCUMENT_CUE_SET_NAME()
        => $"Establecer nombre de entrada";
    public String Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title()
        => $"Vincular medios desde FInder...";
    public String Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title()
        => $"Dejar de ocultar todos los elementos";
    public String Get_PROINTELLIGENCE_ATTACH_BUTTON_title()
        => $"Adjuntar archivos";
    public String Get_WELCOME_WINDOW_SCREEN_CONFIG_title()
        => $"Configurar pantallas";
    public String Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info()
        => $"\"Eliminar entradas\" solo las quitará de ProPresenter.";
    public String Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip()
        => $"Borrar diapositiva";
    public String Get_PROPS_WINDOW_ADD_PROP_label()
        => $"Agregar prop";
    public String Get_UNDO_STEP_PARTIALLY_REFUSED_message(object p0, object p1)
        => $"{p0} No se pudieron aplicar los cambios de {p1} . Este paso se ha eliminado del historial.";
    public String Get_TIMERS_WINDOW_NEW_TIMER_name()
        => $"Temporizador";
    public String Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle()
        => $"Trabaje con su equipo desde cualquier lugar gracias a la sincronización en tiempo real de presentaciones, archivos multimedia y configuraciones en todos los dispositivos. [Más información](https://www.vendor.example/account/discover-cloud)";
    public String Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title()
        => $"Seleccionar";
    public String Get_EDITOR_MENU_PASTE_TEXT_STYLE_title()
        => $"Pegar estilo de texto";
    public String Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label()
        => $"Activar ProPresenter para comprar Biblias";
    public String Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(object p0)
        => $"Editar acción: {p0}...";
    public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title()
        => $"Este cambio requiere un relanzamiento.";
    public String Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES()
        => $"Bibliotecas";
    public String Get_MAIN_TOOLBAR_STAGE_BUTTON_label()
        => $"Escenario";
    public String Get_UNDO_SCREEN_REMOVE_MIRRORED()
        => $"Eliminar pantalla duplicada";
    public String Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info()
        => $"Para continuar, se requiere la autorización de MultiTracks. Esto se canjeará por un crédito de la cuota de suscripción.";
    public String Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title()
        => $"Salir de ProPresenter";
}
