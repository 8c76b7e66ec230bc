using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations;

public partial class FrProPresenterTranslation : IProPresenterTranslation
{
  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_APPLICATION_PREFERENCES_DEVICES_title() => "Appareils";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TIMERS_SET_TIME_FORMAT() => "Régler le format horaire";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_ON() => "Activé";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title() => "Est active";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title() => "Fichier source";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) => string.Format("Êtes-vous sûr de vouloir supprimer l'espace de travail {0}?", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message() => "Vous ne pouvez pas supprimer le dernier élément lié à RALVAVIA de la diapositive RALVAVIA";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_STAGE_TAB_tooltip() => "Scène";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_FOOTER_WIDTH_label() => "L\u00A0:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_title() => "Sélectionnez un espace de travail";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title() => "Écouter";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WELCOME_WINDOW_START_CREATING_title() => "Commencer à créer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title() => "Migrer les corbeilles média et audio";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_CAPTURE_title() => "Capture";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip() => "Modifier la présentation sélectionnée";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title() => "Passer en direct";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name() => "Listes de lecture";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_NETWORK_UDP_title() => "Réseau (UDP)";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF() => "Désactiver la sortie";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title() => "Ajouter une insertion…";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_DAMAGED_FILE_info() => "Le fichier est peut-être endommagé, ou il ne s'agit peut-être pas d'un fichier ProPresenter.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title() => "À la fin";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_COMMUNICATION_DEVICE_VDCP_description() => "VDCP permet de contrôler la lecture des médias en utilisant le protocole VDCP, en général à partir d'un mélangeur vidéo.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title() => "Durée\u00A0:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ACTION_TYPE_WEB_title() => "Internet";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UPDATES_OFFER_BETA_UPDATES_message() => "Souhaitez-vous être informé de la sortie de la prochaine version bêta ?";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title() => "Annuler";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR() => "Modifié il y a 1 heure";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label() => "Courbe";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE() => "Définir l’action du message";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_VIEW_PROCONTENT_title() => "ProContent";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR() => "Définir la couleur de l’ombre";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_CANCEL_BUTTON_title() => "Annuler";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_INFO_VIEW_REVISION_label() => "Révision :";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title() => "Vidéo";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title() => "Droits d'auteur";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0) => string.Format("Impossible d’encoder URL {0}", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title() => "ProIntelligence";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message() => "Ce contenu requiert un abonnement activé de ProContent.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_MOVE() => "Déplacer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE() => "Définir la distance de répétition du défilement";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title() => "Réorganiser les compilations macro";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title() => "Rédacteur local";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_ENABLE_title() => "Activer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label() => "(Déconnecté)";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PIXELIZE_name() => "Pixelisé";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label() => "Miniature";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title() => "Nom du marqueur de lecture";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_THEMES_SELECT_label() => "Sélectionner";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description() => "L'importation est un processus à sens unique : votre playlist APlay reste donc exactement telle que votre équipe l'a créée. Lorsque celle-ci apporte une modification, vous la verrez apparaître ici et pourrez choisir quand l'intégrer.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_HELPER_NEVER_STARTED_ALERT_info() => "macOS n'a pas lancé le processus d'assistance utilisé par ProPresenter pour gérer les fichiers multimédias. Redémarrez votre Mac ou, dans « Paramètres système » > « Général » > « Éléments de démarrage », désactivez puis réactivez le bouton à côté de « ProPresenter », puis cliquez sur « Réessayer ».";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1) => string.Format("Dernière note : {0}, intensité : {1}", p0, p1);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title() => "Actualiser";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS() => "Raccourcis clavier : Tous";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_INVALID_FILENAME_BLANK_message() => "Un nom de fichier ne peut pas rester vide.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title() => "Agencement principal";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title() => "Jeton non accepté";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title() => "ProIntelligence";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_FOLDER_PERMISSION_ALERT_message(object p0) => string.Format("ProPresenter doit avoir accès à «\u00A0{0}\u00A0». Assurez-vous de disposer des autorisations d’accès nécessaires pour ce dossier et les fichiers qu’il contient.", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title() => "Créer un groupe";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message() => "Aucun fichier média non lié à nettoyer.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS() => "Retour aux réglages par défaut";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_API_CREATE_button() => "Créer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title() => "Masquer l'élément";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip() => "La présentation contient des polices manquantes";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title() => "Couleur blanche";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title() => "Arrêter la chronologie";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title() => "Effacer le son";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_RECORDING_WINDOW_CODEC_HAP_title() => "HAP";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip() => "Les paroles sont disponibles.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label() => "Arrêter la minuterie :";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info() => "Veuillez saisir une URL valide pour définir un remplissage web";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PROINTELLIGENCE_RISK_LIVE_title() => "En direct";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TRANSITIONS_FADE_name() => "Fondu";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle() => "Découvrez des supports visuels époustouflants pour améliorer vos présentations.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP() => "Définir la marge du haut";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title() => "Aperçu général";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label() => "Activer/désactiver l’accessoire\u00A0:";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title() => "Automatique";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder() => "Nouvelle liste de lecture";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label() => "Visibilité";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title() => "Masquer les téléchargements";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message() => "ProPresenter n'a pas pu accéder au presse-papiers. Un autre programme est peut-être en train de l'utiliser. Veuillez réessayer.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL() => "Définir le niveau de noir de l'écran";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MACRO_ACTIONS_REMOVE() => "Retirer l'action de la macro";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title() => "Lier le média depuis Finder";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description() => "Les modèles de playlists n'ont pas pu être chargés.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title() => "Nom";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN() => "Définir l’écran d’aperçu";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title() => "Destination";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_MESSAGES_TIME_TO_REMOVE() => "Régler l’heure de suppression";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0) => string.Format("Téléchargement de {0} depuis iCloud. En cas d'annulation, le système considérera que le fichier n'a jamais existé.", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title() => "Impossible de télécharger le contenu";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EFFECT_PARAMETER_SATURATION_name() => "Saturation";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label() => "Aucun";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info() => "ProPresenter n'a pas pu masquer la liste de l'espace de travail illisible. Il se peut qu'un autre programme la maintienne ouverte. Redémarrez cet ordinateur, puis rouvrez ProPresenter.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title() => "Envoyer un commentaire...";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_PLAYBACK_MARKER_MOVE() => "Déplacer le marqueur";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title() => "Mappage…";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message() => "Connectez-vous à votre compte pour utiliser ProIntelligence ici.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION() => "Impossible de générer une demande d'informations de l'utilisateur avec le serveur de MultiTracks.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title() => "Modèles de listes de lecture";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title() => "Échelle de gris";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info() => "Ces données aident notre équipe d'assistance à mieux comprendre les problèmes que vous pourriez rencontrer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_GLOBAL_RETRY_BUTTON_title() => "Réessayer";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title() => "Automatiquement";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail() => "Les transferts ne progressent plus, même après plusieurs tentatives. Vérifiez la connexion réseau de cet ordinateur.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_IMPORT_ERROR_UNZIP_info(object p0) => string.Format("Échec de la décompression du fichier vers le chemin d’accès {0}", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info() => "Nous pensons que vous utilisez une version piratée de ProPresenter. Veuillez re-télécharger l'application depuis le site officiel.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0) => string.Format("Noms ({0})", p0);

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_DEVICE_UNDO_ADD() => "Ajouter un appareil";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_HEADER_SEARCH_placeholder() => "Recherche";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title() => "facultatif";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_SETTINGS_NETWORK_API_URL_title() => "URL de l'API";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info() => "« Supprimer les repères » supprimera les repères uniquement du bac multimédia ProPresenter. « Déplacer vers la corbeille » entraînera la disparition du média partout où ProPresenter fait référence à la ressource.";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title() => "Aucune";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_BIBLE_INFO_VIEW_VERSION_label() => "Version :";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_UNDO_RALVAVIA_SET_ARTWORK() => "Définir l'illustration";

  [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
  public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title() => "Effacer les annonces";
}
