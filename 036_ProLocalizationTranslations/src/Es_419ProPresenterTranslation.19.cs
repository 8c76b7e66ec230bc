#nullable disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Frozen;

namespace Pro.Localization.Translations;

/// <summary>Spanish (Latin America)</summary>
public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0)
    {
        return String.Format("Ya existe una salida con el nombre: {0}. Ingresa un nombre único.", p0);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title()
    {
        return "Fondo anterior";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label()
    {
        return "Canal multimedia";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title()
    {
        return "Cerrar sesión";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name()
    {
        return "Destellos de cuadrados aleatorios";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_SCALING_SECTION_title()
    {
        return "Escala";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title()
    {
        return "Listo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_WORKSPACE_ACTIVATION_RESTORED_message()
    {
        return "ProPresenter ha restablecido el espacio de trabajo anterior. Revisa el espacio de trabajo e inténtalo de nuevo.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label()
    {
        return "Directo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_LEFT_title()
    {
        return "Alinear a la izquierda";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label()
    {
        return "Pantalla izquierda";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title()
    {
        return "Versalita";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title()
    {
        return "Enrutamiento...";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_AUDIO_SECTION_title()
    {
        return "Audio";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOPPING_title()
    {
        return "Deteniendo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL()
    {
        return "Establecer URL de RSS para texto en pantalla";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0)
    {
        return String.Format("\"{0}\" ya existe. Elige un nombre diferente:", p0);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description()
    {
        return "Iniciar la línea de tiempo de la presentación en la presentación activa";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE()
    {
        return "Establecer tipo de acción de finalización de la entrada";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title()
    {
        return "Instalar codificador de Resi";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD()
    {
        return "Agregar elemento de la lista de reproducción";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_SLIDE_GUIDELINE_REPLACE()
    {
        return "Reemplazar lineamiento";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label()
    {
        return "Efecto borroso";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_MENU_title()
    {
        return "Ayuda";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL()
    {
        return "Establecer nivel verde de pantalla";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title()
    {
        return "Distribuir equitativamente";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(object p0)
    {
        return String.Format("{0} calcomanía", p0);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label()
    {
        return "Me gustaría que el soporte de Brightfield Labs me dé seguimiento sobre este problema.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title()
    {
        return "Iniciar la línea de tiempo de la presentación";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(object p0, object p1)
    {
        return String.Format("¿Está seguro de que desea eliminar \"{0}\" de \"{1}\"?", p0, p1);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name()
    {
        return "Adornos navideños";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button()
    {
        return "Pasarse a la nube";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_5_tooltip()
    {
        return "Ir a 5 segundos desde el final";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title()
    {
        return "Omitir por ahora";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_18()
    {
        return "Revisión de la línea. Listo. Listo, uno-dos…";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title()
    {
        return "Derecha";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular()
    {
        return "1 artículo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_VIGNETTE_name()
    {
        return "Viñeta";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title()
    {
        return "Canal";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title()
    {
        return "Ancho completo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_KBPS_label()
    {
        return "Kbps";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_BIBLES_title()
    {
        return "Biblias";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title()
    {
        return "Puede agregar pantallas y acceder a la configuración de pantallas en cualquier momento seleccionando Pantallas > Configurar pantallas… en el menú de la aplicación.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_INSERT_plural()
    {
        return "Insertar efectos";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title()
    {
        return "No se pueden copiar los datos de diagnóstico";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title()
    {
        return "Siguiente diapositiva";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title()
    {
        return "Desactivar";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title()
    {
        return "Nunca";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_GLOBAL_LOGIN_title()
    {
        return "Iniciar sesión";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_message()
    {
        return "Se ha producido un error al iniciar los servicios de ProPresenter. La aplicación se cerrará ahora. \r\nSi el problema persiste, póngase en contacto con el servicio de asistencia de Brightfield Labs.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label()
    {
        return "Cuadros por segundo:";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint()
    {
        return "Solo la URL de transmisión HLS, que por lo general termina en .m3u8";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip()
    {
        return "Descargar de iCloud";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message()
    {
        return "La licencia de MultiTracks para el contenido ha expirado.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description()
    {
        return "No se pudo migrar el espacio de trabajo a la nube, y sus listas de reproducción inteligentes perdieron sus carpetas en esta computadora. Usa la opción «Elegir carpeta»… en cada lista de reproducción inteligente para volver a asignarle su carpeta. Si el problema persiste, ponte en contacto con Soporte.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info()
    {
        return "La red actual está apagada. En Ajustes, ve a Red para activarla.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
    {
        return "La intensidad de la nota MIDI determinará el índice del elemento que desea invocar. Este valor tiene un rango de 1-127.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title()
    {
        return "Escalar hasta llenar";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
    {
        return "Crear elem. preestablecidos de captura";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder()
    {
        return "Texto";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message()
    {
        return "Los accesos directos del sistema tendrán prioridad en relación con este acceso directo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CLEAR_GROUPS_ICON_title()
    {
        return "Ícono:";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE()
    {
        return "Eliminar evento";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label()
    {
        return "Encabezado del Centro de Planificación";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message()
    {
        return "La función \"Deshacer\" no puede revertir esto.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
    {
        return "No se pudo revocar el token.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title()
    {
        return "Premultiplied";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_GRAPHIC_FILL_MEDIA_title()
    {
        return "Medios";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_FAILED_status()
    {
        return "No funcionó";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
    {
        return "Conectar a";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
    {
        return "Continuar";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_ACTION_PALETTE_title()
    {
        return "Paleta de acciones";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural()
    {
        return "Mover elementos de las listas de reproducción";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
    {
        return "Nombre de entrada";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label()
    {
        return "Aparece en objetos con texto vinculado \"Mensaje de escenario\"";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label()
    {
        return "Instaladas";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label()
    {
        return "Ingresa la tecla de acceso rápido para activar diapositiva:";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title()
    {
        return "Abrir ajustes del sistema";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message()
    {
        return "Hay otra presentación en esta exportación que tiene este nombre.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_FROM_TIME()
    {
        return "Establecer duración del temporizador";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_UNDO_MOVE()
    {
        return "Mover dispositivo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_title()
    {
        return "Selecciona una lista de reproducción de APlay";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE()
    {
        return "Establecer modo de temporizador";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title()
    {
        return "Cuenta regresiva del video";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title()
    {
        return "Borrar reporte de uso";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
    {
        return "Selecciona una entrada de código de tiempo en Configuración…";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title()
    {
        return "Grupo de destino en uso";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
    {
        return "Nombre del grupo";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_CALENDAR_ENABLE()
    {
        return "Activar calendario";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
    {
        return "Instalar ahora";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_TEXT_TEST_PATTERN_title()
    {
        return "Texto";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label()
    {
        return "Selecciona las bibliotecas ProPresenter anteriores que quieras importar. Puedes cambiar la \"Nueva ubicación\" de la biblioteca en la tabla que aparece a continuación.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
    {
        return "Mostrar u ocultar papelera multimedia";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip()
    {
        return "No hay ninguna carpeta disponible en este dispositivo.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
    {
        return String.Format("Modificado {0} hace unos minutos", p0);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
    {
        return "No se puede activar el recorte de texto si la transición de texto ya está activada";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
    {
        return String.Format("Vence {0}", p0);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
    {
        return "Entradas de video";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
    {
        return "Conteo de puntos";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
    {
        return "Exportar como paquete...";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_COLOR_label()
    {
        return "Color de la línea";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
    {
        return "Subrayado";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
    {
        return "Establecer capa para medios";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
    {
        return "Eliminar lineamientos";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
    {
        return "Seleccionar por índice";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
    {
        return "Las dos salidas seleccionadas son iguales";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
    {
        return "Cambiar volumen del audio";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_UNDO_MASK_REMOVE()
    {
        return "Eliminar máscara";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
    {
        return "Repetición de bucle";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
    {
        return "Medios";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title()
    {
        return "Salir de ProPresenter";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title()
    {
        return "Aún no se puede migrar a la nube";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
    {
        return String.Format("No es posible localizar '{0}'.\r\n\r\nAsegúrate de que este archivo exista, reinicia ProPresenter y vuelve a intentarlo.", p0);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_FOLDER_PERMISSION_ALERT_info()
    {
        return "Para más información, visita";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_AUTOMATION_UNDO_BY_CLIENT_label(object p0, object p1)
    {
        return String.Format("{0}: {1}", p0, p1);
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_BIBLE_TEMPLATE_INVALID_ALERT_info()
    {
        return "Los temas usados para las Biblias deben tener al menos un elemento.";
    }

    [GeneratedCode(tool: "Pro.Common.SourceGenerator", version: "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info()
    {
        return "Esta acción establecerá tus ajustes según la última copia de seguridad.";
    }
}
