/*
 * Supplies fixed Spanish user-interface text, one public getter per message. Most methods take no
 * input and return a string literal unchanged. A few take object parameters and build their result
 * with string.Format, which places each argument's text into a numbered slot of a fixed template.
 * The class has no fields and no shared state, so calls can happen in any order and one call never
 * affects another. Nothing here looks up a message by key or falls back to another language; a
 * caller gets a given text only by calling its getter.
 */
namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// Builds the elapsed-time text from two separate values rather than one duration, so the
	/// caller must already have split the time into minutes and seconds. The unit words are literal
	/// text, and nothing here checks that p1 stays below 60.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1)
	{
		// string.Format turns each argument into text using the current culture. For example, p0 =
		// 3 and p1 = 25 give "3 min, 25 s". A null argument leaves its slot empty, so p0 = null
		// gives " min, 25 s". A double such as 2.5 may print as "2,5" under a culture that uses a
		// decimal comma.
		return string.Format("{0} min, {1} s", p0, p1);
	}

	/// <summary>
	/// Takes no input and returns the same literal on every call. Most getters below have this
	/// shape, so the text a user sees changes only when the literal itself is edited.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label()
	{
		return "Haz clic en cualquier lugar para comenzar tu recorrido.";
	}

	/// <summary>
	/// Returns the language's name written in its own script instead of a Spanish word. The literal
	/// is returned without any conversion.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN()
	{
		return "한국어";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button()
	{
		return "Descargar espacio de trabajo";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE()
	{
		return "Establecer ángulo de la sombra";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES()
	{
		return "Archivos multimedia";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title()
	{
		return "Revisar documento ahora";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title()
	{
		return "Etiqueta de diapositiva";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS()
	{
		return "Establecer Ignorar videos en bucle";
	}

	/// <summary>
	/// The inverted and closing exclamation marks are both part of the returned literal, so a
	/// caller that adds its own punctuation would double it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_AVAILABLE_label()
	{
		return "¡Una nueva versión de ProPresenter está disponible!";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_ADD_TIMER_label()
	{
		return "Agregar temporiz.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE()
	{
		return "Cambiar fuente de medios";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title()
	{
		return "Licencia";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_WARP_FADE_name()
	{
		return "Desaparecer con deformación";
	}

	/// <summary>
	/// The opening capital Ú is a single accented character in the literal, so case-insensitive
	/// comparison depends on the comparer's culture rules.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_title()
	{
		return "Únete a un espacio de trabajo";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_MEDIA_BUTTON_title()
	{
		return "Importar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
	{
		return "Mostrar cuadrícula";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title()
	{
		return "Anuncio";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title()
	{
		return "Inferior izquierdo";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
	{
		return "Grupos";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title()
	{
		return "Soporte de la aplicación";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title()
	{
		return "Borrar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title()
	{
		return "Confirmar antes de detener";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_STOPPED_title()
	{
		return "Detenido";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
	{
		return "Intensidad";
	}

	/// <summary>
	/// Like the other error titles here, this fixed text carries no detail about the cause. Only
	/// the templates that take p0, such as the request-error one further down, can show a cause.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title()
	{
		return "No se puede realizar la conversión a la nube";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_UP_title()
	{
		return "Arriba";
	}

	/// <summary>
	/// The question is framed by ¿ and ?, both inside the literal, so the returned string is a
	/// complete sentence as it stands.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
	{
		return "¿A qué hora ocurrió este problema?";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
	{
		return "Inicia sesión en MultiTracks en los Ajustes de ProPresenter.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SOURCE()
	{
		return "Establecer fuente de enlace de texto";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_CURRENT_title()
	{
		return "Actual";
	}

	/// <summary>
	/// Holds two sentences in one literal: a title and a rule that names need at least one
	/// character. The rule is only wording; this method validates nothing.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title()
	{
		return "Nombre de transición no válido. Los nombres de la transición deben contener al menos un carácter.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
	{
		return "Escala";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label()
	{
		return "Fuente";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
	{
		return "Agregar grupo";
	}

	/// <summary>
	/// The only slot is {0}, set between guillemets. The version number in the text is literal and
	/// does not depend on p0. The two \r\n\r\n sequences become a blank line before the last
	/// sentence. Any literal brace added to this template must be written as {{ or }}, or
	/// string.Format throws FormatException.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
	{
		// With p0 = "Main" the first sentence reads "...es necesario actualizar «Main» para
		// garantizar la compatibilidad." If p0 is null, the guillemets enclose nothing.
		return string.Format("Esta versión utiliza un nuevo formato de espacio de trabajo, por lo que es necesario actualizar «{0}» para garantizar la compatibilidad. Tu espacio de trabajo actual se mantendrá tal como está y las versiones anteriores seguirán abriéndolo. El trabajo que realices en la versión 22 se guardará en la copia actualizada, por lo que no aparecerá en el original. La actualización puede tardar unos minutos si el espacio de trabajo es grande.\r\n\r\nSi prefieres comenzar con un nuevo espacio de trabajo, puedes importar este más adelante.", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
	{
		return "Macro no encontrado";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_EVENT_NAME_title()
	{
		return "Nombre de evento:";
	}

	/// <summary>
	/// The escaped \" sequences become plain ASCII double quotes around p0. So p0 = "Sala" yields
	/// ¿Está seguro de que quiere salir de "Sala"? These quotes differ from the guillemets in the
	/// workspace message above.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0)
	{
		return string.Format("¿Está seguro de que quiere salir de \"{0}\"?", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REFLOW_EDITOR_title()
	{
		return "Editor de redireccionamiento";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title()
	{
		return "Eliminar acciones";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title()
	{
		return "Lista de reprod. de audio";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title()
	{
		return "Aumentar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_CHAPTER_title()
	{
		return "Capítulo";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA()
	{
		return "Establecer criterios de visibilidad";
	}

	/// <summary>
	/// Reads like a format pattern but has no placeholder and is returned as is. The resolution,
	/// frame rate and bit rate are fixed characters, not values read from any setting.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_480P302_title()
	{
		return "480p30 (2 Mbps)";
	}

	/// <summary>
	/// p0 supplies the count before a fixed plural noun. For example, p0 = 4 gives "¿Estás seguro
	/// de que deseas eliminar 4 presentaciones de la biblioteca?". The method picks no singular
	/// form, so any choice between forms rests with the caller.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(object p0)
	{
		return string.Format("¿Estás seguro de que deseas eliminar {0} presentaciones de la biblioteca?", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY()
	{
		return "Establecer si se debería mostrar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_OK_button()
	{
		return "Continuar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_PAGE_title()
	{
		return "Actualizaciones";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_WINDOW_title()
	{
		return "Enviar comentario";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title()
	{
		return "Desvincular preestablecidos";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INTEGRATION_LOGIN_LOAD_FAILED_title()
	{
		return "No se pudo cargar la página de inicio de sesión";
	}

	/// <summary>
	/// The template begins with the single ellipsis character (…), not three periods, and ends with
	/// its own period. So p0 = 5 yields "…y 5 y más.".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(object p0)
	{
		return string.Format("…y {0} y más.", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle()
	{
		return "Explore estos recursos adicionales para aprovechar todo lo que ProPresenter tiene para ofrecer.";
	}

	/// <summary>
	/// The literal ends in the single ellipsis character. Exact string comparison against a
	/// three-period form would not match it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title()
	{
		return "De Finder…";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label()
	{
		return "Siguiente elemento de la lista de reproducción:";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title()
	{
		return "Versión";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label()
	{
		return "Velocidad";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_BUTTON_label()
	{
		return "Más";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_SLIDE_OBJECT_title()
	{
		return "Objeto de la diapositiva";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_THEMES_SELECT_THEMES_label()
	{
		return "Seleccionar temas para exportar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_MOVE_BACKWARD_title()
	{
		return "Mover hacia atrás";
	}

	/// <summary>
	/// Returns message text only; this getter creates and checks no directory.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message()
	{
		return "Error interno: no se pudo crear un directorio temporal.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title()
	{
		return "Rotación";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_HIDE_title()
	{
		return "Ocultar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message()
	{
		return "Ha cerrado sesión";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_REMOVE_plural()
	{
		return "Eliminar temporizadores";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title()
	{
		return "Renovar ProPresenter";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title()
	{
		return "Agregar pista de audio";
	}

	/// <summary>
	/// Two sentences come back as one literal, with no line break between them. Any wrapping is
	/// left to whatever displays the text.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description()
	{
		return "Edita y sincroniza los espacios de trabajo en la nube de tu organización. Los resultados se muestran con una marca de agua.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title()
	{
		return "Sin configurar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FADE_DARK_name()
	{
		return "Desaparecer hasta quedar oscuro";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_title()
	{
		return "Ajustes…";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL()
	{
		return "Establecer URL";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title()
	{
		return "Desconocido";
	}

	/// <summary>
	/// The leading and trailing hyphens and spaces belong to the literal, so the returned string is
	/// longer than its words alone. The no-audio-source text further down uses the same framing.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title()
	{
		return "- Sin lista de reproducción -";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title()
	{
		return "Desde el feed de RSS";
	}

	/// <summary>
	/// Ends in three ASCII periods rather than the single ellipsis character some other getters
	/// here use. Length and exact characters therefore differ between the two styles.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label()
	{
		return "Seleccionar resolución...";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_title()
	{
		return "Guardar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title()
	{
		return "Abrir temporizadores...";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_REQUIRES_METAL_message()
	{
		return "El dispositivo no es compatible con ProPresenter";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_NEW_MESSAGE_name()
	{
		return "Mensaje nuevo";
	}

	/// <summary>
	/// Two full sentences are joined by a space in one literal. The method neither checks sign-in
	/// state nor changes it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_info()
	{
		return "Se cerró la sesión de este dispositivo ProPresenter remotamente. Mientras la sesión esté cerrada, aparecerá una marca de agua en las salidas.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title()
	{
		return "Revisar ortografía mientras escribo";
	}

	/// <summary>
	/// The number 6 is part of the literal. With no parameter, each verse number needs its own
	/// getter, and no index can select among them.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title()
	{
		return "Versículo 6";
	}

	/// <summary>
	/// Unlike the diagnostics tail above, this template has no leading ellipsis and no final
	/// period. So p0 = 12 gives "y 12 más", and any joining punctuation must come from the caller.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(object p0)
	{
		return string.Format("y {0} más", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACROS_CONTEXTUAL_MENU_COLOR_label()
	{
		return "Cambiar color";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_TIMER_label()
	{
		return "Temporizadores";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS()
	{
		return "Desactivar anuncios";
	}

	/// <summary>
	/// Returned whole as placeholder wording. It has no slot, so the text never reflects what the
	/// user has typed.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder()
	{
		return "Describe el problema y los pasos que debemos seguir para reproducirlo.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_THEMES_title()
	{
		return "Temas";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_ADD_LABEL_title()
	{
		return "Agregar etiqueta";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title()
	{
		return "Base de conocimientos";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title()
	{
		return "Ordenar por";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_BUTTON_title()
	{
		return "Migrar datos";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title()
	{
		return "Entrada de audio";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_14()
	{
		return "Cómo agregar nuevas transiciones a tus diapositivas…";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
	{
		return "Tokens disponibles";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_REMOVE()
	{
		return "Eliminar elemento de la lista de reproducción";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_REFLOW_title()
	{
		return "Redireccionar";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_6()
	{
		return "Cómo desenredar los cables SDI…";
	}

	/// <summary>
	/// p0 is inserted after "por", not before "hace años", and the template states no count of
	/// years. If p0 is null, the result is "Modificado por  hace años", with two adjacent spaces.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEARS(object p0)
	{
		return string.Format("Modificado por {0} hace años", p0);
	}

	/// <summary>
	/// A prefix-and-value template: p0 follows a colon and a space. So p0 = "Stop" yields "Editar
	/// acción: Stop". An object's ToString output is used as given, without trimming.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_title(object p0)
	{
		return string.Format("Editar acción: {0}", p0);
	}

	/// <summary>
	/// The method name's segments are used as they stand. The template only puts a fixed prefix
	/// before p0, so whatever text p0's ToString produces appears unchanged after "Error de
	/// solicitud: ".
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_message(object p0)
	{
		return string.Format("Error de solicitud: {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_ERROR_title()
	{
		return "No se pueden adjuntar los datos del documento";
	}

	/// <summary>
	/// Shares the hyphen-and-space framing with the no-playlist text above. Both literals include
	/// those characters in their length.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_VIDEO_INPUT_NO_AUDIO_SOURCE_title()
	{
		return "- No hay fuente de audio -";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DEVICE_NONE_AVAILABLE_title()
	{
		return "No hay dispositivos disponibles";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_BLACK_LEVEL_title()
	{
		return "Nivel negro";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_REMOVE_plural()
	{
		return "Eliminar entradas";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_DESTINATION_RESI_title()
	{
		return "Resi";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_OFF_label()
	{
		return "Auto desactivado";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_NO_PRINTER_WARNING_label()
	{
		return "No hay impresora seleccionada";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_NODEVICE_title()
	{
		return "Sin dispositivo";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_LINE_WIDTH_title()
	{
		return "Ancho de línea";
	}

	/// <summary>
	/// The singular form takes no argument and hard-codes both the count 1 and the word año. The
	/// plural-years getter above takes an argument but states no count.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_YEAR()
	{
		return "Modificado hace 1 año";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BUILD_MOVE()
	{
		return "Mover transición";
	}

	/// <summary>
	/// Fixed undo-style wording. Calling it neither locks nor unlocks anything; it only returns the
	/// phrase.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_ASPECT_RATIO_UNLOCK()
	{
		return "Desbloquear proporción de aspecto";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_ELLIPSE()
	{
		return "Elipse";
	}

	/// <summary>
	/// Returns a fixed display name. Like every no-argument getter in this class, it has no effect
	/// beyond returning its string literal.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BRIGHT_COLOR_name()
	{
		return "Color brillante";
	}

}
