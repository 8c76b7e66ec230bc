#pragma warning disable CS1591, CA1707, CS1570

namespace Pro.Localization.Translations
{
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_WELCOME_title()
        {
            return "Bienvenido a la nube";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_DAY_PLURAL_title(object p0)
        {
            return $"{p0} DÍAS";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title()
        {
            return "Gestión de medios";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
        {
            return "Retroceder línea de tiempo:";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_END_BEHAVIOR_FADE_CLEAR_title()
        {
            return "Desvanecer hasta borrar";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER()
        {
            return "Orden de las bibliotecas y sus presentaciones";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label()
        {
            return "(La captura de video HDR solo está disponible para H.265)";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label()
        {
            return "Editor local";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_title()
        {
            return "Tu espacio de trabajo de ProPresenter 21 ha cambiado";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_X_COORDINATE()
        {
            return "X";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_DATE_FORMAT_title()
        {
            return "Fecha";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SIZE()
        {
            return "Establecer tamaño";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_MUTLIPLE_LABELS_COLOR_CHANGE_message()
        {
            return "Esta acción cambiará el color de todas las etiquetas seleccionadas.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_ACTIVE_title()
        {
            return "Está activa";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_LOG_CLOUD_STATE_title()
        {
            return "Estado de la nube de registro";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_DEVICE_NAME_label()
        {
            return "Nombre del dispositivo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_X_label()
        {
            return "ΔX";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_RESOLUTION_title()
        {
            return "Resolución";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_title(object p0)
        {
            return $"{p0} elemento oculto adicional";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_label()
        {
            return "Texto vinculado";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_H264_SOFTWARE_title()
        {
            return "Software H.264";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description(object p0)
        {
            return $"Frees sobre {p0}. Los archivos multimedia se vuelven a descargar cuando los pones «Disponibles localmente».";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_SIGNED_OUT_label()
        {
            return "Ha cerrado sesión";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_DESTINATION_label()
        {
            return "Destino";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_NONE_label()
        {
            return "Ninguna";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_ALL_title()
        {
            return "Borrar todo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_LOOP_BEHAVIOR_title()
        {
            return "Comportamiento de bucle";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title()
        {
            return "Postestribillo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_AND_LAST_SLIDE_BUTTON_title()
        {
            return "Primera y última";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message()
        {
            return "No hay licencias disponibles";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PLACEHOLDER_title()
        {
            return "Nuevo marcador de posición";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_POPUP_NO_AUDIO_SOURCE_label()
        {
            return "- No hay fuente de audio -";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_ACCUMULATION_DEPTH_name()
        {
            return "Profundidad de acumulación (";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_SLIDE_DESTINATION_title()
        {
            return "Destino de la diapositiva";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELIVERY_FROM_title()
        {
            return "Transición desde";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_ERROR_title()
        {
            return "Detenido, reproduciendo, error";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RESET_TO_DEFAULT_title()
        {
            return "Restablecer a predeterminado";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
        {
            return "Selecciona una colección de prop:";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_BLUR_name()
        {
            return "Efecto borroso";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_PROPS_SHORT_title()
        {
            return "Props";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_21()
        {
            return "Apagarlo y volver a encenderlo…";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip()
        {
            return "Zoom de la línea de tiempo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_TRANSITION_BUTTON_tooltip()
        {
            return "Transición de mensajes";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_OPEN_button()
        {
            return "Abrir";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title()
        {
            return "Está en bucle";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_title()
        {
            return "S";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_WINDOW_title()
        {
            return "Tema nuevo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_TRY_AGAIN_BUTTON_title()
        {
            return "Inténtalo de nuevo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P304_title()
        {
            return "720p30 (4 Mbps)";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title()
        {
            return "Red (TCP)";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_WINDOW_STAGE_MESSAGE_label()
        {
            return "MENSAJE DE ESCENARIO";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRIVILEGED_HELPER_AUTHORIZATION_info(object p0, object p1, object p2, object p3, object p4)
        {
            return $"{p0}. Para autorizar, haga clic en el botón \"{p1}\" a continuación. Luego, desactive y reactive el interruptor junto a {p2}. Finalmente, haga clic en el botón \"{p3}\". {p4}.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_IMAGES_title()
        {
            return "Exportar como imágenes...";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_GROUP_title()
        {
            return "Borrar grupo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT()
        {
            return "Establecer si se debería repetir";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_ENABLE()
        {
            return "Activar enlace de relleno";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title()
        {
            return "Siguiente";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_FILE_title()
        {
            return "Archivo...";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_STATE_PLAYING_title()
        {
            return "Reproduciendo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title()
        {
            return "Enviar al fondo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_MODIFY_FONT_SIZE()
        {
            return "Cambiar tamaño de fuente";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OPACITY()
        {
            return "Establecer opacidad de sombra";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label()
        {
            return "Cúbico";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label()
        {
            return "Tamaño";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label()
        {
            return "Borde izquierdo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_title()
        {
            return "Algunos artículos no se pudieron actualizar";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECT_DISABLE()
        {
            return "Establecer efecto desactivado";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_title()
        {
            return "Agrega ProIntelligence a tu cuenta";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label()
        {
            return "Alineación";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title()
        {
            return "Efecto borroso";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DARK_COLOR_name()
        {
            return "Color oscuro";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_REMOVE()
        {
            return "Eliminar forma";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_STAGE_title()
        {
            return "Escenario";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_AUTOCLEARTIME()
        {
            return "Establecer borrado automático de prop";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title()
        {
            return "Elegir tipo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label()
        {
            return "Números";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title()
        {
            return "Tamaño personalizado...";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR()
        {
            return "Establecer año del copyright";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title()
        {
            return "Etiquetas de diaposit.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title()
        {
            return "Finalización";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title()
        {
            return "Instalar actualización";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button()
        {
            return "Abrir como copia local";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_QUIT_mac_title()
        {
            return "Salir de ProPresenter";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title()
        {
            return "Está inactiva";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_PICKER_WINDOW_title()
        {
            return "Selecciona una lista de reproducción de APlay";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text()
        {
            return "Registrarse";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title()
        {
            return "Primer plano";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button()
        {
            return "Abrir un nuevo espacio de trabajo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title()
        {
            return "Bucle suave";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title()
        {
            return "Tengo una pregunta diferente o quiero hacer otro tipo de comentario";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title()
        {
            return "Seleccionar";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PORT_placeholder()
        {
            return "Auto";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title()
        {
            return "Comportamiento final";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VALIDATION_INVALID_RANGE_message(object p0, object p1)
        {
            return $"El valor debe ser mayor que {p0} y menor que {p1}.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_GATHERING_label()
        {
            return "Recolectando...";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_CAPITALIZATION_CONTROL_title()
        {
            return "Uso de mayúsculas";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description()
        {
            return "Selecciona dónde se deben guardar estas presentaciones.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_title()
        {
            return "PowerPoint…";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip()
        {
            return "Establecer punto de entr. en cursor de reprod.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_REFRESH_ALERT_UNREADABLE_title()
        {
            return "Esta lista de reproducción no se pudo actualizar";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title()
        {
            return "Entrada de video";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_OLD_FILM_name()
        {
            return "Película antigua";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label()
        {
            return "Paridad";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message()
        {
            return "No se borra nada: estamos reorganizando y optimizando tus datos en el disco.\r\n\r\nEsto es necesario para abrir el espacio de trabajo y solo ocurre una vez. Las versiones anteriores de ProPresenter no pueden abrir el espacio de trabajo actualizado; utiliza la opción «Exportar espacio de trabajo heredado» si necesitas volver atrás.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_V2_PASSWORD_REQUIRED_title()
        {
            return "requerido";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_SEARCH_RESULTS_EMPTY_message(object p0)
        {
            return $"No se encontraron coincidencias para \"{p0}\"";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_ADD_NEXT_VERSE_BUTTON_tooltip()
        {
            return "Agregar siguiente versículo";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label()
        {
            return "Puedes encontrar el código de activación en la página final del proceso de activación. Para activar ProPresenter, inicia sesión en tu cuenta.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title()
        {
            return "Activado";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_LANGUAGE_SECTION_title()
        {
            return "Idioma";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE()
        {
            return "Establecer tipo de cuenta regresiva para relleno del VelreRel Live";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_info()
        {
            return "ProPresenter detectó información de archivos multimedia dañada para este espacio de trabajo en esta computadora y la reparó para que el espacio de trabajo pudiera abrirse. Es posible que se haya perdido parte de esta información, como miniaturas, archivos multimedia pendientes de sincronizar o archivos multimedia en la Papelera. Verifica que tus archivos multimedia aún se reproduzcan y vuelve a vincular cualquier archivo multimedia que aparezca como perdido. Se guardó una copia de la información dañada.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_note()
        {
            return "Aunque no verás estos elementos en esta versión de ProPresenter, aún puedes abrirlos en tu espacio de trabajo original con la versión anterior de ProPresenter. Los elementos se pueden exportar y luego importar a la nueva versión para recuperarlos.";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title()
        {
            return "Desvanecer a negro";
        }
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_SERVER_GENERIC()
        {
            return "Error de servidor de MultiTracks";
        }
    }
    
}
#pragma warning restore
