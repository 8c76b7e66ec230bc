using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations
{
    public partial class FrProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title() => "Installer le plugin";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title() => "Dans un an";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT() => "Modifier la sortie alpha";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SNOW_name() => "Neige";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name() => "Position de l'éclairage";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label() => "Création d\'un nouvel espace de travail\u2026";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title() => "Effacer";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0) => $"{p0} sont des adresses IP non valides. Veuillez saisir des adresses IP valides.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label() => "Corbeille de médias";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION() => "Définir la durée du fondu de fermeture";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip() => "Insérer un objet d\'aperçu écran";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_THEME_label() => "Thème\u00A0:";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION() => "L’autorisation n’est plus valide. Connectez-vous aux paramètres de ProPresenter.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description() => "Efface le calque de la diapositive";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title() => "Réinitialiser une minuterie";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_STALKER_title() => "Stalker";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MULTITRACKS_USER_title() => "Utilisateur";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_TAB_title() => "Bibles";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SQUARE_WIPE_name() => "Carré glissant";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW() => "Direct";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label() => "Diapositive actuelle";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message() => "L\'espace de travail ou ses bibliothèques ont été modifiés avant la fin du téléchargement. Veuillez réessayer de le télécharger.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS() => "Listes de lecture multimédia : Toutes";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0) => $"Canal {p0}";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME() => "Trier par nom";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_NEW_VERSION_title() => "Nouvelle version";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title() => "Ajouter une action d’un média…";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ADD_plural() => "Ajouter des listes de lecture";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message() => "Votre session sur VelreRel a expiré. Veuillez vous reconnecter.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description() => "Les listes de lecture intelligentes restent dans l\'espace de travail Cloud, mais pas leurs dossiers : chaque ordinateur choisit son propre dossier, et les fichiers multimédias qu\'il contient ne sont pas transférés. Les fichiers multimédias des listes de lecture intelligentes que vous utilisez ailleurs, ainsi que tout autre fichier multimédia non géré, sont copiés dans l\'espace de travail en tant que fichiers multimédias gérés après la conversion vers le Cloud. Conservez les fichiers d\'origine à leur emplacement d\'origine jusqu\'à ce que la copie soit terminée.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title() => "Retirer l’entrée";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title() => "Icône d\'importation";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MASK_INSPECTOR_SIZE_title() => "Taille";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title() => "Ajouter un marqueur sur le curseur";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_title() => "ProPresenter s\'est fermé de manière inattendue.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip() => "Déclencher au lancement";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title() => "Durée";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title() => "Chemin d’accès";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title() => "Rappelle-le-moi plus tard";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title() => "Personnalisé";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title() => "Nettoyer les médias";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label() => "Vertical";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip() => "Modifier le thème";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE() => "Définir la source du remplissage de couleur pour le groupe lié";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title() => "Liste de lecture de médias";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label() => "Canal de l’appareil";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip() => "Choisir une grille harmonique";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_HOUR_title() => "1 HEURE";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_HEADER_label() => "Ajouter des pièces jointes...";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OUTLINE_STAGE_MASKS_label() => "Masques";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message() => "Vous ne pouvez déclencher qu\'une macro au lancement.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title() => "Début";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title() => "Comportement suivant";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0) => $"ProPresenter est passé à «{p0}» et s\'exécute à partir de cet espace de travail, mais une partie de la transition n\'a pas été menée à bien ; il n\'a donc pas pu être converti en espace de travail Cloud. Il reste un espace de travail local. Redémarrez ProPresenter si certains éléments semblent obsolètes.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info() => "Il n’y a pas de places disponibles pour cette bible pour cette organisation.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title() => "J’accepte";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name() => "En-tête";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS() => "Minuteries : Toutes";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message() => "Rapporter automatiquement l\'usage de la chanson\u00A0?";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title() => "Format des droits d\'auteur";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0) => $"«{p0}» a été ouvert en tant qu\'espace de travail local";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title() => "HDR - Rec. 2100 PQ";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object p0) => $"Téléchargement de {p0} vers le cloud";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title() => "Fondu des bords";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title() => "Disponible";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title() => "Sélectionner automatiquement un nouveau port en cas d\'échec";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info() => "Aucune copie restante n’est disponible pour cette licence.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title() => "Télécharger depuis iCloud";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_RESUME_BUTTON_title() => "Reprendre";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SCOREBOT_title() => "Scorebot";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip() => "Ce champ est obligatoire.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title() => "Télécharger";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title() => "Sortie déjà attribuée";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title() => "Minimum";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TICKER_SOURCE_TEXT_title() => "Texte";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_LIGATURES() => "Définir les ligatures";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_info() => "Nous avons tenté de renouveler votre abonnement à ProPresenter, mais la carte enregistrée dans notre système a été refusée. Veuillez mettre à jour votre moyen de paiement sans tarder afin d\'éviter toute interruption de service.\r\n\r\nSi votre abonnement est résilié, vous devrez vous réabonner.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_OPEN_DEVICES_title() => "Ouvrir les appareils...";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label() => "Bord supérieur";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title() => "Estompage";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_PAGE_title() => "Écrans";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CENTER_LINES_title() => "Centrer les lignes";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0) => $"Aucune correspondance trouvée pour «\u00A0{p0}\u00A0»";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label() => "Type de compte";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_IMPORT_AUDIO_label() => "Importer fichier audio";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title() => "Groupe de destination retirée";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label() => "Aucune sélection";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1) => $"{p0} des fichiers « {p1}»";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_MESSAGES_title() => "Messages";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title() => "Enregistrer comme modèle de liste de lecture...";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label() => "Arrêter la chronologie :";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label() => "Activation de ProPresenter…";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_TRANSITION() => "Définir la transition";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message() => "Souhaitez-vous inclure les éléments déjà déclarés dans votre fichier d’export\u00A0?";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER() => "Ordre des bibliothèques et de leurs présentations";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title() => "Découverte des entrées NDI";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_WHITE_name() => "Fondu au blanc";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LINES_TEST_PATTERN_title() => "Lignes";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title() => "Importer PowerPoint avec arrière-plans de diapositives";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0) => $"Aspect «\u00A0{p0}\u00A0» introuvable";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object p0) => $"{p0} est une adresse IP non valide. Veuillez saisir une adresse IP valide.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_ENABLE_RENDERING() => "Activer le rendu";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title() => "Le calque audio s\'arrête/reprend pour tous les médias";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_9() => "Gérer vos accessoires…";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_TEXT() => "Texte";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_LABEL_title() => "Étiquette";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title() => "Modifier les agencements…";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message() => "Une autre bibliothèque portant le même nom existe déjà.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACRO_SET_COLOR() => "Définir la couleur de la macro";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title() => "Acheter";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message() => "L\'URL du fichier en pièce jointe n\'a pas été précisée.";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT() => "Pourquoi l\'écran de mon public est-il noir ?";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title() => "Arrêter la capture";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title() => "Au milieu au centre";
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message() => "Une erreur est survenue lors de l\'obtention des profils de l’encodeur Resi. Vérifiez vos paramètres réseau.";
    }
}
