//=========================================
// This file has been generated.
//=========================================

namespace Pro.Localization.Translations
{
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// Every method in this class reads no fields and keeps no state, so each call returns text
        /// built only from its arguments. Methods without parameters return the same Spanish
        /// literal every time. Methods that take object parameters insert them into an interpolated
        /// string. A null argument becomes an empty slot rather than an exception. For example, p0
        /// = "1,5 GB" gives "Para exportar este espacio de trabajo se necesita 1,5 GB más espacio
        /// en disco…".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_description(object p0)
        {
            // If p0 implements IFormattable, interpolation formats it with the current culture. So
            // a raw number such as 1.5 prints as "1,5" under a culture whose decimal separator is
            // a comma. Passing a string that is already formatted avoids that dependence.
            return $"Para exportar este espacio de trabajo se necesita {p0} más espacio en disco. Libera espacio y vuelve a intentarlo.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MULTITRACKS_FAILED_Message(object p0)
        {
            // Nothing here checks that p0 is numeric; any object's text is accepted after the
            // colon. With p0 = 42 the result ends in "código de error: 42". With a null p0 it ends
            // in "código de error: " with nothing after the space.
            return $"MultiTracks ha detectado un problema: código de error: {p0}";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_title()
        {
            // A literal is returned directly. C# interns string literals, so repeated calls hand
            // back the same string instance.
            return "Borrar diapositiva";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_COPY_STYLE_BUTTON_title()
        {
            // Returns a fixed button title. No formatting or lookup takes place, so the text
            // cannot vary with application state.
            return "Copiar estilo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_CONTACT_MULTITRACKS_SUPPORT()
        {
            // A complete sentence with its closing period is returned. A caller that appends it to
            // other text has to supply its own separating space.
            return "Contacta al equipo de soporte de MultiTracks para obtener ayuda adicional.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_label(object p0)
        {
            // The argument comes before the verb, separated by a single space. With p0 = 3 the
            // label reads "3 Importar". A null p0 leaves a leading space, giving " Importar".
            return $"{p0} Importar";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_CENTER()
        {
            return "Alinear al centro";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_ACTION_ACCEPT_ON_title()
        {
            // Returns a label fragment that ends without punctuation. Any trailing colon or value
            // must be added by whatever displays it.
            return "Aceptar en";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_WAITING_MINUTES_format(object p0)
        {
            // The unit abbreviation is fixed and does not change with the value. So p0 = 1 gives
            // "1 min" and p0 = 45 gives "45 min". If p0 is a double, culture formatting applies:
            // 2.5 may appear as "2,5 min".
            return $"{p0} min";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_LOGOUT_BUTTON_title()
        {
            // Returns a constant button title. Other keys that return identical text are still
            // separate methods and are not linked.
            return "Cerrar sesión";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_TITLE_CASE_title()
        {
            return "Mayúscula en cada palabra";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_MULTIPLE_ISSUES_tooltip()
        {
            // Returns a complete sentence ending in a period, which suits tooltip use where no
            // further text is appended.
            return "Esta presentación tiene conflictos que deben resolverse.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_CROP_ENABLED()
        {
            return "Activar recorte";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_ADD_BUTTON_tooltip()
        {
            return "Agregar temporizador";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_ADD_VERSE_BUTTON_title()
        {
            // Returns a single word with an accented character. Callers that measure or truncate
            // text should count characters, not bytes.
            return "Versículo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_DELETE_THEME_SLIDE_ALERT_message(object p0)
        {
            // The opening inverted question mark is part of the literal, so callers pass only the
            // item name. With p0 = "Tema 1" the text is "¿Estás seguro de que deseas eliminar Tema
            // 1?".
            return $"¿Estás seguro de que deseas eliminar {p0}?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_title()
        {
            return "Avance automático de tiempo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_NOTES()
        {
            return "Cambiar notas";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_THEME_BUTTON_toolTip()
        {
            return "Aplicar un tema a la selección";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_SONG_SELECT_IMPORT_AND_LINK_title()
        {
            return "Importar y vincular";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_WINDOW_title()
        {
            return "Transmisión de video";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_ANNOUNCEMENT_MEDIA_BEHAVIOR_title()
        {
            return "Anuncios";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_LOOP_tooltip()
        {
            return "Bucle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_REVERT_ALL_PREFERENCES_title()
        {
            // Returns a constant menu title. The text alone gives callers no way to tell which
            // backup is meant.
            return "Restaurar desde la copia de respaldo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_OUTDATED_ALERT_message()
        {
            // Returns a fixed alert message that takes no parameters. Any version detail would
            // have to be shown separately.
            return "ProPresenter desactualizado";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_PAGE_title()
        {
            return "Medios";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_OFF_definition()
        {
            return "Desactivado hasta que se active manualmente";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_STATUS_title()
        {
            // This method and the status-button label further down both return "Estado". Code that
            // compares returned text cannot tell the two keys apart.
            return "Estado";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_ENABLE_title()
        {
            return "Activar";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_MEDIA_description()
        {
            // Returns a constant description literal exactly as written, with no parameters or
            // formatting.
            return "Curriculum video streams securely from APlay, so you’re always presenting the current version — just keep a stable internet connection during your service.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_MOVE_plural()
        {
            return "Mover macros";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_COLLAPSED_value()
        {
            // Returns a constant value label. Callers that switch on displayed text would need to
            // match this exact spelling.
            return "Ocultado";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_CUE_IDENTIFIER_title(object p0, object p1)
        {
            // Two values are joined by a space, a hyphen and a space. With p0 = "A" and p1 = "7"
            // the result is "A - 7". With both null it is " - ".
            return $"{p0} - {p1}";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_SHRINK_title()
        {
            return "Reducir";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_BUTTON_title()
        {
            return "Unirse";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_RED_name()
        {
            return "Rojo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_NOTES_placeholder()
        {
            return "Notas del operador";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_PLAY_tooltip()
        {
            return "Reproducir";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DOOR_name()
        {
            return "Puerta";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_KEYBOARD_EQUIVALENT_tooltip(object p0)
        {
            // The shortcut text follows the colon and a space unchanged. With p0 = "Ctrl+K" the
            // tooltip reads "Acceso directo predeterminado: Ctrl+K".
            return $"Acceso directo predeterminado: {p0}";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_VALUE_PAGE_learn_more()
        {
            return "Más información";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_POPUP_CHANNEL_label()
        {
            return "Canal";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_REMOVE_plural()
        {
            return "Eliminar marcadores";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_title()
        {
            return "Migración";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT()
        {
            return "Establecer Ajuste horizontal de máscara de relleno de línea";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ERROR_SET_LOOP_DURATION()
        {
            // Returns only the message text. Whether a loop duration is positive is not checked
            // here.
            return "Ingresar una duración positiva en segundos.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format(object p0, object p1, object p2, object p3)
        {
            // The four arguments are copied in order into an object array. So arr[0] through
            // arr[3] are p0 through p3, and the interpolation reads them by position. Reordering
            // the entries would reorder the values in the text.
            var arr = new []
            {
                p0,
                p1,
                p2,
                p3,
            };
            // With p0 = "1 MB", p1 = "10 MB", p2 = "512 KB" and p3 = "2 min", the result is "1 MB
            // de 10 MB (512 KB/s) - 2 min restantes". The "/s" is literal, so a p2 that already
            // ends in "/s" shows it twice.
            return $"{arr[0]} de {arr[1]} ({arr[2]}/s) - {arr[3]} restantes";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_STROKE_WIDTH_CONTROL_title()
        {
            return "Ancho";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_ADD_BUTTON_title()
        {
            return "Agregar marcador";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_STATUS_LOW_title()
        {
            return "Poco espacio de disco";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PLAYLIST_title()
        {
            return "Guardar en lista de reproducción";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_EDIT_MARKERS_title()
        {
            // The title ends in the single ellipsis character, whereas the group-creation message
            // below uses three periods. Exact text comparisons must match each form.
            return "Editar marcadores…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_RELEASE_NOTES_title()
        {
            return "Notas de lanzamiento";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message(object p0, object p1)
        {
            // p0 fills the error slot and p1 the preset-name slot, in that order. With p0 = "-1"
            // and p1 = "Principal" the sentence names error -1 and preset Principal. Swapped
            // arguments would produce a grammatical but wrong message.
            return $"Se observó el error {p0} cuando se intentó comenzar la captura usando el elemento preestablecido llamado {p1}";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label()
        {
            return "Iniciando captura";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title()
        {
            return "Cuenta regresiva al tiempo establecido";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message()
        {
            // Uses three ASCII periods rather than the single ellipsis character, so the two forms
            // are not interchangeable in comparisons.
            return "Creando Grupo...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description(object p0)
        {
            // The name is inserted mid-sentence with no quoting. With p0 = "Principal" the result
            // is "¿Desea descargar Principal Espacio de trabajo en la nube?".
            return $"¿Desea descargar {p0} Espacio de trabajo en la nube?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label()
        {
            return "Modo:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_OBJECT_title()
        {
            return "Objeto de diapositiva";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ERROR_SET_LOOP_COUNT()
        {
            // Returns only the prompt text. No parsing or range check of a loop count happens in
            // this method.
            return "Ingresar un número entero positivo.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDERING_HEADER_title()
        {
            return "Representación";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CALCULATING_SIZE_title(object p0)
        {
            // With p0 = "Biblioteca" the title reads "Cálculo del tamaño de Biblioteca". The
            // literal adds no trailing ellipsis or progress value.
            return $"Cálculo del tamaño de {p0}";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_label()
        {
            return "Migrar información existente de ProPresenter";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_CANCEL()
        {
            return "Cancelar";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_DISABLE()
        {
            return "Desactivar calendario";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_TOKEN_NAME_title()
        {
            return "Nombre";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info(object p0)
        {
            // A carriage return and line feed separate the heading from p0, so the list starts on
            // its own line. No separators are added between entries. Whatever text p0 carries,
            // including its own line breaks, appears unchanged after the break.
            return $"No se pudieron cargar estas presentaciones:\r\n{p0}";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_button()
        {
            return "Pasarse a la nube";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title()
        {
            return "Asignar a todo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_SELECT_ELEMENT_title()
        {
            return "Seleccionar elemento";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title()
        {
            return "Medio derecho";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_INSERT_plural()
        {
            // Returns the plural form only. Choosing between singular and plural is not done in
            // this method.
            return "Insertar lineamientos";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_message()
        {
            return "No se ha agregado nada a tu biblioteca. Elige otra lista de reproducción de la lista.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_WORKSPACE_title()
        {
            return "Espacio de trabajo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_RETRIGGER_BEHAVIOR_label()
        {
            return "Volver a activar";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_title()
        {
            return "Ajustes de dispositivo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_ORGANIZATION_title()
        {
            return "Organización";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_STATUS_BUTTON_label()
        {
            return "Estado";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_MANAGED_MEDIA_FOLDER_ALERT_message(object p0)
        {
            // The preset name sits inside guillemets in the literal. With p0 = "Cámara 1" the text
            // contains "« Cámara 1»". The spacing comes from the literal, not from p0.
            return $"No se puede iniciar la captura con el preajuste llamado « {p0}». ProPresenter administra los archivos multimedia en su carpeta de destino y puede eliminar los archivos que ningún elemento utilice. Elige otra carpeta de destino.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_CRASH_REPORT_title()
        {
            return "Reporte de fallas";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_DOCUMENTS_title()
        {
            return "Documentos";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural()
        {
            return "Agregar diseños de escenario";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message(object p0, object p1)
        {
            // Blank lines between paragraphs come from two CRLF pairs each. p0 is the quoted name
            // and p1 the amount still to fetch. With p1 = "3 GB" the second paragraph contains
            // "Acerca de 3 GB debe descargarse".
            return $"Esta versión utiliza un nuevo formato de espacio de trabajo, por lo que es necesario actualizar «{p0}» para garantizar la compatibilidad. Tu espacio de trabajo actual se mantiene tal como está y las versiones anteriores seguirán abriéndolo. El trabajo que realices en la versión 22 se guardará en la copia actualizada, por lo que no aparecerá en el original.\r\n\r\nParte de este espacio de trabajo se almacena en línea y aún no se encuentra en esta computadora. Acerca de {p1} debe descargarse antes de que pueda comenzar la actualización, y verás el progreso mientras se realiza. Dependiendo de tu conexión, la descarga puede tardar considerablemente más que la actualización en sí.\r\n\r\nSi prefieres comenzar con un nuevo espacio de trabajo, puedes importar este más adelante.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label()
        {
            return "Activadores de colores";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_REPORT_format(object p0)
        {
            // The value follows the colon unchanged. With p0 = "informe.txt" the result is
            // "Informe completo: informe.txt".
            return $"Informe completo: {p0}";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_MIGRATE_BUTTON_title()
        {
            return "Migrar";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_FLIP_VERTICAL()
        {
            return "Establecer voltear verticalmente";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_COLLECTION_COUNT_PLURAL_label(object p0)
        {
            // The noun is fixed in plural, and no count-based form selection happens here. With p0
            // = 4 the result is "4 calcomanías".
            return $"{p0} calcomanías";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message(object p0, object p1)
        {
            // p0 fills the owner slot and p1 the account slot. Both may carry the same value, for
            // example "Iglesia" twice. A null in either leaves an empty gap in the sentence.
            return $"Este espacio de trabajo pertenece a {p0}. Para acceder, cierra sesión e inicia sesión en la cuenta de {p1}, o elimínala de este dispositivo.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_BLEND_VALUE()
        {
            return "Establecer valor de mezcla de clave alfa";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title()
        {
            return "Actualizaciones beta";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP()
        {
            // Returns a constant undo-action name. It takes no group argument, so the specific
            // group is not named in the text.
            return "Establecer acción de Borrar grupo";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_message()
        {
            return "No se pudo mover el espacio de trabajo a una ubicación administrada";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_UPLOAD_HEALTH_WARNING_title()
        {
            return "Advertencia";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_OPEN_BUTTON_title()
        {
            return "Abrir MultiTracks.com";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_MARKETING_description()
        {
            // Returns a constant marketing description as one sentence. No parameters are
            // interpolated.
            return "Utiliza MultiTracks Search para importar canciones, acceder a acordes y letras para automatización y activar la reproducción para que los cambios de diapositivas se realicen automáticamente.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_TEXT_message()
        {
            return "No se pudieron obtener las propiedades del texto de PowerPoint";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ACCESS_explanation()
        {
            // Returns the literal verbatim, including its menu path written with ">". The path is
            // not built from actual menu objects.
            return "Puedes acceder a la configuración de la pantalla en cualquier momento, seleccionando Pantallas > Configruar pantallas... en el menú de la app.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_MUTED()
        {
            return "Establecer canal del audio silenciado";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_DRY_RUN_title()
        {
            // Returns a lowercase literal. Any capitalization for display would have to be applied
            // by the caller.
            return "vista previa";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT()
        {
            return "Salida";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_description()
        {
            // The 1-255 range appears only inside the text. This method does not enforce or
            // validate any transition value.
            return "Establecer valores de duración de transición en 1-255";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DISPERSION_BLUR_name()
        {
            return "Efecto borroso de dispersión";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_LINE_HEIGHT()
        {
            return "Establecer altura de línea";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_DESCRIPTION_REQUEST_placeholder()
        {
            return "Describe tu solicitud de manera detallada.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title()
        {
            // Returns a single word shared in meaning with other alignment labels, but there is no
            // link between those methods.
            return "Centro";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_MOVE_FORWARD_title()
        {
            return "Mover hacia adelante";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message()
        {
            return "No se pueden activar las transiciones de texto si el desplazamiento de texto ya está activado";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_RESI_FILES_PENDING_ALERT_title()
        {
            // The title carries two full sentences. Callers that expect a short alert title
            // receive the whole warning here.
            return "Se están cargando los archivos Resi. Si abandonas ahora, la carga quedará detenida.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_AND_AUDIENCE_title()
        {
            // The plus sign is part of the literal, with spaces on both sides, so the two
            // destinations always appear in this order.
            return "Escenario + Audiencia";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title()
        {
            return "Relleno de medios";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_ROUTING_PROPRESENTER_CHANNEL_label()
        {
            // Returns a constant label. Like every parameterless method in this class, it is fixed
            // and has no dependence on culture.
            return "Canal de ProPresenter";
        }
    }
}
