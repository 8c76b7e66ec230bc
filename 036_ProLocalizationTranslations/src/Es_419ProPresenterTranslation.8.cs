using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
{
	/// English: "Playback Marker Name"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_NAME_title()
	{
		return "Nombre del marcador de reproducción";
	}

	/// English: "Art-Net"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_title_alternate()
	{
		return "Art-Net";
	}

	/// English: "Disable Slide"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_FOREGROUND()
	{
		return "Desactivar diapositiva";
	}

	/// English: "Download all media files to this computer."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_NO_SIZE_description()
	{
		return "Descarga todos los archivos multimedia a esta computadora.";
	}

	/// English: "BOTTOM"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_BOTTOM_label()
	{
		return "INFERIOR";
	}

	/// English: "Automatically download presentations and media"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_AUTO_DOWNLOAD_title()
	{
		return "Descargar automáticamente presentaciones y medios";
	}

	/// English: "Set Edge Blend Black Level Compensation"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_BLACK_LEVEL_COMPENSATION()
	{
		return "Establecer compensación de nivel de negro en la mezcla de bordes";
	}

	/// English: "Presentation Bundle…"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_PRESENTATION_BUNDLE_title()
	{
		return "Paquete de presentación...";
	}

	/// English: "Failed to convert PDF page to valid image data"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message()
	{
		return "No se pudo convertir la página PDF en datos de imagen válido";
	}

	/// English: "Calendar"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_CALENDAR_title()
	{
		return "Calendario";
	}

	/// English: "All available Bibles are currently in use."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message()
	{
		return "Todas las Biblias disponibles están en uso.";
	}

	/// English: "Set Devices"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_SET()
	{
		return "Establecer dispositivos";
	}

	/// English: "Check for Update"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label()
	{
		return "Revisar actualización";
	}

	/// English: "Login"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title()
	{
		return "Iniciar sesión";
	}

	/// English: "PENDING..."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format()
	{
		return "Pendiente...";
	}

	/// English: "Show"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title()
	{
		return "Mostrar";
	}

	/// English: "Blur Effect Amount"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION()
	{
		return "Cantidad de efecto borroso";
	}

	/// English: "…and {0} more"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(object p0)
	{
		return string.Format("y {0} más", p0);
	}

	/// English: "Set Color Trigger Color"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR()
	{
		return "Establecer color del activador de color";
	}

	/// English: "You will need to subscribe to ProDisplay through your MelvoVio account in order to continue."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message()
	{
		return "Para continuar, tendrás que suscribirte a ProDisplay en tu cuenta de MelvoVio.";
	}

	/// English: "Change Shadow Blur"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR()
	{
		return "Cambiar efecto borroso de sombra";
	}

	/// English: "Clear"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_CLEAR_title()
	{
		return "Borrar";
	}

	/// English: "Collection Unavailable"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_COLLECTION_UNAVAILABLE_title()
	{
		return "Colección no disponible";
	}

	/// English: "Timers"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_TIMER_title()
	{
		return "Temporizadores";
	}

	/// English: "Last modified: {0}  |  {1}"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(object p0, object p1)
	{
		return string.Format("Última modificación: {0}  |  {1}", p0, p1);
	}

	/// English: "Updates"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title()
	{
		return "Actualizaciones";
	}

	/// English: "The name "{0}" is already in use. Choose a different name."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_NAME_IN_USE_message(object p0)
	{
		return string.Format("El nombre \"{0}\" ya está en uso. Elige otro nombre.", p0);
	}

	/// English: "#"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title()
	{
		return "N.°";
	}

	/// English: "Mask Editor"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title()
	{
		return "Editor de máscara";
	}

	/// English: "Some things have changed"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title()
	{
		return "Algunas cosas han cambiado";
	}

	/// English: "Enter a name"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder()
	{
		return "Ingrese un nombre";
	}

	/// English: "Line Transform"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label()
	{
		return "Transformación de línea";
	}

	/// English: "Quit Anyways"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_QUIT_ANYWAYS_BUTTON_title()
	{
		return "Abandonar de todas formas";
	}

	/// English: "Expires"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRY_title()
	{
		return "Vence";
	}

	/// English: "Groups"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_PAGE_title()
	{
		return "Grupos";
	}

	/// English: "Unknown Error Importing PowerPoint"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message()
	{
		return "Error desconocido al importar PowerPoint";
	}

	/// English: "“{0}” will number Multiple “{1}” as “{2}”"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(object p0, object p1)
	{
		return string.Format("«{0}» ya están en uso aquí, por lo que estas exportaciones se crearán como «{1}»", p0, p1);
	}

	/// English: "Transition"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_TRANSITION_TAB_title()
	{
		return "Transición";
	}

	/// English: "Stop Streaming"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label()
	{
		return "Detener transmisión";
	}

	/// English: "Select Audio Playlist:"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
	{
		return "Seleccionar lista de reproducción de audio:";
	}

	/// English: "The font change will affect all imported presentations and themes."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_FONTS_IMPORT_message()
	{
		return "El cambio de fuente afecta a todas las presentaciones y temas importados.";
	}

	/// English: "Speak"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title()
	{
		return "Hablar";
	}

	/// English: "Delete"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_DELETE_title()
	{
		return "Eliminar";
	}

	/// English: "Theme"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label()
	{
		return "Tema";
	}

	/// English: "Inactive"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title()
	{
		return "Inactivo";
	}

	/// English: "By Character"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_GROUPING_CHARACTER_title()
	{
		return "Por personaje";
	}

	/// English: "Complex Layout — uses Full Screen config"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title()
	{
		return "Diseño complejo: utiliza la configuración de pantalla completa";
	}

	/// English: "To import an amazing playlist, you need an account."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message()
	{
		return "Para importar una lista de reproducción increíble, necesitas una cuenta.";
	}

	/// English: "RALVAVIA SongSelect"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_PAGE_title()
	{
		return "SongSelect de RALVAVIA";
	}

	/// English: "Specifications"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label()
	{
		return "Especificaciones";
	}

	/// English: "Enhanced (10-bit)"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title()
	{
		return "Mejorado (10 bits)";
	}

	/// English: "Text scrolling cannot be activated while a background effect, text cropping, or media filling is already enabled"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message()
	{
		return "No se puede activar el desplazamiento de texto si un efecto de fondo, el recorte de texto o el relleno de medios ya están activados";
	}

	/// English: "Show Relative Size"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title()
	{
		return "Mostrar tamaño relativo";
	}

	/// English: "The 1 document and 1 media file could not be included, therefore they will not appear in the result:"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular()
	{
		return "No se pudieron incluir 1 documento y 1 archivo multimedia, por lo que no aparecen en el resultado:";
	}

	/// English: "Universe"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label()
	{
		return "Universo";
	}

	/// English: "Move Shape"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE()
	{
		return "Mover forma";
	}

	/// English: "Insert Web Object"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip()
	{
		return "Insertar objeto web";
	}

	/// English: "LEFT"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label()
	{
		return "IZQUIERDA";
	}

	/// English: "Stage Only"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title()
	{
		return "Solo escenario";
	}

	/// English: "Blur Effect Amount"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_BACKGROUND_BLUR()
	{
		return "Cantidad de efecto borroso";
	}

	/// English: "Set Elements"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_SET_plural()
	{
		return "Establecer elementos";
	}

	/// English: "There was an internal error importing this document ({0})"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INTERNAL_message(object p0)
	{
		return string.Format("Hubo un error interno al importar este documento ({0})", p0);
	}

	/// English: "Done"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_DONE_button()
	{
		return "Listo";
	}

	/// English: "Pirated Software Detected"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message()
	{
		return "Software pirata detectado";
	}

	/// English: "None"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title()
	{
		return "Ninguno";
	}

	/// English: "Add Messages"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_ADD_plural()
	{
		return "Agregar mensajes";
	}

	/// English: "RTS"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INPUT_RTS_title()
	{
		return "RTS";
	}

	/// English: "Add Stage Layout"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT()
	{
		return "Agregar diseño de escenario";
	}

	/// English: "Move Playlist Item"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_MOVE()
	{
		return "Mover lista de reproducción";
	}

	/// English: "The object appears when:"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label()
	{
		return "El objeto se muestra cuando:";
	}

	/// English: "Mode"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_title()
	{
		return "Modo";
	}

	/// English: "Identify Screens"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title()
	{
		return "Identificar pantallas";
	}

	/// English: "How to Turn Off…"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STOPPING_status()
	{
		return "Cómo desactivar…";
	}

	/// English: "rtmps://example.com/live"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder()
	{
		return "rtmps://example.com/live";
	}

	/// English: "Add Action"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_title()
	{
		return "Agregar acción";
	}

	/// English: "Active Workspace"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title()
	{
		return "Espacio de trabajo activo";
	}

	/// English: "Set Timeline on Enable Timecode"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE()
	{
		return "Establecer línea de tiempo al habilitar código de tiempo";
	}

	/// English: "Download all media files to this computer. About {0}."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object p0)
	{
		return string.Format("Descarga todos los archivos multimedia a esta computadora. Acerca de {0}.", p0);
	}

	/// English: "Set Trigger Time"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME()
	{
		return "Establecer tiempo de activador";
	}

	/// English: "Clipboard Unavailable"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLIPBOARD_UNAVAILABLE_ALERT_title()
	{
		return "Portapapeles no disponible";
	}

	/// English: "The deleted workspace will be moved to the Trash."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext()
	{
		return "El espacio de trabajo eliminado se moverá a la Papelera.";
	}

	/// English: "Add Multiple Arrangements"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural()
	{
		return "Agregar múltiples disposiciones";
	}

	/// English: "Stop"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_STOP_title()
	{
		return "Detener";
	}

	/// English: "To change your seat, go to your account settings section."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_INACTIVE_SEAT_UPGRADE_label()
	{
		return "Para cambiar tu asiento, ve a la sección de configuración de tu cuenta.";
	}

	/// English: "24 Hour"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title()
	{
		return "24 horas";
	}

	/// English: "Imported “{0}”, but ProPresenter could not switch to that file. It appears in your Workspace list, so you can select it to retry. The source folder wasn't modified."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message(object p0)
	{
		return string.Format("Se importó «{0}», pero ProPresenter no pudo cambiar a ese archivo. Aparece en la lista de tu espacio de trabajo, así que puedes seleccionarlo para volver a intentarlo. La carpeta de origen no se modificó.", p0);
	}

	/// English: "Remove Audio Input"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE()
	{
		return "Eliminar entrada de audio";
	}

	/// English: "New Collection"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_COLLECTION_ADD_name()
	{
		return "Colección nueva";
	}

	/// English: "Set ProScreen Name"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_SET_NAME()
	{
		return "Establecer nombre de ProScreen";
	}

	/// English: "Disable"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_DISABLE_title()
	{
		return "Desactivar";
	}

	/// English: "Alpha Type"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VIDEO_INPUT_ALPHA_TYPE_title()
	{
		return "Tipo de alfa";
	}

	/// English: "Workspace could not be created."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message()
	{
		return "No se pudo crear el espacio de trabajo.";
	}

	/// English: "Clear Announcements"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip()
	{
		return "Borrar anuncios";
	}

	/// English: "Abort Remote Request"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title()
	{
		return "Abandonar solicitud remota";
	}

	/// English: "LIBRARY"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_LIBRARY_HEADER_title()
	{
		return "BIBLIOTECA";
	}

	/// English: "Top"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label()
	{
		return "Superior";
	}

	/// English: "Review"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_REVIEW_button()
	{
		return "Reseña";
	}

	/// English: "Web"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_WEB_title()
	{
		return "Web";
	}

	/// English: "Media file upload was not completed"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message()
	{
		return "La subida de archivos multimedia no se completó";
	}

	/// English: "New Template Playlist"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title()
	{
		return "Nueva lista de reproducción de plantilla";
	}

	/// English: "Edit Template"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title()
	{
		return "Editar plantilla";
	}

	/// English: "Prop"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_PROP_title()
	{
		return "Prop";
	}

	/// English: "Create Link"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM()
	{
		return "Crear enlace";
	}

	/// English: "This document ({0}) is not compatible with ProPresenter"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(object p0)
	{
		return string.Format("Este documento ({0}) no es compatible con ProPresenter", p0);
	}

	/// English: "Video Input"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_VIDEO_INPUT_label()
	{
		return "Entrada de video";
	}

	/// English: "The audio layer is cleared for all media."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
	{
		return "La capa de audio se borra para todos los medios.";
	}

	/// English: "Get ProContent"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title()
	{
		return "Conseguir Prémium";
	}

	/// English: "Subscribe"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title()
	{
		return "Suscribirse";
	}

	/// English: "The audio layer is cleared if the media has audio."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title()
	{
		return "La capa de audio se borra si los medios tienen audio.";
	}

	/// English: "Downloading"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SAMPLE_CONTENT_PROGRESS_title()
	{
		return "Descargando";
	}

	/// English: "By Line"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_GROUPING_LINE_title()
	{
		return "Por Line";
	}

	/// English: "Logout"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LOGOUT_title()
	{
		return "Cerrar sesión";
	}

	/// English: "PowerPoint As Images…"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title()
	{
		return "PowerPoint como imágenes…";
	}

	/// English: "Input Name"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt()
	{
		return "Nombre de entrada";
	}

	/// English: "Align to Middle"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE()
	{
		return "Alinear con la parte media";
	}

	/// English: "If you change your language, you'll need to restart the app."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title()
	{
		return "Si cambias de idioma, deberás reiniciar la app.";
	}

	/// English: "480p30 (4 Mbps)"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_480P304_title()
	{
		return "480p30 (4 Mbps)";
	}

	/// English: "This will delete all media from the Media Assets folder that are not referenced by any presentations, playlists, themes, props, macros, or masks."
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description()
	{
		return "Esta función eliminará todos los medios de la carpeta Media Assets que no estén referenciados en ninguna presentación, lista de reproducción, tema, props, macros o máscaras.";
	}

	/// English: "Slide Options"
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title()
	{
		return "Opciones de diapositivas";
	}
}
