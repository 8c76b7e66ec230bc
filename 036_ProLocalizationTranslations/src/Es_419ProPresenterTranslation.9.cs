using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <summary>
/// Translations for Es_419 specific to ProPresenter
/// </summary>
public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label()
    {
        return """Entrada""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_title()
    {
        return """Suscribirse a ProPresenter""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_STAGE_MESSAGE_title()
    {
        return """Mensaje de escenario""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_ACTIONS_CLEARED_message()
    {
        return """Las acciones no se pueden deshacer, ya que se realizaron cambios de forma remota.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label()
    {
        return """Lista de reproducción""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title()
    {
        return """(cuadro de texto sin título)""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object p0, object p1)
    {
        return string.Format("""{0}, {1}""", p0, p1);
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title()
    {
        return """Mayúscula inicial""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE()
    {
        return """Restaurar lista de reproducción inteligente""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_MENU_title()
    {
        return """Archivo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_HELP_tooltip()
    {
        return """Más información sobre las URL de transmisión""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title()
    {
        return """De Finder…""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_NEVER_title()
    {
        return """Nunca""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title()
    {
        return """El espacio de trabajo ahora es local""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_CITP_description()
    {
        return """Soporte CITP para transferir las vistas en miniatura a una consola de iluminación.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title()
    {
        return """Desvincular""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR()
    {
        return """Establecer comportam. al volver a activar""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title()
    {
        return """Detener y restablecer""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NEXT_title()
    {
        return """Siguiente""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_CURRENT_SLIDE_OBJECT_tooltip()
    {
        return """Insertar objeto de la diapositiva actual""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label()
    {
        return """Texto""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title()
    {
        return """Error al instalar el agente de inicio del gestor de medios""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_TIME_title()
    {
        return """Tiempo:""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_title()
    {
        return """Activar activador de audio""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail(object p0)
    {
        return string.Format("""{0} No se pudieron transferir los archivos multimedia""", p0);
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_VIDEO_INPUT_BUTTON_tooltip()
    {
        return """Borrar entrada de video""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY()
    {
        return """Establecer opacidad de sombra""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_ADD()
    {
        return """Agregar prop""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_description()
    {
        return """Línea de tiempo de la presentación ir al inicio en la presentación activa""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_GET_STARTED_BUTTON_title()
    {
        return """Comenzar""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title()
    {
        return """Exportar a ProDisplay…""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_SERIAL_title()
    {
        return """Serie""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation()
    {
        return """Los datos anónimos que recolectamos nos permiten brindarte un mejor servicio.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYPHON_title()
    {
        return """Syphon""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title()
    {
        return """Abrir Ajustes de cuenta""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_TAG()
    {
        return """Plan""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title()
    {
        return """No se puede detectar el dispositivo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_HLS_STREAM_MEDIA_title()
    {
        return """Transmisión de video""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message()
    {
        return """Para continuar, tendrás que iniciar sesión en tu cuenta de Contoso.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING()
    {
        return """Establecer difuminado de bordes""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_CANCEL_BUTTON_tooltip()
    {
        return """Detener descarga""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_STARTING_label()
    {
        return """Iniciando...""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BOLD()
    {
        return """Negrita""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_LATER_title()
    {
        return """Recordarme más tarde""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_HEADER_title()
    {
        return """Copyright""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REDO_FAILED_message()
    {
        return """No se pudo completar la acción de rehacer.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title()
    {
        return """El espacio de trabajo se ha creado correctamente""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label()
    {
        return """Repetir""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title()
    {
        return """Ninguno""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TRANSITION_tooltip()
    {
        return """Transición preestablecida de la presentación""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip()
    {
        return """Reemplazar archivo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title()
    {
        return """Finalizar servicio a tiempo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title()
    {
        return """El nombre del espacio de trabajo es demasiado largo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BLEND_name()
    {
        return """Mezclar""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title()
    {
        return """Caracteres no válidos""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip()
    {
        return """Reporte automático programado""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME()
    {
        return """Tiempo hasta el marcador""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title()
    {
        return """Vaciar caché""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label()
    {
        return """Activar/Desactivar prop:""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip()
    {
        return """No mostrar referencia.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_CLOUD_description()
    {
        return """Prepara la lista de reproducción del domingo desde casa, haz un cambio a mitad del servicio sin interrumpir a la persona que lo está dirigiendo y retoma el trabajo en una nueva computadora si alguna vez falla una. Todo lo que hay en un espacio de trabajo en la nube se mantiene sincronizado casi en tiempo real, por lo que cada computadora que colabora en él está siempre actualizada y tu contenido siempre cuenta con una copia de seguridad.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_OUTDATED_ALERT_info(object p0)
    {
        return string.Format("""ProPresenter {0} no es compatible con las herramientas auxiliares instaladas en tu computadora.""", p0);
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info()
    {
        return """¿Quieres desactivar el desplazamiento de texto para activar las transiciones de texto?""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title()
    {
        return """En blanco""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title()
    {
        return """No se puede exportar el espacio de trabajo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title()
    {
        return """Notificarme cuando haya actualizaciones disponibles""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title()
    {
        return """Anuncio""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_PROPS_title()
    {
        return """Props""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object p0)
    {
        return string.Format("No se pudieron importar los siguientes archivos multimedia:\r\n\r\n{0}", p0);
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label()
    {
        return """Auto activado""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title()
    {
        return """Aleatorio""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title()
    {
        return """Diapositiva""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title()
    {
        return """Usar color de marcador""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object p0)
    {
        return string.Format("""{0} imagen fija""", p0);
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title()
    {
        return """Aumentar o reducir contenedor""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title()
    {
        return """Se requiere actualización de ProPresenter""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status()
    {
        return """Sin terminar""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title()
    {
        return """Eliminar los datos de la licencia del dispositivo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder()
    {
        return """Biblioteca""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title()
    {
        return """¿Qué ha cambiado?""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title()
    {
        return """No hay pantallas seleccionadas""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object p0)
    {
        return string.Format("""Tras {0} segundos""", p0);
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title()
    {
        return """La capa de audio se pausa/reanuda si el medios tiene audio""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description()
    {
        return """ProPresenter abrió la página de inicio de sesión de APlay en tu navegador. Esta página se actualizará tan pronto como hayas iniciado sesión.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title()
    {
        return """Medios en primer plano""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title()
    {
        return """Agradecimientos""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label()
    {
        return """Espacio de trabajo en la nube""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROLINK_ENABLE()
    {
        return """Establecer ProLink activado""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title()
    {
        return """Importar una copia""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message()
    {
        return """La descarga de archivos multimedia se ha detenido""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P3015_title()
    {
        return """720p30 (1,5 Mbps)""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_RELINK_MEDIA_title()
    {
        return """Revincular medios""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title()
    {
        return """DSR""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(object p0)
    {
        return string.Format("""Hubo un error al cargar este archivo adjunto: {0}""", p0);
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title()
    {
        return """Más información...""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title()
    {
        return """¿Estás usando una versión beta? ¿Quieres restablecer la versión de lanzamiento?""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label()
    {
        return """La red actual se ha desactivado. En los Ajustes, selecciona Red para activar tu red.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip()
    {
        return """La automatización solo está disponible para los suscriptores de ChartPro con ProPresenter AddOn y Cloud Pro Plus o superior.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INTEGRATIONS_VELREREL_title()
    {
        return """VelreRel""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge()
    {
        return """Incluido""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE()
    {
        return """Eliminar disposición""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label()
    {
        return """AirCast""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label()
    {
        return """Efectos preestablecidos""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label()
    {
        return """Licencias de Cloud Editor""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title()
    {
        return """Espacio de trabajo""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message()
    {
        return """Instalando el codificador de Resi.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label()
    {
        return """Número de ticket:""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_HLG_title()
    {
        return """HLG""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_EMAIL_INVALID_tooltip()
    {
        return """Correo electrónico no válido.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_SET_LEVEL_BUTTON_title()
    {
        return """Establecer nivel""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_USER_GROUP_subtitle()
    {
        return """Conéctate, comparte y aprende con otros usuarios en nuestro grupo de Facebook.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_SCROLLER_SET_STARTS_OFF_SCREEN()
    {
        return """Establecer si el desplazamiento comienza fuera de la pantalla""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_NET_label()
    {
        return """Red""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_FEATURE_FLAGS_RELAUNCH_WARNING_PLURAL_label()
    {
        return """Las funciones se actualizarán en el próximo lanzamiento de ProPresenter.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_COMMAND_FAILED_message()
    {
        return """ProIntelligence no pudo hacerlo.""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HDR_CAPTURE_NOT_AVAILABLE_label()
    {
        return """(Captura de video HDR no disponible)""";
    }

    /// <inheritdoc />
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_ISSUE_line(object p0, object p1)
    {
        return string.Format("""{0}: {1}""", p0, p1);
    }

}
