using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class FrProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NOTIFICATIONS_OFF_tooltip() => "Activez les notifications pour ProPresenter afin de valider les messages envoyés depuis la page Web.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_RESET_TIMER_label() => "Réinitialisez la minuterie\u00A0:";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label() => "Sélectionner un élément de la liste de lecture :";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_360P304_title() => "360p30 (4\u00A0Mbit/s)";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PROP_SET_BEHAVIOR() => "Définir le comportement de l'action de l'accessoire";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_MEDIA_PERMISSION_DENIED_info() => "ProPresenter ne dispose pas des autorisations nécessaires pour lire un fichier multimédia lors de cette importation.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_IS_ICON_TINTED() => "L'icône Effacer le groupe est colorée";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_info(object p0) => $"ProPresenter a démarré avec une collection de modèles de playlists vide afin d'éviter d'afficher les données provenant d'un autre espace de travail.\r\n\r\n{p0}";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ERROR_NO_DESTINATION_message() => "Choisissez un dossier de destination avant de procéder à l'exportation.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_REQUIRES_RESTART_title() => "Le paramètre « Désactiver le rendu des diapositives par le GPU » sera appliqué au prochain démarrage de ProPresenter.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_MENU_HEADER_title() => "Aperçus d'écran";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BAR_STYLE() => "Définir le style de la barre";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_label() => "Type de demande";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CAPTURE_SETTINGS_PLUGIN_NOT_FOUND_label() => "Impossible de trouver l’encodeur Resi\u00A0!\r\nInstaller l’encodeur Resi pour commencer à transférer des données sous forme de flux continu";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_SECONDS_LABEL_title() => "secondes";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_VERTICALLY_title() => "Pivoter verticalement";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PAUSE_description() => "Met la lecture vidéo en pause";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATE_RENAMED_label(object p0, object p1) => $"Comme il existe déjà plusieurs «{p0}» ici, cette exportation sera créée sous le nom «{p1}».";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_title() => "Transition";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_MOTION_DOWN_title() => "Bas";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_label() => "Alignement";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_title() => "Voulez-vous vraiment arrêter le transfert de données ou la capture en cours\u00A0?";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_EASY_VIEW_title() => "Affichage facile";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BACKGROUND_COLOR_label() => "Couleur d'arrière-plan\u00A0:";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_MENU_title() => "Ajouter une action multimédia";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_MOVE() => "Déplacer Effacer le groupe";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_NAME() => "Définir le nom du repère";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_LINK_MEDIA_title() => "Lier le média depuis Finder...";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ALL_ITEMS_title() => "Rendre tous les éléments visible";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_BUTTON_title() => "Joindre des fichiers";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_title() => "Configurer les écrans";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_NO_FILE_info() => "« Supprimer les repères » les retirera uniquement de ProPresenter.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_PRESENTATION_FOREGROUND_BUTTON_tooltip() => "Effacer la diapositive";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_WINDOW_ADD_PROP_label() => "Ajouter accessoires";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_STEP_PARTIALLY_REFUSED_message(object p0, object p1) => $"{p0} Les modifications apportées à « {p1} » n'ont pas pu être appliquées. Cette étape a été supprimée de l'historique.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_NEW_TIMER_name() => "Minuterie";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_subtitle() => "Travaillez avec votre équipe où que vous soyez grâce à la synchronisation en temps réel des présentations, des médias et des paramètres sur tous les appareils. [En savoir plus](https://www.clearbeam.example/account/discover-cloud)";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_SELECT_BUTTON_title() => "Sélectionner";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_PASTE_TEXT_STYLE_title() => "Coller le style de texte";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_ACCOUNT_SETTINGS_label() => "Activez ProPresenter pour acheter des Bibles.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_EDIT_OPEN_ACTION_title(object p0) => $"Modifier l’action\u00A0: {p0}…";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_title() => "Ce changement nécessite une relance";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARIES() => "Bibliothèques";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_STAGE_BUTTON_label() => "Scène";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_REMOVE_MIRRORED() => "Retirer l’écran miroir";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_info() => "Pour continuer, une autorisation MultiTracks est exigée. Cette action utilisera une part du quota de l'abonnement.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_QUIT_title() => "Quitter ProPresenter";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_START_TIMER_label() => "Démarrer la minuterie\u00A0:";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_message() => "La création d'un espace de travail dans le cloud nécessite une licence « Presenter » ou « Cloud Editor ». Votre espace de travail n'a pas été modifié.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_TAB_title() => "Diapositive";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_title() => "ProIntelligence souhaite :";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SAVE_AS_title() => "Enregistrer sous…";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_PERMISSION_DENIED_tooltip() => "ProPresenter n'a pas l'autorisation d'accéder à ce dossier";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MULTITRACKS_ERROR_DIALOG_Title() => "Erreur MultiTracks";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_GROUPS_title() => "Effacer les groupes";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_ROOT_DESTINATION_label() => "ProDisplay";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_CAPTURE_STATUS_label() => "Statut de capture";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_SIGN_IN_REQUIRED_SIGN_IN_BUTTON_title() => "Se connecter";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_tooltip() => "Clearbeam Cloud n'a pas autorisé la synchronisation de cet espace de travail ; par conséquent, les modifications et mises à jour qui y sont apportées ne sont pas synchronisées. Il se peut que votre compte n'y ait plus accès. Si le problème persiste, contactez le service d'assistance de Clearbeam.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_windows_title() => "Ouvrir l’emplacement du fichier";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOINING_COMPLETE_message() => "Vous venez de rejoindre cet espace de travail dans le cloud. Cliquez sur « Continuer » pour ouvrir ProPresenter.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_title() => "L'espace de travail a changé pendant l'importation";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TOOLBAR_ADD_BUTTON_tooltip() => "Ajouter une diapositive";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LEGACY_SKIP_FOR_NOW_title() => "Ignorer pour l'instant";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_LAYER_title() => "Calque";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DISSOLVE_name() => "Dissoudre";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_STEP_STORAGE_title() => "Stockage";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CHORD_CHART() => "Définir la grille harmonique";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_TIMING_SOURCE_AUTOMATIC_title() => "Automatique";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_JUGS_title() => "Jugs";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_LIVE_TARGET_MEDIA_title() => "Médias";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_STAGE_APP_HEADER_title() => "Application de scène";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_REMOVE() => "Retirer un écran";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_info() => "Veuillez utiliser un autre nom";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_WEIGHT_BUTTON_placeholder() => "Poids";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_message() => "Impossible d'installer la Bible";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_OUTLINE_STAGE_LAYOUTS_label() => "Mises en page";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_title() => "Tout retirer";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_CAPTURE_STATUS_title() => "Statut de capture";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_ARTICLE_button() => "Comment revenir en arrière";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_LOGIN_title() => "Connexion au VelreRel";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_CLEAR_THUMBNAIL_tooltip() => "Effacer la miniature";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_FAILED_message() => "L'annulation n'a pas pu être effectuée.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_NOT_FOUND_message() => "Cet élément de VelreRel n'est plus disponible, ou votre compte n'y a pas accès. Essayez de vous connecter avec le compte VelreRel utilisé pour télécharger ce plan.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_UNDO_REMOVE() => "Retirer un appareil";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ITEM_GLOBAL_CUE_COMPLETION_NEXT_MENU_ITEM_title() => "Suivant";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIBE_BUTTON_title() => "S'abonner";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_title_alternate() => "Keynote";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PRESENTATION_ANNOUNCEMENT_title() => "Annonce";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_description() => "Effacer tous les calques";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_DO_NOTHING_title() => "Le calque audio ignore le média en avant-plan.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_5_tooltip() => "Avancer de 5 secondes";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_title() => "Échec du gestionnaire de médias interne";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_COLUMN_COMMAND_title() => "Commande";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_INACTIVE_SEAT_SUCCESS_label() => "Vous êtes connecté avec une licence « Local Editor ». Des filigranes apparaîtront sur les fichiers de sortie, et les espaces de travail Cloud ne sont pas inclus dans cette licence.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CONDITIONS() => "Définir les conditions de visibilité";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNLOAD_DOWNLOADING_UPDATE_label() => "Téléchargement de la mise à jour…";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_info() => "ProPresenter n'a pas pu lire la liste des espaces de travail stockée sur cet ordinateur. Sa réinitialisation entraîne la création d'une nouvelle liste. Les dossiers d'espaces de travail existants sur le disque dur restent en place.";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_PROCONTENT_SUBSCRIPTION_FREE_title() => "Gratuit";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_TEXT_LINK_label(object p0) => $"Texte : {p0}";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_title() => "Téléchargement terminé";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_NO_SELECTION_MENU_ITEM_title() => "Aucune sélection";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WATERMARK_TEXT_PRESENTER_SEAT_REQUIRED_label() => "Siège de présentateur obligatoire";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PROCESSING_tooltip() => "Rapport automatique en cours";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_DELAY_title() => "Délai de la bande audio";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOCUMENTS_title() => "Documents";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_ICLOUD_DOWNLOADING_tooltip() => "Téléchargement depuis iCloud";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_TAGS_label() => "Mots-clés";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_TITLE_title() => "Titre";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHORD_PRO_COLOR() => "Définir la couleur de l'accord";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_INFO_TAB_DETAILS_label() => "Détails";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MEDIA_PLAYLIST_title() => "Liste de lecture de médias";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_STEP_BACKWARD_tooltip() => "Une étape en arrière";

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title() => "Télécharger la version précédente";
    }
}
