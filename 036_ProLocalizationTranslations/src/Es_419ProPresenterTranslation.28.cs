using System.CodeDom.Compiler;
using Pro.Localization;
namespace Pro.Localization.Translations
{
    /// <summary>
    ///  Spanish (Latin America)
    /// </summary>
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        #region emit member accessors
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_DATE_LABEL_title() 
        {
            return "Fecha:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_GO_TO_NEXT_TIMER_title() 
        {
            return "Ir al Siguiente temporizador";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_subtext() 
        {
            return "Esta salida ya está asignada. ¿Quieres mantener las asignaciones existentes a esta salida o reasignar la salida solo a la pantalla nueva?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_REMOVE() 
        {
            return "Eliminar temporizador";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_SHARED_GENERAL() 
        {
            return "No se puede compartir";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_STATE_message() 
        {
            return "Falta parámetro de estado";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_windows_title() 
        {
            return "Utiliza Alt + clic para eliminar el comienzo automático de los videos.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_NO_LIMIT() 
        {
            return "Límite del temporizador";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_START_title() 
        {
            return "Comenzar captura";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_ALL() 
        {
            return "Eliminar todas las acciones";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_REGISTERED() 
        {
            return "macOS no pudo cargarlo";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATES_title() 
        {
            return "Editar plantillas…";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_COLOR_POSTERIZE_name() 
        {
            return "Reducir número de colores";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_PUBLISHER() 
        {
            return "Establecer editor";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_title() 
        {
            return "No disponible";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_message() 
        {
            return "¿Seguro quieres eliminar las entradas seleccionadas de los medios?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_ORGANIZATION_label(object p0) 
        {
            return $"{p0}!";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_MANAGED_MEDIA_FOLDER_ERROR_label() 
        {
            return "No se puede grabar en esta carpeta. ProPresenter administra los archivos multimedia que contiene y puede eliminar aquellos que ningún elemento utilice. Elige otro destino.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_APPLY_TO_ALL_PRESENTATIONS_message() 
        {
            return "¿Seguro que quieres cambiar el tema para todas las presentaciones seleccionadas?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ACTION_CONNECT_TO_title() 
        {
            return "Conectar a";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_TO_LOGO_label() 
        {
            return "Borrar hasta dejar el logo:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_PROGRESS_SETTINGS_STARTING() 
        {
            return "Comenzando migración de configuración";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_definition() 
        {
            return "Desactiva automáticamente la entrada de audio cuando se reproduce un video en primer plano con audio.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_NOT_IMPLEMENTED_message() 
        {
            return "No implementada";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_message() 
        {
            return "Explora guías y tutoriales que te ayudarán a sacar el máximo partido a los espacios de trabajo en la nube.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_SLIDE_TRACK_accessibility() 
        {
            return "Guía deslizante";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_DURATION_title() 
        {
            return "Duración";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message() 
        {
            return "Falló la validación del codificador";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt() 
        {
            return "Nombre del grupo";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title() 
        {
            return "Restablecer a preestablecido";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label() 
        {
            return "Rojo";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION() 
        {
            return "Activa la salida especificada";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title() 
        {
            return "Efectos de audio";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PRODUCT_PAGE_LINK_title() 
        {
            return "joinamazing.com";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label() 
        {
            return "Agregar receptor de AirCast";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title() 
        {
            return "Compartir reportes de fallas";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CONTINUE_BUTTON_title() 
        {
            return "Continuar";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_MODE() 
        {
            return "Establecer modo de temporizador";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label() 
        {
            return "ProPresenter está actualizado";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_INSERT() 
        {
            return "Insertar efecto";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_MARKETING_description() 
        {
            return "La perfecta integración de ProPresenter con VelreRel Services te permite vincular presentaciones y contenido fácilmente para cada entrada de tu presentación. Además podrás descargar y cargar medios para simplificar tus flujos de trabajo, e integrar Services LIVE en tu presentación de escenario.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DISTRIBUTE_title() 
        {
            return "Distribuir";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_title() 
        {
            return "El archivo ya existe";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_CONNECT_VIA_title() 
        {
            return "Via";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_KEEP_title() 
        {
            return "Conservar";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ACTIVITY_SUCCEEDED_status() 
        {
            return "Logrado";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SIGN_IN_title() 
        {
            return "Iniciar sesión";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_title() 
        {
            return "Contraseña:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title() 
        {
            return "Suscribirse a ProPresenter";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title() 
        {
            return "Traer al frente";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_message() 
        {
            return "¿Seguro quieres restablecer los mapeos clave a los valores predeterminados?";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition() 
        {
            return "Desactivado hasta que se desactive manualmente";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS() 
        {
            return "Todas las macros";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUPS_SET_COLOR() 
        {
            return "Establecer color de grupo";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title(object p0) 
        {
            return $"{p0} imágenes fijas";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTHS(object p0) 
        {
            return $"Modificado hace {p0} meses";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_NEW_THEME_title() 
        {
            return "Tema nuevo...";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_REFRESH_ALERT_UNREADABLE_message() 
        {
            return "No se pudo encontrar una presentación en esta lista de reproducción que coincidiera con APlay, por lo que no se modificó nada. Inténtalo de nuevo.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PAGE_title_alternate() 
        {
            return "APlay";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_NEW_PROP_NAME_title() 
        {
            return "Prop";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD() 
        {
            return "Agregar acción de marcador";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BOLD_title() 
        {
            return "Negrita";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_GRAY_name() 
        {
            return "Desaparecer hasta quedar gris";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_info(object p0) 
        {
            return $"ProPresenter no puede leer ni escribir en:\r\n\r\n{p0}\r\n\r\n. Comprueba que el elemento no esté bloqueado y que tengas los permisos adecuados.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title() 
        {
            return "Volver a los valores predeterminados";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label() 
        {
            return "Acciones de presentación";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_PUBLISHER_label() 
        {
            return "Editor";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_LAST_MARKER_title() 
        {
            return "Tiempo hasta el último marcador";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_LOGGED_OUT_title() 
        {
            return "Sesión cerrada";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_THUMBNAIL_title() 
        {
            return "Vista en miniatura";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_label() 
        {
            return "Vista previa de pantalla";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_COMES_WITH_WINDOWS() 
        {
            return "Viene con Windows";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_OUTPUT_COUNT_label() 
        {
            return "Salidas";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_ERROR_tooltip() 
        {
            return "No se encontraron listas de reproducción";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title() 
        {
            return "Ahora no";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_COPY_button() 
        {
            return "Copiar";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_title() 
        {
            return "Línea de tiempo de la presentación Ir al inicio";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES() 
        {
            return "Plantillas de listas de reproducción: Todas";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SELECT_HARDWARE_title() 
        {
            return "Seleccionar dispositivo...";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder() 
        {
            return "Tamaño de pantalla";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_SAVE_AS_label() 
        {
            return "Guardar como";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RENAME_PRESET_WINDOW_title() 
        {
            return "Elem. preest. de captura";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ACTION_title() 
        {
            return "Acción";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail(object p0) 
        {
            return $"{p0}: no hay suficiente espacio en el disco del espacio de trabajo para copiarlo allí";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_label() 
        {
            return "Guardar en:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_CONTINUE_title() 
        {
            return "Continuar";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_label() 
        {
            return "Paridad";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LABEL_COLOR() 
        {
            return "Establecer color de etiqueta";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_title() 
        {
            return "Transportar Reproducir";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_MASTER_title() 
        {
            return "Maestro";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_STROBE_name() 
        {
            return "Estroboscopio";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SONY_BVS_title() 
        {
            return "Sony BVS";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label() 
        {
            return "Activar diapositiva:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title() 
        {
            return "Cambiar fuente";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_DISABLE() 
        {
            return "Desactivar bucle suave";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_SHOW_GRID_label() 
        {
            return "Mostrar cuadrícula";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_BUTTON_title() 
        {
            return "Mapa MIDI";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_MCP_CONFIG_title() 
        {
            return "Configuración del MCP";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SCREEN_ASSIGNMENTS() 
        {
            return "Establecer asignaciones de pantalla";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label() 
        {
            return "Vie.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_CLOSE_BUTTON_title() 
        {
            return "Cerrar";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_message() 
        {
            return "No se pudo encontrar este archivo";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_PROCONTENT_BUTTON_toolTip() 
        {
            return "Muestra u oculta ProContent";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description() 
        {
            return "El contenido multimedia se elimina de esta computadora después de subirlo.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_LEFT() 
        {
            return "Establecer margen izquierdo";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TEST_PATTERNS_title() 
        {
            return "Patrones de prueba";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_AUDIO_TYPE() 
        {
            return "Establecer tipo de audio";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT() 
        {
            return "Establecer formato de hora del reloj del sistema";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_ELEMENT_MATCHING_NAME_PLACEHOLDER_title() 
        {
            return "Emparejar nombre de elemento";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_LEVEL_title() 
        {
            return "Nivel";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_TARGET_format(object p0) 
        {
            return $"En vivo · {p0}";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_STOP_RECORD_tooltip() 
        {
            return "Dejar de grabar";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT() 
        {
            return "Establecer disposición seleccionada";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_RED_ABBREVIATION_title() 
        {
            return "Rojo:";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_info(object p0, object p1, object p2, object p3) 
        {
            return $"El tamaño proporcionado ({p0} x {p1}) no es válido. El alto y el ancho deben ser mayores o iguales que {p2} y menores que o iguales que {p3}.";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title() 
        {
            return "La capa de audio se pausa/reanuda para todos los medios";
        }

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_DOWNLOADING_message() 
        {
            return "Descargando contenido de iCloud";
        }
        #endregion
    }
}
