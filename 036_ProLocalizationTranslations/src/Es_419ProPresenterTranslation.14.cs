#pragma warning disable

namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
	// COMMUNICATION_DEVICE_DMX.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_DMX_title()
	{
		return "DMX";
	}

	// LIBRARY_PLAYLIST_ITEMS_NEW_MENU.NEW_PRESENTATION.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title()
	{
		return "Presentación nueva";
	}

	// MEDIA_BEHAVIOR_STATUS.DOWNLOADING.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title()
	{
		return "Descargando";
	}

	// PRESENTATION_LABEL_DIALOG_SAVE_GROUP.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label()
	{
		return "Guardar en grupos globales";
	}

	// ACTION_PALETTE_PROP_SELECTION_FIELD.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title()
	{
		return "Selecciona un Prop:";
	}

	// MEDIA_BEHAVIOR_DOWNLOAD_FOOTER.description
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0)
	{
		return string.Format("Disponible en esta computadora: {0}.\r\nPuedes cambiar esto más adelante en la configuración de Workspace.",p0);
	}

	// SYNCED_FONTS_NOT_LOADED.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0)
	{
		return string.Format("Fuentes sincronizadas que no se pudieron cargar: {0}",p0);
	}

	// GLOBAL_SHOW_IN_FINDER_MENU_ITEM.mac.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title()
	{
		return "Mostrar en Finder";
	}

	// SETTINGS_RESI_ACCOUNT_SECTION.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title()
	{
		return "Cuenta";
	}

	// UNDO_DELETE_PROP_COLLECTION.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DELETE_PROP_COLLECTION_title()
	{
		return "Eliminar la colección de props";
	}

	// TEXT_LINK_GROUP_NAME.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_GROUP_NAME_title()
	{
		return "Grupo";
	}

	// PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD.text
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text()
	{
		return "Inténtalo de nuevo más tarde.";
	}

	// FILL_LINK_CHORD_CHART.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_CHORD_CHART_title()
	{
		return "Gráfico de acordes";
	}

	// UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION()
	{
		return "Establecer duración de la presentación de diapositivas";
	}

	// SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label()
	{
		return "Canales";
	}

	// CALENDAR_VIEW_EVENT_REPEAT_MONDAY.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label()
	{
		return "Lun.";
	}

	// SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message()
	{
		return "Se necesita un plugin adicional para AirCast";
	}

	// NEW_FEATURE_TEXT_ANIMATIONS.description
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description()
	{
		return "Crea diapositivas con letras de canciones animadas y con un acabado impecable sin salir de ProPresenter. Selecciona un objeto de texto en el Editor y aplica una animación de texto del tipo «Build». A partir de ahí, muestra el texto carácter por carácter, palabra por palabra o línea por línea, configura el ritmo y la dirección, y agrega movimiento continuo para lograr un mayor impacto.";
	}

	// MEDIA_BEHAVIOR_DEFAULT.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DEFAULT_title()
	{
		return "Por defecto";
	}

	// PRESENTATION_HEADER_ARRANGEMENTS_EMPTY.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label()
	{
		return "Arreglo vacío: arrastra y suelta aquí el token del grupo para comenzar.";
	}

	// UNDO_MOVE_PROP_COLLECTION.NAME.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title()
	{
		return "Reordenar las colecciones de props";
	}

	// EDITOR_MENU_ALIGN_MIDDLE.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_MIDDLE_title()
	{
		return "Alinear con la parte media";
	}

	// SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label()
	{
		return "Nombre del dispositivo";
	}

	// CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR.description
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description()
	{
		return "Se ha producido un error que impide cargar el espacio de trabajo. Inténtalo de nuevo más tarde. Si el problema persiste, ponte en contacto con el servicio de asistencia.";
	}

	// APLAY_IMPORT_PROGRESS_IMPORTING.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0)
	{
		return string.Format("Importando «{0}»…",p0);
	}

	// MEDIA_BIN_ADD_VIDEO_INPUT.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label()
	{
		return "Agregar entrada de video";
	}

	// EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED.alert
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert()
	{
		return "Los archivos de audio no son compatibles";
	}

	// EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label()
	{
		return "Álbum";
	}

	// UNDO_DOCUMENT_CUE_LABEL_SET.TITLE
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE()
	{
		return "Establecer etiqueta";
	}

	// FILE_CONFLICT.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_label(object p0)
	{
		return string.Format("Ya existe un archivo en {0}",p0);
	}

	// CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM.description
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description()
	{
		return "Esta acción no se puede deshacer.";
	}

	// PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title()
	{
		return "Agregar a lista de reproducción";
	}

	// FILEIO_ERROR_EXCEPTION.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_EXCEPTION_message(object p0,object p1)
	{
		return string.Format("No se puede realizar una acción en '{0}':\r\n\r\n{1}\r\n\r\nReinicia ProPresenter y vuelve a intentarlo. Si el problema persiste, ponte en contacto con el soporte.",p0,p1);
	}

	// CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0,object p1)
	{
		return string.Format("Última actividad: {0} en {1}",p0,p1);
	}

	// EXPORT_IMAGES_INCLUDE_MEDIA.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label()
	{
		return "Incluir acciones multimedia";
	}

	// MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR.SHOW_SPELLING_AND_GRAMMAR.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title()
	{
		return "Mostrar ortografía y gramática";
	}

	// LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU.KEY.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title()
	{
		return "Clave";
	}

	// EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON.tooltip
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip()
	{
		return "Voltear verticalmente";
	}

	// SETTINGS_DEVICES_DMX_MAP_RESET_TIMER.description
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description()
	{
		return "Restablecer un temporizador en el índice 1-255";
	}

	// GLOBAL_ALL
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_ALL()
	{
		return "Todo";
	}

	// MAIN_MENU_EDITOR_INSERT.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_INSERT_title()
	{
		return "Insertar";
	}

	// LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU.CONTENT_DESTINATION.PRESENTATION.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title()
	{
		return "Presentación";
	}

	// PROCONTENT_PLAYLIST_FAVORITES.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_FAVORITES_title()
	{
		return "Favoritos";
	}

	// UPDATES_CHECK_FAILED.info
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_info()
	{
		return "ProPresenter no pudo conectarse al servidor de actualizaciones, por lo que no sabe si hay alguna actualización disponible. Inténtalo de nuevo más tarde.";
	}

	// EFFECT_PARAMETER_REFLECTIONS.name
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_REFLECTIONS_name()
	{
		return "Reflejos (";
	}

	// UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT()
	{
		return "Efecto de fondo";
	}

	// UNIFIED_ONBOARDING_PARTIAL_KIND.PRESENTATIONS
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS()
	{
		return "Presentaciones";
	}

	// WELCOME_WINDOW_GO_BACK_BUTTON.WELCOME.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title()
	{
		return "Bienvenida";
	}

	// RECORDING_WINDOW_FRAMERATE_24fps.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title()
	{
		return "24 fps";
	}

	// LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title()
	{
		return "No se puede duplicar el espacio de trabajo";
	}

	// SETTINGS_MULTITRACKS_PAGE.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_PAGE_title()
	{
		return "MultiTracks";
	}

	// UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK()
	{
		return "Establecer pista de audio para línea de tiempo seleccionada";
	}

	// RESI_CAPTURE_SETTINGS_LOGIN_BUTTON.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title()
	{
		return "Inicio de sesión";
	}

	// USER_FEEDBACK_EXISTING_JIRA_TICKET.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label()
	{
		return "Añadir a una incidencia existente";
	}

	// PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON.tooltip
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip()
	{
		return "Abrir Editor de props";
	}

	// EFFECT_PARAMETER_GRAIN_SIZE.name
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name()
	{
		return "Tamaño del grano";
	}

	// UNDO_DOCUMENT_CUE_SET.plural
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_plural()
	{
		return "Establecer entradas";
	}

	// REGISTRATION_FIRST_SKIP_FOR_NOW.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title()
	{
		return "Omitir por ahora";
	}

	// MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED.description
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description()
	{
		return "La carpeta está ahí, pero la configuración de privacidad o los permisos de esta computadora no permiten que ProPresenter la lea. Una vez que ProPresenter tenga acceso, los archivos multimedia de la carpeta aparecerán aquí.";
	}

	// SETTINGS_INPUTS_NDI_INPUT_PAGE.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title()
	{
		return "Descubrir entrada NDI";
	}

	// FILL_LINK_VELREREL_TIME_FORMAT.END_ITEM_ON_TIME.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title()
	{
		return "Finalizar elemento a tiempo";
	}

	// SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message()
	{
		return "No se puede unir al grupo";
	}

	// MEDIA_BIN_PRO_CONTENT_DOWNLOAD.tooltip
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip()
	{
		return "Descargar de ProContent";
	}

	// EXPORT_IMAGES_FILENAME.placeholder
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FILENAME_placeholder()
	{
		return "Imágenes de diapositiva";
	}

	// UNDO_SLIDE_GUIDELINE_REPLACE.plural
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural()
	{
		return "Reemplazar lineamientos";
	}

	// SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title()
	{
		return "Grupos";
	}

	// EFFECT_PARAMETER_CENTER_Y.name
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CENTER_Y_name()
	{
		return "Centro Y";
	}

	// REGISTRATION_WATERMARK_ALERT.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_message()
	{
		return "La aplicación ProPresenter se ha dañado o modificado";
	}

	// UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT()
	{
		return "Establecer alineación";
	}

	// RECORDING_WINDOW_START_CAPTURE_ERROR.win32.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0)
	{
		return string.Format("Ocurrió un error al intentar iniciar el codificador de video. Generalmente, esto ocurre cuando los drivers de los gráficos no están actualizados. Intenta actualizar tus drivers y si el problema persiste, contacta al equipo de soporte. Código de error: {0}",p0);
	}

	// EDITOR_BUILD_START_TYPE_ON_CLICK.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title()
	{
		return "Al hace clic";
	}

	// INVALID_FILENAME_INVALID_CHARACTERS.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0)
	{
		return string.Format("El nombre del archivo no puede contener los siguientes caracteres: {0}",p0);
	}

	// PROINTELLIGENCE_ALLOWANCE_USED.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ALLOWANCE_USED_message(object p0)
	{
		return string.Format("Ya has agotado tu asignación de ProIntelligence de este mes. Se restablecerá el {0}.",p0);
	}

	// CRASH_RECOVERY.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_RECOVERY_message()
	{
		return "¿Quieres reiniciar ProPresenter? Es posible que se hayan perdido los cambios no guardados.";
	}

	// UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER()
	{
		return "Establecer número de inicio de la lista";
	}

	// TEXT_TEST_PATTERN_FONT.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TEST_PATTERN_FONT_label()
	{
		return "Fuente";
	}

	// COLLABORATION_ERROR_PRESENTATION_UNREADABLE.description
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description()
	{
		return "No se pudo leer esta presentación, por lo que no se puede abrir. Tus otras presentaciones no se ven afectadas. Ponte en contacto con el servicio de soporte para que te ayuden a recuperarla.";
	}

	// EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label()
	{
		return "Tamaño";
	}

	// AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label()
	{
		return "Canal de ProPresenter";
	}

	// EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label()
	{
		return "Espacio entre párrafos";
	}

	// UNDO_MESSAGES_DATE_TOKEN_STYLE
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE()
	{
		return "Establecer formato de fecha";
	}

	// CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT.tooltip
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip()
	{
		return "Agregar efecto";
	}

	// RECORDING_WINDOW_ENCODING_360p30_1_title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_360P301_title()
	{
		return "360p30 (1 Mbps)";
	}

	// SCREEN_CONFIGURATION_VIDEO_DELAY.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title()
	{
		return "Restraso de video";
	}

	// KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED.message
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(object p0)
	{
		return string.Format("El modificador \"{0}\" está reservado para todas las alternativas",p0);
	}

	// UNIFIED_ONBOARDING_JOINING.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_title()
	{
		return "Cómo unirse a Cloud Workspace";
	}

	// UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES()
	{
		return "Deshabilitar mensajes";
	}

	// SETTINGS_VELREREL_PAGE.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_PAGE_title()
	{
		return "VelreRel";
	}

	// REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title()
	{
		return "Actualizar método de pago";
	}

	// MESSAGES_WINDOW_SHOW_WEB_MESSAGES.tooltip
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip()
	{
		return "Mostrar acceso web";
	}

	// MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title()
	{
		return "24 horas";
	}

	// PRESENTATION_QUICK_SEARCH_RALVAVIA.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(object p0)
	{
		return string.Format("RALVAVIA #{0}",p0);
	}

	// EXPORT_TO_PRODISPLAY_FOOTER.DUPLICATES_RENAMED.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(object p0,object p1)
	{
		return string.Format("Cada uno de los archivos «{0}» ya existe aquí más de una vez, por lo que estas exportaciones se crearán como «{1}».",p0,p1);
	}

	// SYNCED_FONTS_REASON_ADOBE_FONTS
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_ADOBE_FONTS()
	{
		return "De Adobe Fonts";
	}

	// AUDIENCE_LOOKS_MASK_ADD_NEW.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title()
	{
		return "Agregar máscara nueva";
	}

	// MAIN_TOOLBAR_LOOK_BUTTON.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label()
	{
		return "Aspecto";
	}

	// UNDO_GLOBAL_SET_TRANSITION
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_SET_TRANSITION()
	{
		return "Establecer transición";
	}

	// CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title()
	{
		return "Solo";
	}

	// UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR()
	{
		return "Establecer comportamiento de la escala de relleno de medios de texto";
	}

	// EFFECT_PARAMETER_SWIRL.name
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SWIRL_name()
	{
		return "Remolino";
	}

	// DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label()
	{
		return "Universo";
	}

	// GLOBAL_PREVIOUS.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PREVIOUS_title()
	{
		return "Anterior";
	}

	// SETTINGS_IMPORT_IMAGE_BEHAVIOR.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_BEHAVIOR_title()
	{
		return "Comportamiento";
	}

	// APLAY_PLAYLIST_PICKER_SEARCH.placeholder
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_PICKER_SEARCH_placeholder()
	{
		return "Buscar listas de reproducción";
	}

	// UNIFIED_ONBOARDING_PARTIAL_KIND.PLAYLIST_TEMPLATES
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PLAYLIST_TEMPLATES()
	{
		return "Todas las plantillas de listas de reproducción";
	}

	// RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title()
	{
		return "Aplicar la configuración de todas maneras";
	}

	// PRESENTATION_HEADER_EDIT_LOOKS.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_EDIT_LOOKS_title()
	{
		return "Editar aspectos...";
	}

	// GLOBAL_PASTE_AND_MATCH_STYLE_ACTION
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PASTE_AND_MATCH_STYLE_ACTION()
	{
		return "Pegar con el mismo estilo";
	}

	// CLEAR_GROUPS_CLEAR_NEXT_SLIDE_MENU_ITEM.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_CLEAR_NEXT_SLIDE_MENU_ITEM_title()
	{
		return "Borrar siguiente";
	}

	// MESSAGES_HEADER.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_HEADER_title()
	{
		return "MENSAJES";
	}

	// SETTINGS_INPUTS_VIDEO_INPUTS.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUTS_title()
	{
		return "Entradas de video";
	}

	// IMPORT_ERROR_BUNDLE_RELINKING_MEDIA.info
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info(object p0)
	{
		return string.Format("Errores al revincular medios desde {0}",p0);
	}

	// ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME_label()
	{
		return "ProPresenter solo puede acceder a transmisiones a través de https o http.";
	}

	// TEXT_LINK_PLAYLIST_ITEM_NEXT.title
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_title()
	{
		return "Siguiente elemento";
	}

	// UNDO_CALENDAR_EVENT_SET_RECURRENCE_END_DATE
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_END_DATE()
	{
		return "Establecer fecha de finalización de repetición del evento";
	}

	// CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION.label
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label()
	{
		return "Activación del espacio de trabajo";
	}
}
