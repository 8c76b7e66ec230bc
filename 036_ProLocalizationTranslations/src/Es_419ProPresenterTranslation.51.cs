namespace Pro.Localization.Translations 
{
    /// <summary>
    /// Spanish translations (Latin America).
    /// </summary>
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_MIDI_ACTION_NOTE_ON_description() 
        {
            return "Envía una nota MIDI de activación para dicha nota en la intensidad determinada";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_FOLDER_label() 
        {
            return "Carpeta de listas de reproducción";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_title() 
        {
            return "Contraseña de AirCast";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_LOAD_DATA_REMOVE_DATA_title() 
        {
            return "Eliminar los datos de la licencia del dispositivo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_OUTPUT_CHANNEL_label() 
        {
            return "Canal de salida";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_ROOM_title() 
        {
            return "Sala";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_CAUTION_title() 
        {
            return "Precaución";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CREATE_NEW_link() 
        {
            return "Crear un nuevo espacio de trabajo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT_plural() 
        {
            return "Eliminar diseños de escenario";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PRESENTATION_NOTES_title() 
        {
            return "Notas de la presentación";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_STAGE_title() 
        {
            return "Escenario";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOGO_BOUNCE_TEST_PATTERN_SPEED_label() 
        {
            return "Velocidad";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_title() 
        {
            return "Ajustes";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_SETTINGS_label() 
        {
            return "Archivos de ajustes y soporte";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_GROUP_NAME_CURRENT_SLIDE_title() 
        {
            return "Diapositiva actual";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_PREFERENCES_OPEN_SCREEN_CONFIGURATION_title() 
        {
            return "Configurar pantallas…";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_DURATION_TYPE_NONE_title() 
        {
            return "Ninguno";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_DOCUMENT_NOT_FOUND_title() 
        {
            return "Documento no encontrado.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MACROS() 
        {
            return "Macros: Todas";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NONE_AVAILABLE_IN_CATEGORY_label(object p0) 
        {
            return string.Format("No hay transiciones disponibles en {0}", p0);
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_INACTIVE_label() 
        {
            return "Inactiva";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_IN_title() 
        {
            return "Acercar";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CONFIGURE_CLEAR_GROUPS_title() 
        {
            return "Configurar Borrar grupos...";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_SET_plural() 
        {
            return "Establecer diapositivas";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_FOUND_description() 
        {
            return "Las listas de reproducción inteligentes muestran todo lo que hay en la carpeta a la que apuntan. No hay ninguna carpeta para esta en este dispositivo.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_SIZE_label() 
        {
            return "Tamaño:";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_message() 
        {
            return "No se pudo exportar el espacio de trabajo heredado. El espacio de trabajo activo no se modificó.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ADD_RIGHT_TABSTOP_title() 
        {
            return "Pestaña derecha";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CLOUD_ONLY_description() 
        {
            return "Ahora se descargan las miniaturas. Los archivos multimedia se descargan cuando los marcas como «Disponibles localmente».";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_REPLACE_plural() 
        {
            return "Reemplazar elementos de visualización";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_CLOSE_WINDOW_title() 
        {
            return "Cerrar ventana";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_CLOSE_BUTTON_title() 
        {
            return "Cerrar";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_ALL_SLIDES_BUTTON_title() 
        {
            return "Todas las diapositivas";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DEFAULT_WORKSPACE_name() 
        {
            return "Espacio de trabajo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P306_title() 
        {
            return "1080p30 (6 Mbps)";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_NAME_label() 
        {
            return "Nombre";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_FREE_BADGE_label() 
        {
            return "Gratis";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_TIME_label() 
        {
            return "Duración de bucle";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_WEB_label() 
        {
            return "Web";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INVALID_HLS_STREAM_title() 
        {
            return "Esta transmisión aún no tiene dirección. Usa «Editar transmisión»… para agregar una.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_NAME_title() 
        {
            return "Nombre";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_LOGIN_UNAVAILABLE_message() 
        {
            return "El inicio de sesión en APlay no está disponible en este momento. Reinicia ProPresenter e inténtalo de nuevo.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNTRACKED_FILES_message() 
        {
            return "Esta limpieza incluye archivos de las carpetas de contenido administrado que no se encuentran en el catálogo de contenido. Solo se moverán si continúas.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_LICENSE_BUTTON_title() 
        {
            return "Licencia";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_GROUP_MOVE() 
        {
            return "Mover grupo de props";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SYSTEM_CLOCK_SET_DATE_STYLE() 
        {
            return "Establecer estilo de fecha";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_CONTROLLER_title() 
        {
            return "Controlador";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title() 
        {
            return "La capa de audio ignora los medios en primer plano.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_DUPLICATE_NAME_message() 
        {
            return "Ya hay un arreglo con este nombre. Elige un nombre diferente.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_message() 
        {
            return "ProPresenter no pudo guardar que conservaste este espacio de trabajo, por lo que te volverá a preguntar por tu espacio de trabajo de ProPresenter 21 la próxima vez que se abra.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DELETE_GUIDELINE_title() 
        {
            return "Eliminar lineamiento";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_title() 
        {
            return "Actualiza el espacio de trabajo para poder usarlo con esta versión de ProPresenter";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_BACKWARD_title() 
        {
            return "Enviar atrás";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_NEW_PRESET_WINDOW_title() 
        {
            return "Elementos preest. de captura";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_ENABLE_COPYRIGHT_DISPLAY_BUTTON_title() 
        {
            return "Permitir que se muestre el copyright";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CENTER_CIRCLE_title() 
        {
            return "Círculo del centro";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_THURSDAY_label() 
        {
            return "Jue.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_INSERT_plural() 
        {
            return "Insertar aspectos";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_BEHAVIOR_title() 
        {
            return "Comportamiento de entrada de video";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_24_HOUR_FORMAT_title() 
        {
            return "24";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_NAME_title() 
        {
            return "Nombre";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUP_SET_COLOR() 
        {
            return "Establecer color de grupo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PAUSE_label() 
        {
            return "Pausar:";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD_plural() 
        {
            return "Agregar grupos";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_DISPLAY_NAME_title() 
        {
            return "Nombre para mostrar de AirCast";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_REMOVE_plural() 
        {
            return "Eliminar elementos de la lista de reproducción";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_RIPPLE_SIDE_name() 
        {
            return "Lateral ondulado";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_SEARCH_FIELD_tooltip() 
        {
            return "Introduce el término de búsqueda para los paquetes de ProContent";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_SUBJECT_label() 
        {
            return "Asunto";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ALL_label() 
        {
            return "Todo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_STARTS_OFF_SCREEN() 
        {
            return "Establecer Comenzar fuera de pantalla";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_NOT_LISTED_message() 
        {
            return "Ahora te encuentras en un nuevo espacio de trabajo en blanco, pero no se pudo eliminar el espacio de trabajo parcialmente actualizado, y ya no aparece en la lista de “Administrar espacios de trabajo”. Lo que quedó de él sigue en el disco. Tus documentos y archivos multimedia originales no sufrieron cambios.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_TABLE_VIEW_tooltip() 
        {
            return "Vista de tabla";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_PLAY_tooltip() 
        {
            return "Reproducir";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_CREATE_FAILED_message() 
        {
            return "No se pudo crear el token.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_MOVE_plural() 
        {
            return "Mover grupos";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_KEEP_FAILED_title() 
        {
            return "La selección no se guardó";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_ATTACHMENT_DOWNLOAD_FAILED_message(object p0) 
        {
            return string.Format("VelreRel no pudo enviar el archivo (error {0}). Intenta descargarlo de nuevo.", p0);
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_INCLUDE_AUTO_REPORTED_BUTTON_title() 
        {
            return "Incluir los elementos reportados automáticamente";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_all() 
        {
            return "Todos";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_ACTIVATED_label() 
        {
            return "Tu cuenta de presentador ya está activada.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_NUMBERED_name(object p0, object p1) 
        {
            return string.Format("{0} (Actualización anterior {1})", p0, p1);
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_NONE_title() 
        {
            return "Ninguno";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_END_DRAWING_title() 
        {
            return "Finalizar dibujo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_GROUP_DEFAULT_name() 
        {
            return "Grupo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_BOTTOM_CENTER_title() 
        {
            return "Desde la parte inferior";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_info(object p0) 
        {
            return string.Format("No se puede unir a \"{0}\" en este momento. Compruebe la configuración.", p0);
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_BOTTOM_RIGHT_title() 
        {
            return "Desde la parte inferior derecha";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_AUTOMATIC_ADVANCE_BUTTON_title() 
        {
            return "Avanzado";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_GROUP_title() 
        {
            return "Grupo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_ITEM_SHOW_ARRANGEMENT_title() 
        {
            return "Mostrar disposición";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_label() 
        {
            return "Relleno";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DISCONNECTED_title() 
        {
            return "No hay conexión a Internet disponible para comunicarse con el servidor ProContent";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_INSTALL_LATER_BUTTON_title() 
        {
            return "Más tarde";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description(object p0) 
        {
            return string.Format("Los siguientes archivos no son formatos multimedia conocidos:\r\n\r\n{0}", p0);
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_info() 
        {
            return "Los cambios que realices no se guardarán. Intenta crearlo de nuevo. Si el problema persiste, ponte en contacto con Soporte.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FAILED_FOOTER_label() 
        {
            return "No se realizaron cambios en ProDisplay";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_message() 
        {
            return "Suscripción vencida";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_NONE_ITEM_title() 
        {
            return "Sin hora";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_LOWER_title() 
        {
            return "Disminuir";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() 
        {
            return "La capa de audio se pausa/reanuda si el medio tiene audio.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_TCP_HEADER_title() 
        {
            return "TCP/IP";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_EXPORT_TO_PRODISPLAY_title() 
        {
            return "A ProDisplay…";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_PRESENTATION_title() 
        {
            return "PowerPoint como presentación…";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_ZOOM() 
        {
            return "Establecer zoom de la línea de tiempo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DISABLE_title() 
        {
            return "Desactivar";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_label() 
        {
            return "Seleccionar lista de reproducción:";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_DEVICE_SELECTION_FIELD_title() 
        {
            return "Dispositivo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_BREAK_MODE_BLANK_LINE_label() 
        {
            return "Salto de párrafo";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_60_tooltip() 
        {
            return "Ir a 60 segundos desde el final";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_25_tooltip() 
        {
            return "Ir a 25 segundos";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DONE_label() 
        {
            return "Las etiquetas y los destinos se pueden modificar posteriormente en ProDisplay";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_CHANGE_TRANSITION_title() 
        {
            return "Cambiar";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_INSPECTOR_TAB_title() 
        {
            return "Máscara";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_info() 
        {
            return "Inténtalo de nuevo o ponte en contacto con el equipo de soporte si sigues experimentando problemas.";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_STOP_MENU_ITEM_title() 
        {
            return "Detener";
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_SLIDE_IMAGE_GENERATION_label(object p0, object p1) 
        {
            return string.Format("Generando imagen de diapositiva {0} de {1}", p0, p1);
        }

        /// <inheritdoc/>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title() 
        {
            return "Dispositivos";
        }
    }
}
