using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation {
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_THEMES_MENU_MOVE_TO_title() {
    return "Ir a";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TRANSPORT_GO_TO_START_15_tooltip() {
    return "Ir a 15 segundos";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_MEDIA_BIN_PLAYLISTS_HEADER_label() {
    return "Listas de reproducción";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_MENU_ITEM_title() {
    return "Importar carpeta antigua de ProPresenter…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BOTTOM_EDGE_label() {
    return "Borde inferior";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_GLOBAL_LIST_SEPARATOR_LAST() {
    return " y ";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_CLOUDWORKSPACE_IMPORTING_title() {
    return "Importación del espacio de trabajo…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_title() {
    return "Borrar medios";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TRANSITIONS_RECENTS_label() {
    return "Recientes";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_AUDIO_PAGE_title() {
    return "Audio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_GLOBAL_NAME() {
    return "Nombre";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_OFF_SCREEN_MENU_ITEM_title() {
    return "Fuera de pantalla";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_SEARCH_PLACEHOLDER_title() {
    return "Buscar";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_ALERT_info() {
    return "Ya existe una función preestablecida con ese nombre.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_MULTITRACKS_ERROR_UNABLE_TO_PROCESS_REQUEST(object? p0) {
    return $"MultiTracks no puede procesar la solicitud en este momento. Si el problema persiste, intenta cerrar sesión y volver a MultiTracks en los Ajustes de ProPresenter. Si esto no ayuda, contacta al equipo de soporte de ProPresenter y ten a mano la siguiente información: {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_FILL_LINK_TIMECODE_STATUS_title() {
    return "Color de estado del código de tiempo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_CONFIGURE() {
    return "Configurar acción del temporizador";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_message() {
    return "El grupo de destino seleccionado se ha eliminado en Control. Selecciona un grupo de destino disponible para comenzar la transmisión.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_THEMES_MENU_LOADING_label() {
    return "Cargando temas...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message() {
    return "Sin conexión";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label() {
    return "Ir al inicio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title() {
    return "Instalar actualización";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_STAGE_HEADER_title() {
    return "ESCENARIO";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION() {
    return "Descripción de la entrada de audio";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(object? p0) {
    return $"Para abrir este espacio de trabajo se necesita {p0} más espacio en disco. Libera espacio y, luego, vuelve a iniciar ProPresenter.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description() {
    return "Borrar la capa de fondo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_AUDIO_MUTE_BUTTON_title() {
    return "S";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message() {
    return "Hubo un problema al guardar una imagen de la diapositiva";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label() {
    return "Derecho";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info() {
    return "La suscripción asociada a esta licencia de ProPresenter ha caducado.\r\n\r\nSe mostrarán marcas de agua en las salidas hasta que se renueve la suscripción. Los espacios de trabajo en la nube no se sincronizarán hasta que renueves la suscripción.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title() {
    return "Escuchar multicast";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE() {
    return "Establecer tipo de finalización de la entrada";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_REGISTRATION_LICENSE_VERSION_message(object? p0) {
    return $"La licencia no soporta {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button() {
    return "Eliminar espacio de trabajo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title() {
    return "Estribillo 1";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TRANSPORT_PAUSE_tooltip() {
    return "Pausar";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title() {
    return "Impar";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message() {
    return "Tu espacio de trabajo fue creado con una versión anterior. ProPresenter lo convertirá al nuevo formato antes de abrirlo; tus presentaciones, listas de reproducción, archivos multimedia y configuraciones se mantendrán intactas.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_RESI_UPLOAD_HEALTH_FORMAT_label(object? p0) {
    return $"Cargar estado: {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR() {
    return "Establecer color de etiqueta";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title() {
    return "59.94 fps";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object? p0) {
    return $"Transferencia · {p0}%";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title() {
    return "Activo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title() {
    return "Inspector";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_GLOBAL_CUT_ACTION() {
    return "Cortar";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION() {
    return "Saturación de efecto borroso";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TRANSPORT_GO_TO_END_90_tooltip() {
    return "Ir a 90 segundos desde el final";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_GLOBAL_DUPLICATE_MENU_ITEM_title() {
    return "Duplicar";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message() {
    return "Descarga de archivos multimedia";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EDITOR_MENU_CLOSE_PATH_title() {
    return "Cerrar ruta de acceso";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_SLIDE_ELEMENT_MOVE_plural() {
    return "Mover elementos de la pantalla";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message() {
    return "Uniéndose al grupo…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_CLEAR_GROUP_TARGETS() {
    return "Establecer los objetivos de Borrar grupo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_RECORDING_WINDOW_ENCODING_1080P608_title() {
    return "1080p60 (8 Mbps)";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title() {
    return "Tengo una pregunta sobre una licencia existente";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE() {
    return "Establecer color de fondo activado";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title() {
    return "Reporte de copyright";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title() {
    return "Mostrar traducción";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title() {
    return "Reporte de copyright";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label() {
    return "Acordes";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title() {
    return "No está disponible el servicio de streaming";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_RECORDING_WINDOW_RESI_ACCOUNT_label(object? p0) {
    return $"Cuenta: {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label() {
    return "Entradas de video";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title() {
    return "Borrar mensajes";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object? p0) {
    return $"ProPresenter importó este documento, pero no pudo resolver las referencias a los medios incrustados en {p0}.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description() {
    return "Elija dónde importar.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_CLEAR_GROUP_ICON_TYPE() {
    return "Establecer el tipo de ícono de Borrar grupo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label() {
    return "Nombre:";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title() {
    return "Establecer duración de la transición";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED() {
    return "Establecer trazo activado";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label() {
    return "Registro con código de desbloqueo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE() {
    return "Establecer estilo de sombra";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title() {
    return "El espacio en el disco es demasiado poco";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title() {
    return "Elegir";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title() {
    return "Continuar con las marcas de agua";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label() {
    return "Nombre";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_DUPLICATE_PROP_COLLECTION_title() {
    return "Duplicar la colección de props";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM() {
    return "Establecer margen inferior";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_GLOBAL_SHAPE_RECTANGLE() {
    return "Rectángulo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_CANVAS_PATH_CLOSE() {
    return "Cerrar ruta de acceso";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title() {
    return "Transiciones...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_EDITOR_TEXT_SET_FONT() {
    return "Establecer fuente";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TRANSITIONS_STAR_OF_BETHLEHEM_name() {
    return "Estrella de Belén";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title() {
    return "Total";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST() {
    return "Último";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR() {
    return "Establecer color de trazo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EXPORT_IMAGES_FORMAT_JPEG_label() {
    return "JPEG (con color de fondo de diapositiva)";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title() {
    return "Activar prop";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_MAIN_MENU_FILE_IMPORT_MEDIA_title() {
    return "Medios...";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object? p0) {
    return $"ProPresenter no puede importar el siguiente archivo: {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title() {
    return "-- Borrar --";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description() {
    return "Cuando una lista de reproducción que ya has importado cambia en APlay, se marca en la barra lateral. No ocurre ningún cambio hasta que la actualices.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title() {
    return "No se puede importar el espacio de trabajo";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object? p0) {
    return $"ProPresenter no pudo guardar tu elección de iniciar con un nuevo espacio de trabajo, por lo que se cerrará sin uno. Tus espacios de trabajo permanecen sin cambios. Error de\r\n: {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_ONBOARDING_WELCOME_SKIP_title() {
    return "Saltar por ahora";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object? p0) {
    return $"A la carta · {p0}";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title() {
    return "Ya existe otro espacio de trabajo con este nombre.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION() {
    return "Establecer descripción";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title() {
    return "Gestionar espacios de trabajo…";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label() {
    return "Nombre";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_TRANSITIONS_DIRECTION_TOP_CENTER_title() {
    return "Desde la parte superior";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title() {
    return "Tamaño";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_MAIN_TOOLBAR_REFLOW_BUTTON_label() {
    return "Redireccionar";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label() {
    return "Versión sin licencia";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object? p0) {
    return $"«{p0}» no se guardó porque ese nombre ya existe";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title() {
    return "Continuar con Local";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message() {
    return "Cada presentación se abrió en el espacio de trabajo que estuviera activo en ese momento, por lo que es posible que las presentaciones se encuentren repartidas entre distintos espacios de trabajo. No se agregó ninguna lista de reproducción.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button() {
    return "Omitir por ahora ›";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip() {
    return "Ajustar el estilo de texto de la diapositiva";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EDITOR_RULER_BUTTON_tooltip() {
    return "Regla";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label() {
    return "Uso de mayúscula";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_SCREEN_CONFIGURATION_NEW_SYPHON_title() {
    return "Nueva salida de Syphon";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural() {
    return "Agregar dispositivos";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title() {
    return "Importación del espacio de trabajo completada";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural() {
    return "Eliminar lineamientos";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title() {
    return "No hay notificaciones nuevas.";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object? p0) {
    return $"{p0}s";
  }

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string? Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object? p0) {
    return $"No se pudo guardar una imagen de la diapositiva en {p0}";
  }
}
