using System.CodeDom.Compiler;
namespace Pro.Localization.Translations {
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_NAME_BLANK_message() {
            return "Ingresa un nombre para esta presentación.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_UPLOAD_TO_PCO_title() {
            return "Cargar a VelreRel Services";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_LISTEN_ON_MAIN_title() {
            return "Escuchar en Principal";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_IMAGE_message(System.Object p0) {
            return string.Format("No se pudieron escribir los datos de la imagen en: {0}", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ADDRESS_label() {
            return "Dirección";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_MESSAGE_title() {
            return "Mensaje";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_ZOOM_mac_title() {
            return "Zoom";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_NO_ACTIVITY_message() {
            return "Todavía no hay nada que haya utilizado la API.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TIMECODE_label() {
            return "Código de tiempo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_AUDIO_BIN_title() {
            return "Papelera de audio";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_LOADING_title(System.Object p0) {
            return string.Format("Cargando «{0}»", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_message(System.Object p0) {
            return string.Format("«{0}» no se importó. Si el archivo multimedia se está reproduciendo o está abierto en otra aplicación, deténlo e inténtalo de nuevo.", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label() {
            return "Espacio de trabajo en la nube";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label() {
            return "Iniciar transmisión";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description() {
            return "Durante la migración a la versión 22, algunos elementos de mi espacio de trabajo anterior no pudieron actualizarse.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info() {
            return "Para comprar más licencias, mejora a una suscripción de ProPresenter.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title() {
            return "Crear un espacio de trabajo en la nube";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACRO_COLLECTION_DEFAULT_name() {
            return "Colección preestablecida";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title() {
            return "Abrir Configuración de pantalla completa >";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message() {
            return "Sigue con el proceso para abrir ProPresenter.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(System.Object p0) {
            return string.Format("Desconectado - {0}", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH() => "English";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist() {
            return "Elija una biblioteca para agregar la presentación.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title() {
            return "Todo de una vez";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message() {
            return "La descarga de archivos multimedia no se completó";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_REMOVE_plural() {
            return "Eliminar efectos";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title() {
            return "Transportar las opciones Reproducir/Pausar";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label() {
            return "Fondo:";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title() {
            return "Reloj del sistema";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TOON_name() {
            return "Dibujo animado";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title() {
            return "Color de fondo de la miniatura";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title() {
            return "Fondo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_description() {
            return "Esta acción no se puede deshacer.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title() {
            return "No se pudo restablecer la lista de espacios de trabajo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DONE() => "Listo";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title() {
            return "Texto del portapapeles…";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(System.Object p0) {
            return string.Format("«{0}» ya existe en esta ubicación. Cambia el nombre para continuar.", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title() {
            return "Todas las pantallas de la audiencia";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle() {
            return "Sincroniza tu espacio de trabajo con la nube para que puedas trabajar desde cualquier lugar.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(System.Object p0) {
            return string.Format("Preparación de «{0}»", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label() {
            return "Ancho";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title() {
            return "No hay pantallas de escenario configuradas";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME() {
            return "Establecer tiempo de retraso de transición de elementos";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL() {
            return "Configurar brillo máximo HDR";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_OUT_subtitle() {
            return "Desintegración";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR() {
            return "Establecer color de fondo de texto";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title() {
            return "Mostrar descargas";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING() {
            return "Restablecer todos los valores de ajuste de esquina";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_WORKSPACE_HEADER_title() {
            return "Espacio de trabajo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button() {
            return "Sincronizar y convertir currículums";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(System.Object p0) {
            return string.Format("No se puede descargar {0}", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title() {
            return "Grupo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title() {
            return "Organización";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title() {
            return "No se puede eliminar el espacio de trabajo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_10() {
            return "Dejo la 99 para ir a buscar una diapositiva que falta…";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_RANDOMNESS_name() {
            return "Aleatoriedad";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_BOOTSTRAP_ALERT_heading() {
            return "Error al iniciar ProPresenter";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(System.Object p0) {
            return string.Format("Para descargar el espacio de trabajo «{0}», actualiza ProPresenter.", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH() {
            return "Cambiar ancho de trazo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(System.Object p0) {
            return string.Format("Después de la transición {0}", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT() {
            return "Próximo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED() {
            return "Formato no compatible";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER() {
            return "Establecer número de canción";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label() {
            return "Corrige los nombres resaltados para continuar";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message() {
            return "Se han enviado demasiadas solicitudes a VelreRel. Por favor, espere un momento e inténtelo de nuevo.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title() {
            return "Biblioteca de descargas";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_NETWORK_NAME_title() {
            return "Nombre de la red";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_LOADING_NAMED_label(System.Object p0) {
            return string.Format("Cargando {0}…", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title() {
            return "Nueva plantilla de lista de reproducción";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_TAGS_title() {
            return "Etiquetas";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label() {
            return "Derecha";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE() {
            return "Sombra";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT() {
            return "Establecer indentado de lista";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title() {
            return "Entradas";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title() {
            return "Sin utilizar";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title() {
            return "Mostrar";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label() {
            return "Dom.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_HARDWARE_label() {
            return "Hardware";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_APPLICATION_NAME() => "ProPresenter";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text() {
            return "Se ha producido un error al intentar contactar con el servidor de ProContent.\r\nVuelve a intentarlo en unos minutos.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title() {
            return "Formato";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_END_BEHAVIOR_CLEAR_title() {
            return "Borrar después del último cuadro";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title() {
            return "Iniciar volumen";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button() {
            return "Marcar todo como leído";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title() {
            return "Transmisión de video…";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title() {
            return "Ocultar otras";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title() {
            return "Durante 1 hora";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc() {
            return "Ignorar los colores de fondo de la presentación y las diapositivas para todo el contenido realizado.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info() {
            return "Actualmente, la opción de salto en el versículo no está activada. Con múltiples traducciones, se generan diapositivas al realizar saltos en los versículos.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title() {
            return "SDI & NDI";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL() {
            return "Eliminar todos los dispositivos";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title() {
            return "Transmitir";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title() {
            return "¿Realizar la migración desde otra computadora?";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title() {
            return "Gestionar...";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP() {
            return "Establecer bucle para línea de tiempo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title() {
            return "Ocultar";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(System.Object p0) {
            return string.Format("Subir documentos convertidos para «{0}»", p0);
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title() {
            return "Detener";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING() {
            return "Activar ajuste de esquina";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label() {
            return "Listas de reproducción de la biblioteca";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_TO_LOGO_title() {
            return "Borrar hasta dejar el logo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_HEADER_title() {
            return "TEMPORIZADORES";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title() {
            return "Voltear horizontalmente";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message() {
            return "MelvoVio ha suspendido temporalmente la sincronización en la nube, por lo que esto no se puede hacer en este momento. Tu trabajo se guarda en esta computadora. Una vez que se restablezca el servicio, reinicia ProPresenter e inténtalo de nuevo.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NO_INTERNET_CONNECTION_message() {
            return "No se detectó conexión de red";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title() {
            return "Sutil";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() {
            return "Siguiente diapositiva:";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note() {
            return "Tus indicaciones, archivos adjuntos y los detalles de la biblioteca y la lista de reproducción que ProIntelligence consulta se envían al servicio ProIntelligence de MelvoVio. ProPresenter realiza cada cambio por sí mismo y te pregunta antes de modificar lo que aparece en pantalla o cualquier acción que no pueda deshacerse, a menos que actives la aprobación automática.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_IMPORT_ICON_title() {
            return "Importar ícono";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title() {
            return "Cambiando tipo de repetición del evento";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name() {
            return "Grupo";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title() {
            return "Cambiar tamaño";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title() {
            return "Iniciar sesión";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label() {
            return "Detener";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label() {
            return "Aprovecha todo lo que ProPresenter tiene para ofrecer y elimina las marcas de agua.";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title() {
            return "De Audio Stream…";
        }
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label() {
            return "Seleccionar por Índice";
        }
    }
}
