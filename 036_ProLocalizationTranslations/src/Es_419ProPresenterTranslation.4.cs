/*
 * Returns fixed Spanish user-interface text, one method per message key, as one portion of a
 * partial class that implements the translation interface. Most methods return a string literal
 * directly. The few that take arguments pass them to string.Format, which puts p0 and p1 into the
 * numbered placeholders {0} and {1}, formatting them with the current culture. No method here
 * reads or writes shared state, so the methods can be called in any order and as often as needed.
 * For the same arguments and culture, each call gives the same text. Every method carries the
 * GeneratedCode attribute, which names the tool that produced it.
 */
namespace Pro.Localization.Translations
{
	public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
	{
		/// <summary>
		/// The GeneratedCode attribute is metadata read by tools and analyzers. It has no effect at
		/// run time and does not change what the method returns.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
		{
			// The text ends with the single Unicode ellipsis character, not three periods. It is
			// one char long, so length checks or comparisons against a trailing "..." will not
			// match it.
			return "Cómo crear un nuevo espacio de trabajo…";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
		{
			// A string literal is interned by the runtime, so every call returns the same string
			// instance and allocates nothing. Every parameterless method in this class has this
			// shape.
			return "Borrar";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
		{
			return string.Format("{0} son unas direcciones IP inválidas. Ingresa direcciones IP válidas.", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
		{
			return "Papelera multimedia";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION()
		{
			return "Establecer duración de desaparición de esfumado";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip()
		{
			return "Insertar objeto de vista previa de la pantalla";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_THEME_label()
		{
			// The trailing colon is part of the translated text itself, so the returned label
			// already ends with it.
			return "Tema:";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION()
		{
			// Accented letters and other non-ASCII characters are stored directly in the literal.
			// When editing, the source file's encoding must be kept, or these characters will
			// change when the code is compiled.
			return "La autorización ya no es válida. Inicia sesión en los Ajustes de ProPresenter.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description()
		{
			return "Borra la capa de la diapositiva";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title()
		{
			return "Restablecer un temporizador";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_STALKER_title()
		{
			// The returned text matches the device name in the method's key, unchanged by
			// translation. It is still served by its own method, the same way as every other key.
			return "Stalker";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MULTITRACKS_USER_title()
		{
			return "Usuario";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_TAB_title()
		{
			return "Biblias";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_SQUARE_WIPE_name()
		{
			return "Borrar con forma de cuadrados";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW()
		{
			return "Directo";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label()
		{
			return "Diapositiva actual";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message()
		{
			// This text does not go through string.Format. Braces added to a literal like this one
			// would therefore appear as typed and would not be replaced by any value.
			return "El espacio de trabajo o sus bibliotecas cambiaron antes de que terminara la descarga. Intenta descargarlo de nuevo.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS()
		{
			// The colon and the word for "all" are fixed text. This method takes no arguments, so
			// nothing is counted or filled in.
			return "Listas de reproducción multimedia: Todas";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0)
		{
			// string.Format converts p0 with the current culture when p0 is formattable. For
			// example, p0 = 2 yields "Canal 2". A double 1.5 under a culture that uses a decimal
			// comma yields "Canal 1,5". A null p0 yields "Canal " with a trailing space.
			return string.Format("Canal {0}", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME()
		{
			return "Coincidencia por nombre";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_CONFLICT_NEW_VERSION_title()
		{
			return "Versión nueva";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title()
		{
			// Ends with three plain periods, while some other strings in this class use the single
			// ellipsis character. Either way, the characters are returned exactly as written.
			return "Agregar acción del medio...";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_ADD_plural()
		{
			// The plural wording is fixed, and the method takes no count. Any choice between this
			// form and a singular form is made outside this method.
			return "Agregar listas de reproducción";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message()
		{
			return "Tu sesión de VelreRel ha caducado. Vuelve a iniciar sesión.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description()
		{
			// This long message is a single literal with no line-break characters. How the
			// paragraph wraps depends on whatever control displays it.
			return "Las listas de reproducción inteligentes permanecen en el espacio de trabajo de la nube, pero sus carpetas no: cada computadora elige su propia carpeta, y los archivos multimedia que contiene no se suben. Los archivos multimedia de las listas de reproducción inteligentes que utilices en otros lugares, así como cualquier otro archivo multimedia no administrado, se copian al espacio de trabajo como archivos multimedia administrados después de la conversión a la nube. Mantén los archivos originales en su lugar hasta que finalice la copia.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title()
		{
			return "Eliminar entrada";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title()
		{
			return "Importar ícono";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MASK_INSPECTOR_SIZE_title()
		{
			return "Tamaño";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title()
		{
			// The abbreviation with its trailing period is literal text. No composite formatting
			// is applied, so nothing in it is interpreted.
			return "Agregar marcador en el cursor de reprod.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_RECOVERY_title()
		{
			return "ProPresenter se cerró de forma inesperada.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip()
		{
			return "Activar al inicio";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title()
		{
			return "Duración";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title()
		{
			return "Ruta de acceso";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title()
		{
			return "Recuérdamelo más tarde";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title()
		{
			return "Personalizado";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title()
		{
			return "Limpiar medios";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label()
		{
			return "Vertical";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip()
		{
			// Ends with three periods as literal characters. The tooltip text is returned exactly
			// as written.
			return "Editar tema...";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE()
		{
			return "Establecer Fuente de relleno de color vinculado a grupo";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title()
		{
			return "Lista de reprod. de medios";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label()
		{
			return "Canal del dispositivo";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip()
		{
			return "Elegir un nuevo gráfico de acorde";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_HEADER_DURATION_HOUR_title()
		{
			// The digit is part of the literal. The method takes no duration argument, so it
			// returns the same text however long anything actually is.
			return "1 HORA";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ATTACH_FILE_HEADER_label()
		{
			return "Agregar archivos adjuntos...";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_OUTLINE_STAGE_MASKS_label()
		{
			return "Máscaras";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message()
		{
			return "Puedes asignar solo un macro para activar al inicio.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title()
		{
			return "Inicio";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title()
		{
			return "Siguiente comportamiento";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0)
		{
			// p0 is inserted between the « and » quote marks. For example, p0 = "Central" gives
			// "ProPresenter cambió a «Central» y se está ejecutando desde allí, …". The text has
			// no other braces, so string.Format finds exactly one placeholder. Adding literal
			// braces would require writing them doubled, as {{ and }}.
			return string.Format("ProPresenter cambió a «{0}» y se está ejecutando desde allí, pero parte del proceso de cambio no se completó, por lo que no se pudo convertir en un espacio de trabajo en la nube. Sigue siendo un espacio de trabajo local. Reinicia ProPresenter si algo parece estar desactualizado.", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info()
		{
			return "No hay plazas disponibles para esta Biblia para esta organización.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title()
		{
			// A one-word literal for the accept button. Several other keys in this class return
			// short single words in the same way.
			return "Aceptar";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name()
		{
			return "Encabezado";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS()
		{
			return "Temporizadores: Todos";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message()
		{
			return "¿Reportar uso de canción automáticamente?";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
		{
			return "Formato de copyright";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0)
		{
			// p0 goes inside the guillemets with no extra spaces. For example, p0 = "Principal"
			// gives "«Principal» se inauguró como un espacio de trabajo local". A null p0 gives
			// "«»" followed by the rest of the sentence.
			return string.Format("«{0}» se inauguró como un espacio de trabajo local", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title()
		{
			return "HDR - Rec. 2100 PQ";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object p0)
		{
			// For example, p0 = "Principal" gives "Subiendo Principal a la nube". p0 is placed
			// bare, with no quote marks around it.
			return string.Format("Subiendo {0} a la nube", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title()
		{
			return "Mezcla de bordes";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title()
		{
			// A fixed option label. It takes no input, so it reads the same whatever choices are
			// actually available.
			return "Cualquiera";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title()
		{
			return "Seleccionar automáticamente un nuevo puerto en caso de falla";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info()
		{
			return "No hay copias restantes disponibles para esta licencia.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title()
		{
			return "Descargar de iCloud";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_RESUME_BUTTON_title()
		{
			return "Reanudar";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_SCOREBOT_title()
		{
			return "Scorebot";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip()
		{
			return "Este campo es obligatorio.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title()
		{
			return "Descargar";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title()
		{
			return "Salida ya asignada";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title()
		{
			return "Mínimo";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_TICKER_SOURCE_TEXT_title()
		{
			return "Texto";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_LIGATURES()
		{
			return "Configurar ligaduras";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_PAYMENT_FAILED_info()
		{
			// Each \r\n pair is a carriage return plus line feed. Two pairs in a row leave one
			// blank line between the two paragraphs. These escapes are kept in the returned string
			// exactly as written, because no formatting step touches this literal.
			return "Intentamos renovar tu suscripción a ProPresenter, pero la tarjeta registrada fue rechazada. Actualiza tu método de pago de inmediato para que no se interrumpa el servicio.\r\n\r\nSi se cancela tu suscripción, tendrás que volver a suscribirte.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_OPEN_DEVICES_title()
		{
			return "Abrir dispositivos...";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label()
		{
			return "Borde superior";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title()
		{
			return "Efecto borroso";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_PAGE_title()
		{
			return "Pantallas";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_WINDOW_CENTER_LINES_title()
		{
			return "Líneas del centro";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0)
		{
			// The \" escapes put real double-quote characters around the value. For example, p0 =
			// "audio" gives: No se encontraron coincidencias para "audio". A null p0 gives an
			// empty pair of quotes.
			return string.Format("No se encontraron coincidencias para \"{0}\"", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label()
		{
			return "Tipo de cuenta";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_IMPORT_AUDIO_label()
		{
			return "Importar audio";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title()
		{
			return "Grupo de destino eliminado";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label()
		{
			return "Sin selección";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1)
		{
			// The arguments fill {0} then {1}, in order. For example, p0 = 12 and p1 = "Principal"
			// give "12 de los archivos de « Principal»", with the space after the opening
			// guillemet kept exactly as it appears in the format string. Swapping the arguments
			// would swap their places in the sentence.
			return string.Format("{0} de los archivos de « {1}»", p0, p1);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_VIEW_MESSAGES_title()
		{
			return "Mensajes";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title()
		{
			return "Guardar como plantilla de lista de reproducción...";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
		{
			// The trailing colon belongs to the label text. It is returned as written.
			return "Detener línea de tiempo:";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label()
		{
			return "Activando ProPresenter...";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_TRANSITION()
		{
			return "Establecer transición";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message()
		{
			// The opening inverted question mark is one literal character, like the accented
			// letters. The string contains no placeholders.
			return "¿Deseas incluir los elementos reportados automáticamente en el reporte exportado?";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER()
		{
			return "Orden de las bibliotecas y sus presentaciones";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title()
		{
			return "Descubrir entrada NDI";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FADE_WHITE_name()
		{
			return "Desaparecer hasta quedar blanco";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LINES_TEST_PATTERN_title()
		{
			return "Líneas";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title()
		{
			return "Importar PowerPoint con fondos de diapositivas";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0)
		{
			// Single quotes have no special meaning in a .NET composite format string, so they
			// appear around p0 exactly as written. For example, p0 = "Noche" gives "Aspecto
			// 'Noche' no encontrado".
			return string.Format("Aspecto '{0}' no encontrado", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object p0)
		{
			// This is the singular counterpart of the message returned for multiple addresses.
			// Neither method inspects p0 to pick singular or plural wording; each returns its own
			// fixed grammar around whatever p0 contains.
			return string.Format("{0} es una dirección IP inválida. Ingresa una dirección IP válida.", p0);
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_ENABLE_RENDERING()
		{
			return "Habilitar renderización";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
		{
			return "La capa de audio se pausa/reanuda para todos los medios.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_FUN_LINE_9()
		{
			// Like the start-fresh progress label, this ends with the single ellipsis character
			// rather than three periods.
			return "Cómo organizar tus accesorios…";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_GLOBAL_TEXT()
		{
			// Returns the same text as Get_TEXT_TICKER_SOURCE_TEXT_title. The two keys are
			// separate methods, so changing the literal in one leaves the other as it is.
			return "Texto";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_LABEL_title()
		{
			return "Etiqueta";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title()
		{
			return "Editar arreglos...";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message()
		{
			return "Ya existe otra biblioteca con este nombre.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACRO_SET_COLOR()
		{
			return "Establecer color de macro";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title()
		{
			return "Suscribirse";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message()
		{
			// The abbreviation URL is kept as written inside the Spanish sentence. The literal
			// includes its final period.
			return "No se especificó la URL del archivo adjunto.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT()
		{
			// A complete question, opened with the inverted mark and closed with the normal one.
			// It is returned as a constant, with no user data inserted.
			return "¿Por qué la pantalla de mi audiencia está en negro?";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title()
		{
			return "Detener captura";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title()
		{
			return "Centro medio";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message()
		{
			return "Error al obtener los perfiles del codificador de Resi. Revisa los ajustes de tu red.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label()
		{
			// Short label text. Like the other parameterless methods, it returns the same literal
			// on every call.
			return "Tipo de alfa";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_GVG100_title()
		{
			return "GVG100";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip()
		{
			return "Inicia sesión en SongSelect para generar el reporte automático";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title()
		{
			return "Todas las repeticiones";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_TURN_FAILED_message()
		{
			return "ProIntelligence no pudo responder.";
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label()
		{
			// None of these methods reads instance state. The text depends only on the method
			// called, plus its arguments and the current culture where string.Format is used.
			return "Fondo de texto";
		}
	}
}
