/*
 * Supplies Latin American Spanish interface text through one getter per message key, and every
 * getter returns its text directly, with no shared state and no order of calls. Most return a
 * fixed literal. The rest pass their arguments to String.Format, which fills numbered placeholders
 * such as {0} and {1} in the order the parameters are declared. Because String.Format is called
 * without a format provider, numbers and dates in arguments are rendered with the current thread
 * culture. A null argument formats as an empty string and does not throw.
 */
using System;



namespace Pro.Localization.Translations
{
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_label(object p0)
        {
            // Produces the dismissal delay text for a window; for example p0 = 30 gives "Después
            // de 30 segundos". The unit word is fixed in the literal, so p0 should be a count of
            // seconds and not a formatted duration.
            return String.Format("Después de {0} segundos", p0);
        }
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_UPGRADE_CLOUD_ONLY_message()
        {
            // A fixed literal; nothing about upload state is checked here, and the caller decides
            // when to show it.
            return "El dispositivo de almacenamiento se retira de esta computadora una vez que termina la carga.";
        }
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MESSAGES()
        {
            return "Todos los mensajes";
        }
        public string Get_MAIN_MENU_PRESENTATION_NEXT_SLIDE_title()
        {
            return "Siguiente diapositiva";
        }
        public string Get_UNIFIED_ONBOARDING_JOIN_UPDATED_label(object p0)
        {
            // p0 is placed after the word, so p0 = "hoy" yields "Actualizado hoy". Whatever
            // ToString returns for p0 appears verbatim, including any date formatting the current
            // culture applies.
            return String.Format("Actualizado {0}", p0);
        }
        public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_tooltip()
        {
            return "Probar tono";
        }
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_HORIZONTALLY_title()
        {
            return "Voltear horizontalmente";
        }
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_title()
        {
            return "Fuente de sincronización";
        }
        public string Get_REGISTRATION_ERROR_EXPIRED_CODE_ALERT_info()
        {
            return "La licencia asociada con este código ha expirado.";
        }
        public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_MENU_ADD_title()
        {
            return "Agregar multimedia";
        }
        public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_ACTIVE_title()
        {
            return "Activo";
        }
        public string Get_UNIFIED_ONBOARDING_STEP_MEDIA_title()
        {
            // The getter name and the returned text need not match one to one; this returns the
            // full phrase "Medios de comunicación" as written.
            return "Medios de comunicación";
        }
        public string Get_EXPORT_PROGRESS_title()
        {
            return "Exportando";
        }
        public string Get_MIGRATION_WINDOW_OPTIONS_PLAYLISTS_tooltip()
        {
            // A tooltip literal. Changing it changes only the displayed text, because no caller
            // logic depends on the string's content here.
            return "Incluye lista de reproducción de la biblioteca";
        }
        public string Get_UNDO_MASK_INSERT()
        {
            return "Insertar máscara";
        }
        public string Get_SETTINGS_DEVICES_DMX_MAP_BUTTON_title()
        {
            return "Mapa DMX";
        }
        public string Get_PRESENTATION_HEADER_TIMELINE_GO_TO_BEGINNING_tooltip()
        {
            return "Ir al comienzo";
        }
        public string Get_BIBLE_TEMPLATE_INVALID_ALERT_message()
        {
            return "La diapositiva de temas no tiene elementos";
        }
        /// <summary>
        /// The odd segment in the method name is kept as it stands; the getter is found by its
        /// exact name, so renaming it would break every caller.
        /// </summary>
        public string Get_SETTINGS_VELREREL_AUTO_UPLOAD_title()
        {
            return "Cargar automáticamente presentaciones y medios";
        }
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_LOOP_TIME()
        {
            return "Establecer la duración del bucle";
        }
        public string Get_GLOBAL_INSPECTOR_BUTTON_title()
        {
            return "Inspector";
        }
        /// <summary>
        /// Returns an undo label. As with the other undo getters, it is a fixed phrase with no
        /// placeholder for the item being changed.
        /// </summary>
        public string Get_UNDO_RALVAVIA_SET_ALBUM()
        {
            return "Configurar álbum";
        }
        public string Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_info()
        {
            return "El nombre de la pantalla no puede estar vacío";
        }
        public string Get_UNIFIED_ONBOARDING_WELCOME_NAME_TAKEN_message(object p0)
        {
            // The guillemets around {0} quote the cloud workspace name; p0 = "Coro" gives "Ya
            // existe un espacio de trabajo en la nube llamado «Coro». Elige otro nombre.". A
            // literal brace in this text would have to be doubled, or String.Format would throw a
            // FormatException.
            return String.Format("Ya existe un espacio de trabajo en la nube llamado «{0}». Elige otro nombre.", p0);
        }
        public string Get_PRESENTATION_HEADER_TIMELINE_ACTION_TRACK_accessibility()
        {
            return "Pista de acción";
        }
        public string Get_PRESENTATION_CONTEXT_MENU_TRANSITIONS_title()
        {
            // Ends with three ASCII periods. The same text is returned by a separate getter for
            // the media bin menu, so editing one does not change the other.
            return "Transiciones...";
        }
        public string Get_EDITOR_ADD_CENTER_TABSTOP_title()
        {
            return "Pestaña central";
        }
        public string Get_LIBRARY_PLAYLIST_PLAYLIST_HEADER_title()
        {
            // The upper-case form is stored in the literal itself. Nothing here changes case at
            // run time, so the header text stays exactly as written.
            return "LISTA DE REPRODUCCIÓN";
        }
        public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_BACKGROUND_COLOR_title()
        {
            return "Color de fondo de la miniatura";
        }
        public string Get_UNDO_OUTPUT_MOVE()
        {
            return "Mover salida";
        }
        public string Get_REGISTRATION_WARNING_ALERT_message()
        {
            return "¡ProPresenter+ vence pronto!";
        }
        public string Get_CLOUDWORKSPACE_TRANSFER_UPLOADING_WORKSPACE_message()
        {
            return "Carga del espacio de trabajo";
        }
        public string Get_GLOBAL_SHAPE_RIGHT_TRIANGLE()
        {
            return "Triángulo recto";
        }
        public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT()
        {
            return "Establecer degradado de texto";
        }
        public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_GREEN_ABBREVIATION_title()
        {
            // The trailing colon is part of the returned value, so a caller that adds its own
            // colon would show two.
            return "Verde:";
        }
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_COPYRIGHT_title()
        {
            return "Copyright";
        }
        public string Get_ACTION_TYPE_CLEAR_MESSAGES_SHORT_title()
        {
            return "Mensajes";
        }
        public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_XQ_title()
        {
            return "ProRes 4444 XQ";
        }
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_BLUR_title()
        {
            return "Efecto borroso de fondo";
        }
        public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_message()
        {
            // A single long literal with no line breaks. Any wrapping of the warning depends on
            // the control that displays it, not on this getter.
            return "Una unidad de red o una carpeta en la nube, como un servidor compartido o iCloud Drive, no responde. Si abres el explorador de archivos en este momento, es posible que ProPresenter se congele. Vuelve a conectar la unidad, espera un momento y vuelve a intentarlo, o reinicia tu Mac.";
        }
        public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_SLIDES_BY_GROUP_title()
        {
            return "Diapositivas por grupo";
        }
        public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SUBMENU_title()
        {
            return "Uso de mayúscula";
        }
        public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_message()
        {
            return "El grupo de destino seleccionado ya está en uso en otra transmisión. Selecciona o crea un nuevo grupo de destino para comenzar una transmisión.";
        }
        public string Get_SETTINGS_ACCOUNT_SEAT_COUNT_label(object p0, object p1)
        {
            // p0 is the first number and p1 the second, separated by a slash; p0 = 3 and p1 = 5
            // give "3/5 lugares disponibles". Swapping the arguments at the call site would
            // silently swap the numbers.
            return String.Format("{0}/{1} lugares disponibles", p0, p1);
        }
        public string Get_PROCONTENT_PLAYLIST_FEATURED_title()
        {
            return "Destacado";
        }
        public string Get_THEMES_MENU_DESTINATION_ROOT_title()
        {
            return "Temas";
        }
        public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_COLOR_TRIGGERS()
        {
            return "Establecer activadores de color con cuenta regresiva de audio";
        }
        public string Get_RECORDING_WINDOW_UNDO_DELETE_CAPTURE_PRESET_title()
        {
            // The abbreviation "preest." is part of the literal, so any shortening to fit the
            // space is already done here.
            return "Eliminar elementos preest. de captura";
        }
        public string Get_REGISTRATION_ERROR_INVALID_LICENSE()
        {
            // Each "\r\n\r\n" pair inserts a carriage return and line feed twice, which leaves one
            // blank line between the two sentences when shown.
            return "Ha habido un problema con el código de desbloqueo proporcionado.\r\n\r\nPonte en contacto con Soporte si crees que este código debería funcionar.";
        }
        public string Get_ACTION_PALETTE_STAGE_LAYOUTS_HEADER_title()
        {
            return "Capas del escenario";
        }
        public string Get_UNIFIED_ONBOARDING_JOINING_status()
        {
            // Ends with the single Unicode ellipsis character, not three periods, so comparing it
            // with the "..." strings above would not match.
            return "Unirse al espacio de trabajo…";
        }
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_SOURCE()
        {
            return "Establecer fuente de texto en pantalla";
        }
        public string Get_UNDO_DOCUMENT_CUE_SET()
        {
            return "Establecer entrada";
        }
        public string Get_MAIN_MENU_HELP_KNOWLEDGE_BASE_title()
        {
            return "Base de consulta";
        }
        public string Get_SETTINGS_SCREENS_RENDERING_HELP_message_win()
        {
            return "Algunas opciones pueden no estar disponibles en función de la configuración del hardware.";
        }
        public string Get_UNDO_EDITOR_TEXT_SET_BAR_BY_WORD()
        {
            return "Establecer barra por palabra";
        }
        public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_description()
        {
            return "Las listas de reproducción inteligentes muestran todo lo que hay en la carpeta a la que apuntan. Agrega archivos a esa carpeta y aparecerán aquí.";
        }
        public string Get_CONNECTED_APPS_EXPIRED_BADGE_title()
        {
            // Returned in lower case, so a caller that needs a capitalized badge must change case
            // itself.
            return "caducado";
        }
        public string Get_SETTINGS_ACCOUNT_PURCHASE_LICENSE_BUTTON_title()
        {
            return "Suscribirse...";
        }
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label()
        {
            return "Seleccionar lista de reproducción de medios:";
        }
        public string Get_UNDO_MEDIA_SET_NATIVE_ROTATION()
        {
            return "Establecer rotación nativa";
        }
        public string Get_MAIN_MENU_EDIT_MENU_title()
        {
            return "Editar";
        }
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_label()
        {
            return "Salida";
        }
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_title()
        {
            return "Preservar color de fuente";
        }
        public string Get_REGISTRATION_LICENSE_VERSION_info()
        {
            return "Compra una suscripción a ProPresenter para utilizar esta versión sin marcas de agua o descender a la última versión compatible con la licencia actual.";
        }
        public string Get_UNDO_SLIDE_ELEMENT_ARRANGE()
        {
            return "Organizar elementos";
        }
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label()
        {
            return "Acciones de la presentación";
        }
        public string Get_USER_FEEDBACK_UPLOAD_ERROR_INVALID_ENDPOINT_message()
        {
            return "Error interno: terminal de carga especificada no válida";
        }
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_tooltip()
        {
            return "Los cambios y las actualizaciones de este espacio de trabajo no se están sincronizando. Actualiza tu cuenta en la sección «Configuración de la cuenta» para reanudar la sincronización.";
        }
        public string Get_GLOBAL_REMEMBER_MY_CHOICE_title()
        {
            return "Recordar mi elección";
        }
        public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_title()
        {
            return "Activar las pantallas automáticamente al iniciar";
        }
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_EXPORT_FAILED_label()
        {
            return "La exportación no se completó. Revisa tu conexión e inténtalo de nuevo.";
        }
        public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_CHOOSE_FOLDER_title()
        {
            // Uses the same single-character ellipsis as the joining status text.
            return "Seleccionar carpeta…";
        }
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_GAMMA_label()
        {
            return "Gamma";
        }
        public string Get_TRANSITIONS_BUILD_FROM_FIRST_UNDERLINE_MENU_ITEM_title()
        {
            return "Primero subrayado";
        }
        public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_REJECTED_label()
        {
            return "ProPresenter no puede reproducir esta URL.";
        }
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_singular()
        {
            // Hard-codes the count "1" for the singular case. Choosing between this and any plural
            // form is left to the caller, since no count is passed in.
            return "No se pudo incluir 1 documento, por lo que no aparece en el resultado:";
        }
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title()
        {
            return "Centro inferior";
        }
        public string Get_TRANSPORT_GO_TO_END_25_tooltip()
        {
            // The number 25 is fixed inside the literal, so this text does not change with any
            // configurable jump length.
            return "Ir a 25 segundos desde el final";
        }
        public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_message()
        {
            return "Conflicto con tecla de acceso rápido";
        }
        public string Get_TEST_PATTERN_WINDOW_WHITE_LEVEL_title()
        {
            return "Nivel blanco";
        }
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_STAGE_title()
        {
            return "Escenario";
        }
        public string Get_GLOBAL_PASTE_ACTION()
        {
            return "Pegar";
        }
        public string Get_GLOBAL_NEW()
        {
            return "Nuevo";
        }
        public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_description(object p0)
        {
            // p0 is inserted between "necesita" and "más", so it should already carry its own
            // unit; p0 = "2 GB" gives "...se necesita 2 GB más espacio en disco...". A bare number
            // would appear without a unit.
            return String.Format("Para agregar este espacio de trabajo se necesita {0} más espacio en disco. Libera espacio y vuelve a intentarlo.", p0);
        }
        public string Get_UNDO_SLIDE_GUIDELINE_REMOVE()
        {
            return "Eliminar lineamiento";
        }
        public string Get_EFFECT_PARAMETER_STAR_SIZE_name()
        {
            return "Tamaño de la estrella";
        }
        public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative(object p0, object p1)
        {
            // p0 is the installed version and p1 the newer one; p0 = "1.2" and p1 = "1.3" give "La
            // versión 1.2 está instalada actualmente y hay una versión 1.3 más nueva disponible.".
            // Reversing them would state the wrong direction.
            return String.Format("La versión {0} está instalada actualmente y hay una versión {1} más nueva disponible.", p0, p1);
        }
        public string Get_LIBRARY_PLAYLIST_DOWNLOADS_PLAYLIST_title()
        {
            return "Descargas";
        }
        public string Get_EXPORT_ERROR_DOCUMENT_URL_message()
        {
            return "Hubo un problema al cargar un documento para exportar";
        }
        public string Get_AUDIO_PREFERENCES_CHANNEL_AUTO_MAP_BUTTON_title()
        {
            return "Automático";
        }
        public string Get_SETTINGS_ACCOUNT_RENTAL_EXPIRATION_label()
        {
            return "Vencimiento del alquiler";
        }
        public string Get_IMPORT_POWERPOINT_ERROR_MOVING_PICTURE_TO_RESOURCES_message()
        {
            return "Error al mover el recurso de PowerPoint exportado a los recursos del documento";
        }
        public string Get_TEXT_LINK_KEY_VALUE_PLACEHOLDER_title()
        {
            return "Desde clave";
        }
        public string Get_CALENDAR_VIEW_EVENT_REPEATS_label()
        {
            return "repite:";
        }
        public string Get_SETTINGS_NETWORK_PAGE_title()
        {
            return "Red";
        }
        public string Get_RECORDING_WINDOW_CODEC_H265_title()
        {
            return "H.265";
        }
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_title(object p0)
        {
            // Wraps the default number of seconds in parentheses; p0 = 10 gives "Por defecto (10
            // segundos)".
            return String.Format("Por defecto ({0} segundos)", p0);
        }
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_TIMER_title()
        {
            return "Temporizador";
        }
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_ACTIVE_SETTINGS_title()
        {
            return "Ajustes activos";
        }
        public string Get_ACTION_TYPE_IMAGE_MEDIA_title()
        {
            return "Imagen";
        }
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MEDIA_SYNC_info()
        {
            return "ProPresenter no pudo completar la desactivación de la sincronización de medios para este espacio de trabajo. Reinicia ProPresenter para completar el proceso.";
        }
        public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info(object p0)
        {
            // p0 names the account inside the sentence, after "la cuenta de". The rest of the
            // warning is fixed, so it reads the same whether or not any cloud workspace has been
            // downloaded.
            return String.Format("Al cerrar sesión en la cuenta de {0}, se desactivará la licencia de ProPresenter y se detendrá la sincronización de cualquier espacio de trabajo descargado de la nube.", p0);
        }
        public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO()
        {
            return "Establecer Ignorar audio en bucle";
        }
        public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_title()
        {
            return "Verificar automáticamente si hay actualizaciones en las listas de reproducción";
        }
        public string Get_UNDO_SCREEN_REMOVE_plural()
        {
            // The plural undo label, returned by its own getter. The caller picks this key when
            // more than one screen is removed.
            return "Eliminar pantallas";
        }
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_BOTTOM_label()
        {
            return "Inferior";
        }
        public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_title()
        {
            return "No se pudo crear el espacio de trabajo";
        }
        public string Get_RADAR_TEST_PATTERN_title()
        {
            return "Radar";
        }
        public string Get_MEDIA_BIN_CONTEXT_MENU_TRANSITIONS_title()
        {
            // Same text as the presentation context menu getter, but kept as a separate literal,
            // so the two can differ later without affecting each other.
            return "Transiciones...";
        }
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_title()
        {
            return "Efecto de fondo";
        }
        public string Get_SETTINGS_APLAY_USER_title()
        {
            return "Usuario";
        }
        public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_TRIGGER_title()
        {
            return "Activador";
        }
        public string Get_CLOUDWORKSPACE_CLOUD_EDIT_REQUIRES_NEWER_VERSION_info(object p0)
        {
            // Combines a quoted name, «{0}», with a "\r\n\r\n" break before the closing warning.
            // p0 = "Domingo" gives a first paragraph beginning "«Domingo» se editó", then a blank
            // line, then the sentence about losing changes.
            return String.Format("«{0}» se editó en una versión más reciente de ProPresenter. Actualiza para seguir colaborando.\r\n\r\nEs posible que se pierdan los cambios que realices antes de actualizar.", p0);
        }
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title()
        {
            return "Después de que expire el temporizador";
        }
        public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_message(object p0)
        {
            // p0 starts the sentence as its subject, so it should be a name that reads naturally
            // before "necesita autorización"; a null p0 would leave the sentence starting with a
            // space.
            return String.Format("{0} necesita autorización para ejecutar diagnósticos del sistema", p0);
        }
    }
}
