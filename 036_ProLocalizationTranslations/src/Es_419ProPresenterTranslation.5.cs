using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    /// <summary>
    /// Spanish locale for Latin America: Latin American Spanish [es-419]. Spanish (Latin America) ProPresenter Translation strings
    /// </summary>
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        
        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_LOGO_label() => "Logo";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title() => "Formas";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_LOGIN_WINDOW_title() => "Inicio de sesión de Resi";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_DRAG_EXPLANATION_label() => "Arrastrar hacia la entrada en la presentación";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label() => "Ir al comienzo:";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOCUS_TEST_PATTERN_GRID_SPACING_label() => "Espaciado de cuadrícula";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_MISSING_AUDIO_label() => "Falta el audio";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_RECENTS_title() => "Recientes";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis() => "Renombrar";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title() => "Desconocido";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESI_RESOLUTION_label() => "Resolución:";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_BETA_MENU_title() => "Beta";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_ELAPSED_END_title() => "Fin:";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title() => "Duración de reproducción en bucle";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title() => "Red";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_LIVE_VIDEO_MEDIA_title() => "Video";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_button() => "Nuevo token…";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip() => "Mostrar u ocultar pantalla de escenario";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label() => "Bucle para determinado número de reproducciones...";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_RENAME_title() => "Cambiar nombre de diapositiva de tema";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_SHOW_MEDIA_ACTIONS_title() => "Mostrar acciones multimedia y colores de fondo";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_TAB_tooltip() => "Marcadores";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_VIDEO_COUNTDOWN_title() => "Cuenta regresiva de video";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_LYRICS() => "No se puede identificar la letra de la canción de MultiTracks para importar.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_IMPORT_title() => "Importar";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title() => "2 x 1";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label() => "Trazo";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label() => "Migración en curso";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_IMPORT() => "Importar";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status() => "Cancelado";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title() => "Carpeta de lista de reproducción nueva";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_PAGE_title() => "Dispositivos";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_SET_COLOR() => "Establecer color de marcador";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_EMPTY_SEARCH_TERM() => "El término de búsqueda está vacío.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_REMOVE() => "Eliminar transición";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_SUBJECT_placeholder() => "Título de un reglón sobre tu solicitud.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title() => "Mostrar anuncio activado";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACRO_COLLECTION_ADD_name() => "Colección nueva";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label() => "Seleccionar elemento de la lista de reproducción:";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title() => "Registrarse";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS(object p0) => string.Format("Modificado hace {0} días", p0);

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt() => "1234";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_title() => "Aspectos";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title() => "Tiempo del marcador de reproducción";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_info() => "Gestiona y compra licencias para ti y tu organización con tu cuenta de Halvorix Media.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title() => "Mayúscula inicial";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_message() => "No hay licencias disponibles";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label() => "Ingresa una dirección de RTMP válida";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CHANGE_COLOR_title() => "Cambiar color";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_READY_title() => "Ya estás listo para empezar";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label() => "Color";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(object p0) => string.Format("El asistente de PowerPoint para importar no está disponible para el archivo en {0}", p0);

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message() => "Tu cuenta de VelreRel no tiene permiso para ver este contenido. Intenta iniciar sesión con la cuenta de VelreRel que utilizaste para descargar este plan.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info() => "Esta tecla de acceso rápido está en conflicto con la asignada a otra entrada y con la de un grupo de entradas. Puedes reemplazar la otra tecla de acceso rápido de la entrada, pero la del grupo de entradas igualmente seguirá prevaleciendo por sobre la entrada individual. Puedes cambiar la tecla de acceso rápido del grupo de entradas en Ajustes -> Etiquetas de diapositivas.\r\n\r\n¿Quieres reemplazar la asignación de la tecla de acceso rápido de la otra entrada?";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_OUT() => "Establecer transición de desintegración";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip() => "Pausar";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_COLUMN_KEY_title() => "Tecla";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NO_SEARCH_RESULTS_label() => "Sin resultados";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE() => "Establecer vel. desplazamiento";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title() => "Comportamiento de reproducción";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_DISCONNECTED_name(object p0) => string.Format("Desconectado: {0}", p0);

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_CONTROLLER_PASSWORD_REQUIRED_title() => "obligatorio";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED() => "Activar trazo";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title() => "Color de subrayado personalizado";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR() => "Establecer color de trazo";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_title() => "No se pudieron cargar los archivos de esta carpeta";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_NO_ENTITLEMENT_message() => "Agrega ProIntelligence a tu cuenta para poder usarlo aquí.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LENS_FLARE_name() => "Reflejo de lente (";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label() => "Transición";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LINES_TEST_PATTERN_BACKGROUND_COLOR_label() => "Color de fondo";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_MORE_tooltip() => "Más";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message() => "No se pudieron obtener las diapositivas de la presentación PowerPoint";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title() => "Comprimir";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title() => "Aprenda a colaborar con la nube";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder() => "Búsqueda de escritura";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(object p0) => string.Format("Importar \"{0}\"", p0);

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title() => "Inferior";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_TITLE_label() => "Título";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_AFTER_PREVIOUS_BUILD_title() => "Después de la transición anterior";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_INTRO_message() => "Las aplicaciones de IA (a través de MCP), los scripts y otras aplicaciones que utilizan la API de ProPresenter necesitan un token.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title() => "Aspecto de la audiencia";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_APPLY_MEDIA_ACTION_title() => "Aplicar acciones multimedia con diapositiva de tema";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_POPOVER_OPTIONS_BUTTON_title() => "Opciones";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES() => "Dispositivos de comunicación: Todos";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_OUTPUT() => "Establecer salida de canal del audio";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_COMPLETE_label() => "Migración completada";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_info(object p0) => string.Format("Se ha producido un error interno en ProPresenter. Error de\r\n: {0}", p0);

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title() => "Tiene tiempo restante";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_ADD_TO_title() => "Agregar a";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_OVERRUN_title() => "Permite excedente";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR() => "Establecer color de subrayado";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title() => "Información del sistema";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_AUDIENCE_LOOK_title() => "Aspecto de la audiencia";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709() => "DSE";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title() => "Biblioteca";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME() => "Establecer tiempo de finalización";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title() => "Nuevo grupo";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext() => "El espacio de trabajo eliminado se moverá a la Papelera de reciclaje.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message() => "Ingresa una contraseña";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_ARTIST() => "Establecer artista";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_RESI_BEGIN_STREAM_EVENT_WINDOW_title() => "Comenzar transmisión con Resi";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message() => "Retener";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS() => "Efectos y transiciones";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title() => "Se cumplen todas las siguientes condiciones";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_INSERT_plural() => "Insertar pantallas";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_MEMORY_DUMP_title() => "Volcado de memoria (reporte de fallas parte B)";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title() => "Tiempo transcurrido";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_AUDIO_TAB_tooltip() => "Audio";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_PICKER_EMPTY_message() => "Aquí aparecen las listas de reproducción creadas en APlay Service Builder.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message(object p0) => string.Format("«{0}» tiene más diapositivas de las que permite ProDisplay.", p0);

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_FEATURE_REQUEST_title() => "Deseo solicitar una función";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_title() => "No se pudo cargar la lista de listas de reproducción.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_SEARCH_ERROR_message() => "La función de búsqueda no está disponible por el momento. Inténtalo de nuevo.";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_tooltip() => "Agregar abreviación de la traducción de la Biblia para cada referencia";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() => "La capa de audio se borra si el medio tiene audio";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_RBG_ADJUST_name() => "Ajustar RGB";

        /// <inheritdoc />
        [GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_LOCATION_description() => "Selecciona dónde se debe guardar esta presentación.";
    }
}
