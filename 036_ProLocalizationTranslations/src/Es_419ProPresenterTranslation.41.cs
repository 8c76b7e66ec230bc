using System;
using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations
{
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {

        /// <summary>
        /// Singular symbol for "No video source"
        /// Definition: Used for default video input
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title()
        {
            return "- No hay fuente de video -";
        }

        /// <summary>
        /// Singular symbol for "External links"
        /// Definition: Title for external links section in risk content
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LINK_title()
        {
            return "Enlaces externos";
        }

        /// <summary>
        /// Message text for "{0} is now available to the ProDisplay devices."
        /// Definition: An alert message shown in the Export To ProDisplay view
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(object p0)
        {
            return string.Format("{0} ya está disponible en ProDisplay.", p0);
        }

        /// <summary>
        /// Singular symbol for "Fade to Bright"
        /// Definition: The "Fade to Bright" transition name
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_BRIGHT_name()
        {
            return "Desaparecer hasta quedar brilloso";
        }

        /// <summary>
        /// Plural symbol for "Top"
        /// Definition: Top label to display in text popover presentation
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label()
        {
            return "Superior";
        }

        /// <summary>
        /// Title text for "Remove Groups"
        /// Definition: Plural tooltip used when groups have been removed
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_UNDO_REMOVE_plural()
        {
            return "Eliminar grupos";
        }

        /// <summary>
        /// Prompt text for "Active"
        /// Definition: The title for the active button discovery setting (on or off)
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title()
        {
            return "Activo";
        }

        /// <summary>
        /// Message text for "Set Ticker RSS Display Content Type"
        /// Definition: A menu item in the On Screen Text inspector with real sources
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE()
        {
            return "Establecer tipo de contenido de RSS del texto en pantalla";
        }

        /// <summary>
        /// Singular symbol for "Length"
        /// Definition: Heading in effects inspector
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LENGTH_name()
        {
            return "Largo";
        }

        /// <summary>
        /// Title text for "Quit Pro Presenter"
        /// Definition: Dialog and menu item to exit the application.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title()
        {
            return "Salir de ProPresenter";
        }

        /// <summary>
        /// Title text for "RALVAVIA Licence #"
        /// Definition: Label title for the RALVAVIA license field
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title()
        {
            return "Licencia de RALVAVIA n.º";
        }

        /// <summary>
        /// Paragraph text for "Add a new audience or stage screen by clicking the plus button."
        /// Definition: Explanation text for empty screen configuration with audience and format options
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation()
        {
            return "Haz clic en el botón más (+) para agregar una nueva pantalla de audiencia o escenario.";
        }

        /// <summary>
        /// Paragraph text for "Please keep Pro Presenter open until we are finished to avoid any issues."
        /// Definition: Additional information about keeping the application open during the upgrade process.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_footer()
        {
            return "Por favor, mantén abierto ProPresenter hasta que termine para evitar cualquier problema.";
        }

        /// <summary>
        /// Message text for "Change Media Playrate"
        /// Definition: Undo message for changing media play rate
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE()
        {
            return "Cambiar velocidad de reproducción";
        }

        /// <summary>
        /// Message text for "Not automatically reported"
        /// Definition: Tooltip indicating song is not automatically reported to RALVAVIA
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip()
        {
            return "No reportado automáticamente";
        }

        /// <summary>
        /// Singular symbol for "Continue with watermarks"
        /// Definition: Use an expired license with watermarks.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title()
        {
            return "Continuar con las marcas de agua";
        }

        /// <summary>
        /// Title text for "Actual Size"
        /// Definition: Menu item to zoom into the actual size of the slide on both axes.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title()
        {
            return "Tamaño real";
        }

        /// <summary>
        /// Title text for "Text Fill Gradient"
        /// Definition: Heading for setting text gradient in the text inspector.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title()
        {
            return "Degradado de texto";
        }

        /// <summary>
        /// Title text for "Input"
        /// Definition: Title of the input panel for settings
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUT_NEW_INPUT_title()
        {
            return "Entrada";
        }

        /// <summary>
        /// Title text for "Stop Stream and Complete Upload"
        /// Definition: Button label to stop the Resi local stream and complete uploads to RVA
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title()
        {
            return "Detener transmisión y completar carga";
        }

        /// <summary>
        /// Message text for "At least one modifier for "{0}" is required"
        /// Definition: Value to display when the table adapter contains missing required modifier
        /// Format Guidance: Arguements are keystroke descriptions.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(object p0)
        {
            return string.Format("Se requiere al menos un modificador de \"{0}\"", p0);
        }

        /// <summary>
        /// Paragraph text for "A change you only make once. Your workspace will be ready shortly."
        /// Definition: Subtitle explaining the upgrade procedure.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_subtitle()
        {
            return "Un cambio que solo hay que hacer una vez: tu espacio de trabajo estará listo en breve.";
        }

        /// <summary>
        /// Plural symbol for "Remove Effects"
        /// Definition: Undo message for removing effects
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_REMOVE_plural()
        {
            return "Eliminar efectos";
        }

        /// <summary>
        /// Paragraph text for "Trigger previous cue in the active presentation"
        /// Definition: The description of a DMX map with a trigger previous cue in active presentation action
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description()
        {
            return "Activar anterior entrada en la presentación activa";
        }

        /// <summary>
        /// Title text for "Customized ({0})"
        /// Definition: Editor state tab
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(object p0)
        {
            return string.Format("Personalizados ({0})", p0);
        }

        /// <summary>
        /// Message text for "ProIntelligence is working"
        /// Definition: Tool tip message to user to stop the running query.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip()
        {
            return "ProIntelligence está trabajando";
        }

        /// <summary>
        /// Title text for "portal.joinamazing.com"
        /// Definition: A hyperlink to the external APlay web portal
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PORTAL_LINK_title()
        {
            return "portal.joinamazing.com";
        }

        /// <summary>
        /// Title text for "Video Input"
        /// Definition: Input name for the video input link information
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_VIDEO_INPUT_title()
        {
            return "Entrada de video";
        }

        /// <summary>
        /// Message text for "Pro Presenter switched to "{0}" and is running out of it, but part of the switch was incomplete. Restart if something looks stale."
        /// Definition: Alert shown when the in-process symlink flip committed but the rest of the concurrent activation didn't finish. The process keeps running from the new active copy; the user is asked to restart as a safety measure. Format Guidance: Replaceable parameter is the workspace name.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(object p0)
        {
            return string.Format("ProPresenter se cambió a «{0}» y se está ejecutando desde ahí, pero parte del proceso de cambio no se completó. Reinicia ProPresenter si algo parece desactualizado.", p0);
        }

        /// <summary>
        /// Singular symbol for "Message:"
        /// Definition: Action palette label for Message cue result type.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title()
        {
            return "Mensaje:";
        }

        /// <summary>
        /// Symbol for "Started"
        /// Definition: Resi status code for a previously successful connection to the internet
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STARTED_title()
        {
            return "Iniciado";
        }

        /// <summary>
        /// Singular symbol for "Screen"
        /// Definition: Header type for main, edge blend and screen preview.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_name()
        {
            return "Pantalla";
        }

        /// <summary>
        /// Plural symbol for "Group Color"
        /// Definition: Header for group color column
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title()
        {
            return "Color del grupo";
        }

        /// <summary>
        /// Paragraph text for "Sync reason: File too large"
        /// Definition: Reason shown in the Sync Fonts window why a font was skipped
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE()
        {
            return "El archivo es demasiado grande";
        }

        /// <summary>
        /// Singular symbol for "Output:"
        /// Definition: Prefix to display for last layer output phase
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label()
        {
            return "Salida:";
        }

        /// <summary>
        /// Message text for "Please enter a name for your workspace."
        /// Definition: Alert text when workspace name is blank
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message()
        {
            return "Introduzca un nombre para el espacio de trabajo.";
        }

        /// <summary>
        /// Message text for "Set Capitalization"
        /// Definition: A menu item in the Text Styles panel
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION()
        {
            return "Establecer uso de mayúscula";
        }

        /// <summary>
        /// Message text for "Attachment upload in progress"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message()
        {
            return "La carga de los archivos adjuntos está en curso";
        }

        /// <summary>
        /// Paragraph text for "Choose how to store media files on this computer at "{0}". Thumbnails always download."
        /// Definition: Paragraph on joining a library where its media settings would be overriden, so you need to choose whether you want those settings or to keep your personal ones
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(object p0)
        {
            return string.Format("Elige cómo este computadora almacena los archivos multimedia en «{0}». Las miniaturas siempre se descargan.", p0);
        }

        /// <summary>
        /// Title text for "Edit Stream…"
        /// Definition: Menu item for the edit stream button
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title()
        {
            return "Editar transmisión…";
        }

        /// <summary>
        /// Singular symbol for "Clear Media"
        /// Definition: Action type title for the clear media action
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_MEDIA_title()
        {
            return "Borrar medios";
        }

        /// <summary>
        /// Title text for "Strikethrough"
        /// Definition: Menu item to strike through text
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title()
        {
            return "Tachado";
        }

        /// <summary>
        /// Title text for "Workspace Update"
        /// Definition: Window title for the workspace migration progress screen shown while local media is gathered up and uploaded to the cloud.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_MIGRATION_PROGRESS_title()
        {
            return "Actualización del espacio de trabajo";
        }

        /// <summary>
        /// Title text for "Get more cloud storage and workspaces"
        /// Definition: Optional paid-tier workspaces heading during workspace unification.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_UNLOCK_title()
        {
            return "Obtén más almacenamiento en la nube y espacios de trabajo";
        }

        /// <summary>
        /// Menu item title for calling support from error dialog
        /// Definition: Button to call the support phone number
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_CALL_title()
        {
            return "Llamar";
        }

        /// <summary>
        /// Title text for "Themes"
        /// Definition: Theme network sync popover
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_ROOT_THEME_title()
        {
            return "Temas";
        }

        /// <summary>
        /// Paragraph text for "Enter custom dimensions for width and height"
        /// Definition: Label for dialog asking for new texture size
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_SIZE_PROMPT_label()
        {
            return "Ingresa dimensiones personalizadas para el ancho y el alto";
        }

        /// <summary>
        /// Message text for "Set Capture Timer Format"
        /// Definition: A menu item in the On Screen Text inspector with clock source
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TIMER_FORMAT()
        {
            return "Establecer Formato de captura de tiempo";
        }

        /// <summary>
        /// Title text for "Media"
        /// Definition: Action type title for the media action
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_MEDIA_title()
        {
            return "Medios";
        }

        /// <summary>
        /// Title text for "Presentation Media"
        /// Definition: Menu item for the capture content selector
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_PRESENTATION_MEDIA_LAYER_title()
        {
            return "Medios de presentación";
        }

        /// <summary>
        /// Message text for "Replace Group"
        /// Definition: Undo message for slide replace group operation
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE()
        {
            return "Reemplazar grupo";
        }

        /// <summary>
        /// Title text for "Match Element Name"
        /// Definition: Control name for match element name checkbox - match the template element with the new element by name
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_ELEMENT_MATCHING_NAME_title()
        {
            return "Emparejar nombre del elemento";
        }

        /// <summary>
        /// Title text for "Transition"
        /// Definition: Label for the transition filter widget.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_TRANSITION_title()
        {
            return "Transición";
        }

        /// <summary>
        /// Message text for "Add Preset"
        /// Definition: The tooltip for the add audience look preset button
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_ADD_PRESET_BUTTON_tooltip()
        {
            return "Agregar elemento preestablecido";
        }

        /// <summary>
        /// Title text for "Change Icon"
        /// Definition: The context menu item for changing the icon of a macro
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_CONTEXTUAL_MENU_ICON_label()
        {
            return "Cambiar ícono";
        }

        /// <summary>
        /// Message text for "Set Transition"
        /// Definition: Undo message for set media action transitions
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_TRANSITION()
        {
            return "Establecer transición";
        }

        /// <summary>
        /// Title text for "HDR - Rec. 2100 HLG"
        /// Definition: Table cell content for HDR Rec.2100 HLG
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_HLG_title()
        {
            return "HDR - Rec. 2100 HLG";
        }

        /// <summary>
        /// Title text for "Wipe"
        /// Definition: The "Wipe" transition name - a horizontal wipe.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_WIPE_name()
        {
            return "Borrar";
        }

        /// <summary>
        /// Title text for "New Favorite Transition"
        /// Definition: The window title for a new favorite transition
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_title()
        {
            return "Nueva transición favorita";
        }

        /// <summary>
        /// Message text for "Remove Element"
        /// Definition: Undo message for element removal from arrangement
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE()
        {
            return "Eliminar elemento";
        }

        /// <summary>
        /// Message text for "Rename Capture Presets"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_UNDO_RENAME_CAPTURE_PRESET_title()
        {
            return "Cambiar nombre a los elem. pre. de captura";
        }

        /// <summary>
        /// Message text for "The selected file is not a valid PowerPoint document.\rSelected file: {0}"
        /// Definition: Content for error dialog when parsing PowerPoint file fails
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_INVALID_FILE_EXTENSION_message(object p0)
        {
            return string.Format("El archivo seleccionado no es un documento PowerPoint válido Archivo seleccionado: {0}", p0);
        }

        /// <summary>
        /// Paragraph text for "You will need to change to a ProContent Premium subscription to continue."
        /// Definition: Tooltip shown when the Free downgrade toggle is disabled because this media bin contains ProContent (ACP) items that §7.1.1 Premium gates.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_info()
        {
            return "Para continuar, tendrás que cambiar a una suscripción Prémium de ProContent.";
        }

        /// <summary>
        /// Title text for "Video Stream"
        /// Definition: The title for video stream action
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_HLS_STREAM_title()
        {
            return "Transmisión de video";
        }

        /// <summary>
        /// Title text for "All Presentations Playlists"
        /// Definition: Local Workspaces partial sync preset: presentation content only (for use with the standalone playlist kind in a Library plan), without other top-level kinds.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATION_PLAYLISTS()
        {
            return "Todas las listas de reproducción de presentaciones";
        }

        /// <summary>
        /// In Action: Editing Slide
        /// Title text for "Insert Slide Break"
        /// Definition: A menu item in the reflow editor.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REFLOW_EDITOR_INSERT_SLIDE_BREAK_title()
        {
            return "Insertar salto de diapositiva";
        }

        /// <summary>
        /// Menu item text for "Relaunch"
        /// Definition: Button label to relaunch after starting fresh
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_RELAUNCH_button()
        {
            return "Reiniciar";
        }

        /// <summary>
        /// In Heading: New Version Alert Box
        /// Title text for "Skip This Version"
        /// Definition: Skip version button.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_NEW_VERSION_SKIP_title()
        {
            return "Omitir esta versión";
        }

        /// <summary>
        /// Paragraph text for "There was an issue opening the document in {0}"
        /// Definition: An info message when a document cannot open in another application
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_DOCUMENT_LOAD_info(object p0)
        {
            return string.Format("Hubo un problema al abrir el documento en {0}", p0);
        }

        /// <summary>
        /// Title text for "Start Check"
        /// Definition: A button in scheduling to start the internet connection check from a Resi encoder
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_START_CHECK_title()
        {
            return "Iniciar revisión";
        }

        /// <summary>
        /// Message text for "Set Crop Inset Bottom"
        /// Definition: A menu item in the Available Canvases
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_BOTTOM()
        {
            return "Establecer recuadro de recorte en la parte inferior";
        }

        /// <summary>
        /// Title text for "Next Slide:"
        /// Definition: Label for next slide mapping
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
        {
            return "Siguiente diapositiva:";
        }

        /// <summary>
        /// Message text for "Upload to VelreRel Services"
        /// Definition: Tooltip for uploading plan items to VelreRel Services
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VELREREL_ITEMS_HEADER_UPLOAD_title()
        {
            return "Cargar a VelreRel Services";
        }

        /// <summary>
        /// Title text for "Language Preference"
        /// Definition: Title of the language preference panel for settings
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_LANGUAGE_SELECTOR_title()
        {
            return "Idioma de preferencia";
        }

        /// <summary>
        /// Title text for "Original Length"
        /// Definition: Media bin context menu title for 'Clean up by Original Length'
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_ORIGINAL_LENGTH_title()
        {
            return "Duración original";
        }

        /// <summary>
        /// "Engage a timecode" text for enabling the switch
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_enabled()
        {
            return "Activar el código de tiempo";
        }

        /// <summary>
        /// Message text for "Disable Corner Pinning"
        /// Definition: A menu item in the Screen Configuration
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_DISABLE_CORNER_PINNING()
        {
            return "Desactivar ajuste de esquina";
        }

        /// <summary>
        /// Message text for "The selected Audio Input Action configuration is not valid"
        /// Definition: Tooltip shown in the liquid list when the selected audio input action is misconfigured
        ///             (matches the stream action tooltip so the indicator is recognized as a configuration issue).
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_ERROR_tooltip()
        {
            return "La configuración de la acción de la entrada de audio no es válida";
        }

        /// <summary>
        /// Message text for "Import"
        /// Definition: Tooltip for import button
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_ITEMS_HEADER_IMPORT_tooltip()
        {
            return "Importar";
        }

        /// <summary>
        /// Title text for "Share Crash Reports"
        /// Definition: Button label for sharing crash reports
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_BUTTON_title()
        {
            return "Compartir reportes de fallas";
        }

        /// <summary>
        /// Title text for "Verse Reference"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_VERSE_REFERENCE_title()
        {
            return "Referencias de los versículos";
        }

        /// <summary>
        /// Message text for "Network expose this message"
        /// Definition: Tooltip for expose message button.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_ALLOW_WEB_NOTIFICATIONS_BUTTON_tooltip()
        {
            return "Exponer este mensaje a la red";
        }

        /// <summary>
        /// Title text for "No preset"
        /// Definition: The title for the preset group and when for a select that does not have a preset to select
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_NO_PRESETS_title()
        {
            return "Sin elem preest.";
        }

        /// <summary>
        /// Text displayed for "Select props collection at index 1-255"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_description()
        {
            return "Seleccionar colección de props en el índice 1-255";
        }

        /// <summary>
        /// Paragraph text for "ProPresenter keeps removed cloud media around briefly so changes from your other computers have time to arrive. {0} can clear from this computer after {1}."
        /// Definition: First row of the media outreach block while it is waiting out the grace window: a recently-removed item stays until the grace period elapses rather than being cleared immediately. Reassures the user that removing cloud media doesn't instantly break their other computers.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_WAITING_message(object p0, object p1)
        {
            return string.Format("ProPresenter conserva por un tiempo los archivos multimedia que se han desvinculado recientemente, para que los cambios realizados desde tus otras computadoras tengan tiempo de llegar. {0} se puede eliminar de esta computadora después de {1}.", p0, p1);
        }

        /// <summary>
        /// Paragraph text for "Blur amount is shared across all objects in the slide"
        /// Definition: Note text shown when the inspector percentage blur is used with multiple selected slides so the user understands the value will be applied to all slides.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_WARNING_title()
        {
            return "El porcentaje de efecto borroso se comparte entre todos los objetos de una diapositiva.";
        }

        /// <summary>
        /// Title text for "Black after last frame"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_BLACK_title()
        {
            return "Negro después del último cuadro";
        }

        /// <summary>
        /// Message text for "Norsk Bokmål"
        /// Definition: Word for Norwegian (Bokmål) - Norway
        ///             Name of language for settings.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_NORWEIGIAN_BOKMAL()
        {
            return "Norsk Bokmål";
        }

        /// <summary>
        /// Label for stream URL field
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_STREAM_URL_label()
        {
            return "URL";
        }

        /// <summary>
        /// Paragraph text for "Name*"
        /// Definition: Prompt asking for empty value
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_NAME_title()
        {
            return "Nombre";
        }

        /// <summary>
        /// In Heading: iCloud Backup Unable Alert Dialogue
        /// Message text for "Content is downloaded on demand"
        /// Definition: Message in activation alert dialog informing the user that the downloading of remote content will be happened as a last resort
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_ESSENTIALS_message()
        {
            return "Descarga de contenidos remotos";
        }

        /// <summary>
        /// Paragraph text for "MultiTracks content is licensed from a different customer."
        /// Definition: Reason shown in Settings > MultiTracks when the signed-in account's customer id differs from the customer the downloaded content was licensed under.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_DIFFERENT_CUSTOMER_message()
        {
            return "El contenido de MultiTracks tiene licencia para un cliente diferente.";
        }

        /// <summary>
        /// In Heading: Network Settings Errors
        /// Message text for "Error starting Resi stream. Check network settings."
        /// Definition: This error is shown when resi encoder fails to start
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_START_RESI_CAPTURE_ERROR_message()
        {
            return "Error al iniciar la transmisión de Resi. Revisa los ajustes de tu red.";
        }

        /// <summary>
        /// Title text for "Amoeba"
        /// Definition: The transition name - a metaball-like wiping transition
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_AMOEBA_name()
        {
            return "Ameba";
        }

        /// <summary>
        /// Message text for "Set Cue Enabled"
        /// Definition: Undo message for set cue enabled
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_ENABLED()
        {
            return "Establecer entrada activado";
        }

        /// <summary>
        /// Message text for "Delete conversation"
        /// Definition: Tooltip for ProIntelligence delete button
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_HISTORY_DELETE_tooltip()
        {
            return "Eliminar conversación";
        }

        /// <summary>
        /// Title text for "Chord Chart"
        /// Definition: Toolbar title for editor
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_CHORD_CHART_label()
        {
            return "Gráfico de acordes";
        }

        /// <summary>
        /// Message text for "Rotate"
        /// Definition: Undo message for canvas element rotate.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_ROTATE()
        {
            return "Rotar";
        }

        /// <summary>
        /// "Switched to Cloud Only. Media is downloaded on demand and does not use this computer's storage."
        /// Definition: Tooltip for the workspace
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ROW_CLOUD_ONLY_tooltip()
        {
            return "El contenido multimedia está disponible únicamente en la nube.";
        }

        /// <summary>
        /// Paragraph text for "{0} The workspace stays on this device as its current name. You can rename and move it later."
        /// Definition: Shield's local-fallback headline: the workspace join completed but the rename to a member's cloud name failed. Prepends the "{0}" error detail right after the join message so audit/bug reports can identify the cause without hunting in the log file.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_RENAME_FAILED_LOCAL_message(object p0)
        {
            return string.Format("{0} El espacio de trabajo se mantiene en este dispositivo con su nombre actual. Puedes cambiarle el nombre y moverlo a la nube más adelante.", p0);
        }

        /// <summary>
        /// Title text for "Presentation"
        /// Definition: Media behavior Settings preferences caption above the presentation media behavior - covers presentation thumbnail and media.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_PRESENTATION_MEDIA_BEHAVIOR_title()
        {
            return "Presentación";
        }

        /// <summary>
        /// Title text for "Size:"
        /// Definition: The label for width and height textboxes for the new presentation dialog
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_SIZE_label()
        {
            return "Tamaño:";
        }

        /// <summary>
        /// Paragraph text for "Hang tight — we're sending "{0}" and its media files to you."
        /// Definition: Alert shown when the library is sharing one presentation (its media is included alongside it, hence "files" plural but not "the media").
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_SINGLE_message(object p0)
        {
            return string.Format("Ténete firme — te estamos enviando «{0}» y sus recursos multimedia.", p0);
        }

        /// <summary>
        /// Paragraph text for "Convert to Cloud"
        /// Definition: Menu item to convert a local workspace to a cloud workspace. Opens the submit-and-upload flow for a solo Free user who already has a workspace locally; members/buyers are sent to the sharing settings instead.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_CONVERT_TO_CLOUD_MENU_ITEM_title()
        {
            return "Convertir a la nube";
        }

        /// <summary>
        /// Placeholder text for "Select source..."
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TICKER_SOURCE_NONE_PLACEHOLDER_title()
        {
            return "Seleccionar fuente...";
        }

        /// <summary>
        /// Title text for "Iris"
        /// Definition: The transition name - wipe as a circle opening
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_IRIS_name()
        {
            return "Iris";
        }

        /// <summary>
        /// Prompt text for "Username"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_USER_title()
        {
            return "Usuario";
        }

        /// <summary>
        /// Title text for "Christmas lights"
        /// Definition: The transition name - Christmas lights
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CHRISTMAS_LIGHTS_name()
        {
            return "Luces navideñas";
        }

        /// <summary>
        /// Message text for "Slide Show"
        /// Definition: Label for control to trigger slides slide show timing.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_tooltip()
        {
            return "Presentación de diapositiva";
        }

        /// <summary>
        /// Title text for "Services"
        /// Definition: Menu item for storing macOS services
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SERVICES_mac_title()
        {
            return "Servicios";
        }

        /// <summary>
        /// Message text for "Add Selection to Theme"
        /// Definition: Theme context menu item for adding the selected item to the chosen theme
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_ADD_SELECTION_TO_THEME_title()
        {
            return "Agregar selección al tema";
        }

        /// <summary>
        /// Message text for "Stop"
        /// Definition: Tool tip message to user to stop the running query.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STOP_BUTTON_tooltip()
        {
            return "Alto";
        }

        /// <summary>
        /// Message text for "Set Start Type"
        /// Definition: An undo message
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_SET_START_TYPE()
        {
            return "Establecer tipo de inicio";
        }

        /// <summary>
        /// Title text for "Kaleidoscope wipe"
        /// Definition: The "Kaleidoscope Wipe" transition name - a transition revealed through a kaleidoscope shape based wipe.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_KALEIDOSCOPE_WIPE_name()
        {
            return "Borrar en forma de caleidoscopio";
        }

        /// <summary>
        /// Placeholder text for "Feed URL"
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_placeholder()
        {
            return "Feed de la URL";
        }

        /// <summary>
        /// Paragraph text for "We could not find the license associated with this code."
        /// Definition: The body for the label shown when registration fails because the code was not found.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NOT_FOUND_ALERT_info()
        {
            return "No se pudo encontrar la licencia asociada con este código.";
        }

        /// <summary>
        /// In Action: Editing Slide
        /// Message text for "Insert Guideline"
        /// Definition: Undo message for insert guideline.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_INSERT()
        {
            return "Insertar lineamiento";
        }

        /// <summary>
        /// Message text for "Time"
        /// Definition: Label for linked timer color trigger linked timer comparison of current time option.
        /// </summary>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_NAME_label()
        {
            return "Hora";
        }
    }
}
