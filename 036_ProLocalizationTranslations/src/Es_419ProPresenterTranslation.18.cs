namespace Pro.Localization.Translations;

/// <summary>
/// Gets the translations for the Español (México) (431) (ProPresenter) language.
/// </summary>
public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Gets the translated value for <c>Formas</c> from the <c>Toolbar</c> command palette page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title()
    {
        // Every method in this partial class returns a fixed literal and keeps no state. Repeated
        // calls return the same interned string instance, so callers may cache the result or call
        // again with the same outcome. Being partial, the class can have members of the same
        // translation set in other files.
        return "Formas";
    }

    /// <summary>
    /// Gets the translated value for <c>Orden de la transición</c> from the <c>Editor</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_ORDER_label()
    {
        // The accented letters are stored as UTF-16 in the compiled string. The source file has to
        // stay in an encoding the compiler reads correctly, such as UTF-8. Otherwise "ó" and
        // similar letters reach the interface as garbled characters, with no build error.
        return "Orden de la transición";
    }

    /// <summary>
    /// Gets the translated value for <c>Preestablecido</c> from the <c>Editor</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title()
    {
        return "Preestablecido";
    }

    /// <summary>
    /// Gets the translated value for <c>Las acciones de medios para descargas incompletas no se pueden activar.
    ///
    /// ¿Deseas eliminar estas acciones multimedia o mantenerlas en su lugar para que la descarga se pueda reanudar en una fecha posterior?</c> from the <c>Downloads</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info()
    {
        // Each "\r\n" is a carriage return plus line feed written into the literal, so the text
        // carries CRLF on every platform rather than the value of Environment.NewLine. The doubled
        // pair leaves one empty line, so the statement and the question appear as two paragraphs.
        // The opening "¿" and closing "?" belong together and must be kept as a pair.
        return "Las acciones de medios para descargas incompletas no se pueden activar.\r\n\r\n¿Deseas eliminar estas acciones multimedia o mantenerlas en su lugar para que la descarga se pueda reanudar en una fecha posterior?";
    }

    /// <summary>
    /// Gets the translated value for <c>Plegado</c> from the <c>Export Presentations to ProDisplay</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value()
    {
        return "Plegado";
    }

    /// <summary>
    /// Gets the translated value for <c>Guardar como presentación</c> from the <c>Bible Sheet Footer</c> command palette page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title()
    {
        return "Guardar como presentación";
    }

    /// <summary>
    /// Gets the translated value for <c>No se puede importar la canción porque no tiene letra. Ponte en contacto con SongSelect.</c> from the <c>Quick Search</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title()
    {
        // The service name near the end stays in its original form. The text is one sentence plus
        // one request, with no line break between them.
        return "No se puede importar la canción porque no tiene letra. Ponte en contacto con SongSelect.";
    }

    /// <summary>
    /// Gets the translated value for <c>Marcador de posición nuevo</c> from the <c>Hardware</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title()
    {
        return "Marcador de posición nuevo";
    }

    /// <summary>
    /// Gets the translated value for <c>DETALLE DEL MENSAJE</c> from the <c>Message Detail</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_DETAIL_title()
    {
        return "DETALLE DEL MENSAJE";
    }

    /// <summary>
    /// Gets the translated value for <c>Elige un destino para la presentación para continuar</c> from the <c>Export Presentations to ProDisplay</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label()
    {
        return "Elige un destino para la presentación para continuar";
    }

    /// <summary>
    /// Gets the translated value for <c>Recortar</c> from the <c>Slide Editor Properties</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title()
    {
        return "Recortar";
    }

    /// <summary>
    /// Gets the translated value for <c>"{0}" ya es miembro del grupo "{1}"</c> from the <c>Group</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <param name="p0">The argument for the template placeholder '{0}'.</param>
    /// <param name="p1">The argument for the template placeholder '{1}'.</param>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1)
    {
        // The escaped quotes become literal double quotes around both inserted values. Only the
        // format text is scanned for placeholders, not the arguments, so a value containing "{" or
        // "}" is inserted as is. A null argument formats as an empty string, leaving an empty pair
        // of quotes. Example: p0 = "Equipo 2", p1 = "Sala" gives "Equipo 2" ya es miembro del
        // grupo "Sala", with the quotes included.
        return string.Format("\"{0}\" ya es miembro del grupo \"{1}\"", p0, p1);
    }

    /// <summary>
    /// Gets the translated value for <c>Centro</c> from the <c>Format</c> command group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title()
    {
        return "Centro";
    }

    /// <summary>
    /// Gets the translated value for <c>Notificaciones</c> from the <c>Main</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_title()
    {
        return "Notificaciones";
    }

    /// <summary>
    /// Gets the translated value for <c>Nombre</c> from the <c>Inputs</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title()
    {
        return "Nombre";
    }

    /// <summary>
    /// Gets the translated value for <c>Selecciona un gráfico de acorde</c> from the <c>Slide Inspector</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title()
    {
        return "Selecciona un gráfico de acorde";
    }

    /// <summary>
    /// Gets the translated value for <c>En vivo</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_LIVE_label()
    {
        return "En vivo";
    }

    /// <summary>
    /// Gets the translated value for <c>Arreglo</c> from the <c>Playlist Items</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title()
    {
        return "Arreglo";
    }

    /// <summary>
    /// Gets the translated value for <c>Ajustes de captura...</c> from the <c>Calendar</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title()
    {
        // This value ends in three ASCII periods. Some other values in this class end in the
        // single ellipsis character "…" instead. A check for a "..." suffix matches only the
        // three-period form, so code that trims or compares endings has to handle both forms as
        // they appear here.
        return "Ajustes de captura...";
    }

    /// <summary>
    /// Gets the translated value for <c>Revelar</c> from the <c>Transition Reveal Dialog</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_REVEAL_name()
    {
        return "Revelar";
    }

    /// <summary>
    /// Gets the translated value for <c>Dispositivo</c> from the <c>Inputs</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title()
    {
        return "Dispositivo";
    }

    /// <summary>
    /// Gets the translated value for <c>Activar diapositiva</c> from the <c>Audience Look</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND()
    {
        return "Activar diapositiva";
    }

    /// <summary>
    /// Gets the translated value for <c>Exportación cancelada</c> from the <c>Export to Propresenter</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title()
    {
        return "Exportación cancelada";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer ángulo de degradado de texto</c> from the <c>Editor Text</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE()
    {
        return "Establecer ángulo de degradado de texto";
    }

    /// <summary>
    /// Gets the translated value for <c>Codificación:</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DISK_ENCODING_label()
    {
        // This text is identical to the RTMP encoding label, but the two keys are separate
        // methods. Changing one leaves the other as it is. The trailing colon is part of the
        // value, so a caller that appends its own colon would show two.
        return "Codificación:";
    }

    /// <summary>
    /// Gets the translated value for <c>No se pudo sobrescribir el soporte de almacenamiento</c> from the <c>Media</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title()
    {
        return "No se pudo sobrescribir el soporte de almacenamiento";
    }

    /// <summary>
    /// Gets the translated value for <c>No se pudieron cargar tus destinos y etiquetas de ProDisplay. Revisa tu conexión e inténtalo de nuevo.</c> from the <c>Export Presentations to ProDisplay</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label()
    {
        return "No se pudieron cargar tus destinos y etiquetas de ProDisplay. Revisa tu conexión e inténtalo de nuevo.";
    }

    /// <summary>
    /// Gets the translated value for <c>Recibir grupos</c> from the <c>Inputs</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title()
    {
        return "Recibir grupos";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer fuente</c> from the <c>Text Styles</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT()
    {
        return "Establecer fuente";
    }

    /// <summary>
    /// Gets the translated value for <c>Las ediciones que se realicen a las etiquetas globales no se pueden deshacer y afectarán a todas las presentaciones que hagan referencia a este grupo.</c> from the <c>Label Dialog</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label()
    {
        // This is one sentence with no line breaks. Any wrapping in the dialog comes from the
        // layout, not from the string.
        return "Las ediciones que se realicen a las etiquetas globales no se pueden deshacer y afectarán a todas las presentaciones que hagan referencia a este grupo.";
    }

    /// <summary>
    /// Gets the translated value for <c>Eliminar prop</c> from the <c>Audience Look</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_REMOVE()
    {
        return "Eliminar prop";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer formato de hora</c> from the <c>Messages</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE()
    {
        return "Establecer formato de hora";
    }

    /// <summary>
    /// Gets the translated value for <c>Iniciar sesión</c> from the <c>VelreRel</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title()
    {
        return "Iniciar sesión";
    }

    /// <summary>
    /// Gets the translated value for <c>Duración de la transición del audio</c> from the <c>Inputs</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title()
    {
        return "Duración de la transición del audio";
    }

    /// <summary>
    /// Gets the translated value for <c>No descargado</c> from the <c>Media Behavior</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title()
    {
        return "No descargado";
    }

    /// <summary>
    /// Gets the translated value for <c>Danos un momento mientras nos conectamos a este espacio de trabajo en la nube. Cuando se abra el espacio de trabajo, es posible que algunos archivos, como los de multimedia, sigan descargándose en segundo plano.</c> from the <c>Cloud Workspace</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_subtitle()
    {
        // Two sentences with no line break between them. Wrapping is left to the view, and the
        // text has no placeholder.
        return "Danos un momento mientras nos conectamos a este espacio de trabajo en la nube. Cuando se abra el espacio de trabajo, es posible que algunos archivos, como los de multimedia, sigan descargándose en segundo plano.";
    }

    /// <summary>
    /// Gets the translated value for <c>Restablecer a los parámetros preestablecidos</c> from the <c>Editor</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title()
    {
        return "Restablecer a los parámetros preestablecidos";
    }

    /// <summary>
    /// Gets the translated value for <c>Silenciar</c> from the <c>Audio Tab</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title()
    {
        return "Silenciar";
    }

    /// <summary>
    /// Gets the translated value for <c>Estos archivos no se agregaron</c> from the <c>Library Playlist</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message()
    {
        // The text is a heading with no count or placeholder. It reads the same however many files
        // were rejected.
        return "Estos archivos no se agregaron";
    }

    /// <summary>
    /// Gets the translated value for <c>Pantalla</c> from the <c>Control Action</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_SCREEN_title()
    {
        return "Pantalla";
    }

    /// <summary>
    /// Gets the translated value for <c>{0} · {1} de {2} archivos</c> from the <c>Cloud Workspace</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <param name="p0">The argument for the template placeholder '{0}'.</param>
    /// <param name="p1">The argument for the template placeholder '{1}'.</param>
    /// <param name="p2">The argument for the template placeholder '{2}'.</param>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2)
    {
        // p0, p1 and p2 fill the slots in order, so p1 is the count before "de" and p2 the count
        // after it. The separator is the middle-dot character with a space on each side, not a
        // period. String.Format without a provider uses the current culture, so numeric arguments
        // follow that culture's digit grouping. Example: p0 = "12 MB", p1 = 3, p2 = 10 gives "12
        // MB · 3 de 10 archivos".
        return string.Format("{0} · {1} de {2} archivos", p0, p1, p2);
    }

    /// <summary>
    /// Gets the translated value for <c>RTMP</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title()
    {
        // The protocol acronym is the same in every language and stays in Latin capitals. A search
        // for a translated form of it would find nothing.
        return "RTMP";
    }

    /// <summary>
    /// Gets the translated value for <c>Incluir medios dentro de la presentaciones</c> from the <c>Playlist Export</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title()
    {
        return "Incluir medios dentro de la presentaciones";
    }

    /// <summary>
    /// Gets the translated value for <c>Elige qué hará esta computadora con los archivos multimedia de este espacio de trabajo. Las miniaturas siempre se descargan. Puedes cambiar esta configuración más adelante en las opciones del espacio de trabajo.</c> from the <c>Media Behavior</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message()
    {
        // A single paragraph without line breaks. It has a different key and different text from
        // the convert-choice message, so editing one does not change the other.
        return "Elige qué hará esta computadora con los archivos multimedia de este espacio de trabajo. Las miniaturas siempre se descargan. Puedes cambiar esta configuración más adelante en las opciones del espacio de trabajo.";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer marcador de reproducción vinculado utilizando color</c> from the <c>Dynamic Text</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR()
    {
        return "Establecer marcador de reproducción vinculado utilizando color";
    }

    /// <summary>
    /// Gets the translated value for <c>Zoom</c> from the <c>Main Menu</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title()
    {
        // The Spanish title is spelled the same as the English one. A missing translation cannot
        // be spotted by comparing this value with the English text.
        return "Zoom";
    }

    /// <summary>
    /// Gets the translated value for <c>Canal de audio {0}</c> from the <c>Audio Preferences</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <param name="p0">The argument for the template placeholder '{0}'.</param>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0)
    {
        // The template has a single slot, so this call must keep passing exactly one argument.
        // Adding "{1}" to the text without a matching parameter makes String.Format throw
        // FormatException at runtime. A literal brace would have to be written doubled, as "{{" or
        // "}}". Example: p0 = 2 gives "Canal de audio 2". A null p0 gives "Canal de audio " with a
        // trailing space.
        return string.Format("Canal de audio {0}", p0);
    }

    /// <summary>
    /// Gets the translated value for <c>Temas...</c> from the <c>File</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title()
    {
        // Three ASCII periods, unlike the onboarding status texts that use the single ellipsis
        // character.
        return "Temas...";
    }

    /// <summary>
    /// Gets the translated value for <c>Todos los archivos multimedia permanecen en esta computadora después de subirlos.</c> from the <c>Media Behavior</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description()
    {
        return "Todos los archivos multimedia permanecen en esta computadora después de subirlos.";
    }

    /// <summary>
    /// Gets the translated value for <c>Tutoriales</c> from the <c>Welcome</c> appendix page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title()
    {
        return "Tutoriales";
    }

    /// <summary>
    /// Gets the translated value for <c>Destinos</c> from the <c>Devices</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label()
    {
        return "Destinos";
    }

    /// <summary>
    /// Gets the translated value for <c>Creación de un espacio de trabajo…</c> from the <c>Unified Onboarding</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_status()
    {
        // The ending is the single character "…" (U+2026), not three periods. Its length differs
        // by two from a three-period ending, and an ordinal comparison against "..." does not
        // match it.
        return "Creación de un espacio de trabajo…";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer recuadro de recorte a la izquierda</c> from the <c>Canvas Element Data</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT()
    {
        return "Establecer recuadro de recorte a la izquierda";
    }

    /// <summary>
    /// Gets the translated value for <c>Trazo</c> from the <c>Text Style Popover</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label()
    {
        return "Trazo";
    }

    /// <summary>
    /// Gets the translated value for <c>Es posible que este archivo esté dañado o que su formato no sea compatible.</c> from the <c>Property Editor</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label()
    {
        return "Es posible que este archivo esté dañado o que su formato no sea compatible.";
    }

    /// <summary>
    /// Gets the translated value for <c>Agregar a</c> from the <c>Macros Panel</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title()
    {
        return "Agregar a";
    }

    /// <summary>
    /// Gets the translated value for <c>Alto:</c> from the <c>Screen Configuration Edit Placeholder</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label()
    {
        // The colon is part of the value. A caller placing a field next to this label should not
        // add its own colon.
        return "Alto:";
    }

    /// <summary>
    /// Gets the translated value for <c>Relleno automático usando el primer valor en cada formulario</c> from the <c>MIDI</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title()
    {
        return "Relleno automático usando el primer valor en cada formulario";
    }

    /// <summary>
    /// Gets the translated value for <c>No pudimos renovar tu suscripción a ProPresenter. Actualiza tu método de pago de inmediato para que no haya interrupciones.</c> from the <c>Registration</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info()
    {
        // The product name inside the sentence stays untranslated. The sentence is a single line
        // with no line breaks, so wrapping is left to whatever displays it.
        return "No pudimos renovar tu suscripción a ProPresenter. Actualiza tu método de pago de inmediato para que no haya interrupciones.";
    }

    /// <summary>
    /// Gets the translated value for <c>Agregar audio</c> from the <c>Inputs</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label()
    {
        return "Agregar audio";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer color de trazo</c> from the <c>Canvas Element Geometry</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR()
    {
        return "Establecer color de trazo";
    }

    /// <summary>
    /// Gets the translated value for <c>Editar máscaras</c> from the <c>Audience Look</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MASK_EDIT_title()
    {
        return "Editar máscaras";
    }

    /// <summary>
    /// Gets the translated value for <c>Preparación de ProPresenter…</c> from the <c>Unified Onboarding</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status()
    {
        // Ends in the single ellipsis character, like the workspace status text. The product name
        // is kept in its original form inside the sentence.
        return "Preparación de ProPresenter…";
    }

    /// <summary>
    /// Gets the translated value for <c>Codificación:</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ENCODING_label()
    {
        // Same text as the disk encoding label; see that method. Each can be changed on its own
        // without touching the other.
        return "Codificación:";
    }

    /// <summary>
    /// Gets the translated value for <c>Tamaño de diapositiva no válido</c> from the <c>Slide Editor</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SLIDE_SIZE_INVALID_ALERT_message()
    {
        // The alert message has no placeholder, so it does not say which size was rejected. Any
        // value shown alongside it comes from elsewhere.
        return "Tamaño de diapositiva no válido";
    }

    /// <summary>
    /// Gets the translated value for <c>Mover máscaras</c> from the <c>Audience Look</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_MOVE_plural()
    {
        // The plural is chosen by calling this separate key, not by a count. The text has no
        // placeholder, so nothing here can switch it between singular and plural.
        return "Mover máscaras";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer Mostrar disposición</c> from the <c>Dynamic Text</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT()
    {
        return "Establecer Mostrar disposición";
    }

    /// <summary>
    /// Gets the translated value for <c>Activar...</c> from the <c>Account</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title()
    {
        // Ends in three ASCII periods. The value is a button title with no placeholder, so it is
        // returned without a format call.
        return "Activar...";
    }

    /// <summary>
    /// Gets the translated value for <c>Premultiplied</c> from the <c>Alpha Key</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label()
    {
        return "Premultiplied";
    }

    /// <summary>
    /// Gets the translated value for <c>Sin parámetros</c> from the <c>Transitions</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_NO_PARAMETERS_label()
    {
        return "Sin parámetros";
    }

    /// <summary>
    /// Gets the translated value for <c>Modificado {0} horas atrás</c> from the <c>Unified Onboarding</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <param name="p0">The argument for the template placeholder '{0}'.</param>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0)
    {
        // The number is not inspected, so the surrounding words stay the same for every value. A
        // non-integer p0 is formatted with the current culture. Example: p0 = 3 gives "Modificado
        // 3 horas atrás". p0 = 1.5 gives "Modificado 1,5 horas atrás" under a culture whose
        // decimal separator is a comma.
        return string.Format("Modificado {0} horas atrás", p0);
    }

    /// <summary>
    /// Gets the translated value for <c>Duración de autoborrado</c> from the <c>Prop Control Deck</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message()
    {
        return "Duración de autoborrado";
    }

    /// <summary>
    /// Gets the translated value for <c>Conectado</c> from the <c>Network</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title()
    {
        return "Conectado";
    }

    /// <summary>
    /// Gets the translated value for <c>Seleccionar grupo...</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label()
    {
        // Three ASCII periods, like the other menu and button titles here that promise a further
        // choice.
        return "Seleccionar grupo...";
    }

    /// <summary>
    /// Gets the translated value for <c>S</c> from the <c>Audio Preferences</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title()
    {
        return "S";
    }

    /// <summary>
    /// Gets the translated value for <c>Elige qué hará esta computadora con los archivos multimedia de este espacio de trabajo una vez que estén en la nube. Las miniaturas siempre se quedan en esta computadora.</c> from the <c>Media Behavior</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message()
    {
        // The text is close to the download-choice message but is its own key. Each message is
        // edited separately.
        return "Elige qué hará esta computadora con los archivos multimedia de este espacio de trabajo una vez que estén en la nube. Las miniaturas siempre se quedan en esta computadora.";
    }

    /// <summary>
    /// Gets the translated value for <c>Guardar en</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title()
    {
        return "Guardar en";
    }

    /// <summary>
    /// Gets the translated value for <c>Tamaño</c> from the <c>Slide Editor Internals</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label()
    {
        return "Tamaño";
    }

    /// <summary>
    /// Gets the translated value for <c>No se pueden combinar diapositivas sin un elemento de texto</c> from the <c>Editor</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message()
    {
        return "No se pueden combinar diapositivas sin un elemento de texto";
    }

    /// <summary>
    /// Gets the translated value for <c>Rayones</c> from the <c>Transitions</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SCRATCHES_name()
    {
        return "Rayones";
    }

    /// <summary>
    /// Gets the translated value for <c>ProPresenter no pudo importar {0}.</c> from the <c>Import Error</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <param name="p0">The argument for the template placeholder '{0}'.</param>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0)
    {
        // The closing period comes after the inserted value. An argument that already ends in a
        // period therefore produces two periods in a row. Example: p0 = "lista.txt" gives
        // "ProPresenter no pudo importar lista.txt.", where the last period belongs to the
        // template.
        return string.Format("ProPresenter no pudo importar {0}.", p0);
    }

    /// <summary>
    /// Gets the translated value for <c>Comportamiento de lista de reproducción inteligente</c> from the <c>Media Bin Outline</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title()
    {
        return "Comportamiento de lista de reproducción inteligente";
    }

    /// <summary>
    /// Gets the translated value for <c>Renderiza las diapositivas utilizando la CPU en lugar de la GPU. Activa esta opción solo si observas artefactos rectangulares u otros fallos en la salida causados por un problema con el controlador de gráficos. Esto podría reducir el rendimiento del renderizado.
    /// Este cambio requiere reiniciar la aplicación.</c> from the <c>Screens</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc()
    {
        // There is only one "\r\n" here, so the restart notice starts on the next line with no
        // empty line between. The download alert uses two pairs instead. Matching the spacing of
        // the other language files for this key means keeping exactly one pair.
        return "Renderiza las diapositivas utilizando la CPU en lugar de la GPU. Activa esta opción solo si observas artefactos rectangulares u otros fallos en la salida causados por un problema con el controlador de gráficos. Esto podría reducir el rendimiento del renderizado.\r\nEste cambio requiere reiniciar la aplicación.";
    }

    /// <summary>
    /// Gets the translated value for <c>Agregar plan como lista de reproducción</c> from the <c>VelreRel Browser</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip()
    {
        return "Agregar plan como lista de reproducción";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer dirección</c> from the <c>Visual Effects</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION()
    {
        return "Establecer dirección";
    }

    /// <summary>
    /// Gets the translated value for <c>Acciones avanzadas</c> from the <c>Action Palette</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_ADVANCED_HEADER_title()
    {
        return "Acciones avanzadas";
    }

    /// <summary>
    /// Gets the translated value for <c>Nombre de lista de rep.</c> from the <c>Text Link Playlist Item Parent Playlist</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title()
    {
        // The abbreviated "rep." keeps its period as part of the value. Trimming trailing
        // punctuation from labels would cut the abbreviation short.
        return "Nombre de lista de rep.";
    }

    /// <summary>
    /// Gets the translated value for <c>Editor de tema</c> from the <c>More Menu</c> command group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title()
    {
        return "Editor de tema";
    }

    /// <summary>
    /// Gets the translated value for <c>Lineamientos</c> from the <c>Editor</c> popover in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_BUTTON_tooltip()
    {
        return "Lineamientos";
    }

    /// <summary>
    /// Gets the translated value for <c>Datos del documento</c> from the <c>Attached Files</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title()
    {
        return "Datos del documento";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer tipo de acción del temporizador</c> from the <c>Document</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE()
    {
        return "Establecer tipo de acción del temporizador";
    }

    /// <summary>
    /// Gets the translated value for <c>Grupo de destino:</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label()
    {
        // The colon is included in the returned text. Its spacing is left to the layout that shows
        // the value.
        return "Grupo de destino:";
    }

    /// <summary>
    /// Gets the translated value for <c>Versículo 4</c> from the <c>Labels</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title()
    {
        return "Versículo 4";
    }

    /// <summary>
    /// Gets the translated value for <c>Error de enlace de servicio</c> from the <c>Network Controller</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title()
    {
        return "Error de enlace de servicio";
    }

    /// <summary>
    /// Gets the translated value for <c>Establecer puntos de finalización del audio</c> from the <c>Media Properties</c> undo group in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT()
    {
        return "Establecer puntos de finalización del audio";
    }

    /// <summary>
    /// Gets the translated value for <c>Revisa la ortografía o intenta una nueva búsqueda.</c> from the <c>Stickers Window</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_NO_MATCHES_text()
    {
        return "Revisa la ortografía o intenta una nueva búsqueda.";
    }

    /// <summary>
    /// Gets the translated value for <c>Registrado</c> from the <c>Recording Window</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title()
    {
        return "Registrado";
    }

    /// <summary>
    /// Gets the translated value for <c>Todos los atajos de teclado</c> from the <c>Unified Onboarding</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS()
    {
        // The text has no placeholder. It pairs with the timer entry under a different key.
        return "Todos los atajos de teclado";
    }

    /// <summary>
    /// Gets the translated value for <c>Siguiente fondo</c> from the <c>Presentation</c> menu command in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title()
    {
        return "Siguiente fondo";
    }

    /// <summary>
    /// Gets the translated value for <c>Ventana</c> from the <c>Main Menu</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_MENU_title()
    {
        return "Ventana";
    }

    /// <summary>
    /// Gets the translated value for <c>Descargar desde ProContent</c> from the <c>Presentation</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title()
    {
        return "Descargar desde ProContent";
    }

    /// <summary>
    /// Gets the translated value for <c>Se detuvo.</c> from the <c>Pro Intelligence</c> alert in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TURN_STOPPED_message()
    {
        // The value is a short sentence ending in a period, returned with no formatting step.
        return "Se detuvo.";
    }

    /// <summary>
    /// Gets the translated value for <c>Edición en vivo</c> from the <c>Editor</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title()
    {
        return "Edición en vivo";
    }

    /// <summary>
    /// Gets the translated value for <c>Revisa tu conexión a Internet y vuelve a intentarlo.</c> from the <c>Export Presentations to ProDisplay</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info()
    {
        return "Revisa tu conexión a Internet y vuelve a intentarlo.";
    }

    /// <summary>
    /// Gets the translated value for <c>Comienza con un nuevo espacio de trabajo</c> from the <c>Workspace Migration</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button()
    {
        return "Comienza con un nuevo espacio de trabajo";
    }

    /// <summary>
    /// Gets the translated value for <c>General</c> from the <c>General</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_PAGE_title()
    {
        // The Spanish value happens to match the English page name exactly, so the two cannot be
        // told apart by their text.
        return "General";
    }

    /// <summary>
    /// Gets the translated value for <c>Relleno: sin configuración</c> from the <c>Editor Shape</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label()
    {
        return "Relleno: sin configuración";
    }

    /// <summary>
    /// Gets the translated value for <c>Intensidad de la luz (</c> from the <c>Transitions</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name()
    {
        return "Intensidad de la luz (";
    }

    /// <summary>
    /// Gets the translated value for <c>Detener línea de tiempo:</c> from the <c>MIDI</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label()
    {
        // The trailing colon is part of the translated label, as with the other field labels in
        // this class.
        return "Detener línea de tiempo:";
    }

    /// <summary>
    /// Gets the translated value for <c>Restante</c> from the <c>Text Link Slide Count</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title()
    {
        return "Restante";
    }

    /// <summary>
    /// Gets the translated value for <c>Música</c> from the <c>Advanced</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title()
    {
        return "Música";
    }

    /// <summary>
    /// Gets the translated value for <c>Comportamiento de los medios de comunicación</c> from the <c>Main Menu</c> context menu in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_MENU_title()
    {
        return "Comportamiento de los medios de comunicación";
    }

    /// <summary>
    /// Gets the translated value for <c>No incluir los elementos reportados automáticamente</c> from the <c>General</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title()
    {
        return "No incluir los elementos reportados automáticamente";
    }

    /// <summary>
    /// Gets the translated value for <c>Ya no estoy suscrito</c> from the <c>Account</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label()
    {
        return "Ya no estoy suscrito";
    }

    /// <summary>
    /// Gets the translated value for <c>Todos los temporizadores</c> from the <c>Unified Onboarding</c> view in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS()
    {
        return "Todos los temporizadores";
    }

    /// <summary>
    /// Gets the translated value for <c>Historial de conversaciones</c> from the <c>Settings</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_HISTORY_label()
    {
        return "Historial de conversaciones";
    }

    /// <summary>
    /// Gets the translated value for <c>Espacio de la cuadrícula</c> from the <c>Radar Test Pattern</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label()
    {
        return "Espacio de la cuadrícula";
    }

    /// <summary>
    /// Gets the translated value for <c>Salidas:</c> from the <c>Audio Tab</c> page in the main window for the Español (México) (431) language.
    /// </summary>
    /// <returns>The translated value.</returns>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label()
    {
        // The trailing colon is kept inside the value, like the encoding and destination labels.
        return "Salidas:";
    }
}
