using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class FrProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_VIDEO_INPUT_label() {
            return "Entrée vidéo";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_LIST_title() {
            return "Ouvrir un espace de travail dans le cloud";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title() {
            return "Marqueurs de lecture";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_CONNECTIVITY_NOTE_label() {
            return "Diffusé depuis Amazing.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_20_tooltip() {
            return "Avancer de 20 secondes";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_TOKEN_CLOCK_title() {
            return "Horloge du système";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_FILL_NAME_label(object p0) {
            return string.Format("Remplir\u00A0:\r\n{0}", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LAUNCH_AGENTS_DISABLED_OPEN_SYSTEM_SETTINGS_button() {
            return "Ouvrir les Paramètres système";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_COLOR_SEPARATION_name() {
            return "Séparation des couleurs";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_RESTART_BUTTON_title() {
            return "Redémarrer";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_MOTION_name() {
            return "Motion";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_INVERT_title() {
            return "Inversion d'arrière-plan";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_AV() {
            return "AV";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_HAPAlpha_title() {
            return "HAP alpha";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TIME() {
            return "Régler sur Aller à la minuterie suivante";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_info() {
            return "Réessayez de vous connecter à votre compte Northwind Studio depuis les paramètres du compte.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_RADIUS() {
            return "Définir l'estompage de l'ombre";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_CRT_MONITOR_name() {
            return "Moniteur CRT";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_PLAYING_title() {
            return "Lecture en cours";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_REMOVE_plural() {
            return "Retirer les listes de lecture";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DUST_name() {
            return "Poussière";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOGO_BOUNCE_TEST_PATTERN_title() {
            return "Rebond du logo";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REDO_title(object p0) {
            return string.Format("Rétablir {0}", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_NEW_CONVERSATION_tooltip() {
            return "Nouvelle conversation";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_FOLDER_KEPT_message(object p0) {
            return string.Format("L'espace de travail a été supprimé de cette liste. Son dossier n'a pas été supprimé et se trouve toujours à l'adresse {0}.", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONTIGUOUS_VIEW_HEADER_LINKED_TIMER_label() {
            return "Minuterie liée";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_PROGRESS_EXPORTING_label(object p0) {
            return string.Format("Exportation de {0}", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MESSAGES_REMOVE_plural() {
            return "Retirer les messages";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_SOURCES_label() {
            return "Sources";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_WITH_SELF_label() {
            return "elle-même";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_17() {
            return "Trouver la clé USB qui fonctionne vraiment…";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_NONE_title() {
            return "Aucune";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_DOWNLOAD_MEDIA_tooltip() {
            return "Télécharger le média";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LICENSE_WINDOW_EULA_INSTRUCTIONS_label() {
            return "Vous devez accepter les conditions d’utilisation du contrat de licence du logiciel pour continuer à utiliser le logiciel.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_RATE_LIMITED_title() {
            return "Trop de demandes";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_tooltip() {
            return "Effacer Solo";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_COUNT_MENU_ITEM_title() {
            return "Décompte de la boucle de lecture...";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATION_PLAYLISTS() {
            return "Listes de lecture de présentations : Toutes";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_label() {
            return "Sélectionnez la liste de lecture\u00A0:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_toolTip() {
            return "Afficher ou masquer l'écran du public";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_STAGE_ACTION_VALIDATION_ERROR_tooltip() {
            return "Action de disposition de la scène non valide";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_IN_USE_BY_label(object p0) {
            return string.Format("En cours d'utilisation par {0}", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_NO_NETWORK_text() {
            return "Aucune connexion réseau détectée";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_ACTIONS_ADD_plural() {
            return "Ajouter des actions à la macro";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_LIBRARIES_message() {
            return "Voulez-vous vraiment retirer toutes les bibliothèques sélectionnées\u00A0?";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_title() {
            return "Personnalisez votre expérience";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MANUAL_CONNECTION_title() {
            return "Connexion manuelle";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_FOOTER_label() {
            return "Si vous réessayez, tous les messages sont renvoyés, ce qui peut laisser des copies dans ProDisplay";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_CONVERT_MEDIA_TO_ELEMENT() {
            return "Convertir le média en élément de diapositive";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_label() {
            return "Lignes uniquement";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_status() {
            return "En attente";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_READY_label() {
            return "Prêt à l'exportation";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_PLAYING_title() {
            return "Lecture terminée";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LEGACY_MIGRATE_label() {
            return "Migrez votre licence existante vers un abonnement et profitez de tarifs flexibles, de la gestion des appareils, des comptes utilisateurs, et plus encore.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PREFERENCES_DURATION_TYPE_NONE_title() {
            return "Aucun";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_title() {
            return "Formater";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title() {
            return "Impossible d'exporter l'espace de travail";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_IMPORT_MEDIA_label() {
            return "Importer des médias";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0) {
            return string.Format("En pause jusqu'au {0}", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title() {
            return "Local";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_FOCUS_title() {
            return "Mise au point";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label() {
            return "Saisissez l'adresse Web du flux.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title() {
            return "Approuver";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label() {
            return "Hauteur de ligne";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE() {
            return "Remplacer l'élément";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label() {
            return "Code de déverrouillage";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title() {
            return "Ignorer les vidéos en boucle";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SKIP() {
            return "Ignorer";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title() {
            return "Affichage des diapositives";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NONE() {
            return "Aucune";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_CELLS_name() {
            return "Cellules";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_DISCONNECT_title() {
            return "Déconnexion";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_RSS_FEED_title() {
            return "Flux RSS";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title() {
            return "Modifier…";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_REMOVE() {
            return "Retirer Effacer le groupe";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip() {
            return "Insérer un objet texte";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message() {
            return "Aucun utilisateur connecté au VelreRel en ligne";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label() {
            return "Effet sonore";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_HAPQ_title() {
            return "HAP Q";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_NEXT_BUTTON_help() {
            return "Autocollants suivants";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip() {
            return "Modifier les mises en page";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_FALLBACK_title() {
            return "Impossible d'ouvrir l'espace de travail";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA() {
            return "Español (Latinoamérica)";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_MOVED_WHILE_OPEN_message() {
            return "ProPresenter a été déplacé alors qu'il était ouvert";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural() {
            return "Déplacer les éléments";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label() {
            return "Pour chaque bibliothèque sélectionnée, migrez également\u00A0:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message() {
            return "Raccourci clavier en conflit";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title() {
            return "Personnalisé…";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label() {
            return "Présentation de MultiTracks";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE() {
            return "Modifié il y a 1 minute";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_Y_COORDINATE() {
            return "Y";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title() {
            return "Supprimer le logo";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_SET_NAME() {
            return "Définir le nom de la liste de lecture";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0, object p1) {
            return string.Format("Fichiers joints : {0} de {1} . ProIntelligence en lit jusqu'à 8 par message.", p0, p1);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description() {
            return "Efface le calque des messages";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PRESET_DELETE() {
            return "Supprimer le préréglage";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title() {
            return "Masquer ProPresenter";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_GRID_title() {
            return "Grille";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title() {
            return "Erreur de sortie";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_UNKNOWN_title() {
            return "Action inconnue";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label() {
            return "État de la place";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR() {
            return "Définir la couleur du dégradé";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_AUDIO_title() {
            return "Effacer le son";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title() {
            return "Présentation";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_POPOVER_POLYGON_SIDES_title() {
            return "Côtés";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label() {
            return "Délimiteur";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title() {
            return "Nouvelle présentation";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description() {
            return "Déclencher le repère audio dans l’intervalle 1-255";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_PRINT_title() {
            return "Imprimer…";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label() {
            return "Couleur de l'écran";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label() {
            return "Recherche";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label() {
            return "Votre licence Cloud Editor a été activée. Vous pouvez désormais travailler dans les espaces de travail Cloud de votre organisation. Des filigranes apparaîtront sur les fichiers exportés.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder() {
            return "Sélectionner un appareil de sortie…";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0, object p1) {
            return string.Format("{0} à {1}", p0, p1);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title() {
            return "Lecture en cours";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE() {
            return "Impossible d'autoriser l'utilisation de la présentation avec l'organisation MultiTracks.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title() {
            return "Se connecter";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_COLOR_COUNT_name() {
            return "Somme de couleurs";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_THEMES_FILE_name() {
            return "Thème";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip() {
            return "Démarrer une nouvelle diapositive pour chaque couplet.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label() {
            return "Accessoires\u00A0:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message() {
            return "L'espace de travail que vous essayez d'importer existe déjà.";
        }
    }
}
