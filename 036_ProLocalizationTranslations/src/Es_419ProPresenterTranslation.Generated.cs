/*
 * Supplies Spanish user-interface text for Es_419ProPresenterTranslation, which is declared to
 * implement IProPresenterTranslation, with one public method per message key. Most methods take no
 * arguments and return a fixed string literal. The methods that take object parameters pass them
 * to string.Format, which fills the numbered placeholders in a Spanish template when the method is
 * called. The class declares no fields and no method calls another, so nothing has to be set up
 * first and the methods can be called in any order.
 */
namespace Pro.Localization.Translations;

/// <summary>
/// Partial class for Es_419ProPresenter generated localization accessors.
/// </summary>
public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Each parameterless accessor like this one is a single expression returning a string literal.
    /// C# interns literals, so every call returns the same string instance and allocates nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HEADER_title()
        => "Encabezado nuevo";

    /// <summary>
    /// The trailing "..." here is three ASCII periods, while some other accessors end in the single
    /// ellipsis character. Keep each as written, because string comparison and length see them as
    /// different text: three chars against one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_OPEN_PROPS_title()
        => "Abrir props...";

    /// <summary>
    /// Returns only the action phrase, with no "Deshacer" prefix. Get_UNDO_title takes an object
    /// and places it after that word, so a phrase like this can be passed in to build the full undo
    /// text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SET_PROP_AUTO_CLEAR_DURATION()
        => "Establecer duración de borrado automático de prop";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_title()
        => "Reinicia ProPresenter";

    /// <summary>
    /// The message is two full sentences in one literal with no line break. Any wrapping is left to
    /// whatever displays the returned string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_NO_SUBSCRIPTION_help()
        => "La nube requiere una suscripción activa. Por ahora, mantendremos este espacio de trabajo en este dispositivo.";

    /// <summary>
    /// p0 fills slot {0} after "Deshacer " and is turned into text by its ToString under the
    /// current culture. With p0 = "Eliminar punto" the result is "Deshacer Eliminar punto". A null
    /// p0 formats as an empty slot, leaving "Deshacer " with a trailing space.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_title(object p0)
        => string.Format("Deshacer {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LOOK_ACTION_OPEN_AUDIENCE_LOOKS_WINDOW_title()
        => "Abrir aspectos de la audiencia...";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INTEGRATIONS_LOGGED_IN_title()
        => "Sesión iniciada";

    /// <summary>
    /// Label text carries no trailing colon, unlike accessors such as
    /// Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label. Callers receive the punctuation
    /// exactly as stored, so add or remove colons only here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_label()
        => "Visibilidad";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS()
        => "Todas las listas de reproducción de audio";

    /// <summary>
    /// Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description and
    /// Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info are separate methods for one key prefix. This one
    /// returns the short heading and the _info variant returns the longer sentence.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description()
        => "Error de archivo";

    /// <summary>
    /// Accessors ending in _name return bare nouns with no punctuation. The returned text is the
    /// display name only and is not used as a lookup key anywhere in this class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_PIXELS_name()
        => "Píxeles aleatorios";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BRIGHTNESS_name()
        => "Brillo";

    /// <summary>
    /// Ends in the single Unicode ellipsis character rather than three periods. The string is
    /// therefore one char shorter than the three-period spelling would be.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_MENU_ITEM_title()
        => "Reproducir bucle por tiempo…";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_MIDDLE_title()
        => "Medio";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLEND_GRID_title()
        => "Cuadrícula de mezcla";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_label()
        => "URL de la transmisión";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NUMBER_OF_COLORS_name()
        => "Número de colores";

    /// <summary>
    /// Several keys with different names return the same short word. Each key has its own method,
    /// so changing one translation never changes another.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_ALIGNMENT_label()
        => "Alineación";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_URL()
        => "Establecer relleno de medios de texto";

    /// <summary>
    /// Fixed text; the timer type is encoded in the method name, not passed as an argument.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_title()
        => "Temporizador de cuenta regresiva";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_START_FRESH_ERROR_title()
        => "No se pudo iniciar Fresh";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_LAST_AVAILABLE_VERSION_label()
        => "Última versión disponible";

    /// <summary>
    /// Short description string with no trailing period, in contrast with the full sentences
    /// returned by the _message and _info accessors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description()
        => "No se encontraron archivos";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITHOUT_SLIDE_BACKGROUNDS_title()
        => "Importar PowerPoint sin fondos de diapositiva";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_REMOVE_ALL_SLIDE_GUIDELINES_title()
        => "Eliminar todas las guías";

    /// <summary>
    /// The sentence includes a second instruction after the first full stop. Both sentences come
    /// back as one string with a single space between them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_message()
        => "No se ha agregado nada a tu biblioteca. Revisa tu conexión a Internet e inténtalo de nuevo.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_ANNOUNCEMENTS_title()
        => "Anuncios";

    /// <summary>
    /// The trailing colon is part of the literal, so a caller that adds its own colon after this
    /// label would show two.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_RESET_TIMER_label()
        => "Restablecer temporizador:";

    /// <summary>
    /// Returned unchanged on every call; nothing about the token itself is inserted, since the
    /// method takes no parameters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_CREATED_message()
        => "Copia este token ahora. ProPresenter no lo guarda y no podrá mostrarlo de nuevo.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_CUSTOM_ARRANGEMENT_name()
        => "Personalizado";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SDI_NDI_ENABLE_title()
        => "Permitir";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_FAILURE_ALERT_title()
        => "La actualización del espacio de trabajo falló";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MAKE_LOCAL_COPY_OF_WORKSPACE_button()
        => "Crear una copia local";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_INTENSITY()
        => "Establecer intensidad de mezcla de bordes";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LEGACY_MIGRATE_title()
        => "Migrar";

    /// <summary>
    /// Uses the abbreviation "reprod.", as does Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label. The
    /// longer Get_UNIFIED_ONBOARDING_PARTIAL_KIND_AUDIO_PLAYLISTS spells out "reproducción", so the
    /// two forms are chosen per key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_NO_PLAYLIST_label()
        => "No hay lista reprod.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_PATH_POINT_REMOVE()
        => "Eliminar punto";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_CLEAR_EFFECTS_title()
        => "Borrar efectos";

    /// <summary>
    /// The _info counterpart of Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_description. It returns the
    /// longer explanatory sentence, without a closing period.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_TEMPORARY_DIRECTORY_info()
        => "No se pudo escribir a un directorio temporal";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_GROUP_COLLECTION_MOVE()
        => "Mover grupo de prop";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_WIDTH_label()
        => "Ancho:";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ROW_AUTHORIZING_LICENSE_label()
        => "Autorizando licencia...";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_OPTIONS_SETTINGS_title()
        => "Migrar archivos de ajustes y soporte";

    /// <summary>
    /// {0} is the first token, so p0's text opens the sentence, followed by one space. For p0 = 3
    /// the result starts "3 Las presentaciones". Int32 formats with no group separators when no
    /// format specifier is given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_MULTIPLE_message(object p0)
        => string.Format("{0} Las presentaciones ya están disponibles en ProDisplay.", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_footer()
        => "Esto se aplica únicamente a esta computadora. Puedes cambiarlo más adelante en la configuración de Workspace.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_SET_ARRANGEMENT_TYPE()
        => "Establecer tipo de arreglo";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_CHARACTER_PER_LINE_title()
        => "Un carácter por línea";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MEDIA_label()
        => "Medios";

    /// <summary>
    /// The "1-255" range is only text inside the description. This method checks no index and takes
    /// no argument.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_description()
        => "Seleccionar lista de reproducción de audio en el índice 1-255";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_BADGE_NOT_DOWNLOADED_tooltip()
        => "No se ha descargado. Haz clic para descargar.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_info()
        => "Esta acción no se puede deshacer.";

    /// <summary>
    /// p0 is appended at the very end after "a ". With p0 = "5 diapositivas" the result is
    /// "Aplicando estilo de texto a 5 diapositivas", and a null p0 leaves the text ending in "a ".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APPLY_TEXT_STYLE_PROGRESS_label(object p0)
        => string.Format("Aplicando estilo de texto a {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITIOR_NEW_SLIDE_name()
        => "Diapositiva";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title()
        => "Omitir tutorial";

    /// <summary>
    /// p0 goes after the colon and one space. An object whose ToString returns null or an empty
    /// string leaves "Estado de la transmisión: " with nothing after it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0)
        => string.Format("Estado de la transmisión: {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title()
        => "RALVAVIA n.°";

    /// <summary>
    /// The colon and the status word are both fixed here, while the related
    /// Get_EDITOR_SHAPE_FILL_LINK_label takes the status as a parameter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label()
        => "Texto: Sin configurar";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STREAM_WINDOW_NEW_AUDIO_title()
        => "Nueva transmisión de audio";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_SET_NAME()
        => "Establecer nombre de marcador";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title()
        => "Error al recuperar información de cuenta de VelreRel";

    /// <summary>
    /// Whatever p0 formats to sits between "© " and the following space. A number is formatted
    /// under the current culture, so a negative value takes that culture's minus sign.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0)
        => string.Format("Copyright © {0} Solvane Media. Todos los derechos reservados.", p0);

    /// <summary>
    /// Single-slot template: p0 follows "Relleno: ". With p0 = "Color" the result is "Relleno:
    /// Color".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0)
        => string.Format("Relleno: {0}", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title()
        => "Contraseña de AirCast";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_GRAY_INVERT_name()
        => "Invertir grises";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label()
        => "Elemento del Centro de Planificación";

    /// <summary>
    /// Tooltip text only; the lock state of the control is not consulted, so the same wording comes
    /// back whether the ratio is locked or not.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip()
        => "Preservar proporción de aspecto";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHOW_BUTTON_title()
        => "Mostrar";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label()
        => "Lista de reprod.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title()
        => "Borrar hasta dejar el logo";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title()
        => "Error central al detener";

    /// <summary>
    /// Begins with a lowercase verb and has no subject or final period. The returned text stays
    /// exactly as stored, so any sentence assembled around it must supply the rest.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation()
        => "muestran contenido para el escenario";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title()
        => "Continuar sin registrarse";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title()
        => "Salida";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_SHATTER_name()
        => "Shatter";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info()
        => "Intenta iniciar sesión en tu cuenta de Solvane Media desde Ajustes de cuenta.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_HEADER_COLLECTION_POPUP_title()
        => "Colecciones de macros";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label()
        => "Anuncios:";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE()
        => "Configuración del sistema";

    /// <summary>
    /// One sentence with a conditional clause. No frame count is inserted, since the method takes
    /// no parameters.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_VIDEO_DELAY_label()
        => "Si el audio aparece más tarde, agrega fotogramas a la parte afectada para retrasar el video.";

    /// <summary>
    /// Ends with the single ellipsis character. The number in the method name is part of the key
    /// only; nothing here links it to other numbered lines.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_13()
        => "Verificación de la copia de seguridad de la copia de seguridad…";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip()
        => "Agregar pista de audio";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_SET_NAME()
        => "Establecer nombre";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title()
        => "Dejar de ocultar elemento";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title()
        => "Fallo de arranque";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title()
        => "Gestionar medios automáticamente";

    /// <summary>
    /// Wraps p0 in « and » guillemets with no inner spaces. With p0 = "Culto" the result is "Se
    /// reemplazará «Culto»", and a null p0 gives "Se reemplazará «»".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0)
        => string.Format("Se reemplazará «{0}»", p0);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_SIGN_IN_REQUIRED_text()
        => "Debes iniciar sesión en tu cuenta de Solvane Media para poder usar los stickers.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_CHECKING_label()
        => "Revisando...";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_REVOKE_button()
        => "Revocar…";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title()
        => "Importar";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title()
        => "Desde la derecha";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title()
        => "Enviar reporte de fallas";

    /// <summary>
    /// The \r\n escape embeds a carriage return and line feed, so the text spans two lines.
    /// Splitting on Environment.NewLine yields two parts only where that value is "\r\n", because
    /// on Unix it is "\n".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info()
        => "ProPresenter puede reportar automáticamente\r\nel uso de una canción a RALVAVIA.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title()
        => "Restablecer la lista de espacios de trabajo";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_POPUP_FORMAT_label()
        => "Formato";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title()
        => "Primer plano";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help()
        => "Debes iniciar sesión con una suscripción activa para actualizar a un espacio de trabajo en la nube";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip()
        => "Insertar siguiente objeto de la diapositiva";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_CONTINUE()
        => "Continuar";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CANDLE_name()
        => "Vela";

    /// <summary>
    /// p0, p1 and p2 fill {0}, {1} and {2} in that order. With 3, 5 and 2 the text contains "en 3
    /// de 5" and then "2 no funcionó". A null in any argument formats as an empty slot.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2)
        => string.Format("ProIntelligence realizó cambios en {0} de {1} . {2} no funcionó.", p0, p1, p2);

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS()
        => "Activar anuncios";

    /// <summary>
    /// The decimal point is part of the literal and is not produced by number formatting. It stays
    /// a period even under a current culture whose decimal separator is a comma.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title()
        => "29.97 fps";

    /// <summary>
    /// The plural wording is fixed and no count is taken. Choosing between this text and any
    /// singular form is up to whoever calls it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural()
        => "Eliminar elementos de visualización";

    /// <summary>
    /// Two sentences joined by an embedded \r\n, so the text shows as two lines where CR/LF is
    /// treated as a break.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text()
        => "No se detectó ninguna conexión de red.\r\nVuelve a intentarlo cuando haya una conexión de red disponible.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip()
        => "La altura de uno o más elementos está determinada por el texto. Desactiva la escala de texto en la solapa texto para establecer manualmente la altura.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY()
        => "Establecer visualización de salida";

    /// <summary>
    /// p0 sits mid-sentence after "de " and before " y". With p0 = "Domingo" the result reads
    /// "...las presentaciones de Domingo y sus archivos multimedia."
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0)
        => string.Format("Espera un momento; te estamos enviando las presentaciones de {0} y sus archivos multimedia.", p0);

    /// <summary>
    /// Also uses an embedded \r\n between its two sentences. Trimming or splitting code must handle
    /// the carriage return as well as the line feed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_NOT_IN_WORKSPACE_message()
        => "Esta presentación no se encuentra en este espacio de trabajo.\r\nAgregala desde la Biblioteca para usarla en esta lista de reproducción.";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label()
        => "Velocidad";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title()
        => "Recurso actual";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE()
        => "Tema";

    /// <summary>
    /// Label without a trailing colon, unlike the _label accessors that include one. Follow each
    /// key's stored punctuation rather than one rule for all labels.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label()
        => "Tipo de clave";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_RESIZE_ITEM_title()
        => "Cambiar tamaño";

    /// <summary>
    /// Returns the same word as Get_EDITOR_SHOW_BUTTON_title. The two stay separate methods, so
    /// either translation can change without affecting the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_SHOW_title()
        => "Mostrar";

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_REFLOW_MERGE()
        => "Fusionar diapositiva";

    /// <summary>
    /// Final accessor; like the other parameterless ones, it returns a constant literal and reads
    /// no state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label()
        => "Etiqueta";
}
