using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class FrProPresenterTranslation : IProPresenterTranslation {
	/// <summary>
	/// Haut
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_TOP_title() => "Haut";

	/// <summary>
	/// Aligner en haut
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_TOP() => "Aligner en haut";

	/// <summary>
	/// Définir le mode de sortie
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_MODE() => "Définir le mode de sortie";

	/// <summary>
	/// Votre espace de travail a été conservé sur cet appareil
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_title() => "Votre espace de travail a été conservé sur cet appareil";

	/// <summary>
	/// Traitement ({process_index} de {total})
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PROCESSING_message(object p0, object p1) => $"Traitement ({p0} de {p1})";

	/// <summary>
	/// Rayon\u00A0: {radius}%
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_POPOVER_RADIUS_label(object p0) => $"Rayon\u00A0: {p0}%";

	/// <summary>
	/// Modifier…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_EDIT_title() => "Modifier…";

	/// <summary>
	/// Masquer
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_HIDE_title() => "Masquer";

	/// <summary>
	/// Activer
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_button() => "Activer";

	/// <summary>
	/// Cette Bible n’a pas été achetée pour cette licence.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_info() => "Cette Bible n’a pas été achetée pour cette licence.";

	/// <summary>
	/// Actions interactives
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_INTERACTIVE_HEADER_title() => "Actions interactives";

	/// <summary>
	/// Erreur d'exportation
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_ERROR_ALERT_title() => "Erreur d'exportation";

	/// <summary>
	/// Droite
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_RIGHT_title() => "Droite";

	/// <summary>
	/// J'ai une question à poser avant mon achat
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_BEFORE_PURCHASING_title() => "J'ai une question à poser avant mon achat";

	/// <summary>
	/// Régler le style du masque de remplissage (ligne)
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_STYLE() => "Régler le style du masque de remplissage (ligne)";

	/// <summary>
	/// ProRes 422
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_title() => "ProRes 422";

	/// <summary>
	/// Chargement de vos destinations et balises ProDisplay…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_PREPARING_message() => "Chargement de vos destinations et balises ProDisplay…";

	/// <summary>
	/// Maintenant, rejoignons un espace de travail pour commencer.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_JOIN_WORKSPACE_subtitle() => "Maintenant, rejoignons un espace de travail pour commencer.";

	/// <summary>
	/// Exemple de contenu
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_SAMPLE_CONTENT_PLAYLIST_name() => "Exemple de contenu";

	/// <summary>
	/// Cette bible n’existe pas ou n’a pas pu être trouvée.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_info() => "Cette bible n’existe pas ou n’a pas pu être trouvée.";

	/// <summary>
	/// Est terminé
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_FINISHED_title() => "Est terminé";

	/// <summary>
	/// Passer en mode Affichage
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_SHOW_BUTTON_toolTip() => "Passer en mode Affichage";

	/// <summary>
	/// Masquer
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_HIDE_title() => "Masquer";

	/// <summary>
	/// Enregistrer vers l'ensemble des étiquettes
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label() => "Enregistrer vers l'ensemble des étiquettes";

	/// <summary>
	/// Validation du catalogue
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_VALIDATION_label() => "Validation du catalogue";

	/// <summary>
	/// 720p30 (2,5\u00A0Mbit/s)
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P3025_title() => "720p30 (2,5\u00A0Mbit/s)";

	/// <summary>
	/// Carillon
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_BELL_CHIME_name() => "Carillon";

	/// <summary>
	/// Se connecter
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_BUTTON_title() => "Se connecter";

	/// <summary>
	/// ProRes 422 Proxy
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_PRORES_422_PROXY_title() => "ProRes 422 Proxy";

	/// <summary>
	/// Actions relatives aux flux vidéo et audio
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_HLS_MEDIA_ACTIONS_title() => "Actions relatives aux flux vidéo et audio";

	/// <summary>
	/// Durée de la transition
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_FOOTER_TRANSITION_DURATION_SLIDER_tooltip() => "Durée de la transition";

	/// <summary>
	/// Aucun appareil configuré
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_ACTION_NO_DEVICES_CONFIGURED_title() => "Aucun appareil configuré";

	/// <summary>
	/// Flèche
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_ARROW() => "Flèche";

	/// <summary>
	/// Nouveau thème
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_NEW_TEMPLATE_name() => "Nouveau thème";

	/// <summary>
	/// Erreur du serveur : {message}
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_SERVER_ERROR_message(object p0) => $"Erreur du serveur : {p0}";

	/// <summary>
	/// Aidez-moi à revenir à une version antérieure
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_FAILURE_ALERT_DOWNGRADE_button() => "Aidez-moi à revenir à une version antérieure";

	/// <summary>
	/// PNG (sans la couleur d'arrière-plan de la diapositive)
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FORMAT_PNG_label() => "PNG (sans la couleur d'arrière-plan de la diapositive)";

	/// <summary>
	/// Liste de lecture…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_PLAYLIST_title() => "Liste de lecture…";

	/// <summary>
	/// Mettre au premier plan
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_BRING_FRONT_title() => "Mettre au premier plan";

	/// <summary>
	/// Sélectionner une compilation d’accessoires
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_PROP_COLLECTION_title() => "Sélectionner une compilation d’accessoires";

	/// <summary>
	/// Bas
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_BOTTOM_title() => "Bas";

	/// <summary>
	/// Sélectionnez une liste de lecture de la bibliothèque
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_title() => "Sélectionnez une liste de lecture de la bibliothèque";

	/// <summary>
	/// La présentation de la Bible n'a pas pu être enregistrée sur {path}.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SAVE_PRESENTATION_ERROR_info(object p0) => $"La présentation de la Bible n'a pas pu être enregistrée sur {p0}.";

	/// <summary>
	/// Font
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_COLUMN_FONT_ISSUE() => "Font";

	/// <summary>
	/// Remplacer les éléments
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE_plural() => "Remplacer les éléments";

	/// <summary>
	/// Voulez-vous vraiment réinitialiser tous les paramètres ?
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_RESET_message() => "Voulez-vous vraiment réinitialiser tous les paramètres ?";

	/// <summary>
	/// Polygone
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_POLYGON() => "Polygone";

	/// <summary>
	/// Suppression auto
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_EDITOR_AUTO_CLEAR_INSPECTOR_title() => "Suppression auto";

	/// <summary>
	/// Les modifications apportées à ce fichier ne seront pas enregistrées. Recréez-le en lui attribuant un autre nom.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_info() => "Les modifications apportées à ce fichier ne seront pas enregistrées. Recréez-le en lui attribuant un autre nom.";

	/// <summary>
	/// Couleur du groupe
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_GROUP_COLOR_title() => "Couleur du groupe";

	/// <summary>
	/// Un problème est survenu lors de la création du répertoire
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_CREATE_DIRECTORY_message() => "Un problème est survenu lors de la création du répertoire";

	/// <summary>
	/// Paramétrage de l’écran
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_title() => "Paramétrage de l’écran";

	/// <summary>
	/// Temps jusqu'au premier marqueur
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_FIRST_MARKER_title() => "Temps jusqu'au premier marqueur";

	/// <summary>
	/// Demande non valide
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_INVALID_ARGUMENTS_title() => "Demande non valide";

	/// <summary>
	/// Personnalisé
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_title() => "Personnalisé";

	/// <summary>
	/// Estamper
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_EMBOSS_name() => "Estamper";

	/// <summary>
	/// Durée de la transition
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_FOOTER_TRANSITION_DURATION_SLIDER_tooltip() => "Durée de la transition";

	/// <summary>
	/// Durée
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DURATION_label() => "Durée";

	/// <summary>
	/// Arrêt
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TIMELINE_STOP_tooltip() => "Arrêt";

	/// <summary>
	/// Impossible de récupérer la chanson sans identifiant de chanson valide.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_MISSING_SONG_ID() => "Impossible de récupérer la chanson sans identifiant de chanson valide.";

	/// <summary>
	/// Document
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_DOCUMENT_title() => "Document";

	/// <summary>
	/// Ajouter une liste de lecture
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ADD() => "Ajouter une liste de lecture";

	/// <summary>
	/// Réessayer
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_try_again() => "Réessayer";

	/// <summary>
	/// Définir le nombre de côtés
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_NUMBER_OF_SIDES() => "Définir le nombre de côtés";

	/// <summary>
	/// Définir la couleur de la police de caractère
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_FONT_COLOR() => "Définir la couleur de la police de caractère";

	/// <summary>
	/// Impossible de renommer Effacer le groupe
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_title() => "Impossible de renommer Effacer le groupe";

	/// <summary>
	/// Basculer la visibilité de l’éditeur de notes de la diapositive
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_BUTTON_tooltip() => "Basculer la visibilité de l’éditeur de notes de la diapositive";

	/// <summary>
	/// Désactive la sortie spécifiée.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_DESCRIPTION() => "Désactive la sortie spécifiée.";

	/// <summary>
	/// Retirer les macros
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_REMOVE_plural() => "Retirer les macros";

	/// <summary>
	/// Comportement de fin
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_END_BEHAVIOR_label() => "Comportement de fin";

	/// <summary>
	/// Organisation
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_ORGANIZATION_title() => "Organisation";

	/// <summary>
	/// ProPresenter ne parvient pas à lire ce dossier
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_title() => "ProPresenter ne parvient pas à lire ce dossier";

	/// <summary>
	/// Souhaitez-vous désactiver la création de texte pour activer la découpe du texte\u00A0?
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_info() => "Souhaitez-vous désactiver la création de texte pour activer la découpe du texte\u00A0?";

	/// <summary>
	/// Définir le réglage vertical du masque de remplissage de la ligne
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_ADJUSTMENT() => "Définir le réglage vertical du masque de remplissage de la ligne";

	/// <summary>
	/// Souhaitez-vous désactiver le défilement du texte pour activer l'effet d'arrière-plan, de découpe du texte ou du remplissage média\u00A0?
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_info() => "Souhaitez-vous désactiver le défilement du texte pour activer l'effet d'arrière-plan, de découpe du texte ou du remplissage média\u00A0?";

	/// <summary>
	/// Point de sortie
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label() => "Point de sortie";

	/// <summary>
	/// Posez des questions et effectuez des modifications à partir du bouton de la barre d'outils ProIntelligence. Utilise votre compte MelvoVio.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle() => "Posez des questions et effectuez des modifications à partir du bouton de la barre d'outils ProIntelligence. Utilise votre compte MelvoVio.";

	/// <summary>
	/// Durée
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title() => "Durée";

	/// <summary>
	/// Configurer l'entrée vidéo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip() => "Configurer l'entrée vidéo";

	/// <summary>
	/// Abandonner
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UBIQUITY_ABORT_BUTTON_title() => "Abandonner";

	/// <summary>
	/// Aucun fichier trouvé au sein du paquet pour le chemin d’accès {folder_name}
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0) => $"Aucun fichier trouvé au sein du paquet pour le chemin d’accès {p0}";

	/// <summary>
	/// Déplacer le repère de temps dans la chronologie
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE() => "Déplacer le repère de temps dans la chronologie";

	/// <summary>
	/// Non valable
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title() => "Non valable";

	/// <summary>
	/// Réglez la durée, en secondes, pendant laquelle cette diapositive sera affichée à l'écran.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label() => "Réglez la durée, en secondes, pendant laquelle cette diapositive sera affichée à l'écran.";

	/// <summary>
	/// Abonnez-vous dès aujourd'hui pour gérer vos sièges et toujours rester à jour avec les dernières fonctionnalités.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label() => "Abonnez-vous dès aujourd'hui pour gérer vos sièges et toujours rester à jour avec les dernières fonctionnalités.";

	/// <summary>
	/// Date d’expiration de ProPresenter+
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label() => "Date d’expiration de ProPresenter+";

	/// <summary>
	/// Gérer le compte...
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title() => "Gérer le compte...";

	/// <summary>
	/// H.264
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_H264_title() => "H.264";

	/// <summary>
	/// Inséré
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_IN_subtitle() => "Inséré";

	/// <summary>
	/// Autoriser ProIntelligence à effectuer des contrôles en temps réel, à supprimer des éléments et à apporter des modifications définitives sans demander confirmation ? La fonction Édition ▸ Annuler ne permet d'annuler que ce qui peut l'être. Les achats nécessitent toujours une confirmation.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm() => "Autoriser ProIntelligence à effectuer des contrôles en temps réel, à supprimer des éléments et à apporter des modifications définitives sans demander confirmation ? La fonction Édition ▸ Annuler ne permet d'annuler que ce qui peut l'être. Les achats nécessitent toujours une confirmation.";

	/// <summary>
	/// Déplacer la minuterie
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TIMERS_MOVE() => "Déplacer la minuterie";

	/// <summary>
	/// Délai de tentative d'accès au fichier «\u00A0{file_path}\u00A0» dépassé.
	///
	/// Veuillez redémarrer ProPresenter et réessayer.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_TIMEDOUT_message(object p0) => $"Délai de tentative d'accès au fichier «\u00A0{p0}\u00A0» dépassé.\r\n\r\nVeuillez redémarrer ProPresenter et réessayer.";

	/// <summary>
	/// Retirer les événements
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural() => "Retirer les événements";

	/// <summary>
	/// Canal {input_number}
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object p0) => $"Canal {p0}";

	/// <summary>
	/// Ajouter au panier multimédia
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title() => "Ajouter au panier multimédia";

	/// <summary>
	/// Supprimer des accessoires
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_REMOVE_plural() => "Supprimer des accessoires";

	/// <summary>
	/// Ce champ est obligatoire.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip() => "Ce champ est obligatoire.";

	/// <summary>
	/// Bord droit
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label() => "Bord droit";

	/// <summary>
	/// Définir l’angle de l'ombre
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE() => "Définir l’angle de l'ombre";

	/// <summary>
	/// Canal {audio_input_index}
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(object p0) => $"Canal {p0}";

	/// <summary>
	/// Police de caractère
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label() => "Police de caractère";

	/// <summary>
	/// Taille
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SIZE_name() => "Taille";

	/// <summary>
	/// Entrez le code d’activation
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title() => "Entrez le code d’activation";

	/// <summary>
	/// Nouvelle diapo
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_NEW_SLIDE_title() => "Nouvelle diapo";

	/// <summary>
	/// Entrée AirCast
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt() => "Entrée AirCast";

	/// <summary>
	/// Déclencher le prochain repère
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title() => "Déclencher le prochain repère";

	/// <summary>
	/// Définir Effacer le groupe visible dans l'aperçu
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW() => "Définir Effacer le groupe visible dans l'aperçu";

	/// <summary>
	/// Noir après la dernière image
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_END_BEHAVIOR_BLACK_title() => "Noir après la dernière image";

	/// <summary>
	/// Nouvel élément de flux vidéo…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title() => "Nouvel élément de flux vidéo…";

	/// <summary>
	/// Télécharger la bibliothèque
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title() => "Télécharger la bibliothèque";

	/// <summary>
	/// Voulez-vous vraiment retirer «\u00A0{presentation_name}\u00A0» de la bibliothèque\u00A0?
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message(object p0) => $"Voulez-vous vraiment retirer «\u00A0{p0}\u00A0» de la bibliothèque\u00A0?";

	/// <summary>
	/// Destination
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label() => "Destination";

	/// <summary>
	/// Art-Net\u00A03 seulement
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label() => "Art-Net\u00A03 seulement";

	/// <summary>
	/// Rapporter manuellement
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title() => "Rapporter manuellement";

	/// <summary>
	/// Définir les messages
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_SET() => "Définir les messages";

	/// <summary>
	/// Impossible d'effectuer une recherche sans terme de recherche valide.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_EMPTY_SEARCH_TERM() => "Impossible d'effectuer une recherche sans terme de recherche valide.";

	/// <summary>
	/// Ajouter une connexion
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title() => "Ajouter une connexion";
}
