/*
 * Supplies Latin American Spanish (es-419) user-interface text. Each method of
 * Es_419ProPresenterTranslation returns one string for a label, tooltip, undo-action name, status
 * line or message. Most methods return a constant literal and take no arguments. The few that take
 * object parameters pass them to string.Format, which fills numbered placeholders such as {0} and
 * {1} in order. No fields or shared state exist and no method calls another, so the methods can be
 * called in any order and from any thread; implementing IProPresenterTranslation lets code holding
 * that interface get this language's text without knowing the concrete type.
 */
namespace Pro.Localization.Translations
{
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
		/// <summary>
		/// Returns a literal without going through string.Format, so braces typed into such
		/// constants appear as-is. Only the formatting methods below would need doubled braces ({{
		/// }}) for a literal brace. The text ends in a colon and has no placeholder, so nothing is
		/// inserted into it here.
		/// </summary>
		public string Get_SONGSELECT_ERROR_GENERAL_OAUTH()
		{
			return "SongSelect no puede procesar la solicitud en este momento. Si el problema persiste, intenta cerrar sesión y volver a ingresar a SongSelect primero en los Ajustes de ProPresenter. Si esto no ayuda, contacta al equipo de soporte y ten a mano la siguiente información:";
		}
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label()
		{
			return "Bits de datos";
		}
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title()
		{
			return "Ajustes de captura...";
		}
		public string Get_PROPS_ADD_BUTTON_tooltip()
		{
			return "Agregar Prop";
		}
		public string Get_RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title()
		{
			return "Buen estado";
		}
		public string Get_PROINTELLIGENCE_CHANGES_FAILED_status()
		{
			return "Los cambios no se pudieron revertir";
		}
		public string Get_SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title()
		{
			return "Comportamiento de reproducción";
		}
		/// <summary>
		/// The argument is formatted with the current culture and placed before the fixed words: p0
		/// = 3 gives "3 Importar y vincular". A null p0 is formatted as an empty string, which
		/// leaves a leading space: " Importar y vincular".
		/// </summary>
		public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label(object p0)
		{
			return string.Format("{0} Importar y vincular", p0);
		}
		public string Get_UNDO_PLAYLIST_REMOVE_ALL()
		{
			return "Eliminar todas las listas de reproducción";
		}
		/// <summary>
		/// The guillemets around the slot are literal characters, so p0 = "flor" yields "No se
		/// encontraron calcomanías para «flor»". An empty string yields «» with nothing between the
		/// marks.
		/// </summary>
		public string Get_STICKERS_WINDOW_NO_MATCHES_message(object p0)
		{
			return string.Format("No se encontraron calcomanías para «{0}»", p0);
		}
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label()
		{
			return "Fondo:";
		}
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING_label()
		{
			return "Relleno";
		}
		public string Get_EFFECT_PARAMETER_SCALE_name()
		{
			return "Escala";
		}
		public string Get_UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS()
		{
			return "Establecer opciones de texto vinculado";
		}
		public string Get_PROCONTENT_PLAYLIST_SEARCH_title()
		{
			return "Buscar";
		}
		/// <summary>
		/// Only the trailing name is supplied by p0. The count "1" is fixed text and is not
		/// formatted from any argument.
		/// </summary>
		public string Get_LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format(object p0)
		{
			return string.Format("No se pudieron incluir 1 documento y los archivos multimedia de {0} , por lo que no aparecen en el resultado:", p0);
		}
		public string Get_CLEAR_GROUPS_MESSAGES_LAYER_title()
		{
			return "Mensajes";
		}
		public string Get_COMMUNICATION_DEVICE_DAKTRONICS_TV_title()
		{
			return "Daktronics TV";
		}
		public string Get_ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title()
		{
			return "-- Sin cambios --";
		}
		public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT_PLURAL()
		{
			return "Entradas de video";
		}
		public string Get_MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION()
		{
			return "La autorización de MultiTracks ha caducado. Inicia sesión en MultiTracks en los Ajustes de ProPresenter.";
		}
		public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip()
		{
			return "Acceso directo predeterminado: ninguno";
		}
		public string Get_COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title()
		{
			return "No hay comandos disponibles";
		}
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title()
		{
			return "Interludio";
		}
		/// <summary>
		/// The colon and space come before the slot. With p0 = 12 the result is "Archivos
		/// multimedia: 12". Integer arguments use the default general format, so no digit grouping
		/// is added.
		/// </summary>
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES(object p0)
		{
			return string.Format("Archivos multimedia: {0}", p0);
		}
		public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title()
		{
			return "Predeterminado";
		}
		public string Get_PROINTELLIGENCE_APPROVAL_AUTO_subtitle()
		{
			return "Los controles en tiempo real, las eliminaciones y los cambios permanentes se ejecutan sin preguntar. Las compras siempre requieren confirmación.";
		}
		public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS()
		{
			return "Establecer días de repetición del evento";
		}
		public string Get_EDITOR_MENU_INSERT_VIDEO_INPUT_title()
		{
			return "Entrada de video";
		}
		public string Get_SETTINGS_ACCOUNT_PAGE_title()
		{
			return "Cuenta";
		}
		/// <summary>
		/// The two arguments fill the two slots in order, and the escaped \" sequences become
		/// straight double quotes. For example, p0 = 5 and p1 = "imagen" give: Solo se permiten 5
		/// archivos adjuntos del tipo "imagen". Swapping the arguments would put the type where the
		/// count belongs.
		/// </summary>
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message(object p0, object p1)
		{
			return string.Format("Solo se permiten {0} archivos adjuntos del tipo \"{1}\".", p0, p1);
		}
		public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title()
		{
			return "Establecer como tipo de efecto de sonido";
		}
		public string Get_NEW_WINDOWED_OUTPUT_title()
		{
			return "Nueva salida en ventana";
		}
		public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title()
		{
			return "Archivos adjuntos";
		}
		public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label()
		{
			return "Lineamientos de diapositiva";
		}
		public string Get_SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title()
		{
			return "Máximo";
		}
		public string Get_PROPS_EDIT_BUTTON_tooltip()
		{
			return "Editar Props";
		}
		public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME()
		{
			return "Restablecer tema predeterminado";
		}
		public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message()
		{
			return "Tamaño no válido";
		}
		public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title()
		{
			return "Reintentar";
		}
		public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status()
		{
			return "Algunos cambios no se pudieron revertir";
		}
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label()
		{
			return "Nivel negro";
		}
		public string Get_SONGSELECT_ERROR_LYRIC_PREVIEW()
		{
			return "No se puede obtener la vista previa de la letra de la canción.";
		}
		/// <summary>
		/// Only {0} is filled. The curly quotes around the menu name are ordinary characters inside
		/// a C# literal and need no escaping, unlike the straight double quotes used elsewhere.
		/// </summary>
		public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_message(object p0)
		{
			return string.Format("Este espacio de trabajo se eliminó o se trasladó a la nube después de que se detectaran los cambios, por lo que no se reemplazó. Para recuperar tu trabajo de ProPresenter 21, importa {0} desde “Administrar espacios de trabajo”.", p0);
		}
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message()
		{
			return "Falta token válido";
		}
		public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description()
		{
			return "Inicia la reproducción de un video en pausa";
		}
		public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION()
		{
			return "Desactiva la salida especificada durante un periodo de tiempo.";
		}
		/// <summary>
		/// Escaped straight quotes surround the inserted name. p0 = "Domingo" gives: Ya existe una
		/// plantilla de lista de reproducción llamada "Domingo".
		/// </summary>
		public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message(object p0)
		{
			return string.Format("Ya existe una plantilla de lista de reproducción llamada \"{0}\".", p0);
		}
		public string Get_UNIFIED_ONBOARDING_STEP_READY_title()
		{
			return "Listo";
		}
		public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title()
		{
			return "Espacio de trabajo no disponible";
		}
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title()
		{
			return "Arreglo nuevo";
		}
		public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description()
		{
			return "Se debe instalar la versión 2016 o más reciente de PowerPoint para poder importar.";
		}
		public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title()
		{
			return "Directo";
		}
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link()
		{
			return "Más información…";
		}
		public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label()
		{
			return "Espaciado de cuadrícula";
		}
		public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION()
		{
			return "Establecer acción de comunicación";
		}
		/// <summary>
		/// p0 = "Culto" gives "Descargando archivos para «Culto»…". The closing ellipsis is one
		/// character, not three dots.
		/// </summary>
		public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0)
		{
			return string.Format("Descargando archivos para «{0}»…", p0);
		}
		public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural()
		{
			return "Agregar acciones";
		}
		public string Get_EFFECT_PARAMETER_BLUE_name()
		{
			return "Azul";
		}
		public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link()
		{
			return "Crear un nuevo espacio de trabajo";
		}
		public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title()
		{
			return "Diapositiva actual";
		}
		public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title()
		{
			return "Mostrar todas";
		}
		public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title()
		{
			return "Cambiar la cuenta de VelreRel…";
		}
		public string Get_REGISTRATION_UNLICENSED_SUCCESS_label()
		{
			// Long constant with no placeholders, so it is returned unchanged whatever the current
			// culture.
			return "Ya iniciaste sesión, pero tu organización no cuenta con una suscripción activa a ProPresenter. Se mostrarán marcas de agua en las salidas y los espacios de trabajo en la nube no estarán disponibles.";
		}
		public string Get_ONBOARDING_CONTINUE_title()
		{
			return "Continuar";
		}
		public string Get_UNDO_TIMERS_ADD()
		{
			return "Agregar temporizador";
		}
		public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title()
		{
			return "Personalizar";
		}
		public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title()
		{
			return "Siguiente encabezado";
		}
		/// <summary>
		/// The single quotes around both slots are literal text. p0 = "sala" and p1 = 50001 give
		/// "...conectarse a 'sala' en el puerto '50001'...". Supplying only one argument would make
		/// string.Format throw a FormatException, because {1} has no value.
		/// </summary>
		public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1)
		{
			return string.Format("Se produjo un error inesperado al intentar conectarse a '{0}' en el puerto '{1}'. Verifique que la dirección IP y el puerto sean correctos y vuelva a intentarlo.", p0, p1);
		}
		public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title()
		{
			return "Cancelar descarga";
		}
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title()
		{
			return "Alineación";
		}
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT()
		{
			return "Establecer fin del punto";
		}
		public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip()
		{
			return "Orden aleatorio de pistas de audio";
		}
		public string Get_EDITOR_TEXT_INSPECTOR_TAB_title()
		{
			return "Texto";
		}
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
		{
			return "Borrar comandos";
		}
		public string Get_LEGACY_MIGRATION_SHORTFALL_title()
		{
			return "No se pudieron actualizar algunos artículos";
		}
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label()
		{
			return "Ingresa el número inicial de la nota para que los campos se completen automáticamente.";
		}
		public string Get_MEDIA_COMPLETION_TARGET_FIRST_title()
		{
			return "Primero";
		}
		public string Get_USER_FEEDBACK_FORM_HEADER_text()
		{
			return "Si quieres contactar al equipo de soporte de Brightline Studio, ya sea para describir un problema o compartir tus comentarios, completa este formulario. Valoramos todas las respuestas y las tomamos en cuenta. Nuestro equipo de soporte se pondrá en contacto contigo muy pronto.";
		}
		public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle()
		{
			return "Para mantener tus espacios de trabajo sincronizados entre dispositivos, algunos datos de este espacio de trabajo no se pueden sincronizar tal cual. A continuación te explicamos cómo se maneja esto.";
		}
		public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title()
		{
			return "El espacio de trabajo en la nube no está disponible";
		}
		public string Get_UNDO_EDITOR_TEXT_SET_ITALIC()
		{
			return "Itálica";
		}
		public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation()
		{
			return "Actualizar automáticamente reportes de fallas para nuestros desarrolladores.";
		}
		public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc()
		{
			// The \r\n escape puts a carriage return and line feed between the two sentences, so
			// the text spans two lines wherever line breaks are rendered.
			return "Aumentar la profundidad de bits mejorará la calidad del renderizado, pero también requerirá un procesamiento significativamente mayor por parte de la computadora.\r\nEste cambio requiere reiniciar la aplicación.";
		}
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message()
		{
			return "No se pueden detectar cambios en los medios";
		}
		public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title()
		{
			return "Ir a actual";
		}
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_15()
		{
			// The number is part of the literal, so its separator stays the same under every
			// culture; only values passed through string.Format are culture-formatted.
			return "Pulsar la barra espaciadora 1.284 veces (con cuidado)…";
		}
		public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status()
		{
			return "Deshaciendo «… »";
		}
		public string Get_GLOBAL_PIXELS_title()
		{
			return "Píxeles";
		}
		public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title()
		{
			return "Siempre volver a activar";
		}
		public string Get_EFFECT_PARAMETER_NEW_COLOR_name()
		{
			return "Color nuevo";
		}
		public string Get_APP_OUTDATED_UPDATE_button()
		{
			return "Actualizar ProPresenter";
		}
		public string Get_ONBOARDING_CREATE_WORKSPACE_subtitle()
		{
			return "Los espacios de trabajo mantienen todo su contenido y configuraciones perfectamente organizados en una sola instancia de ProPresenter.";
		}
		public string Get_STICKERS_EMPTY_COLLECTION_title()
		{
			return "Sin calcomanías";
		}
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label()
		{
			return "Detener temporizador:";
		}
		public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description()
		{
			return "Activar macro en el índice 1-255";
		}
		public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title()
		{
			return "Elemento actual";
		}
		/// <summary>
		/// The two \r\n pairs leave a blank line between the sentence naming the item and the
		/// update request. p0 = "Culto" starts the text with «Culto» se editó...
		/// </summary>
		public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0)
		{
			return string.Format("«{0}» se editó en una versión más reciente de ProPresenter.\r\n\r\nActualiza ProPresenter para abrirlo.", p0);
		}
		/// <summary>
		/// Square brackets and parentheses mean nothing special to string.Format, so they appear
		/// literally around the inserted value. Only braces are placeholder syntax.
		/// </summary>
		public string Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(object p0)
		{
			return string.Format("¿Ya tienes una cuenta de usuario? [Inicia sesión] ({0})", p0);
		}
		public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help()
		{
			// Constant with no slot. The licence names inside it are fixed text and are not filled
			// in from arguments.
			return "Todas las licencias de Cloud Editor están en uso. Administra las licencias en tu cuenta de Brightline Studio para crear un espacio de trabajo en la nube.";
		}
		public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS()
		{
			return "Anterior";
		}
		public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title()
		{
			return "Configurar pantallas...";
		}
		public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title()
		{
			return "Inactivo";
		}
		public string Get_EFFECT_COLOR_KEY_name()
		{
			return "Clave de color";
		}
		public string Get_PROPS_HEADER_COLLECTION_POPUP_title()
		{
			return "Colecciones de props";
		}
		public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name()
		{
			return "Cantidad";
		}
		public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title()
		{
			return "Nuevo elemento de transmisión de audio…";
		}
		public string Get_APLAY_IMPORT_ALERT_UPDATE_title()
		{
			return "¿Actualizar esta lista de reproducción?";
		}
		public string Get_UNIFIED_ONBOARDING_UPGRADE_title()
		{
			return "Mejora tu espacio de trabajo";
		}
		public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label()
		{
			return "Agregar nombre";
		}
		public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title()
		{
			return "Tiempo transcurrido";
		}
		/// <summary>
		/// The embedded \r\n splits the error from the retry advice onto a second line.
		/// </summary>
		public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description()
		{
			return "Se ha producido un error al descargar este espacio de trabajo.\r\nInténtalo de nuevo más tarde.";
		}
		/// <summary>
		/// Builds the message only and checks nothing; the "30.000" limit is fixed text. The
		/// arguments appear in the order p0 x p1. For example, p0 = 0 and p1 = 720 give "(0 x
		/// 720)". Values are formatted with the current culture: a double 1920.5 shows as "1920,5"
		/// under a culture that uses a decimal comma.
		/// </summary>
		public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1)
		{
			return string.Format("El tamaño proporcionado ({0} x {1}) no es válido. La altura y el ancho deben ser mayores que cero y menores que 30.000.", p0, p1);
		}
	}
}
