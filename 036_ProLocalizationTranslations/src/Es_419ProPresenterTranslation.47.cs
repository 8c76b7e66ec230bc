using System.Diagnostics.CodeAnalysis;

namespace Pro.Localization.Translations
{
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_SEAT_ACTIVATED_WELCOME_label()
		{
			return "¡Bienvenido/a";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CLEAR_GROUP_ICON()
		{
			return "Establecer el ícono de Borrar grupo";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMECODE_WINDOW_STATE_ERROR_title()
		{
			return "Error";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_NO_BUTTON_title()
		{
			return "No";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title()
		{
			return "Líneas por diapositiva";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title()
		{
			return "Fecha actual";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label()
		{
			return "Interna";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM_title()
		{
			return "Nueva lista de reprod.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_UNDO_BUTTON_title()
		{
			return "Deshacer";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_NETWORK_OFF_message()
		{
			return "Activa la opción «Red» para poder acceder a la API.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PROP_INSPECTOR_TAB_title()
		{
			return "Prop";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title()
		{
			return "Hay una transmisión en curso y los archivos Resi se están cargando. Si abandonas ahora, la transmisión y la carga quedarán detenidas.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message(object p0)
		{
			return string.Format("ProPresenter cambió a «{0}», pero no se puede acceder a sus archivos. Vuelve a conectar la unidad o la ubicación de red y, luego, vuelve a seleccionar esa opción.", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_NEW_INPUT_title()
		{
			return "Entrada";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESOURCE_BUNDLE_CHECK_FAILED_info()
		{
			return "No se han podido cargar algunos recursos de la aplicación. Vuelve a instalar ProPresenter en la carpeta «Aplicaciones». Si el problema persiste, intenta volver a descargar el instalador.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label()
		{
			return "Diapositiva anterior:";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_ACTIVITY_HEADER_title()
		{
			return "Actividad reciente";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title()
		{
			return "Control remoto ProPresenter";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_LOGIN_BUTTON_title()
		{
			return "Iniciar sesión en Amazing";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_DURATION_label()
		{
			return "Duración";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_CLOUD_CHECKING_message()
		{
			return "Cómo revisar tu cuenta de Cloud…";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_COMPLETION_TARGET_CUE_title()
		{
			return "Entrada";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EFFECTS_INSERT_plural()
		{
			return "Insertar efectos";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label()
		{
			return "Alineación";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format(object p0)
		{
			return string.Format("{0} s", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title()
		{
			return "Canales";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_COPYRIGHT_ARTIST_label()
		{
			return "Artista";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE()
		{
			return "Pegar estilo de texto";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_API_TOKEN_CREATED_title()
		{
			return "Se ha creado el token de la API";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM_title_no_ellipsis()
		{
			return "Duplicar";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING_title()
		{
			return "Comenzar a crear";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_LABEL_title()
		{
			return "Etiqueta de diapositiva";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label()
		{
			return "Duración";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING()
		{
			return "Ajuste de esquina";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip()
		{
			return "Detener temporizador";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message()
		{
			return "Se requiere una actualización";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_BACKGROUND_COLOR()
		{
			return "Establecer color de fondo";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label()
		{
			return "Número de dispositivos";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title()
		{
			return "Cambiar el nombre del espacio de trabajo";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description()
		{
			return "Activar o borrar un prop en el índice 1-255";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip()
		{
			return "Reintentar descarga";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message()
		{
			return "Esta acción detendrá de inmediato cualquier transmisión o captura en curso.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title()
		{
			return "Sincronización de audio y video";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title()
		{
			return "Hasta el final del día";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_REMOVE_plural()
		{
			return "Eliminar aspectos";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title()
		{
			return "Borrar";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_GAMMA_name()
		{
			return "Gamma";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DOCUMENT_REMOVE_REFUSED_message(object p0)
		{
			return string.Format("No se pudo eliminar «{0}».", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label()
		{
			return "Autor";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
		{
			return "Elemento anterior de la lista de reproducción:";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title()
		{
			return "Eliminar";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_EXPIRY_90_DAYS_title()
		{
			return "En 90 días";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title()
		{
			return "Actualizaciones disponibles";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name()
		{
			return "Pantalla del escenario";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description()
		{
			return "Borra la capa de audio";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DIRECTX_ALERT_message()
		{
			return "ProPresenter requiere una tarjeta gráfica DirectX y un driver compatible. Asegúrate de que los drivers gráficos para tu sistema estén actualizados.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message()
		{
			return "¡El nombre de la pantalla no es válido!";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title()
		{
			return "Salir del grupo";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title()
		{
			return "Conservar automáticamente los archivos multimedia con el mismo nombre";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER()
		{
			return "Establecer temporizador";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT()
		{
			return "Establecer formato del temporizador de cuenta regresiva";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title()
		{
			return "Nuevo tema de la selección";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_message()
		{
			return "Tu cuenta de MelvoVio aún no incluye ProIntelligence.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title()
		{
			return "Activar identificar";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message()
		{
			return "Hubo un problema al conectarse a ProDisplay";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info()
		{
			return "Agregar una conexión a la máquina actual no es válido.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_LIST_SEPARATOR()
		{
			return ", ";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title()
		{
			return "Editar texto en modo superpuesto";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button()
		{
			return "Mostrar sugerencias";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL()
		{
			return "Eliminar todas las diapositivas";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title()
		{
			return "Instala el codificador de Resi";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title()
		{
			return "Continuar con las marcas de agua";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title()
		{
			return "Un problema de red nos impidió conectarnos al puerto TCP esperado. Es posible que las funciones de red no estén disponibles hasta que se reinicie ProPresenter.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title()
		{
			return "Ninguno";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label()
		{
			return "Importación de documentos";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title()
		{
			return "Mostrar diapositiva solo en pantallas del escenario";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title()
		{
			return "Autor";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_title()
		{
			return "Temas";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD()
		{
			return "Agregar elemento";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_NETWORK_PORT_label()
		{
			return "Puerto";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SHAPE_CUSTOM()
		{
			return "Personalizada";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip()
		{
			return "Prop no encontrado";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_UPDATES_INSTALLED_VERSION_label()
		{
			return "Versión instalada";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIENCE_LOOKS_PRESETS_title()
		{
			return "Preestablecidos";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title()
		{
			return "Durante 1 hora";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title()
		{
			return "Sig. diapositiva";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_INSERT_plural()
		{
			return "Insertar elementos de visualización";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BEHAVIOR_CLOUD_ONLY_title()
		{
			return "Solo en la nube";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_RISK_NO_UNDO_title()
		{
			return "No se puede deshacer";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_RECOVERY_RESTART_FAILED_message()
		{
			return "No se pudo reiniciar ProPresenter. Por favor, ábrelo de nuevo.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_ENABLE_title()
		{
			return "Activar enlace de red";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title()
		{
			return "Error de inicio de carpeta";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title()
		{
			return "Mapeos clave...";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label()
		{
			return "No hay pantallas seleccionadas";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message()
		{
			return "Cambia a otro espacio de trabajo y vuelve a intentarlo.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_HEADER_OPTIONS_BUTTON_title()
		{
			return "Opciones";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title()
		{
			return "Tutoriales";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_CONSRAST_name()
		{
			return "Contraste";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title()
		{
			return "Aceptar activado";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_LOAD_ERROR_title()
		{
			return "No se pueden cargar los stickers";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_PEN_label()
		{
			return "Forma personalizada";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN()
		{
			return "Deutsch";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_TAB_tooltip()
		{
			return "Temporizadores";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_PRESET_label()
		{
			return "Elemen. pre.:";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_SONY_BVW_description()
		{
			return "BVW permite la reproducción de medios que se controlan usando el protocolo BVW, normalmente desde un conmutador de video.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label()
		{
			return "URL: Sin configurar";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label()
		{
			return "Línea base";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message()
		{
			return "ProPresenter no pudo comunicarse con el servicio ProDisplay.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title()
		{
			return "Ninguna de las siguientes condiciones se cumplen";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label()
		{
			return "Difuminado";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_RANDOM_SQUARES_name()
		{
			return "Cuadrados aleatorios";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title()
		{
			return "APlay no respondió";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CONNECTED_APPS_LOAD_FAILED_message()
		{
			return "No se pudieron cargar las aplicaciones conectadas.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STARTUP_GPU_RENDERING_DISABLED_message()
		{
			return "ProPresenter se cerró inesperadamente al iniciarse la última vez, por lo que se ha activado la opción “Desactivar renderizado de diapositivas con GPU”. Si has actualizado tu controlador de tarjeta gráfica desde entonces, puedes desactivarla en Configuración > Pantallas.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST()
		{
			return "No se puede generar una solicitud de letras de canciones al servidor MultiTracks.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label()
		{
			return "Entrada:";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title()
		{
			return "PM";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST()
		{
			return "No se puede generar una solicitud de acordes de canciones al servidor MultiTracks.";
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message()
		{
			return "La detección de dispositivos no funciona. Revisa tu conexión de red y el acceso a la red local.";
		}
    }
}
