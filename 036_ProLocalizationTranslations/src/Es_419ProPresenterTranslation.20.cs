using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// &iquest;No est&aacute;s suscrito a ProPresenter?
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label() => "¿No estás suscrito a ProPresenter?";

        /// <summary>
        /// Establecer estilo de hora
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE() => "Establecer estilo de hora";

        /// <summary>
        /// inicia:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_STARTS_label() => "inicia:";

        /// <summary>
        /// Art-Net
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ARTNET_title() => "Art-Net";

        /// <summary>
        /// Instrumental
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title() => "Instrumental";

        /// <summary>
        /// Migraci&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title() => "Migración";

        /// <summary>
        /// Este código se ha deshabilitado.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info() => "Este código se ha deshabilitado.";

        /// <summary>
        /// Sobrescribir el color de fuente del tema con el color de fuente de la Biblia. Esto mantiene el texto en rojo.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip() => "Sobrescribir el color de fuente del tema con el color de fuente de la Biblia. Esto mantiene el texto en rojo.";

        /// <summary>
        /// Activar macro:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label() => "Activar macro:";

        /// <summary>
        /// Actualizaci&oacute;n de Resi
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title() => "Actualización de Resi";

        /// <summary>
        /// Men&uacute;
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title() => "Menú";

        /// <summary>
        /// C&oacute;mo dar de baja&hellip;
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message() => "Cómo dar de baja…";

        /// <summary>
        /// Una palabra por l&iacute;nea
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title() => "Una palabra por línea";

        /// <summary>
        /// Verificar actualizaciones
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title() => "Verificar actualizaciones";

        /// <summary>
        /// &copy; A&ntilde;o
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label() => "© Año";

        /// <summary>
        /// Abrir la configuración de acceso completo al disco
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button() => "Abrir la configuración de acceso completo al disco";

        /// <summary>
        /// Guardar como predeterminado
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SAVE_AS_DEFAULT_title() => "Guardar como predeterminado";

        /// <summary>
        /// Brillo (
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_TWINKLE_name() => "Brillo (";

        /// <summary>
        /// Importar todo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_IMPORT_ALL_title() => "Importar todo";

        /// <summary>
        /// Mover etiqueta
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_MOVE() => "Mover etiqueta";

        /// <summary>
        /// Saltar por ahora
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_ERROR_ALERT_skip() => "Saltar por ahora";

        /// <summary>
        /// {0} de {1}
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(object p0, object p1) => string.Format("{0} de {1}", p0, p1);

        /// <summary>
        /// Buscando actualizaciones...
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_CHECK_FOR_UPDATES_label() => "Buscando actualizaciones...";

        /// <summary>
        /// Im&aacute;genes
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_IMAGE_PLURAL() => "Imágenes";

        /// <summary>
        /// Se ha eliminado Cloud Workspace
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DELETED_ALERT_title() => "Se ha eliminado Cloud Workspace";

        /// <summary>
        /// Escritorio
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DESKTOP_title() => "Escritorio";

        /// <summary>
        /// Comenzando...
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_STARTING_label() => "Comenzando...";

        /// <summary>
        /// Iniciar sesi&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SIGN_IN_label() => "Iniciar sesión";

        /// <summary>
        /// Red
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_label() => "Red";

        /// <summary>
        /// Comportamiento
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_BEHAVIOR_label() => "Comportamiento";

        /// <summary>
        /// Algunas configuraciones del espacio de trabajo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_WORKSPACE_SETTINGS() => "Algunas configuraciones del espacio de trabajo";

        /// <summary>
        /// Macro
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_MACRO_title() => "Macro";

        /// <summary>
        /// Cambiar forma
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHANGE_SHAPE() => "Cambiar forma";

        /// <summary>
        /// Manualmente
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_MANUAL_title() => "Manualmente";

        /// <summary>
        /// Kerning. Deskerning. Reajuste del kerning&hellip;
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_12() => "Kerning. Deskerning. Reajuste del kerning…";

        /// <summary>
        /// Cargando...
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_LOADING_label() => "Cargando...";

        /// <summary>
        /// No se pudo cancelar el inicio de sesión anterior en APlay. Inténtalo de nuevo.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_CANCEL_FAILED_message() => "No se pudo cancelar el inicio de sesión anterior en APlay. Inténtalo de nuevo.";

        /// <summary>
        /// Insertar pantalla
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_INSERT() => "Insertar pantalla";

        /// <summary>
        /// Colaboradores
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COLLABORATORS_label() => "Colaboradores";

        /// <summary>
        /// Regístrate
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SIGN_UP_title() => "Regístrate";

        /// <summary>
        /// Entrada de video
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT() => "Entrada de video";

        /// <summary>
        /// Ya existe un elemento preestablecido con ese nombre
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ERROR_PRESET_NAME_COLLISION_title() => "Ya existe un elemento preestablecido con ese nombre";

        /// <summary>
        /// Escala
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_MODE_label() => "Escala";

        /// <summary>
        /// Retraso
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_DELAY_title() => "Retraso";

        /// <summary>
        /// Imprimir
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_title() => "Imprimir";

        /// <summary>
        /// Anterior
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_PREVIOUS_title() => "Anterior";

        /// <summary>
        /// Borrar hasta dejar el logo:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_TO_LOGO_label() => "Borrar hasta dejar el logo:";

        /// <summary>
        /// Fondo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_BACKGROUND_title() => "Fondo";

        /// <summary>
        /// Mostrar números de versículos en superíndice al comienzo de cada versículo.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_tooltip() => "Mostrar números de versículos en superíndice al comienzo de cada versículo.";

        /// <summary>
        /// Tu suscripción a ProPresenter incluye almacenamiento en la nube. Al convertir tu espacio de trabajo, este pasa al nuevo formato y comienza a sincronizarse; los archivos también se quedan en este dispositivo.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_description() => "Tu suscripción a ProPresenter incluye almacenamiento en la nube. Al convertir tu espacio de trabajo, este pasa al nuevo formato y comienza a sincronizarse; los archivos también se quedan en este dispositivo.";

        /// <summary>
        /// Macros
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_TAB_tooltip() => "Macros";

        /// <summary>
        /// URL no válida
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_alert() => "URL no válida";

        /// <summary>
        /// Etiquetas
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_LABEL_title() => "Etiquetas";

        /// <summary>
        /// Lista de reproducci&oacute;n de APlay
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_APLAY_label() => "Lista de reproducción de APlay";

        /// <summary>
        /// ProPresenter requiere procesos en segundo plano para funcionar correctamente. En Configuración del Sistema &gt; General &gt; Elementos de Inicio, asegúrese de que el interruptor junto a ProPresenter esté activado. Una vez activado, haga clic en el botón "Reintentar"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LAUNCH_AGENTS_DISABLED_ALERT_info() => "ProPresenter requiere procesos en segundo plano para funcionar correctamente. En Configuración del Sistema > General > Elementos de Inicio, asegúrese de que el interruptor junto a ProPresenter esté activado. Una vez activado, haga clic en el botón \"Reintentar\"";

        /// <summary>
        /// Entrada de video:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_CHOOSE_INPUT_title() => "Entrada de video:";

        /// <summary>
        /// Mostrar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SHOW_title() => "Mostrar";

        /// <summary>
        /// Está inactiva
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_INACTIVE_title() => "Está inactiva";

        /// <summary>
        /// El nombre del archivo no puede contener las siguientes palabras reservadas del sistema: {0}. Usa otro nombre.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_RESERVED_WORD_message(object p0) => string.Format("El nombre del archivo no puede contener las siguientes palabras reservadas del sistema: {0}. Usa otro nombre.", p0);

        /// <summary>
        /// En vivo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_LIVE_title() => "En vivo";

        /// <summary>
        /// Ampliado
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_EXPANDED_value() => "Ampliado";

        /// <summary>
        /// Notas de la diapositiva
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_title() => "Notas de la diapositiva";

        /// <summary>
        /// Salir de ProPresenter
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_QUIT_button() => "Salir de ProPresenter";

        /// <summary>
        /// No compatible
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_NOT_SUPPORTED_title() => "No compatible";

        /// <summary>
        /// Enviar atr&aacute;s
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_SEND_BACK_title() => "Enviar atrás";

        /// <summary>
        /// Con la diapositiva
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_SLIDE_title() => "Con la diapositiva";

        /// <summary>
        /// Anuncios
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_ANNOUNCEMENTS_label() => "Anuncios";

        /// <summary>
        /// Repetici&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VAMP_title() => "Repetición";

        /// <summary>
        /// Cambiando fecha de finalizaci&oacute;n del evento antes de esta repetici&oacute;n.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_DATE_END_CHANGE_message() => "Cambiando fecha de finalización del evento antes de esta repetición.";

        /// <summary>
        /// Core devolvi&oacute; un documento de lista de reproducci&oacute;n no v&aacute;lido.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_RELOAD_INVALID_DOCUMENT_description() => "Core devolvió un documento de lista de reproducción no válido.";

        /// <summary>
        /// Último lanzamiento
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LATEST_RELEASE_label() => "Último lanzamiento";

        /// <summary>
        /// Harris
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_HARRIS_title() => "Harris";

        /// <summary>
        /// SDI &amp; NDI
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_SDI_NDI_label() => "SDI & NDI";

        /// <summary>
        /// Marcadores de reproducci&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_MENU_HEADER_title() => "Marcadores de reproducción";

        /// <summary>
        /// Mover prop
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_MOVE() => "Mover prop";

        /// <summary>
        /// URL de la transmisi&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_STREAM_URL_label() => "URL de la transmisión";

        /// <summary>
        /// Sin URL
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_NO_URL_placeholder() => "Sin URL";

        /// <summary>
        /// Establecer el formato de tiempo del marcador de reproducci&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_TIME_FORMAT() => "Establecer el formato de tiempo del marcador de reproducción";

        /// <summary>
        /// En vivo:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_CURRENT_AUDIENCE_LOOK_title() => "En vivo:";

        /// <summary>
        /// Solo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_tooltip() => "Solo";

        /// <summary>
        /// Nombre del marcador
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_NAME() => "Nombre del marcador";

        /// <summary>
        /// Primero, aprueba o cancela la solicitud de ProIntelligence.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SEND_BLOCKED_hint() => "Primero, aprueba o cancela la solicitud de ProIntelligence.";

        /// <summary>
        /// Pr&eacute;mium
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_PREMIUM_title() => "Prémium";

        /// <summary>
        /// Tipograf&iacute;a
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_FAMILY_BUTTON_placeholder() => "Tipografía";

        /// <summary>
        /// Actualizando tu espacio de trabajo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_title() => "Actualizando tu espacio de trabajo";

        /// <summary>
        /// No se pueden recuperar los datos de VelreRel
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNKNOWN_message() => "No se pueden recuperar los datos de VelreRel";

        /// <summary>
        /// Capturar vista en miniatura
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CAPTURE_THUMBNAIL_tooltip() => "Capturar vista en miniatura";

        /// <summary>
        /// Brillo (
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GLOW_name() => "Brillo (";

        /// <summary>
        /// {0}: {1}s
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_TRANSITION_BUTTON_FORMAT_title(object p0, object p1) => string.Format("{0}: {1}s", p0, p1);

        /// <summary>
        /// A&uacute;n no est&aacute; listo
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_PENDING_status() => "Aún no está listo";

        /// <summary>
        /// Favoritos
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FAVORITES_label() => "Favoritos";

        /// <summary>
        /// Ondulaci&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_RIPPLE_name() => "Ondulación";

        /// <summary>
        /// Agregar activador de color
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_ADD() => "Agregar activador de color";

        /// <summary>
        /// Iniciar l&iacute;nea de tiempo:
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label() => "Iniciar línea de tiempo:";

        /// <summary>
        /// Crear una colecci&oacute;n de macros
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CREATE_MACRO_COLLECTION_title() => "Crear una colección de macros";

        /// <summary>
        /// No hay actualizaciones disponibles.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_NO_UPDATE_URL_AVAILABLE() => "No hay actualizaciones disponibles.";

        /// <summary>
        /// Agregar a
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_CONTEXTUAL_MENU_ADD_TO_title() => "Agregar a";

        /// <summary>
        /// Las ediciones que se realicen a los grupos globales no se pueden deshacer y afectarán a todas las presentaciones que hagan referencia a este grupo.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_GROUP_WARNING_label() => "Las ediciones que se realicen a los grupos globales no se pueden deshacer y afectarán a todas las presentaciones que hagan referencia a este grupo.";

        /// <summary>
        /// Establecer listas de reproducci&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SET() => "Establecer listas de reproducción";

        /// <summary>
        /// No se pueden identificar los acordes de la canción de MultiTracks para importar.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_CHORDS() => "No se pueden identificar los acordes de la canción de MultiTracks para importar.";

        /// <summary>
        /// La nube requiere una conexión a Internet. Puedes trasladar tu espacio de trabajo a la nube una vez que vuelvas a tener conexión.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_OFFLINE_help() => "La nube requiere una conexión a Internet. Puedes trasladar tu espacio de trabajo a la nube una vez que vuelvas a tener conexión.";

        /// <summary>
        /// PowerPoint como objetos y texto
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title() => "PowerPoint como objetos y texto";

        /// <summary>
        /// Tasa de bits (bitrate):
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_BITRATE_label() => "Tasa de bits (bitrate):";

        /// <summary>
        /// Segundo plano
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_SCALING_BACKGROUND_title() => "Segundo plano";

        /// <summary>
        /// No hay Biblias instaladas
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_NO_BIBLE_INSTALLED_label() => "No hay Biblias instaladas";

        /// <summary>
        /// Direcci&oacute;n
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DIRECTION_name() => "Dirección";

        /// <summary>
        /// Canal {0}
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_CHANNEL_title(object p0) => string.Format("Canal {0}", p0);

        /// <summary>
        /// Desactivar
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_OFF() => "Desactivar";

        /// <summary>
        /// Cambiar objetivo de salida alfa
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET() => "Cambiar objetivo de salida alfa";

        /// <summary>
        /// Si el problema persiste, comun&iacute;cate con Northwind Media al {0}.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text(object p0) => string.Format("Si el problema persiste, comunícate con Northwind Media al {0}.", p0);

        /// <summary>
        /// Actualizar canal
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title() => "Actualizar canal";

        /// <summary>
        /// Reconectar autom&aacute;ticamente
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label() => "Reconectar automáticamente";

        /// <summary>
        /// Oropel
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_TINSEL_name() => "Oropel";

        /// <summary>
        /// FPS
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_FPS_label() => "FPS";

        /// <summary>
        /// Biblioteca&hellip;
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title() => "Biblioteca…";

        /// <summary>
        /// Transmisi&oacute;n de audio
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title() => "Transmisión de audio";

        /// <summary>
        /// Ticket del texto
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_TEXT_TICKER_title() => "Ticket del texto";

        /// <summary>
        /// Esta carpeta está vacía
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title() => "Esta carpeta está vacía";

        /// <summary>
        /// Presentación
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label() => "Presentación";

        /// <summary>
        /// Editar medios
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_EDIT_MEDIA_title() => "Editar medios";

        /// <summary>
        /// hh:mm:ss;ff
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_PLACEHOLDER_text() => "hh:mm:ss;ff";

        /// <summary>
        /// No se pudo descomprimir la descarga del codificador de Resi.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD() => "No se pudo descomprimir la descarga del codificador de Resi.";
    }
}
