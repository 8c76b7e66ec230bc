#region Pro.Localization-Sources
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations
{
    /// <summary>
    ///     Represents the Spanish (Latin America) translations for ProPresenter.
    /// </summary>
    public partial class Es_419ProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        ///     Returns the value of the localization key "Presentation.Header.ARRANGEMENTS.tooltip" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Presentation.Header.ARRANGEMENTS.tooltip" in the language "es-419".
        ///     Arreglos
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_tooltip()
        {
            return "Arreglos";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.APPLICATION.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.APPLICATION.title" in the language "es-419".
        ///     ProPresenter
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_title()
        {
            return "ProPresenter";
        }

        /// <summary>
        ///     Returns the value of the localization key "Library.PlaylistItems.ContextMenu.MoveTo.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Library.PlaylistItems.ContextMenu.MoveTo.title" in the language "es-419".
        ///     Mover a
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_MOVE_TO_title()
        {
            return "Mover a";
        }

        /// <summary>
        ///     Returns the value of the localization key "CloudWorkspace.SyncStatus.NoCloudAccess.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "CloudWorkspace.SyncStatus.NoCloudAccess.message" in the language "es-419".
        ///     Sin acceso a la nube
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message()
        {
            return "Sin acceso a la nube";
        }

        /// <summary>
        ///     Returns the value of the localization key "KeyMapping.Preferences.Filter.ALL.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "KeyMapping.Preferences.Filter.ALL.title" in the language "es-419".
        ///     Todo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_ALL_title()
        {
            return "Todo";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.VIEW.TIMECODE.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.VIEW.TIMECODE.title" in the language "es-419".
        ///     Código de tiempo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TIMECODE_title()
        {
            return "Código de tiempo";
        }

        /// <summary>
        ///     Returns the value of the localization key "ProIntelligence.Live.Target.ANNOUNCEMENTS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "ProIntelligence.Live.Target.ANNOUNCEMENTS.title" in the language "es-419".
        ///     Anuncios
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_ANNOUNCEMENTS_title()
        {
            return "Anuncios";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Screens.BitDepth.requiresRestart.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Screens.BitDepth.requiresRestart.title" in the language "es-419".
        ///     La configuración de profundidad de bits se aplicará la próxima vez que inicie ProPresenter.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_BIT_DEPTH_REQURES_RESTART_title()
        {
            return "La configuración de profundidad de bits se aplicará la próxima vez que inicie ProPresenter.";
        }

        /// <summary>
        ///     Returns the value of the localization key "Registration.Unlicensed.Upgrade.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Registration.Unlicensed.Upgrade.label" in the language "es-419".
        ///     Activa ProPresenter en la configuración de la cuenta para eliminar las marcas de agua y disfrutar de la experiencia completa de ProPresenter.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_UNLICENSED_UPGRADE_label()
        {
            return "Activa ProPresenter en la configuración de la cuenta para eliminar las marcas de agua y disfrutar de la experiencia completa de ProPresenter.";
        }

        /// <summary>
        ///     Returns the value of the localization key "About.ProPresenter.ThirdParty.Licenses.BUTTON.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "About.ProPresenter.ThirdParty.Licenses.BUTTON.title" in the language "es-419".
        ///     Licencias de terceros…
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_BUTTON_title()
        {
            return "Licencias de terceros…";
        }

        /// <summary>
        ///     Returns the value of the localization key "Migration.Window.START_BUTTON.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Migration.Window.START_BUTTON.title" in the language "es-419".
        ///     Iniciar migración
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MIGRATION_WINDOW_START_BUTTON_title()
        {
            return "Iniciar migración";
        }

        /// <summary>
        ///     Returns the value of the localization key "Media.Window.ImportMedia.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Media.Window.ImportMedia.label" in the language "es-419".
        ///     Importar medios
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_WINDOW_IMPORT_MEDIA_label()
        {
            return "Importar medios";
        }

        /// <summary>
        ///     Returns the value of the localization key "UnifiedOnboarding.Fun.LINE.3" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UnifiedOnboarding.Fun.LINE.3" in the language "es-419".
        ///     Optimización y alineación para lograr la máxima eficiencia…
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_3()
        {
            return "Optimización y alineación para lograr la máxima eficiencia…";
        }

        /// <summary>
        ///     Returns the value of the localization key "UndoEditor.Text.CHARACTER.SPACING" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UndoEditor.Text.CHARACTER.SPACING" in the language "es-419".
        ///     Establecer espacio entre caracteres
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING()
        {
            return "Establecer espacio entre caracteres";
        }

        /// <summary>
        ///     Returns a formatted string; localization key "FileIO.Error.GENERIC.message" in the language "es-419".
        /// </summary>
        /// <param name="p0">
        ///     Translation: File or folder name; example: filename.pro
        /// </param>
        /// <returns>
        ///     The formatted value of the localization key string "FileIO.Error.GENERIC.message" in the language "es-419".
        ///     No se puede realizar una acción en '{0}'.<br/><br/>Reinicia ProPresenter y vuelve a intentarlo. Si el problema persiste, ponte en contacto con el soporte. <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILEIO_ERROR_GENERIC_message(object p0)
        {
            return string.Format("No se puede realizar una acción en '{0}'.\r\n\r\nReinicia ProPresenter y vuelve a intentarlo. Si el problema persiste, ponte en contacto con el soporte.", p0);
        }

        /// <summary>
        ///     Returns a formatted string; localization key "LocalWorkspace.DuplicateWorkspace.DirectoryCreate.Error.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The formatted value of the localization key string "LocalWorkspace.DuplicateWorkspace.DirectoryCreate.Error.title" in the language "es-419".
        ///     No se pudo crear el espacio de trabajo en el directorio de destino {0}. <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0)
        {
            return string.Format("No se pudo crear el espacio de trabajo en el directorio de destino {0}.", p0);
        }

        /// <summary>
        ///     Returns the value of the localization key "Editor.Presentation.Text.Inspector.LINES.ONLY.HORIZONTAL.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Editor.Presentation.Text.Inspector.LINES.ONLY.HORIZONTAL.label" in the language "es-419".
        ///     Horizontal
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label()
        {
            return "Horizontal";
        }

        /// <summary>
        ///     Returns the value of the localization key "Playback.Markers.ContextualMenu.COLOR.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Playback.Markers.ContextualMenu.COLOR.label" in the language "es-419".
        ///     Cambiar el color
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label()
        {
            return "Cambiar el color";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.APPLICATION.Preferences.AUDIO.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.APPLICATION.Preferences.AUDIO.title" in the language "es-419".
        ///     Audio
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title()
        {
            return "Audio";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Devices.DMX.Map.STOP.TIMELINE.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Devices.DMX.Map.STOP.TIMELINE.title" in the language "es-419".
        ///     Detener la línea de tiempo de la presentación
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title()
        {
            return "Detener la línea de tiempo de la presentación";
        }

        /// <summary>
        ///     Returns the value of the localization key "UNDO.document_cue_add.plural" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UNDO.document_cue_add.plural" in the language "es-419".
        ///     Agregar entradas
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ADD_plural()
        {
            return "Agregar entradas";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.EDITOR.TEXT.CAPITALIZATION.ALL_CAPS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.EDITOR.TEXT.CAPITALIZATION.ALL_CAPS.title" in the language "es-419".
        ///     Todo en mayúscula
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title()
        {
            return "Todo en mayúscula";
        }

        /// <summary>
        ///     Returns the value of the localization key "Text.Link.CURRENT.PRESENTATION.PLACEHOLDER.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Text.Link.CURRENT.PRESENTATION.PLACEHOLDER.title" in the language "es-419".
        ///     Nombre de la presentación
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title()
        {
            return "Nombre de la presentación";
        }

        /// <summary>
        ///     Returns the value of the localization key "Recording.Window.GetResiDestinationGroups.Error.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Recording.Window.GetResiDestinationGroups.Error.message" in the language "es-419".
        ///     Error al obtener grupos de destino de Resi. Revisa los ajustes de tu red.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message()
        {
            return "Error al obtener grupos de destino de Resi. Revisa los ajustes de tu red.";
        }

        /// <summary>
        ///     Returns a formatted string; localization key "Media.SAME_NAME_OVERWRITTEN_NOT_ADDED.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The formatted value of the localization key "Media.SAME_NAME_OVERWRITTEN_NOT_ADDED.message" in the language "es-419".
        ///     “{0}” reemplazó el contenido multimedia existente en todos los lugares donde se utiliza, pero no se pudo agregar aquí. Intenta agregarlo de nuevo. <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0)
        {
            return string.Format("“{0}” reemplazó el contenido multimedia existente en todos los lugares donde se utiliza, pero no se pudo agregar aquí. Intenta agregarlo de nuevo.", p0);
        }

        /// <summary>
        ///     Returns the value of the localization key "LabelPreferences.DEFAULT.GROUP.PRECHORUS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "LabelPreferences.DEFAULT.GROUP.PRECHORUS.title" in the language "es-419".
        ///     PreEstribillo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title()
        {
            return "PreEstribillo";
        }

        /// <summary>
        ///     Returns the value of the localization key "Screen.Configuration.HARDWARE.TAB.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Screen.Configuration.HARDWARE.TAB.title" in the language "es-419".
        ///     Hardware
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title()
        {
            return "Hardware";
        }

        /// <summary>
        ///     Returns the value of the localization key "Editor.Presentation.Text.Inspector.LINE.TRANSFORM.REMOVE.LINE.RETURNS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Editor.Presentation.Text.Inspector.LINE.TRANSFORM.REMOVE.LINE.RETURNS.title" in the language "es-419".
        ///     Eliminar retornos de línea
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title()
        {
            return "Eliminar retornos de línea";
        }

        /// <summary>
        ///     Returns the value of the localization key "UndoPlaylistItem.Header.SET.NAME" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UndoPlaylistItem.Header.SET.NAME" in the language "es-419".
        ///     Establecer nombre de encabezado
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME()
        {
            return "Establecer nombre de encabezado";
        }

        /// <summary>
        ///     Returns the value of the localization key "Recording.Button.CONTEXT.MENU.START.STREAM.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Recording.Button.CONTEXT.MENU.START.STREAM.title" in the language "es-419".
        ///     Iniciar transmisión
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title()
        {
            return "Iniciar transmisión";
        }

        /// <summary>
        ///     Returns the value of the localization key "UndoMask.Insert.plural" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UndoMask.Insert.plural" in the language "es-419".
        ///     Insertar máscaras
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MASK_INSERT_plural()
        {
            return "Insertar máscaras";
        }

        /// <summary>
        ///     Returns the value of the localization key "Registration.HostsFile.ALERT.info" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Registration.HostsFile.ALERT.info" in the language "es-419".
        ///     Por favor, comuníquese con su administrador del sistema para eliminar cualquier redirección para melvovio.com.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_HOSTS_FILE_ALERT_info()
        {
            return "Por favor, comuníquese con su administrador del sistema para eliminar cualquier redirección para melvovio.com.";
        }

        /// <summary>
        ///     Returns the value of the localization key "SETTINGS.Labels.UNDO.MOVE.plural" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "SETTINGS.Labels.UNDO.MOVE.plural" in the language "es-419".
        ///     Mover etiquetas
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_MOVE_plural()
        {
            return "Mover etiquetas";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Audio.SOLO.BUTTON.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Audio.SOLO.BUTTON.title" in the language "es-419".
        ///     S
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title()
        {
            return "S";
        }

        /// <summary>
        ///     Returns the value of the localization key "UNDO.document_presentation_group_move.plural" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UNDO.document_presentation_group_move.plural" in the language "es-419".
        ///     Mover grupos
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural()
        {
            return "Mover grupos";
        }

        /// <summary>
        ///     Returns the value of the localization key "Registration.ERROR.NO_COPIES_AVAILABLE.ALERT.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Registration.ERROR.NO_COPIES_AVAILABLE.ALERT.message" in the language "es-419".
        ///     No hay ejemplares de la Biblia disponibles
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message()
        {
            return "No hay ejemplares de la Biblia disponibles";
        }

        /// <summary>
        ///     Returns the value of the localization key "Global.Shape.ROUNDED_RECTANGLE" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Global.Shape.ROUNDED_RECTANGLE" in the language "es-419".
        ///     Rectángulo redondeado
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE()
        {
            return "Rectángulo redondeado";
        }

        /// <summary>
        ///     Returns the value of the localization key "Thumbnail.Overlay.DOWNLOAD.IN.PROGRESS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Thumbnail.Overlay.DOWNLOAD.IN.PROGRESS.title" in the language "es-419".
        ///     Descarga en curso
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title()
        {
            return "Descarga en curso";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Resi.Encoder.VERSION.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Resi.Encoder.VERSION.title" in the language "es-419".
        ///     Versión
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_VERSION_title()
        {
            return "Versión";
        }

        /// <summary>
        ///     Returns the value of the localization key "Registration.ERROR.BibleActivationMissing.ALERT.info" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Registration.ERROR.BibleActivationMissing.ALERT.info" in the language "es-419".
        ///     Esta Biblia no se activó para la licencia actual.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info()
        {
            return "Esta Biblia no se activó para la licencia actual.";
        }

        /// <summary>
        ///     Returns the value of the localization key "Undo.UUID.ARRANGEMENT.NAME" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Undo.UUID.ARRANGEMENT.NAME" in the language "es-419".
        ///     Establecer nombre
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_NAME()
        {
            return "Establecer nombre";
        }

        /// <summary>
        ///     Returns the value of the localization key "ActionType.COMMUNICATION.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "ActionType.COMMUNICATION.title" in the language "es-419".
        ///     Comunicación
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_COMMUNICATION_title()
        {
            return "Comunicación";
        }

        /// <summary>
        ///     Returns the value of the localization key "ProIntelligence.Risk.DELETES.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "ProIntelligence.Risk.DELETES.title" in the language "es-419".
        ///     Elimina
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_DELETES_title()
        {
            return "Elimina";
        }

        /// <summary>
        ///     Returns the value of the localization key "KeyMapping.Preferences.SectionHeader.CLEAR.GROUP.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "KeyMapping.Preferences.SectionHeader.CLEAR.GROUP.title" in the language "es-419".
        ///     Borrar grupo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title()
        {
            return "Borrar grupo";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Inputs.VIDEO.INPUT.UNDO.MOVE" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Inputs.VIDEO.INPUT.UNDO.MOVE" in the language "es-419".
        ///     Mover entrada de video
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE()
        {
            return "Mover entrada de video";
        }

        /// <summary>
        ///     Returns the value of the localization key "ToolBar.EDITOR.NEXT.SLIDE.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "ToolBar.EDITOR.NEXT.SLIDE.label" in the language "es-419".
        ///     Siguiente diapositiva
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label()
        {
            return "Siguiente diapositiva";
        }

        /// <summary>
        ///     Returns the value of the localization key "Recording.Window.SAVE_TO.MOVIES.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Recording.Window.SAVE_TO.MOVIES.title" in the language "es-419".
        ///     Películas
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title()
        {
            return "Películas";
        }

        /// <summary>
        ///     Returns the value of the localization key "MediaBin.ContextMenu.CleanUpByType.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MediaBin.ContextMenu.CleanUpByType.title" in the language "es-419".
        ///     Tipo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title()
        {
            return "Tipo";
        }

        /// <summary>
        ///     Returns the value of the localization key "LabelPreferences.DEFAULT.GROUP.VERSE_1.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "LabelPreferences.DEFAULT.GROUP.VERSE_1.title" in the language "es-419".
        ///     Versículo 1
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title()
        {
            return "Versículo 1";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Account.PRESENTER.SEATS.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Account.PRESENTER.SEATS.label" in the language "es-419".
        ///     Asientos para presentadores
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label()
        {
            return "Asientos para presentadores";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.General.RALVAVIA.USAGE.REPORT.WINDOW.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.General.RALVAVIA.USAGE.REPORT.WINDOW.title" in the language "es-419".
        ///     Reporte de uso de RALVAVIA
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title()
        {
            return "Reporte de uso de RALVAVIA";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.EDITOR.TEXT.ALIGNMENT.TOP.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.EDITOR.TEXT.ALIGNMENT.TOP.title" in the language "es-419".
        ///     Superior
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title()
        {
            return "Superior";
        }

        /// <summary>
        ///     Returns a formatted string; localization key "Settings.Inputs.DISCONNECTED.DEVICE.MENU.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The formatted value of the localization key "Settings.Inputs.DISCONNECTED.DEVICE.MENU.title" in the language "es-419".
        ///     Desconectado - {0} <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0)
        {
            return string.Format("Desconectado - {0}", p0);
        }

        /// <summary>
        ///     Returns a formatted string; localization key "Workspace.FORCED_LOCAL_CONVERSION.REBUILT_PLAYLIST.info" in the language "es-419".
        /// </summary>
        /// <param name="p0">
        ///     Translation: Workspace name; example: My Workspace
        /// </param>
        /// <returns>
        ///     The formatted value of the localization key "Workspace.FORCED_LOCAL_CONVERSION.REBUILT_PLAYLIST.info" in the language "es-419".
        ///     Faltaba una lista de reproducción de este espacio de trabajo en esta computadora y se volvió a crear aquí. ProPresenter no pudo combinar la lista de reproducción recreadada con la copia compartida sin perder los cambios, por lo que este espacio de trabajo ahora es local. No se eliminaron datos locales y la copia en la nube no se modificó. Puedes volver a publicar este espacio de trabajo. Espacio de trabajo de <br/><br/>: {0} <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0)
        {
            return string.Format("Faltaba una lista de reproducción de este espacio de trabajo en esta computadora y se volvió a crear aquí. ProPresenter no pudo combinar la lista de reproducción recreadada con la copia compartida sin perder los cambios, por lo que este espacio de trabajo ahora es local. No se eliminaron datos locales y la copia en la nube no se modificó. Puedes volver a publicar este espacio de trabajo. Espacio de trabajo de\r\n\r\n: {0}", p0);
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.EDITOR.ZOOM.ZOOM_OUT.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.EDITOR.ZOOM.ZOOM_OUT.title" in the language "es-419".
        ///     Alejar
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title()
        {
            return "Alejar";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.EDITOR.ZOOM.FIT_CANVAS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.EDITOR.ZOOM.FIT_CANVAS.title" in the language "es-419".
        ///     Ajustar lienzo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title()
        {
            return "Ajustar lienzo";
        }

        /// <summary>
        ///     Returns the value of the localization key "Lines.TestPattern.SPEED.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Lines.TestPattern.SPEED.label" in the language "es-419".
        ///     Velocidad
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LINES_TEST_PATTERN_SPEED_label()
        {
            return "Velocidad";
        }

        /// <summary>
        ///     Returns the value of the localization key "Undo.MEDIA.SET.SCALE.ALIGNMENT" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Undo.MEDIA.SET.SCALE.ALIGNMENT" in the language "es-419".
        ///     Establecer alineación de la escala
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT()
        {
            return "Establecer alineación de la escala";
        }

        /// <summary>
        ///     Returns the value of the localization key "TIMERS.Window.Timer.Type.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "TIMERS.Window.Timer.Type.title" in the language "es-419".
        ///     Tipo:
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_TIMER_TYPE_title()
        {
            return "Tipo:";
        }

        /// <summary>
        ///     Returns the value of the localization key "SETTINGS.Inputs.AudioInput.Mode.AUTO.OFF.definition" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "SETTINGS.Inputs.AudioInput.Mode.AUTO.OFF.definition" in the language "es-419".
        ///     Se desactiva automáticamente el audio cuando se reproduce un video en primer plano con audio.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition()
        {
            return "Se desactiva automáticamente el audio cuando se reproduce un video en primer plano con audio.";
        }

        /// <summary>
        ///     Returns the value of the localization key "MediaBin.Loading.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MediaBin.Loading.label" in the language "es-419".
        ///     Cargando…
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_LOADING_label()
        {
            return "Cargando…";
        }

        /// <summary>
        ///     Returns the value of the localization key "Effect.PARAMETER.WIND.name" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Effect.PARAMETER.WIND.name" in the language "es-419".
        ///     Viento
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_WIND_name()
        {
            return "Viento";
        }

        /// <summary>
        ///     Returns the value of the localization key "Recording.Window.FRAMERATE.25FPS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Recording.Window.FRAMERATE.25FPS.title" in the language "es-419".
        ///     25 fps
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title()
        {
            return "25 fps";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.EDITOR.TEXT.BIGGER.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.EDITOR.TEXT.BIGGER.title" in the language "es-419".
        ///     Más grande
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title()
        {
            return "Más grande";
        }

        /// <summary>
        ///     Returns the value of the localization key "FOCUS.TEST_PATTERN.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "FOCUS.TEST_PATTERN.title" in the language "es-419".
        ///     Foco
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOCUS_TEST_PATTERN_title()
        {
            return "Foco";
        }

        /// <summary>
        ///     Returns a formatted string; localization key "Updates.DOWNLOAD.PROGRESS.label" in the language "es-419".
        /// </summary>
        /// <param name="p0">
        ///     Translation: Current item number; example: 1
        /// </param>
        /// <param name="p1">
        ///     Translation: Total number of items; example: 3
        /// </param>
        /// <returns>
        ///     The formatted value of the localization key "Updates.DOWNLOAD.PROGRESS.label" in the language "es-419".
        ///     {0} de {1} <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0, object p1)
        {
            return string.Format("{0} de {1}", p0, p1);
        }

        /// <summary>
        ///     Returns the value of the localization key "Transitions.LIQUID_DROPLETS.name" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Transitions.LIQUID_DROPLETS.name" in the language "es-419".
        ///     Gotas de líquido
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_LIQUID_DROPLETS_name()
        {
            return "Gotas de líquido";
        }

        /// <summary>
        ///     Returns the value of the localization key "ProIntelligence.ToolBar.APPROVAL.tooltip" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "ProIntelligence.ToolBar.APPROVAL.tooltip" in the language "es-419".
        ///     ProIntelligence está a la espera de tu aprobación
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip()
        {
            return "ProIntelligence está a la espera de tu aprobación";
        }

        /// <summary>
        ///     Returns the value of the localization key "Messages.Window.DISMISS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Messages.Window.DISMISS.title" in the language "es-419".
        ///     Ignorar:
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_title()
        {
            return "Ignorar:";
        }

        /// <summary>
        ///     Returns the value of the localization key "LabelPreferences.DEFAULT.GROUP.CHORUS_3.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "LabelPreferences.DEFAULT.GROUP.CHORUS_3.title" in the language "es-419".
        ///     Estribillo 3
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title()
        {
            return "Estribillo 3";
        }

        /// <summary>
        ///     Returns the value of the localization key "Cloud.ComingSoon.Coming.Soon.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Cloud.ComingSoon.Coming.Soon.title" in the language "es-419".
        ///     Próximamente
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_COMING_SOON_title()
        {
            return "Próximamente";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Account.ConfirmationCode.SUBMIT.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Account.ConfirmationCode.SUBMIT.title" in the language "es-419".
        ///     Enviar
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title()
        {
            return "Enviar";
        }

        /// <summary>
        ///     Returns the value of the localization key "Test.Pattern.SELECTED.PATTERN.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Test.Pattern.SELECTED.PATTERN.label" in the language "es-419".
        ///     Patrón de prueba
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_SELECTED_PATTERN_label()
        {
            return "Patrón de prueba";
        }

        /// <summary>
        ///     Returns the value of the localization key "Pro.Content.MediaBin.NoNetworkRetryButton.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Pro.Content.MediaBin.NoNetworkRetryButton.title" in the language "es-419".
        ///     Reintentar
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title()
        {
            return "Reintentar";
        }

        /// <summary>
        ///     Returns the value of the localization key "Export.THEMES.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Export.THEMES.title" in the language "es-419".
        ///     Exportar temas
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_THEMES_title()
        {
            return "Exportar temas";
        }

        /// <summary>
        ///     Returns the value of the localization key "Presentation.Context.Menu.MEDIA.ACTION.BEHAVIOR.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Presentation.Context.Menu.MEDIA.ACTION.BEHAVIOR.title" in the language "es-419".
        ///     Comportamiento
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title()
        {
            return "Comportamiento";
        }

        /// <summary>
        ///     Returns the value of the localization key "Input.Preferences.AudioMode.AUTO_ON.definition" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Input.Preferences.AudioMode.AUTO_ON.definition" in the language "es-419".
        ///     Activa automáticamente la entrada de audio cuando una entrada de video vinculada se muestra en la pantalla de la audiencia.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition()
        {
            return "Activa automáticamente la entrada de audio cuando una entrada de video vinculada se muestra en la pantalla de la audiencia.";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Audio.MainDevice.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Audio.MainDevice.title" in the language "es-419".
        ///     Dispositivo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title()
        {
            return "Dispositivo";
        }

        /// <summary>
        ///     Returns the value of the localization key "UnDo.CREATE.PROP.COLLECTION.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UnDo.CREATE.PROP.COLLECTION.title" in the language "es-419".
        ///     Crear una colección de props
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CREATE_PROP_COLLECTION_title()
        {
            return "Crear una colección de props";
        }

        /// <summary>
        ///     Returns the value of the localization key "UserFeedback.FORM.COULD.NOT.SEND.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UserFeedback.FORM.COULD.NOT.SEND.message" in the language "es-419".
        ///     No pudimos enviar tu comentario. Consulta el registro para obtener más información al respecto.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message()
        {
            return "No pudimos enviar tu comentario. Consulta el registro para obtener más información al respecto.";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainMenu.EDIT.DUPLICATE.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainMenu.EDIT.DUPLICATE.title" in the language "es-419".
        ///     Duplicar
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_DUPLICATE_title()
        {
            return "Duplicar";
        }

        /// <summary>
        ///     Returns a formatted string; localization key "Invalid.Filename.NameTooLong.message" in the language "es-419".
        /// </summary>
        /// <param name="p0">
        ///     Translation: File name; example: filename.pro
        /// </param>
        /// <returns>
        ///     The formatted value of the localization key "Invalid.Filename.NameTooLong.message" in the language "es-419".
        ///     El nombre específico "{0}" es demasiado largo. Usa otro nombre. <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0)
        {
            return string.Format("El nombre específico \"{0}\" es demasiado largo. Usa otro nombre.", p0);
        }

        /// <summary>
        ///     Returns the value of the localization key "SolidColor.TestPattern.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "SolidColor.TestPattern.title" in the language "es-419".
        ///     Color liso
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SOLID_COLOR_TEST_PATTERN_title()
        {
            return "Color liso";
        }

        /// <summary>
        ///     Returns the value of the localization key "LegacySourceChanged.KEEP.button" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "LegacySourceChanged.KEEP.button" in the language "es-419".
        ///     Conserva este espacio de trabajo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_KEEP_button()
        {
            return "Conserva este espacio de trabajo";
        }

        /// <summary>
        ///     Returns the value of the localization key "Effect.PARAMETER.DECAY.name" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Effect.PARAMETER.DECAY.name" in the language "es-419".
        ///     Descomposición
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_DECAY_name()
        {
            return "Descomposición";
        }

        /// <summary>
        ///     Returns the value of the localization key "Text.Link.FILE.FEED.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Text.Link.FILE.FEED.title" in the language "es-419".
        ///     Archivo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_FILE_FEED_title()
        {
            return "Archivo";
        }

        /// <summary>
        ///     Returns the value of the localization key "ToolBar.EDITOR.INSERT.CUSTOM.SHAPE.OBJECT.tooltip" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "ToolBar.EDITOR.INSERT.CUSTOM.SHAPE.OBJECT.tooltip" in the language "es-419".
        ///     Insertar objeto de forma personalizada
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip()
        {
            return "Insertar objeto de forma personalizada";
        }

        /// <summary>
        ///     Returns the value of the localization key "IMPORT.SampleContent.LIBRARY.name" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "IMPORT.SampleContent.LIBRARY.name" in the language "es-419".
        ///     Muestra
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name()
        {
            return "Muestra";
        }

        /// <summary>
        ///     Returns the value of the localization key "APlay.PlaylistBrowser.Unavailable.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "APlay.PlaylistBrowser.Unavailable.message" in the language "es-419".
        ///     Revisa tu conexión y, luego, selecciona «Actualizar».
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message()
        {
            return "Revisa tu conexión y, luego, selecciona «Actualizar».";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Devices.DMX.Map.CONTROL.CHANNEL.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Devices.DMX.Map.CONTROL.CHANNEL.title" in the language "es-419".
        ///     Controlar canal
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title()
        {
            return "Controlar canal";
        }

        /// <summary>
        ///     Returns the value of the localization key "Text.Link.PLAYBACK.MARKER.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Text.Link.PLAYBACK.MARKER.title" in the language "es-419".
        ///     Marcador de reproducción
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYBACK_MARKER_title()
        {
            return "Marcador de reproducción";
        }

        /// <summary>
        ///     Returns the value of the localization key "Devices.Preferences.DEVICE.SETTINGS.CONNECT.VIA.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Devices.Preferences.DEVICE.SETTINGS.CONNECT.VIA.label" in the language "es-419".
        ///     Vía
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label()
        {
            return "Vía";
        }

        /// <summary>
        ///     Returns the value of the localization key "Text.Link.PRESENTATION.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Text.Link.PRESENTATION.title" in the language "es-419".
        ///     Nombre de la presentación
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PRESENTATION_title()
        {
            return "Nombre de la presentación";
        }

        /// <summary>
        ///     Returns the value of the localization key "APlay.Import.ALERT.SIGN_IN_REQUIRED.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "APlay.Import.ALERT.SIGN_IN_REQUIRED.message" in the language "es-419".
        ///     No se ha agregado nada a tu biblioteca. Inicia sesión en APlay y vuelve a intentarlo.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message()
        {
            return "No se ha agregado nada a tu biblioteca. Inicia sesión en APlay y vuelve a intentarlo.";
        }

        /// <summary>
        ///     Returns the value of the localization key "Recording.Window.CODEC.H265.SOFTWARE.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Recording.Window.CODEC.H265.SOFTWARE.title" in the language "es-419".
        ///     Software H.265
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title()
        {
            return "Software H.265";
        }

        /// <summary>
        ///     Returns the value of the localization key "Library.Playlist.ALERT.DuplicateLibraryName.info" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Library.Playlist.ALERT.DuplicateLibraryName.info" in the language "es-419".
        ///     Usa otro nombre.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info()
        {
            return "Usa otro nombre.";
        }

        /// <summary>
        ///     Returns the value of the localization key "Recording.Window.CODEC.NOTCHLC.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Recording.Window.CODEC.NOTCHLC.title" in the language "es-419".
        ///     NotchLC
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title()
        {
            return "NotchLC";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.VelreRel.SHOW.HISTORICAL.SERVICE.PLANS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.VelreRel.SHOW.HISTORICAL.SERVICE.PLANS.title" in the language "es-419".
        ///     Mostrar planes pasados de Service
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title()
        {
            return "Mostrar planes pasados de Service";
        }

        /// <summary>
        ///     Returns the value of the localization key "Presentation.Header.DESTINATION.ANNOUNCEMENTS.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Presentation.Header.DESTINATION.ANNOUNCEMENTS.title" in the language "es-419".
        ///     Anuncios
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title()
        {
            return "Anuncios";
        }

        /// <summary>
        ///     Returns the value of the localization key "Messages.Window.SYSTEM.CLOCK.TIME.FORMAT.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Messages.Window.SYSTEM.CLOCK.TIME.FORMAT.title" in the language "es-419".
        ///     Tiempo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title()
        {
            return "Tiempo";
        }

        /// <summary>
        ///     Returns the value of the localization key "MainToolBar.MORE.MENU.PROPS.EDITOR.ITEM.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "MainToolBar.MORE.MENU.PROPS.EDITOR.ITEM.title" in the language "es-419".
        ///     Editor de props
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title()
        {
            return "Editor de props";
        }

        /// <summary>
        ///     Returns a formatted string; localization key "Global.Resolution.FORMAT" in the language "es-419".
        /// </summary>
        /// <param name="p0">
        ///     Translation: Image width; example: 100 pixels
        /// </param>
        /// <param name="p1">
        ///     Translation: Image height; example: 100 pixels
        /// </param>
        /// <returns>
        ///     The formatted value of the localization key "Global.Resolution.FORMAT" in the language "es-419".
        ///     {0} x {1} <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RESOLUTION_FORMAT(object p0, object p1)
        {
            return string.Format("{0} x {1}", p0, p1);
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.Devices.DMX.Map.STOP.TIMER.description" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.Devices.DMX.Map.STOP.TIMER.description" in the language "es-419".
        ///     Detener un temporizador en el índice 1-255
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description()
        {
            return "Detener un temporizador en el índice 1-255";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.APlay.ONE.WAY.NOTE.description" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.APlay.ONE.WAY.NOTE.description" in the language "es-419".
        ///     La importación desde las listas de reproducción de APlay es unidireccional. Los cambios que realices en ProPresenter no se envían de regreso a APlay. Los contenidos multimedia transmitidos en vivo requieren una conexión a Internet estable durante tu servicio. ¿Necesitas actualizar tus listas de reproducción antes de la transmisión? Regresa a APlay para seguir editando los contenidos multimedia de tu servicio.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description()
        {
            return "La importación desde las listas de reproducción de APlay es unidireccional. Los cambios que realices en ProPresenter no se envían de regreso a APlay. Los contenidos multimedia transmitidos en vivo requieren una conexión a Internet estable durante tu servicio. ¿Necesitas actualizar tus listas de reproducción antes de la transmisión? Regresa a APlay para seguir editando los contenidos multimedia de tu servicio.";
        }

        /// <summary>
        ///     Returns the value of the localization key "COMMUNICATION.DEVICE.GLOBAL_CACHE.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "COMMUNICATION.DEVICE.GLOBAL_CACHE.title" in the language "es-419".
        ///     GlobalCache
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title()
        {
            return "GlobalCache";
        }

        /// <summary>
        ///     Returns the value of the localization key "Cloud.ComingSoon.Settings.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Cloud.ComingSoon.Settings.title" in the language "es-419".
        ///     Colabora desde cualquier lugar con la sincronización en tiempo real de presentaciones, archivos multimedia y configuraciones en todos los dispositivos.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_SETTINGS_title()
        {
            return "Colabora desde cualquier lugar con la sincronización en tiempo real de presentaciones, archivos multimedia y configuraciones en todos los dispositivos.";
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.VelreRel.ORGANIZATION.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.VelreRel.ORGANIZATION.title" in the language "es-419".
        ///     Organización
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_ORGANIZATION_title()
        {
            return "Organización";
        }

        /// <summary>
        ///     Returns a formatted string; localization key "Resi.CONTROL.INTERRUPTS.CURRENT.STREAM.ALERT.SINGULAR.info" in the language "es-419".
        /// </summary>
        /// <param name="p0">
        ///     Translation: Countdown time; example: 60
        /// </param>
        /// <returns>
        ///     The formatted value of the localization key "Resi.CONTROL.INTERRUPTS.CURRENT.STREAM.ALERT.SINGULAR.info" in the language "es-419".
        ///     Se inició una transmisión Resi nueva desde Resi. ProPresenter tiene una sesión de captura en curso en este momento. ¿Quieres abandonar la transmisión remota o cerrar la sesión actual y comenzar la transmisión Resi?<br/><br/>Salvo que se abandone, la transmisión nueva comenzará automáticamente en {0} segundo.<br/><br/>Es posible que puedas interactuar con ProPresenter mientras se muestra este mensaje. <br>
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0)
        {
            return string.Format("Se inició una transmisión Resi nueva desde Resi. ProPresenter tiene una sesión de captura en curso en este momento. ¿Quieres abandonar la transmisión remota o cerrar la sesión actual y comenzar la transmisión Resi?\r\n\r\nSalvo que se abandone, la transmisión nueva comenzará automáticamente en {0} segundo.\r\n\r\nEs posible que puedas interactuar con ProPresenter mientras se muestra este mensaje.", p0);
        }

        /// <summary>
        ///     Returns the value of the localization key "Settings.DEVICES.MIDI.MAP.TRIGGER.SLIDE.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Settings.DEVICES.MIDI.MAP.TRIGGER.SLIDE.label" in the language "es-419".
        ///     Activar diapositiva:
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label()
        {
            return "Activar diapositiva:";
        }

        /// <summary>
        ///     Returns the value of the localization key "CUE.Inspector.PROPERTIES.TAB.FLIP.VERTICALLY.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "CUE.Inspector.PROPERTIES.TAB.FLIP.VERTICALLY.title" in the language "es-419".
        ///     Voltear verticalmente
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title()
        {
            return "Voltear verticalmente";
        }

        /// <summary>
        ///     Returns the value of the localization key "Resi.CUSTOM.URL.ALERT.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Resi.CUSTOM.URL.ALERT.message" in the language "es-419".
        ///     Se han personalizado las URL de Resi en tu dispositivo. Si no realizaste este cambio, ponte en contacto con el equipo de soporte.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CUSTOM_URL_ALERT_message()
        {
            return "Se han personalizado las URL de Resi en tu dispositivo. Si no realizaste este cambio, ponte en contacto con el equipo de soporte.";
        }

        /// <summary>
        ///     Returns the value of the localization key "APlay.Import.PROGRESS.STARTING.message" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "APlay.Import.PROGRESS.STARTING.message" in the language "es-419".
        ///     Cómo ponerse en contacto con APlay…
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_PROGRESS_STARTING_message()
        {
            return "Cómo ponerse en contacto con APlay…";
        }

        /// <summary>
        ///     Returns the value of the localization key "Global.OK.BUTTON.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "Global.OK.BUTTON.title" in the language "es-419".
        ///     Aceptar
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_OK_BUTTON_title()
        {
            return "Aceptar";
        }

        /// <summary>
        ///     Returns the value of the localization key "UNDO.MEDIA.SET.SCALE.BEHAVIOR" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "UNDO.MEDIA.SET.SCALE.BEHAVIOR" in the language "es-419".
        ///     Establecer comportamiento de la escala
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR()
        {
            return "Establecer comportamiento de la escala";
        }

        /// <summary>
        ///     Returns the value of the localization key "LOCALWORKSPACE.IMPORT.LEGACY.FOLDER.DIALOG.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "LOCALWORKSPACE.IMPORT.LEGACY.FOLDER.DIALOG.title" in the language "es-419".
        ///     Nuevo espacio de trabajo desde la carpeta de soporte
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title()
        {
            return "Nuevo espacio de trabajo desde la carpeta de soporte";
        }

        /// <summary>
        ///     Returns the value of the localization key "CLOUD.ONBOARDING.RETURNING.USERS.CLOUD.WORKSPACE.UPLOADING.label" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "CLOUD.ONBOARDING.RETURNING.USERS.CLOUD.WORKSPACE.UPLOADING.label" in the language "es-419".
        ///     Tu espacio de trabajo en la nube estará disponible en unos instantes.
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label()
        {
            return "Tu espacio de trabajo en la nube estará disponible en unos instantes.";
        }

        /// <summary>
        ///     Returns the value of the localization key "BibleHeader.WITH_VERSE.title" in the language "es-419".
        /// </summary>
        /// <returns>
        ///     The value of the localization key "BibleHeader.WITH_VERSE.title" in the language "es-419".
        ///     Con versículo
        /// </returns>
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_WITH_VERSE_title()
        {
            return "Con versículo";
        }
    }
}
#endregion
