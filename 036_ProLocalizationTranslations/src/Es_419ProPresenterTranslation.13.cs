using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip() { return "Agregar pantalla de escenario"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label() { return "Nube"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title() { return "Sé el profesional detrás del espectáculo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title() { return "HDR - Rec. 2100"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle() { return "Trabaje con su equipo desde cualquier lugar gracias a la sincronización en tiempo real de presentaciones, archivos multimedia y configuraciones en todos los dispositivos. "; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label() { return "Pantallas de escenario"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip() { return "Este espacio de trabajo ahora requiere una versión más reciente de ProPresenter. Los cambios y las actualizaciones de este espacio de trabajo no se sincronizarán hasta que actualices ProPresenter."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title() { return "Nombre"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label() { return "Interfaz"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title() { return "Editar diseño seleccionado…"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label() { return "Lista"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label() { return "Invertir colores"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title() { return "Reemplazar"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE() { return "Cambiar tipo de alfa"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title() { return "Props"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT() { return "Eliminar diseño de escenario"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title() { return "Usar Ninguno"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME() { return "Establecer nombre de visualización de salida"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_MIDI_description() { return "Permite recibir comandos MIDI a través de la interfaz CoreMIDI."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1) { return $"El valor predeterminado es el siguiente: {p0}: {p1}."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label() { return "Descargando desde iCloud"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_STARS_name() { return "Estrellas"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip() { return "Haz clic para activar Prop"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title() { return "Más información..."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_OPTIONS() { return "Establecer opciones de enlace de texto"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement() { return "ProIntelligence necesita tu aprobación"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE() { return "De Microsoft Office"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_CROP_INSETS() { return "Establecer márgenes de recorte"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message() { return "La hora actual del sistema no es compatible con la licencia actual"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title() { return "Actualizar"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_UPCOMING_title() { return "Próximo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION() { return "Establecer destino de marcador de reproducción vinculado"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FLY_IN_name() { return "Incorporación volando"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural() { return "Eliminar dispositivos"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title() { return "El espacio de trabajo no se ha actualizado de nuevo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description() { return "Los archivos multimedia se vuelven a descargar cuando los marcas como «Disponibles localmente»."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0) { return $"Cargando «{p0}»…"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_EDIT_BUTTON_title() { return "Editar"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body() { return "Usa otro nombre"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1) { return $"«{p0}» ya existe aquí, por lo que esta exportación se creará como «{p1}»"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message() { return "Autorización pendiente"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message() { return "No hemos podido recuperar los detalles de tu plan Cloud. Inténtalo de nuevo o omite este paso por ahora."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0) { return $"Convirtiendo {p0}"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_RESULTS_SECTION_title() { return "Resultados"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION() { return "Establecer duración de la línea de tiempo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_WINDOW_title() { return "Ajustes"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message() { return "No se puede agregar un miembro"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button() { return "Administrar el almacenamiento en la nube…"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS() { return "Borrar efectos"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0) { return $"La sesión actual de captura incluye {p0} y se detendrá al eliminar esta pantalla. ¿Seguro quieres eliminar esta pantalla?"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label() { return "Seleccionar lista de reproducción de audio:"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title() { return "Entrada de activador"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title() { return "Activado"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title() { return "Atrezo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_WEB() { return "Web"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD() { return "Agregar dispositivo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name() { return "Carpeta sin título"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title() { return "Salir de ProPresenter"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label() { return "Preparación de archivos multimedia en la nube"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_STATUS_label() { return "Estado"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title() { return "Acción de la entrada de video"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title() { return "Iniciar un temporizador"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description() { return "Advertencia sobre la importación"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title() { return "Fórmula desconocida"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message() { return "Inicia sesión en tu cuenta de MelvoVio para exportar a ProDisplay."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS() { return "Viene con macOS"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR() { return "El codificador de Resi no se pudo instalar."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR() { return "Establecer color"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_WELCOME_START_TRIAL_title() { return "Comience una prueba gratuita de 14 días"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0) { return $"Las letras y los acordes solo están disponibles para los suscriptores de ChartPro que cuenten con el complemento ProPresenter. También se puede lograr una automatización completa utilizando las señales MIDI de MultiTracks.com, que se pueden desbloquear con una suscripción a Cloud Pro PLUS o superior. Visita {p0} para obtener más información."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0) { return $"{p0} segundos"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc() { return "Muestra las pantallas de presentación de Keynote, incluso cuando la pantalla de ProPresenter está activa."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label() { return "Sombra"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_LIBRARY_MOVE_ITEM() { return "Mover elemento de biblioteca"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title() { return "Descargar de ProContent"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder() { return "Descripción"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GRID_ENABLED_HEADER_label() { return "Cuadrícula"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label() { return "VelreRel Live"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info() { return "La captura local se ha detenido debido a que no existe espacio suficiente en el disco."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title() { return "Mostrar guías de centro del objeto"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_INSERT() { return "Insertar transición"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message() { return "Aún no hay conversaciones."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title() { return "Prueba"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_REPLACE() { return "Reemplazar evento"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title() { return "Formato:"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_UNDO_REMOVE() { return "Eliminar grupo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title() { return "Mezcla de bordes..."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title() { return "ProPresenter Remote"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS() { return "Activar props"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title() { return "Si el problema persiste, comuníquese con nuestro equipo de soporte."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_GLOSSY_LIGHT_name() { return "Luz brillante"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition() { return "Activado hasta que se desactive manualmente"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message() { return "No hay ninguna biblioteca en la que importarlo. Agrega una biblioteca y luego intenta descargarlo de nuevo."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0) { return $"ProPresenter {p0} es, actualmente, la versión más nueva disponible."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button() { return "Cambiar los medios a solo en la nube"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_THEME() { return "Establecer tema"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title() { return "Nota"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message() { return "Revisa tu cuenta de APlay."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info() { return "Por el momento, no es posible seleccionar este tipo de licencia. Tu licencia actual no ha cambiado."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_RENAME_FOLDER_title() { return "Cambiar el nombre de la carpeta"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE() { return "Eliminar entrada de la línea de tiempo"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP() { return "Establecer cantidad de bucles"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title() { return "Ajustes activos"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message() { return "Hubo un problema al cargar un documento para exportar"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() { return "Trabaje con su equipo desde cualquier lugar con sincronización en tiempo real en todos sus dispositivos.\r\nObtenga acceso anticipado a Cloud antes de que esté disponible para el resto del público."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() { return "Establecer inversión de fondo de texto"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_MOVE_plural() { return "Mover mensajes"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() { return "muestran contenido para la audiencia"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_NONE() { return "Ninguno"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) { return $"No se pudo volver a mover «{p0}» a «{p1}»."; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() { return "Establecer volumen del canal de audio"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) { return $"ProIntelligence: {p0}"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_REPLACE() { return "Reemplazar elemento de visualización"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() { return "Mostrar eventos repetidos"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() { return "Carpeta de audio"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title() { return "Borrar entrada de video"; }
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_MENU_title() { return "Presentación"; }
}
