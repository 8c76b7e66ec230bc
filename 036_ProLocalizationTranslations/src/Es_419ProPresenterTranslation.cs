using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    /// <summary>
    /// ProPresenter translations: Spanish (Latin America).
    /// </summary>
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// Gets UNDO_TIMERS_SET_TIME_FORMAT.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_TIMERS_SET_TIME_FORMAT</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_TIME_FORMAT()
        {
            return "Establecer formato de hora";
        }

        /// <summary>
        /// Gets GLOBAL_ON.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>GLOBAL_ON</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_ON()
        {
            return "Activar";
        }

        /// <summary>
        /// Gets VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title()
        {
            return "Está activa";
        }

        /// <summary>
        /// Gets TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title()
        {
            return "Desde el archivo";
        }

        /// <summary>
        /// Gets LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description.
        /// </summary>
        /// <param name="p0">The p0.</param>
        /// <remarks>
        /// <para>Localization key: <c>LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0)
        {
            return string.Format("¿Está seguro de que desea eliminar el espacio de trabajo {0}?", p0);
        }

        /// <summary>
        /// Gets EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message()
        {
            return "No puedes eliminar el último elemento RALVAVIA vinculado de la diapositiva de RALVAVIA";
        }

        /// <summary>
        /// Gets STAGE_TAB_tooltip.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>STAGE_TAB_tooltip</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_TAB_tooltip()
        {
            return "Escenario";
        }

        /// <summary>
        /// Gets EDITOR_FOOTER_WIDTH_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EDITOR_FOOTER_WIDTH_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_FOOTER_WIDTH_label()
        {
            return "Ancho:";
        }

        /// <summary>
        /// Gets UNIFIED_ONBOARDING_PICKER_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNIFIED_ONBOARDING_PICKER_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_title()
        {
            return "Selecciona un espacio de trabajo";
        }

        /// <summary>
        /// Gets SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title()
        {
            return "Escuchar";
        }

        /// <summary>
        /// Gets WELCOME_WINDOW_START_CREATING_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>WELCOME_WINDOW_START_CREATING_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_START_CREATING_title()
        {
            return "Comienza a crear";
        }

        /// <summary>
        /// Gets MIGRATION_WINDOW_OPTIONS_MEDIA_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MIGRATION_WINDOW_OPTIONS_MEDIA_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title()
        {
            return "Migrar papeleras multimedia y de audios";
        }

        /// <summary>
        /// Gets ACTION_TYPE_CAPTURE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>ACTION_TYPE_CAPTURE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CAPTURE_title()
        {
            return "Captura";
        }

        /// <summary>
        /// Gets MAIN_TOOLBAR_EDIT_BUTTON_toolTip.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MAIN_TOOLBAR_EDIT_BUTTON_toolTip</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip()
        {
            return "Editar la presentación seleccionada";
        }

        /// <summary>
        /// Gets AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title()
        {
            return "Convertir en vivo";
        }

        /// <summary>
        /// Gets DAMAGED_DOCUMENT_PLAYLISTS_name.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>DAMAGED_DOCUMENT_PLAYLISTS_name</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name()
        {
            return "Listas de reproducción";
        }

        /// <summary>
        /// Gets SETTINGS_DEVICES_NETWORK_UDP_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_DEVICES_NETWORK_UDP_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_NETWORK_UDP_title()
        {
            return "Red (UDP)";
        }

        /// <summary>
        /// Gets DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF()
        {
            return "Desactivar salida";
        }

        /// <summary>
        /// Gets EDITOR_BUILD_ADD_BUILD_BUTTON_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EDITOR_BUILD_ADD_BUILD_BUTTON_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title()
        {
            return "Agregar transición...";
        }

        /// <summary>
        /// Gets IMPORT_ERROR_DAMAGED_FILE_info.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>IMPORT_ERROR_DAMAGED_FILE_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_DAMAGED_FILE_info()
        {
            return "Es posible que el archivo esté dañado o que no sea un archivo de ProPresenter.";
        }

        /// <summary>
        /// Gets MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title()
        {
            return "Después de tiempo";
        }

        /// <summary>
        /// Gets COMMUNICATION_DEVICE_VDCP_description.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>COMMUNICATION_DEVICE_VDCP_description</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_VDCP_description()
        {
            return "VDCP permite la reproducción de medios que se controlan usando el protocolo VDCP, normalmente desde un conmutador de video.";
        }

        /// <summary>
        /// Gets TIMERS_WINDOW_COUNTDOWN_DURATION_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>TIMERS_WINDOW_COUNTDOWN_DURATION_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title()
        {
            return "Duración:";
        }

        /// <summary>
        /// Gets ACTION_TYPE_WEB_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>ACTION_TYPE_WEB_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_WEB_title()
        {
            return "Web";
        }

        /// <summary>
        /// Gets UPDATES_OFFER_BETA_UPDATES_message.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UPDATES_OFFER_BETA_UPDATES_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_message()
        {
            return "¿Quieres recibir una notificación sobre la próxima versión beta?";
        }

        /// <summary>
        /// Gets PROINTELLIGENCE_CANCEL_BUTTON_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PROINTELLIGENCE_CANCEL_BUTTON_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title()
        {
            return "Cancelar";
        }

        /// <summary>
        /// Gets UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR()
        {
            return "Modificado hace 1 hora";
        }

        /// <summary>
        /// Gets SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label()
        {
            return "Curva";
        }

        /// <summary>
        /// Gets UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE()
        {
            return "Establecer acción del mensaje";
        }

        /// <summary>
        /// Gets MAIN_MENU_VIEW_PROCONTENT_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MAIN_MENU_VIEW_PROCONTENT_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PROCONTENT_title()
        {
            return "ProContent";
        }

        /// <summary>
        /// Gets UNDO_EDITOR_TEXT_SHADOW_SET_COLOR.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_EDITOR_TEXT_SHADOW_SET_COLOR</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR()
        {
            return "Establecer color de sombra";
        }

        /// <summary>
        /// Gets GLOBAL_CANCEL_BUTTON_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>GLOBAL_CANCEL_BUTTON_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CANCEL_BUTTON_title()
        {
            return "Cancelar";
        }

        /// <summary>
        /// Gets BIBLE_INFO_VIEW_REVISION_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>BIBLE_INFO_VIEW_REVISION_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_REVISION_label()
        {
            return "Revisión:";
        }

        /// <summary>
        /// Gets SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title()
        {
            return "Video";
        }

        /// <summary>
        /// Gets SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title()
        {
            return "Copyright";
        }

        /// <summary>
        /// Gets SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message.
        /// </summary>
        /// <param name="p0">The p0.</param>
        /// <remarks>
        /// <para>Localization key: <c>SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0)
        {
            return string.Format("No se pudo codificar la URL {0}", p0);
        }

        /// <summary>
        /// Gets SETTINGS_PROINTELLIGENCE_PAGE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_PROINTELLIGENCE_PAGE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title()
        {
            return "ProIntelligence";
        }

        /// <summary>
        /// Gets PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message()
        {
            return "Este contenido requiere una membresía activa a ProContent.";
        }

        /// <summary>
        /// Gets UNDO_CANVAS_ELEMENT_MOVE.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_CANVAS_ELEMENT_MOVE</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_MOVE()
        {
            return "Mover";
        }

        /// <summary>
        /// Gets UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE()
        {
            return "Establecer distancia de repetición de desplazamiento";
        }

        /// <summary>
        /// Gets UNDO_MOVE_MACRO_COLLECTION_NAME_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_MOVE_MACRO_COLLECTION_NAME_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title()
        {
            return "Reordenar las colecciones de macros";
        }

        /// <summary>
        /// Gets SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title()
        {
            return "Editor local";
        }

        /// <summary>
        /// Gets GLOBAL_ENABLE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>GLOBAL_ENABLE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_ENABLE_title()
        {
            return "Permitir";
        }

        /// <summary>
        /// Gets SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label()
        {
            return "(Desconectado)";
        }

        /// <summary>
        /// Gets EFFECT_PIXELIZE_name.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EFFECT_PIXELIZE_name</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PIXELIZE_name()
        {
            return "Pixelar";
        }

        /// <summary>
        /// Gets CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label()
        {
            return "Vista en miniatura";
        }

        /// <summary>
        /// Gets TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title()
        {
            return "Nombre del marcador de reproducción";
        }

        /// <summary>
        /// Gets EXPORT_THEMES_SELECT_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EXPORT_THEMES_SELECT_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_THEMES_SELECT_label()
        {
            return "Seleccionar";
        }

        /// <summary>
        /// Gets SETTINGS_APLAY_MARKETING_IMPORT_description.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_APLAY_MARKETING_IMPORT_description</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description()
        {
            return "La importación es unidireccional, por lo que tu lista de reproducción de APlay se mantiene exactamente como la creó tu equipo. Cuando hagan algún cambio, lo verás aquí y podrás decidir cuándo importarlo.";
        }

        /// <summary>
        /// Gets HELPER_NEVER_STARTED_ALERT_info.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>HELPER_NEVER_STARTED_ALERT_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_HELPER_NEVER_STARTED_ALERT_info()
        {
            return "macOS no inició el proceso auxiliar que utiliza ProPresenter para administrar los archivos multimedia. Reinicia tu Mac o, en Ajustes del sistema > General > Elementos de inicio, desactiva y vuelve a activar el interruptor junto a ProPresenter; luego, haz clic en «Reintentar».";
        }

        /// <summary>
        /// Gets SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label.
        /// </summary>
        /// <param name="p0">The p0.</param>
        /// <param name="p1">The p1.</param>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1)
        {
            return string.Format("Última nota: {0}, Intensidad: {1}", p0, p1);
        }

        /// <summary>
        /// Gets PCO_PLAN_BROWSER_REFRESH_BUTTON_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PCO_PLAN_BROWSER_REFRESH_BUTTON_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title()
        {
            return "Actualizar";
        }

        /// <summary>
        /// Gets LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS()
        {
            return "Atajos de teclado: Todos";
        }

        /// <summary>
        /// Gets INVALID_FILENAME_BLANK_message.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>INVALID_FILENAME_BLANK_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_BLANK_message()
        {
            return "El nombre del archivo no puede estar vacío.";
        }

        /// <summary>
        /// Gets LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title()
        {
            return "Maestro";
        }

        /// <summary>
        /// Gets CONNECTED_APPS_ERROR_UNAUTHORIZED_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>CONNECTED_APPS_ERROR_UNAUTHORIZED_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title()
        {
            return "No se acepta el token";
        }

        /// <summary>
        /// Gets SETTINGS_PROINTELLIGENCE_ENABLE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_PROINTELLIGENCE_ENABLE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title()
        {
            return "ProIntelligence";
        }

        /// <summary>
        /// Gets FOLDER_PERMISSION_ALERT_message.
        /// </summary>
        /// <param name="p0">The p0.</param>
        /// <remarks>
        /// <para>Localization key: <c>FOLDER_PERMISSION_ALERT_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_ALERT_message(object p0)
        {
            return string.Format("ProPresenter requiere acceso a \"{0}\". Asegúrate de tener permisos apropiados para acceder a esa carpeta y a los archivos que contiene.", p0);
        }

        /// <summary>
        /// Gets SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title()
        {
            return "Crear grupo";
        }

        /// <summary>
        /// Gets SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message()
        {
            return "No hay archivos multimedia desvinculados para limpiar.";
        }

        /// <summary>
        /// Gets SETTINGS_FEATURE_FLAGS_RESET_FLAGS.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_FEATURE_FLAGS_RESET_FLAGS</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS()
        {
            return "Restablecer a predeterminado";
        }

        /// <summary>
        /// Gets SETTINGS_NETWORK_API_CREATE_button.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_NETWORK_API_CREATE_button</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_CREATE_button()
        {
            return "Crear";
        }

        /// <summary>
        /// Gets LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title()
        {
            return "Ocultar elemento";
        }

        /// <summary>
        /// Gets PRESENTATION_HEADER_MISSING_FONTS_tooltip.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PRESENTATION_HEADER_MISSING_FONTS_tooltip</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip()
        {
            return "La presentación contiene fuentes que faltan.";
        }

        /// <summary>
        /// Gets TEST_PATTERN_WINDOW_WHITE_COLOR_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>TEST_PATTERN_WINDOW_WHITE_COLOR_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title()
        {
            return "Color blanco";
        }

        /// <summary>
        /// Gets CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title()
        {
            return "Detener cronología";
        }

        /// <summary>
        /// Gets SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title()
        {
            return "Borrar audio";
        }

        /// <summary>
        /// Gets RECORDING_WINDOW_CODEC_HAP_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>RECORDING_WINDOW_CODEC_HAP_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_HAP_title()
        {
            return "HAP";
        }

        /// <summary>
        /// Gets PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip()
        {
            return "La letra está disponible.";
        }

        /// <summary>
        /// Gets SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label()
        {
            return "Detener temporizador:";
        }

        /// <summary>
        /// Gets EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info()
        {
            return "Ingresa una URL válida para establecer un relleno web";
        }

        /// <summary>
        /// Gets PROINTELLIGENCE_RISK_LIVE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PROINTELLIGENCE_RISK_LIVE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_title()
        {
            return "En vivo";
        }

        /// <summary>
        /// Gets TRANSITIONS_FADE_name.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>TRANSITIONS_FADE_name</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_name()
        {
            return "Desaparecer";
        }

        /// <summary>
        /// Gets ONBOARDING_DOWNLOAD_CONTENT_subtitle.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>ONBOARDING_DOWNLOAD_CONTENT_subtitle</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle()
        {
            return "Explora medios visualmente impresionantes para mejorar tus presentaciones.";
        }

        /// <summary>
        /// Gets UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP()
        {
            return "Establecer recuadro de recorte en la parte superior";
        }

        /// <summary>
        /// Gets PRINT_OPTIONS_OUTLINE_VIEW_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PRINT_OPTIONS_OUTLINE_VIEW_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title()
        {
            return "Vista de esquema";
        }

        /// <summary>
        /// Gets DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label()
        {
            return "Activar/Desactivar prop:";
        }

        /// <summary>
        /// Gets MEDIA_HARDWARE_DECODING_AUTOMATIC_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MEDIA_HARDWARE_DECODING_AUTOMATIC_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title()
        {
            return "Automático";
        }

        /// <summary>
        /// Gets MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder()
        {
            return "Lista de reprod. nueva";
        }

        /// <summary>
        /// Gets EDITOR_SHAPE_VISIBILITY_LINK_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EDITOR_SHAPE_VISIBILITY_LINK_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label()
        {
            return "Visibilidad";
        }

        /// <summary>
        /// Gets DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title()
        {
            return "Ocultar descargas";
        }

        /// <summary>
        /// Gets CLIPBOARD_UNAVAILABLE_ALERT_message.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>CLIPBOARD_UNAVAILABLE_ALERT_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message()
        {
            return "ProPresenter no pudo acceder al portapapeles. Es posible que otro programa lo esté utilizando. Inténtalo de nuevo.";
        }

        /// <summary>
        /// Gets UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL()
        {
            return "Establecer nivel negro de pantalla";
        }

        /// <summary>
        /// Gets UNDO_MACRO_ACTIONS_REMOVE.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_MACRO_ACTIONS_REMOVE</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_ACTIONS_REMOVE()
        {
            return "Eliminar acción de macro";
        }

        /// <summary>
        /// Gets CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title()
        {
            return "Vincular medios desde Finder";
        }

        /// <summary>
        /// Gets PLAYLIST_TEMPLATE_RELOAD_FAILED_description.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PLAYLIST_TEMPLATE_RELOAD_FAILED_description</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description()
        {
            return "No se pudieron cargar las plantillas de listas de reproducción.";
        }

        /// <summary>
        /// Gets SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title()
        {
            return "Nombre";
        }

        /// <summary>
        /// Gets UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN()
        {
            return "Establecer pantalla de vista previa";
        }

        /// <summary>
        /// Gets PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title()
        {
            return "Destino";
        }

        /// <summary>
        /// Gets UNDO_MESSAGES_TIME_TO_REMOVE.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_MESSAGES_TIME_TO_REMOVE</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_TIME_TO_REMOVE()
        {
            return "Establecer hora para eliminar";
        }

        /// <summary>
        /// Gets UBIQUITY_ICLOUD_DOWNLOADING_info.
        /// </summary>
        /// <param name="p0">The p0.</param>
        /// <remarks>
        /// <para>Localization key: <c>UBIQUITY_ICLOUD_DOWNLOADING_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0)
        {
            return string.Format("Descargando {0} de iCloud. Si seleccionas abandonar, se interpretará que el archivo no existe.", p0);
        }

        /// <summary>
        /// Gets PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title()
        {
            return "No se puede descargar el contenido";
        }

        /// <summary>
        /// Gets EFFECT_PARAMETER_SATURATION_name.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EFFECT_PARAMETER_SATURATION_name</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SATURATION_name()
        {
            return "Saturación";
        }

        /// <summary>
        /// Gets SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label()
        {
            return "Ninguno";
        }

        /// <summary>
        /// Gets WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info()
        {
            return "ProPresenter no pudo ocultar la lista del espacio de trabajo ilegible. Es posible que otro programa la tenga abierta. Reinicia esta computadora y vuelve a abrir ProPresenter.";
        }

        /// <summary>
        /// Gets MAIN_MENU_HELP_SUBMIT_FEEDBACK_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MAIN_MENU_HELP_SUBMIT_FEEDBACK_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title()
        {
            return "Enviar comentario";
        }

        /// <summary>
        /// Gets UNDO_PLAYBACK_MARKER_MOVE.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_PLAYBACK_MARKER_MOVE</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_MOVE()
        {
            return "Mover marcador";
        }

        /// <summary>
        /// Gets AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title()
        {
            return "Mapeo...";
        }

        /// <summary>
        /// Gets SETTINGS_PROINTELLIGENCE_SIGN_IN_message.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_PROINTELLIGENCE_SIGN_IN_message</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message()
        {
            return "Inicia sesión en tu cuenta para usar ProIntelligence aquí.";
        }

        /// <summary>
        /// Gets MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION()
        {
            return "No se puede generar una solicitud de información de usuario al servidor MultiTracks.";
        }

        /// <summary>
        /// Gets LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title()
        {
            return "Plantillas de listas de reproducción";
        }

        /// <summary>
        /// Gets TEST_PATTERN_WINDOW_GRAY_SCALE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>TEST_PATTERN_WINDOW_GRAY_SCALE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title()
        {
            return "Escala de grises";
        }

        /// <summary>
        /// Gets PRIVILEGED_HELPER_DIAGNOSTICS_info.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>PRIVILEGED_HELPER_DIAGNOSTICS_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info()
        {
            return "Estos datos ayudan a nuestro equipo de soporte a comprender mejor cualquier problema que pueda tener";
        }

        /// <summary>
        /// Gets GLOBAL_RETRY_BUTTON_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>GLOBAL_RETRY_BUTTON_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RETRY_BUTTON_title()
        {
            return "Reintentar";
        }

        /// <summary>
        /// Gets EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title()
        {
            return "Automáticamente";
        }

        /// <summary>
        /// Gets CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail()
        {
            return "Las transferencias han dejado de avanzar, incluso después de volver a intentarlo. Revisa la conexión de red de esta computadora.";
        }

        /// <summary>
        /// Gets IMPORT_ERROR_UNZIP_info.
        /// </summary>
        /// <param name="p0">The p0.</param>
        /// <remarks>
        /// <para>Localization key: <c>IMPORT_ERROR_UNZIP_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNZIP_info(object p0)
        {
            return string.Format("No se pudo descomprimir el archivo en la ruta de acceso {0}", p0);
        }

        /// <summary>
        /// Gets REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info()
        {
            return "Creemos que está utilizando una versión pirateada de ProPresenter. Descargue nuevamente la aplicación desde el sitio web oficial";
        }

        /// <summary>
        /// Gets EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title.
        /// </summary>
        /// <param name="p0">The p0.</param>
        /// <remarks>
        /// <para>Localization key: <c>EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0)
        {
            return string.Format("Nombres ({0})", p0);
        }

        /// <summary>
        /// Gets SETTINGS_DEVICE_UNDO_ADD.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_DEVICE_UNDO_ADD</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_UNDO_ADD()
        {
            return "Agregar dispositivo";
        }

        /// <summary>
        /// Gets BIBLE_HEADER_SEARCH_placeholder.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>BIBLE_HEADER_SEARCH_placeholder</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_SEARCH_placeholder()
        {
            return "Buscar";
        }

        /// <summary>
        /// Gets SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title()
        {
            return "opcional";
        }

        /// <summary>
        /// Gets SETTINGS_NETWORK_API_URL_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>SETTINGS_NETWORK_API_URL_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_URL_title()
        {
            return "URL de la API";
        }

        /// <summary>
        /// Gets MEDIA_BIN_DELETE_MEDIA_ALERT_info.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MEDIA_BIN_DELETE_MEDIA_ALERT_info</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info()
        {
            return "«Eliminar señales» eliminará las señales solo de la papelera multimedia de ProPresenter. «Mover a la papelera» provocará que falten archivos multimedia en todos los lugares en los que ProPresenter haga referencia al recurso.";
        }

        /// <summary>
        /// Gets EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title()
        {
            return "Ninguna";
        }

        /// <summary>
        /// Gets BIBLE_INFO_VIEW_VERSION_label.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>BIBLE_INFO_VIEW_VERSION_label</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_INFO_VIEW_VERSION_label()
        {
            return "Versión:";
        }

        /// <summary>
        /// Gets UNDO_RALVAVIA_SET_ARTWORK.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>UNDO_RALVAVIA_SET_ARTWORK</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_ARTWORK()
        {
            return "Configurar portada";
        }

        /// <summary>
        /// Gets MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title()
        {
            return "Borrar anuncios";
        }

        /// <summary>
        /// Gets CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title.
        /// </summary>
        /// <remarks>
        /// <para>Localization key: <c>CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title</c>.</para>
        /// </remarks>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title()
        {
            return "Acción desconocida";
        }
    }
}
