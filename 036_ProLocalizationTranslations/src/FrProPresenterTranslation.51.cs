using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class FrProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() => "Travaillez avec votre équipe où que vous soyez grâce à la synchronisation en temps réel sur tous vos appareils.\r\nBénéficiez d'un accès anticipé au Cloud avant qu'il ne soit mis à la disposition du grand public.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() => "Définir l'inversion de l'arrière-plan du texte";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_MOVE_plural() => "Déplacer les messages";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() => "affichant le contenu du public";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_NONE() => "Aucune";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) => $"Le fichier «{p0}» n'a pas pu être déplacé vers «{p1}».";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() => "Définir le volume du canal audio";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) => $"ProIntelligence : {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_REPLACE() => "Remplacer l’élément d’affichage";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() => "Afficher les événements récurrents";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() => "Corbeille audio";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title() => "Effacer l’entrée vidéo";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_MENU_title() => "Présentation";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_DMX_title() => "DMX";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title() => "Nouvelle présentation";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title() => "Téléchargement";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label() => "Enregistrer vers l'ensemble des groupes";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title() => "Sélectionner un accessoire\u00A0:";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0) => $"Disponible sur cet ordinateur : {p0}.\r\nVous pourrez modifier ces paramètres ultérieurement dans les paramètres de l'espace de travail.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0) => $"Polices synchronisées qui n'ont pas pu être chargées : {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title() => "Afficher dans le Finder";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title() => "Compte";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DELETE_PROP_COLLECTION_title() => "Supprimer une compilation d’accessoires";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_GROUP_NAME_title() => "Groupe";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text() => "Veuillez réessayer plus tard.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_CHORD_CHART_title() => "Grille harmonique";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION() => "Définir la durée du diaporama";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label() => "Canaux";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label() => "lundi";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message() => "Un module d'extension supplémentaire est requis pour AirCast";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description() => "Créez des diapositives de paroles animées et soignées sans jamais quitter ProPresenter. Sélectionnez un objet texte dans l’éditeur et appliquez une animation de texte de type « Build ». À partir de là, faites apparaître le texte caractère par caractère, mot par mot ou ligne par ligne, définissez le rythme et la direction, puis ajoutez un mouvement continu pour un effet encore plus percutant.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DEFAULT_title() => "Par défaut";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label() => "Agencement vide - pour commencer, glissez-déposez le jeton du groupe.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title() => "Réorganiser des compilations d’accessoires";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_MIDDLE_title() => "Aligner au milieu";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label() => "Nom de l’appareil";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description() => "Une erreur empêche le téléchargement de l'espace de travail. Veuillez réessayer ultérieurement. Si le problème persiste, contactez le service d'assistance.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0) => $"Importation de «{p0}»…";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label() => "Ajouter une entrée vidéo";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert() => "Les fichiers audio ne sont pas pris en charge";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label() => "Album";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE() => "Définir l'étiquette";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_label(object p0) => $"Il existe déjà un fichier sur {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description() => "Cette action ne peut pas être annulée.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title() => "Ajouter à la liste de lecture";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1) => $"Impossible d'effectuer une action sur «\u00A0{p0}\u00A0».\r\n\r\n«\u00A0{p1}\u00A0»\r\n\r\nVeuillez redémarrer ProPresenter et réessayer. Si le problème persiste, veuillez contacter le service d'assistance.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1) => $"Dernière activité: {p0} à {p1}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label() => "Inclure des actions de médias";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title() => "Afficher l'orthographe et la grammaire";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title() => "Tonalité";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip() => "Pivoter verticalement";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description() => "Réinitialiser une minuterie dans l’intervalle 1-255";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_ALL() => "Tout";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_INSERT_title() => "Insérer";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title() => "Présentation";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_FAVORITES_title() => "Favoris";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_info() => "ProPresenter n'a pas pu se connecter au serveur de mise à jour ; il ne sait donc pas si une mise à jour est disponible. Veuillez réessayer plus tard.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_REFLECTIONS_name() => "Réflexions (";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT() => "Effet d'arrière-plan";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS() => "Présentations";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title() => "Bienvenue";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title() => "24\u00A0ips";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title() => "Impossible de dupliquer l'espace de travail";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_PAGE_title() => "MultiTracks";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK() => "Régler la chronologie de la piste audio sélectionnée";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title() => "Se connecter";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label() => "Ajouter à un ticket existant";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip() => "Ouvrir l’éditeur d’accessoires";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name() => "Granulométrie";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_plural() => "Définir les repères";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title() => "Ignorer pour l'instant";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description() => "Le dossier est bien présent, mais les paramètres de confidentialité ou les droits d'accès de cet ordinateur empêchent ProPresenter d'y accéder. Dès que ProPresenter y aura accès, les fichiers multimédias du dossier s'afficheront ici.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title() => "Découverte des entrées NDI";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title() => "Arrêter l’élément à l’heure";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message() => "Impossible d'entrer dans le groupe";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip() => "Télécharger depuis ProContent";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FILENAME_placeholder() => "Images de la diapositive";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural() => "Remplacer les règles";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title() => "Groupes";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CENTER_Y_name() => "Centre Y";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_message() => "L'application ProPresenter a été endommagée ou modifiée.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT() => "Définir l'alignement";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0) => $"Une erreur est survenue lors du démarrage de l'encodeur vidéo. En général, cela se produit lorsque vos pilotes graphiques ne sont pas à jour\u00A0; essayez de mettre à jour vos pilotes et si le problème persiste, contactez le support technique. Code erreur : {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title() => "Avec un clic";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0) => $"Un nom de fichier ne peut pas contenir les caractères suivants : {p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ALLOWANCE_USED_message(object p0) => $"Vous avez épuisé votre quota ProIntelligence du mois. Il sera réinitialisé le {p0}.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_RECOVERY_message() => "Souhaitez-vous redémarrer ProPresenter ? Les modifications non enregistrées ont peut-être été perdues.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER() => "Définir le numéro de départ de la liste";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TEST_PATTERN_FONT_label() => "Police";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description() => "Cette présentation n'a pas pu être lue ; elle ne peut donc pas être ouverte. Vos autres présentations ne sont pas concernées. Contactez le service d'assistance pour obtenir de l'aide afin de la récupérer.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label() => "Taille";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label() => "Canal ProPresenter";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label() => "Espacement du paragraphe";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE() => "Définir le format de la date";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip() => "Ajouter un effet";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_360P301_title() => "360p30 (1\u00A0Mbit/s)";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title() => "Délai de la vidéo";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(object p0) => $"Le modificateur « {p0} » est réservé aux alternatifs.";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_title() => "Rejoindre Cloud Workspace";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES() => "Désactiver les messages";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_PAGE_title() => "VelreRel";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title() => "Mettre à jour le mode de paiement";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip() => "Afficher l’accès Web";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title() => "24 heures";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(object p0) => $"RALVAVIA #{p0}";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(object p0, object p1) => $"Chacune des entrées «{p0}» existe déjà plusieurs fois ici ; ces exportations seront donc créées sous le nom «{p1}».";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_ADOBE_FONTS() => "Source : Adobe Fonts";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title() => "Ajouter un nouveau masque";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label() => "Aspect";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_SET_TRANSITION() => "Définir la transition";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title() => "Solo";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR() => "Définir le comportement de l'échelle du remplissage média du texte";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SWIRL_name() => "Tourbillon";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label() => "Universel";

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PREVIOUS_title() => "Précédent";
}
