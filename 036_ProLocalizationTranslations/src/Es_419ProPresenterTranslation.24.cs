namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_RECENTS_title()
	{
		return "Recientes";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_SET_STAGE_LAYOUTS()
	{
		return "Establecer diseños de escenario";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_UPGRADE_TO_SUBSCRIPTION_title()
	{
		return "Suscribirse a ProPresenter";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CANCEL_DECLINED_label()
	{
		return "Esta exportación ya no se puede detener y se completará";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_STAGE_LAYOUTS()
	{
		return "Todos los diseños de escenario";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_SLIDE_title()
	{
		return "Borrar diapositiva";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_ELEMENT_MISSING_MEDIA_ERROR_tooltip(object p0)
	{
		return $"Diapositiva \"{p0}\" (relleno multimedia no encontrado)";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_ON_definition()
	{
		return "Se activa automáticamente el audio cuando la entrada de video vinculada se muestra en la pantalla de la audiencia.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ERROR_SET_LOOP_TYPE()
	{
		return "¡Comportamiento final no válido!";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DURATION()
	{
		return "Establecer duración de transición";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SEAT_ACTIVATED_ORGANIZATION_label(object p0)
	{
		return $"{p0}!";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_YES_BUTTON_title()
	{
		return "Sí";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_CONTACT_SUPPORT_title()
	{
		return "Soporte de ProPresenter";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_title()
	{
		return "Compartir análisis de ProPresenter";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PROPERTIES_BUTTON_tooltip()
	{
		return "Propiedades del efecto";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_NEW_ARRANGEMENT_title()
	{
		return "Arreglo nuevo...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_DETAILS_button()
	{
		return "Detalles";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LANGUAGE_CHANGE_REQUIRES_RESTART_title()
	{
		return "El cambio de idioma requiere que vuelvas a iniciar la app";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_TIMEOUT_ERROR_message()
	{
		return "Agregar tiempo de espera de conexión";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_GRADIENT_title()
	{
		return "Gradiente";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_IMPORT_BUTTON_title()
	{
		return "Importar";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ACTIVITY_FAILED_status()
	{
		return "Falló";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title()
	{
		return "Editar plantilla";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY()
	{
		return "Hay material multimedia disponible a nivel local";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_AMP_description()
	{
		return "AMP permite que la reproducción de medios se controle usando el protocolo AMP, normalmente desde un conmutador de video.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_VIDEO_SECTION_title()
	{
		return "Video";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_NEXT_SLIDE_ITEM_title()
	{
		return "Siguiente diapositiva";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CTS_title()
	{
		return "CTS";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_CAPTURE_SETTINGS_title()
	{
		return "Ajustes de la captura...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BRIGHTNESS_label()
	{
		return "Brillo máximo HDR";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_CAPITALIZE_title()
	{
		return "Mayúscula inicial";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_prompt()
	{
		return "1234";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_PRO_CORE_NOT_AVAILABLE()
	{
		return "ProCore no está disponible.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CREATE_title()
	{
		return "Creemos un espacio de trabajo";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_description(object p0)
	{
		return $"Esta Mac ha alcanzado su límite en el seguimiento en tiempo real de medios no administrados. En su lugar, los archivos\r\n\r\n{p0} se actualizarán cada minuto.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_UPGRADE_button()
	{
		return "Descargar y actualizar";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_SPEED_label()
	{
		return "Velocidad";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_SET_INTERLACED()
	{
		return "Establecer el modo de entrelazado";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_BLANK_PRESENTATION_ALERT_message()
	{
		return "Al menos una presentación seleccionada debe tener diapositivas para poder imprimir.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_SLIDE_DELIMITER_COUNT_label()
	{
		return "delimitadores por diapositiva";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DELETE_MACRO_COLLECTION_title()
	{
		return "Eliminar la colección de macros";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_STICKERS_OBJECT_tooltip()
	{
		return "Insertar objetos de calcomanía";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_UPGRADE_title()
	{
		return "Consigue Prémium";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_DURATION_name()
	{
		return "Duración";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_CAPTURE_STATUS_COLOR_title()
	{
		return "Color del estado de captura";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_label()
	{
		return "Posición de inicio";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_HDR_FORMAT()
	{
		return "Configurar formato HDR";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_VDCP_title()
	{
		return "VDCP";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_TRIGGER_ON_STARTUP()
	{
		return "Activar al inicio";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_tooltip()
	{
		return "Incluir datos sobre aspectos, mensajes, props, temporizadores, temas y escenario";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_AUDIO_STREAM_WINDOW_title()
	{
		return "Transmisión de audio";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_ADD()
	{
		return "Agregar acción de macro";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_JUMP_LATEST_button()
	{
		return "Ir a la última versión";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_ADD_INPUTS_action_title()
	{
		return "Agregar entradas";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_QUADRATIC_label()
	{
		return "Cuadrático";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_ANGLE()
	{
		return "Cambiar ángulo de la sombra";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_SINGULAR_label(object p0)
	{
		return $"{p0} se actualizará en el próximo lanzamiento de ProPresenter.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_SHAKE_name()
	{
		return "Agitar";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_COLLECTION_DEFAULT_name()
	{
		return "Colección preestablecida";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
	{
		return "Relleno automático usando el primer valor en cada formulario";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONTIGUOUS_VIEW_MEDIA_DURATION_label()
	{
		return "Duración:";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_IMAGE_title()
	{
		return "Vista previa de imagen";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SHOW_CONTROLS_FOOTER_GRID_VIEW_tooltip()
	{
		return "Vista cuadricular";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_GROUP_COLLECTION_REMOVE()
	{
		return "Eliminar grupo de prop";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_UNKNOWN()
	{
		return "Desconocido";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INVALID_FILE_description()
	{
		return "Archivo no válido";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD_plural()
	{
		return "Agregar elementos";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_CONNECTED_APP_name()
	{
		return "Aplicación conectada";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_UNDO_MOVE_INPUTS_action_title()
	{
		return "Mover entradas";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_SUBNET_label()
	{
		return "Subred";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_title()
	{
		return "Pausar sincronización en la nube";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_PICTURES_title()
	{
		return "Imágenes";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_title()
	{
		return "Exportar a ProDisplay";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_PREPARING_message(object p0)
	{
		return $"Preparación de «{p0}» para la migración…";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_SELECT_FILE_title()
	{
		return "Seleccionar archivo...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_TYPE_SYPHON()
	{
		return "Syphon";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_MENU_ITEM_title()
	{
		return "Hacer una copia local";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_EMPTY_SHORT_message()
	{
		return "Programa un servicio, revisa el espectáculo o resuelve un problema.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_DATA_BITS_label()
	{
		return "Bits de datos";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_MULTIPLE_message()
	{
		return "La exportación se detuvo antes de que terminara. Las presentaciones que ya se habían enviado a ProDisplay siguen ahí.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_NO_MARKERS_label()
	{
		return "Sin marcadores";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_STALLED_message()
	{
		return "La carga de archivos multimedia se ha detenido";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CHANNEL_CLEAR_MAP_BUTTON_title()
	{
		return "Borrar";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_MORE_label(object p0)
	{
		return $"y {p0} más";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_DESTINATION_title()
	{
		return "¿Dónde debería estar tu espacio de trabajo?";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_LAUNCH_AGENT_REGISTRATION_FAILED_ALERT_info(object p0)
	{
		return $"macOS no aceptó registrar el proceso auxiliar que utiliza ProPresenter para administrar los archivos multimedia y generar miniaturas, y volver a intentarlo no sirvió de nada. Selecciona «Salir» y, a continuación, ponte en contacto con el servicio de soporte de Brightline Media e incluye el siguiente mensaje de error:\r\nError: {p0}";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_label(object p0)
	{
		return $"Selecciona como máximo {p0} presentaciones para exportar de una sola vez";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RENAME_PRESET_MENU_ITEM_title()
	{
		return "Cambiar nombre";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_APPLY_TO_ALL_title()
	{
		return "Haz esto con cada archivo que presente un conflicto en esta importación";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_SUBDIVISIONS_label()
	{
		return "Subdivisiones";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_MENU_ITEM_title()
	{
		return "Eliminar";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_WINDOW_NEW_PROP_name()
	{
		return "Prop";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_SOURCE_title()
	{
		return "Fuente de audio";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_LAST_USED_format(object p0)
	{
		return $"Último uso {p0}";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_HQ_title()
	{
		return "ProRes 422 HQ";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_EDIT_THEME_title()
	{
		return "Editar tema...";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_HEADER_title()
	{
		return "AUDIO";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_title()
	{
		return "Workspace se unió con éxito";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_LOGIN_REQUIRED_title()
	{
		return "Inicia sesión en APlay para presentar este artículo";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_KEY_label()
	{
		return "Clave:";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_IN_POINT()
	{
		return "Establecer comienzo del punto";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_SUBSCRIPTION_message()
	{
		return "La nube requiere una suscripción activa, así que, por ahora, mantendremos este espacio de trabajo en este dispositivo. Ya está listo para usar y puedes trasladarlo a la nube en cualquier momento.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_ADD_plural()
	{
		return "Agregar elementos de la lista de reproducción";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_COPY_COPY_TEXT_STYLE_title()
	{
		return "Copiar estilo de texto";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_HEIGHT_label()
	{
		return "Alto:";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_title()
	{
		return "Inicia sesión en APlay para importar una lista de reproducción";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_DOCUMENT_URL_info(object p0)
	{
		return $"Hubo un problema al buscar el documento con el siguiente nombre: {p0}";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ATTACH_LIMIT_message()
	{
		return "Puedes adjuntar hasta ocho archivos cuando ProIntelligence no esté ocupado.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_REMIND_ME_LATER_BUTTON_title()
	{
		return "Recordarme más tarde";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_TRANSITION_title()
	{
		return "Transición";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_CREATE_NEW_WORKSPACE_MENU_ITEM_NO_ELLIPSIS_title()
	{
		return "Crear nuevo espacio de trabajo";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_message()
	{
		return "Dirección IP no válida";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_LOGOUT_FAILED_message()
	{
		return "APlay no se desconectó por completo. Inténtalo de nuevo.";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_UNZIP_BUNDLE_label(object p0)
	{
		return $"Descomprimiendo paquete {p0}";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_RECENT_ACTIVITY_button()
	{
		return "Actividad reciente…";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REFLOW_EDITOR_MERGE_GROUPS_ALERT_message()
	{
		return "No se pueden combinar diapositivas en diferentes grupos";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_HARDWARE_DECODING_DISABLED_title()
	{
		return "Discapacitado";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_ORDER_title()
	{
		return "Tengo una pregunta sobre un pedido reciente";
	}
}
