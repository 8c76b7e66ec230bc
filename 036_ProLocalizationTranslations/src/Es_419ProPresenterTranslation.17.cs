namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_NEXT_SLIDE_NOTES_title()
{
		return "Notas de la siguiente diapositiva";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_THEMES_SELECT_ALL_BUTTON_title()
{
		return "Todo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title()
{
		return "Aprobación automática";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_CAPTURE_STATUS_ACTIVE_title()
{
		return "Activo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_SLIDE_DEFAULT_NAME_name()
{
		return "Diapositiva de tema";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title()
{
		return "Abrir en ProDisplay";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(object p0)
{
		return $"No pudimos completar el envío de «{p0}» a ProDisplay. No se modificó nada en tu biblioteca de ProDisplay; puedes intentarlo de nuevo.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_RALVAVIA_SET_TITLE()
{
		return "Establecer título";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title()
{
		return "CAR";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title()
{
		return "Fondo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label()
{
		return "Haz clic en el primer punto para cerrar el recorrido.\r\nPresiona escape para finalizar la edición.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title()
{
		return "Limpiar medios desvinculados";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label()
{
		return "Tecla de acceso rápido";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title()
{
		return "Valor:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title()
{
		return "Comience con la nube";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_TIMERS_MOVE_plural()
{
		return "Mover temporizadores";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title()
{
		return "Comportamiento final";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_LENS_SIZE_name()
{
		return "Tamaño de lente";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title()
{
		return "Restablecer todos los ajustes";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME()
{
		return "Establecer tiempo del activador de color";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title()
{
		return "Gestionar espacios de trabajo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PROP_INSPECTOR_SIZE_title()
{
		return "Tamaño";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title()
{
		return "Restablecer mapeos clave";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title()
{
		return "Editor en la nube";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title()
{
		return "Compradas";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMERS_WINDOW_ELAPSED_START_title()
{
		return "Inicio:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_BACK_title()
{
		return "Volver";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR()
{
		return "Establecer el color de la barra";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description()
{
		return "Establecer transición en el índice 1-255";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label()
{
		return "Rotación";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WORKSPACE_MIGRATION_CONVERTING_message()
{
		return "Conversión de documentos del espacio de trabajo…";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE()
{
		return "Eliminar grupo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED()
{
		return "Desactivar relleno";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title()
{
		return "Pérdida de la conexión de transmisión";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label()
{
		return "Valores múltiples del activador de colores";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title()
{
		return "Error de carpeta al detener";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(object p0)
{
		return $"Entrada de video: {p0}";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label()
{
		return "Descargando...";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc()
{
		return "Si seleccionas esta opción, se mostrarán los cuadros realizados por segundo y la utilización de la memoria de video en las pantallas.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title()
{
		return "Copiar estilo de texto";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label()
{
		return "Fuente del video";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED()
{
		return "Activar difuminado";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation()
{
		return "Mostrar u ocultar integraciones específicas de las iglesias, como Biblia, Derechos de autor e Integraciones.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRINT_OPTIONS_PRINT_BUTTON_title()
{
		return "Imprimir";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title()
{
		return "Desconocido";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION()
{
		return "Establecer diseño de escenario";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_SET_SCALING()
{
		return "Establecer escala de texto";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title()
{
		return "Ninguno";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_TEXT_DESTINATION_SIZE_label()
{
		return "Tamaño";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label()
{
		return "Activado";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_PRESET_INSERT_plural()
{
		return "Insertar elementos preestablecidos";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_MOVE()
{
		return "Mover entrada";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description()
{
		return "Esta acción cambia la función de la barra espaciadora para reproducir o pausar y ya no ocultará las entradas de los medios en la vista de presentador.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_AUDIO_label()
{
		return "Audio:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title()
{
		return "Medio izquierdo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_DESTINATION_DISK_title()
{
		return "Disco";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON()
{
		return "Activar salida";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title()
{
		return "PowerPoint como imágenes";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0)
{
		return $"Finalizando «{p0}»";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message()
{
		return "¿Seguro que quieres borrar todos los datos del reporte?";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label()
{
		return "ProIntelligence";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(object p0)
{
		return $"No se puede cargar {p0} en la nube.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MIGRATION_PROGRESS_MIDI_STARTING()
{
		return "Comenzando migración de mapa MIDI";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title()
{
		return "Hasta el final del día";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SLIDE_ELEMENT_INSERT()
{
		return "Insertar elemento de visualización";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK()
{
		return "Establecer aspecto de audiencia";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRINT_OPTIONS_COLUMNS_label()
{
		return "Columnas";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title()
{
		return "Las carpetas de listas de reproducción inteligentes se guardan localmente";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title()
{
		return "ProRes 4444";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0)
{
		return $"Clave:\r\n{p0}";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD()
{
		return "Agregar grupo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel()
{
		return "Borrar filtro";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label()
{
		return "Entrada de audio:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDITOR_MENU_title()
{
		return "Editor";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL()
{
		return "Establecer nivel gamma de pantalla";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(object p0)
{
		return $"ProPresenter no pudo instalar un proceso auxiliar para administrar los archivos multimedia y la generación de miniaturas. Selecciona “Reintentar” para volver a intentarlo; a menudo, esto funciona en un intento posterior. Si continúas ejecutando ProPresenter en este estado, es posible que los archivos multimedia pierdan sus miniaturas de forma permanente. Error de\r\n: {p0}";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info()
{
		return "Error al importar archivos multimedia";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title()
{
		return "Justificar";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_CONTINUE_DRAWING_title()
{
		return "Continuar dibujando";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING()
{
		return "La licencia no permite compartir";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(object p0)
{
		return $"{p0} Los archivos multimedia no vinculados se pueden eliminar una vez que Cloud tenga una copia.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info()
{
		return "Este código se ha desactivado.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_IMAGES_PROGRESS_label(object p0, object p1, object p2)
{
		return $"Exportando imágenes para {p0} ({p1}{p2})";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message()
{
		return "Cancelada";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT()
{
		return "Establecer Fuente de conteo de diapositivas";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title()
{
		return "Activo";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MACRO_SET_NAME()
{
		return "Establecer nombre de macro";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PREFERENCES_ALERT_RESET_info()
{
		return "Restablecer los ajustes a los valores preestablecidos de fábrica.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label()
{
		return "Reproducción de audio";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_POINT_UNIT()
{
		return "pt";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder()
{
		return "URL múltiples";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_UNLICENSED_WELCOME_label()
{
		return "¡Bienvenido/a";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title()
{
		return "Finaliza el proceso de inicio de sesión en APlay en tu navegador";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0)
{
		return $"No se pudieron eliminar las siguientes presentaciones:\r\n\r\n{p0}";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title()
{
		return "Continuar con las marcas de agua";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI()
{
		return "NDI";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0)
{
		return $"No se pudo instalar el archivo descargado de {p0} . Intenta volver a descargarlo.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title()
{
		return "Importar";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_ERROR_MEDIA_RELINK_description()
{
		return "No se pueden volver a vincular los archivos multimedia";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_GENERIC_ERROR_message()
{
		return "Se ha producido un error al procesar su solicitud.\r\nInténtelo de nuevo más tarde.";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_INFO_TAB_title()
{
		return "Información";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural()
{
		return "Establecer acciones";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title()
{
		return "Mover a";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description()
{
		return "Seleccionar lista de reproducción de medios en el índice 1-255";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description()
{
		return "Para migrar un espacio de trabajo a la nube es necesario realizar la sincronización en la nube, la cual está actualmente en pausa. ¿Deseas reanudar la sincronización?";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_COPY_ACTION()
{
		return "Copiar";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_EDITOR_THEME_label()
{
		return "Tema";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt()
{
		return "contraseña";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title()
{
		return "Principal";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title()
{
		return "Exportar...";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING()
{
		return "Finalizando documento";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title()
{
		return "Exportar a ProDisplay";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label()
{
		return "Ancho";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title()
{
		return "Hora:";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE()
{
		return "Establecer ángulo de sombra";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_REMOVE()
{
		return "Eliminar entrada";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title()
{
		return "Establecer nivel";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_NO_RECENTS_label()
{
		return "Sin transiciones recientes";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIENCE_LOOKS_MESSAGES_label()
{
		return "Mensajes";
}
[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL()
{
		return "Establecer URL de la presentación";
}
}
