using Pro.Common;

namespace Pro.Localization.Translations
{
	// ProPresenter Translation
	public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
	{
		/// <summary>Mapeo clave</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_UNDO_KEY_MAPPING() => "Mapeo clave";

		/// <summary>Bloquear</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_LOCK_title() => "Bloquear";

		/// <summary>Ir a 90 segundos</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_90_tooltip() => "Ir a 90 segundos";

		/// <summary>Una unidad o carpeta no responde</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title() => "Una unidad o carpeta no responde";

		/// <summary>El codificador de Resi está actualizado.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message() => "El codificador de Resi está actualizado.";

		/// <summary>Insertar evento</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_INSERT() => "Insertar evento";

		/// <summary>Feed de RSS</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TICKER_SOURCE_RSS_FEED_title() => "Feed de RSS";

		/// <summary>Animaciones de texto</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_FEATURE_TEXT_ANIMATIONS_title() => "Animaciones de texto";

		/// <summary>Fundido a negro</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title() => "Fundido a negro";

		/// <summary>Usa otro nombre</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description() => "Usa otro nombre";

		/// <summary>Papelera de medios</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_MEDIA_BIN_title() => "Papelera de medios";

		/// <summary>No se pudo duplicar el espacio de trabajo.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message() => "No se pudo duplicar el espacio de trabajo.";

		/// <summary>720p60 (16 Mbps)</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_720P6016_title() => "720p60 (16 Mbps)";

		/// <summary>Brasas</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_EMBERS_name() => "Brasas";

		/// <summary>Estadísticas de pantalla avanzadas</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title() => "Estadísticas de pantalla avanzadas";

		/// <summary>Dejar de ocultar</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_UNHIDE_title() => "Dejar de ocultar";

		/// <summary>Banderas de funciones</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_FEATURE_FLAGS_PAGE_title() => "Banderas de funciones";

		/// <summary>Establecer inicio de transición de elementos</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE() => "Establecer inicio de transición de elementos";

		/// <summary>Extraído como el color de fondo en la vista previa en miniatura solamente</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation() => "Extraído como el color de fondo en la vista previa en miniatura solamente";

		/// <summary>Si quieres agregar otra traducción, instala más Biblias.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info() => "Si quieres agregar otra traducción, instala más Biblias.";

		/// <summary>Abrir la configuración de archivos y carpetas</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_PERMISSION_OPEN_FILES_AND_FOLDERS_button() => "Abrir la configuración de archivos y carpetas";

		/// <summary>La detección de dispositivos no funciona. Revisa tu conexión de red.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message() => "La detección de dispositivos no funciona. Revisa tu conexión de red.";

		/// <summary>No se pudo cambiar el nombre del espacio de trabajo.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_RENAME_FAILED_title() => "No se pudo cambiar el nombre del espacio de trabajo.";

		/// <summary>Objetivo de la salida</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title() => "Objetivo de la salida";

		/// <summary>Verificar</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_TAG() => "Verificar";

		/// <summary>Guardar copia local:</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_RTMP_SAVE_LOCAL_COPY_label() => "Guardar copia local:";

		/// <summary>Selecciona un tamaño de diapositiva:</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label() => "Selecciona un tamaño de diapositiva:";

		/// <summary>Permite excedente</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_OVERRUN_title() => "Permite excedente";

		/// <summary>Mover macro</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACROS_MOVE() => "Mover macro";

		/// <summary>Establecer vista en miniatura</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL() => "Establecer vista en miniatura";

		/// <summary>Más información sobre ProContent &gt;</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title() => "Más información sobre ProContent >";

		/// <summary>Activado hasta que se desactive manualmente</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_definition() => "Activado hasta que se desactive manualmente";

		/// <summary>Espacio de trabajo local</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title() => "Espacio de trabajo local";

		/// <summary>{0}!</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_UNLICENSED_ORGANIZATION_label(object p0) => $"{p0}!";

		/// <summary>Actualizar</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title() => "Actualizar";

		/// <summary>Establecer dirección de desplazamiento</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION() => "Establecer dirección de desplazamiento";

		/// <summary>Tiempo hasta el marcador anterior</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title() => "Tiempo hasta el marcador anterior";

		/// <summary>Revisar ahora</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_CHECK_NOW_BUTTON_title() => "Revisar ahora";

		/// <summary>{0} cuenta regresiva</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title(object p0) => $"{p0} cuenta regresiva";

		/// <summary>Nombre de la acción</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label() => "Nombre de la acción";

		/// <summary>Agregar macros</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACROS_ADD_plural() => "Agregar macros";

		/// <summary>Cargando tus archivos Resi</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_title() => "Cargando tus archivos Resi";

		/// <summary>Eliminar aspecto</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_REMOVE() => "Eliminar aspecto";

		/// <summary>Mensajes:</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label() => "Mensajes:";

		/// <summary>Acción</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_ACTION_label() => "Acción";

		/// <summary>Cómo configurar tu espacio de trabajo</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_SETTING_UP_title() => "Cómo configurar tu espacio de trabajo";

		/// <summary>Error de inicio</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_START_ERROR_title() => "Error de inicio";

		/// <summary>Nueva lista de reproducción inteligente</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_GLOBAL_ADD_SMART_PLAYLIST_MENU_ITEM_title() => "Nueva lista de reproducción inteligente";

		/// <summary>Cuenta regresiva de audio</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title() => "Cuenta regresiva de audio";

		/// <summary>Mostrar la referencia del pasaje en la última diapositiva.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip() => "Mostrar la referencia del pasaje en la última diapositiva.";

		/// <summary>Establecer parpadeo del mensaje de escenario</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH() => "Establecer parpadeo del mensaje de escenario";

		/// <summary>Establecer fuente del grupo</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_GROUP_SOURCE() => "Establecer fuente del grupo";

		/// <summary>Paquete de exportación</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_BUNDLE_title() => "Paquete de exportación";

		/// <summary>Personalizado</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_LABELS_COLOR_MENU_CUSTOM_title() => "Personalizado";

		/// <summary>Establecer tipo de lista</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_LIST_SET_TYPE() => "Establecer tipo de lista";

		/// <summary>Se disuelve y vuelve al inicio del video en vez de realizar un corte duro</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip() => "Se disuelve y vuelve al inicio del video en vez de realizar un corte duro";

		/// <summary>Espacio de trabajo no disponible</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_UNAVAILABLE_title() => "Espacio de trabajo no disponible";

		/// <summary>Base de datos editorial</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label() => "Base de datos editorial";

		/// <summary>Se exportó la lista de reproducción, pero no se pudieron incluir algunos archivos multimedia:\r\n{0}</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_PLAYLIST_MEDIA_SKIPPED_message(object p0) => $"Se exportó la lista de reproducción, pero no se pudieron incluir algunos archivos multimedia:\r\n{p0}";

		/// <summary>Establecer tamaño de diapositiva</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_SIZE() => "Establecer tamaño de diapositiva";

		/// <summary>Siguiente</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_COMPLETION_TARGET_NEXT_title() => "Siguiente";

		/// <summary>Actualización</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_UPDATE_BUTTON_title() => "Actualización";

		/// <summary>Biblioteca nueva</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_NEW_LIBRARY_title() => "Biblioteca nueva";

		/// <summary>¿Estás seguro de que deseas eliminar el espacio de trabajo {0}?</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) => $"¿Estás seguro de que deseas eliminar el espacio de trabajo {p0}?";

		/// <summary>Sitio web</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON_title() => "Sitio web";

		/// <summary>Configurar nivel</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title() => "Configurar nivel";

		/// <summary>El medio se sobrescribió, pero no se agregó</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_title() => "El medio se sobrescribió, pero no se agregó";

		/// <summary>Nuevo espacio de trabajo</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_title() => "Nuevo espacio de trabajo";

		/// <summary>Pídele a ProIntelligence que responda tus preguntas y haga los cambios necesarios</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_toolTip() => "Pídele a ProIntelligence que responda tus preguntas y haga los cambios necesarios";

		/// <summary>Mapeos clave</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_WINDOW_title() => "Mapeos clave";

		/// <summary>Mover</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_MOVE_IN_name() => "Mover";

		/// <summary>Editar acciones multimedia</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL_title() => "Editar acciones multimedia";

		/// <summary>Error desconocido al detener</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_STOP_title() => "Error desconocido al detener";

		/// <summary>Error de inicio desconocido</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_START_title() => "Error de inicio desconocido";

		/// <summary>El codificar de Resi no se pudo encontrar en la descarga.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_UPDATE_MANAGER_COULD_NOT_FIND_UNZIPPED_PLUGIN() => "El codificar de Resi no se pudo encontrar en la descarga.";

		/// <summary>Se está descargando la presentación desde la nube.\r\nEl contenido aparecerá en unos instantes.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_DOWNLOAD_PRESENTATION_message() => "Se está descargando la presentación desde la nube.\r\nEl contenido aparecerá en unos instantes.";

		/// <summary>Eliminar diapositiva de tema</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_DELETE_title() => "Eliminar diapositiva de tema";

		/// <summary>{0} Copiar</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_WORKSPACE_COPY_name(object p0) => $"{p0} Copiar";

		/// <summary>Activar entrada de video</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_VIDEO_INPUT() => "Activar entrada de video";

		/// <summary>Establecer color de degradado de texto</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_COLOR() => "Establecer color de degradado de texto";

		/// <summary>Esta versión puede guardar los archivos multimedia en la nube hasta que los necesites. Elige qué hará esta computadora con los archivos multimedia de este espacio de trabajo. Las miniaturas siempre se descargan. Puedes cambiar esta configuración más adelante en las opciones del espacio de trabajo.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_UPDATE_message() => "Esta versión puede guardar los archivos multimedia en la nube hasta que los necesites. Elige qué hará esta computadora con los archivos multimedia de este espacio de trabajo. Las miniaturas siempre se descargan. Puedes cambiar esta configuración más adelante en las opciones del espacio de trabajo.";

		/// <summary>ProPresenter no pudo finalizar la última captura de pantalla apropiadamente. ¿Quieres reanudarla?</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_UNFINISHED_CAPTURE_INFORMATION_title() => "ProPresenter no pudo finalizar la última captura de pantalla apropiadamente. ¿Quieres reanudarla?";

		/// <summary>Establecer formato de 24 horas</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT() => "Establecer formato de 24 horas";

		/// <summary>Ir a 15 segundos desde el final</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_15_tooltip() => "Ir a 15 segundos desde el final";

		/// <summary>Restaurar</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_WINDOW_RESTORE_title() => "Restaurar";

		/// <summary>URL: {0}</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_WEB_FILL_LINK_label(object p0) => $"URL: {p0}";

		/// <summary>Primero</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title() => "Primero";

		/// <summary>Desactivar el renderizado de diapositivas con la GPU</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_title() => "Desactivar el renderizado de diapositivas con la GPU";

		/// <summary>Invertir color</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_COLOR_INVERT_name() => "Invertir color";

		/// <summary>Reemplazar entrada de la línea de tiempo</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE() => "Reemplazar entrada de la línea de tiempo";

		/// <summary>Error al crear un directorio de imagen para importar en: {0}</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_FAILED_CREATE_RESOURCE_DIRECTORY_message(object p0) => $"Error al crear un directorio de imagen para importar en: {p0}";

		/// <summary>Solo se permiten {0} archivos adjuntos.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_message(object p0) => $"Solo se permiten {p0} archivos adjuntos.";

		/// <summary>Transformar</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TRANSFORM_label() => "Transformar";

		/// <summary>Cambiar el nombre del tema</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_RENAME_THEME_title() => "Cambiar el nombre del tema";

		/// <summary>Cierre</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_OUTRO_title() => "Cierre";

		/// <summary>{0} de {1} · {2} de {3} archivos</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_AND_FILES_detail(object p0, object p1, object p2, object p3) => $"{p0} de {p1} · {p2} de {p3} archivos";

		/// <summary>Miniatura de color de fondo</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_title() => "Miniatura de color de fondo";

		/// <summary>En pausa hasta {0} en {1}</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message(object p0, object p1) => $"En pausa hasta {p0} en {p1}";

		/// <summary>Códec</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC_label() => "Códec";

		/// <summary>Ir al final</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_0_tooltip() => "Ir al final";

		/// <summary>Mostrar en biblioteca</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_SHOW_IN_LIBRARY_title() => "Mostrar en biblioteca";

		/// <summary>Desaparecer hasta quedar en negro</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FADE_BLACK_name() => "Desaparecer hasta quedar en negro";

		/// <summary>Acercar</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_ZOOM_IN_name() => "Acercar";

		/// <summary>Agregar diapositiva en blanco nueva</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_ADD_NEW_BLANK_SLIDE() => "Agregar diapositiva en blanco nueva";

		/// <summary>Todos los planes de almacenamiento en la nube se pueden explorar de forma gratuita durante el periodo de acceso anticipado. Una vez finalizado el periodo de acceso anticipado,\r\nse empezarán a aplicar los cargos que puedan estar asociados a su plan de almacenamiento en la nube.\r\nSe le notificará antes de cualquier posible cargo.</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_PARAGRAPH_2() => "Todos los planes de almacenamiento en la nube se pueden explorar de forma gratuita durante el periodo de acceso anticipado. Una vez finalizado el periodo de acceso anticipado,\r\nse empezarán a aplicar los cargos que puedan estar asociados a su plan de almacenamiento en la nube.\r\nSe le notificará antes de cualquier posible cargo.";

		/// <summary>Borrar grupos</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_title() => "Borrar grupos";

		/// <summary>Activado</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_MODE_ON_label() => "Activado";

		/// <summary>Omitir</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_CONFLICT_SKIP_title() => "Omitir";

		/// <summary>Cambiar el nombre de la colección de props</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SET_PROP_COLLECTION_NAME_title() => "Cambiar el nombre de la colección de props";

		/// <summary>¿Seguro quieres restablecer los valores de la copia de seguridad?</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_message() => "¿Seguro quieres restablecer los valores de la copia de seguridad?";

		/// <summary>No se pudo guardar "{0}"</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_GENERIC_FILE_NOT_SAVED_title(object p0) => $"No se pudo guardar \"{p0}\"";

		/// <summary>Sin macros</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_NO_MACROS_title() => "Sin macros";

		/// <summary>Presentación nueva</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_WINDOW_title() => "Presentación nueva";

		/// <summary>Agrupada...</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED_title() => "Agrupada...";

		/// <summary>Automático</summary>
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_AUTOMATIC_MENU_ITEM_title() => "Automático";
	}
}
