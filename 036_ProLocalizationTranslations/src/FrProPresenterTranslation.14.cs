using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations
{
	public partial class FrProPresenterTranslation : IProPresenterTranslation
	{
		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HOTKEY_DIALOG_CLEAR_BUTTON_title()
		{
			return "Effacer";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_LABEL_string(object p0)
		{
			return string.Format("Supprimer après {0}s", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_SMART_label()
		{
			return "Liste de lecture intelligente";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_LINEAR_label()
		{
			return "Linéaire";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_NETWORK_ADDRESS_label()
		{
			return "Adresse";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_KEY_title()
		{
			return "Tonalité";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REMOVE_plural()
		{
			return "Retirer des éléments";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_CORE_ERROR_title()
		{
			return "Erreur fondamentale";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_title()
		{
			return "Comportement de lecture";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_ZOOM_name()
		{
			return "Zoom";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_9000_title()
		{
			return "All American 9000";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_info()
		{
			return "La diapositive RALVAVIA doit avoir au moins un élément lié pour afficher les informations de RALVAVIA";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_WINDOW_title()
		{
			return "Modèles d'étalonnage";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MENU_SUFFIX_title(object p0)
		{
			return string.Format("{0} Menu", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_SMALL_CAPS_title()
		{
			return "Petites majuscules";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_NEXT_SLIDE_NOTES_title()
		{
			return "Notes de la diapositive suivante";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_THEMES_SELECT_ALL_BUTTON_title()
		{
			return "Tout";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PROINTELLIGENCE_AUTO_APPROVAL_HEADER_title()
		{
			return "Validation automatique";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_CAPTURE_STATUS_ACTIVE_title()
		{
			return "Actif";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_SLIDE_DEFAULT_NAME_name()
		{
			return "Diapositive du thème";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_OPEN_BUTTON_title()
		{
			return "Ouvrir dans ProDisplay";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_FAILED_SINGLE_message(object p0)
		{
			return string.Format("Nous n'avons pas pu terminer l'envoi de «{0}» vers ProDisplay. Aucune modification n'a été apportée à votre bibliothèque ProDisplay — vous pouvez réessayer.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_RALVAVIA_SET_TITLE()
		{
			return "Définir un titre";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_CAR_title()
		{
			return "CAR";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_BACKGROUND_title()
		{
			return "Arrière-plan";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_THREE_label()
		{
			return "Cliquez sur le premier point pour fermer le chemin d’accès.\r\nAppuyez sur Échap pour mettre fin à l'édition.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_title()
		{
			return "Nettoyer les médias non liés";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_HOTKEY_label()
		{
			return "Raccourci clavier";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_TEXT_PROMPT_TEXT_LABEL_title()
		{
			return "Valeur\u00A0:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_title()
		{
			return "Démarrer avec le Cloud";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_MOVE_plural()
		{
			return "Déplacer les minuteries";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_title()
		{
			return "Comportement de fin";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_LENS_SIZE_name()
		{
			return "Taille de la lentille";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_RESET_ALL_PREFERENCES_title()
		{
			return "Réinitialiser tous les paramètres";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME()
		{
			return "Régler le délai de déclenchement des couleurs";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title()
		{
			return "Gérer les espaces de travail";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PROP_INSPECTOR_SIZE_title()
		{
			return "Taille";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title()
		{
			return "Réinitialiser les Mappages principaux";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title()
		{
			return "Éditeur en ligne";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title()
		{
			return "Achetées";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_ELAPSED_START_title()
		{
			return "Début\u00A0:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_BACK_title()
		{
			return "Retour";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR()
		{
			return "Définir la couleur de la barre";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description()
		{
			return "Définir la transition dans l’intervalle 1-255";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label()
		{
			return "Rotation";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MIGRATION_CONVERTING_message()
		{
			return "Conversion des documents de l'espace de travail…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE()
		{
			return "Retirer le groupe";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED()
		{
			return "Désactiver le remplissage";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title()
		{
			return "Connexion perdue avec le transfert de données en flux continu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label()
		{
			return "Plusieurs valeurs de déclenchement des couleurs";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title()
		{
			return "Erreur d'arrêt du fichier";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(object p0)
		{
			return string.Format("Entrée vidéo\u00A0: {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label()
		{
			return "Téléchargement…";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc()
		{
			return "L'activation de cette option présentera les images affichées par seconde et l'utilisation de la mémoire vidéo de tous les écrans.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title()
		{
			return "Copier le style de texte";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label()
		{
			return "Source Vidéo";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED()
		{
			return "Activer les retouches";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation()
		{
			return "Montrez ou affichez les intégrations spécifiques à l'église, comme la bible, les droits d'auteurs et les intégrations.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_PRINT_BUTTON_title()
		{
			return "Imprimer";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title()
		{
			return "Inconnu";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION()
		{
			return "Définir la disposition de la scène";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_EDITOR_TEXT_SET_SCALING()
		{
			return "Définir la mise à l'échelle du texte";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title()
		{
			return "Aucune";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_TEXT_DESTINATION_SIZE_label()
		{
			return "Taille";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label()
		{
			return "Activé";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PRESET_INSERT_plural()
		{
			return "Insérer des préréglages";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_MOVE()
		{
			return "Déplacer le repère";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description()
		{
			return "Cette action change la fonction de la barre d'espace en lecture/pause vidéo et les repères médias ne seront plus masqués dans l’affichage de Presenter.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_AUDIO_label()
		{
			return "Audio :";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title()
		{
			return "Au milieu à gauche";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_DESTINATION_DISK_title()
		{
			return "Disque";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON()
		{
			return "Activer la sortie";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title()
		{
			return "PowerPoint comme Images";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0)
		{
			return string.Format("Finalisation de «{0}»", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message()
		{
			return "Voulez-vous vraiment supprimer toutes les données du rapport ?";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label()
		{
			return "ProIntelligence";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(object p0)
		{
			return string.Format("Impossible de télécharger {0} vers le Cloud", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MIGRATION_PROGRESS_MIDI_STARTING()
		{
			return "Démarrer la migration du mappage MIDI";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title()
		{
			return "Jusqu'à la fin de la journée";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_INSERT()
		{
			return "Insérer l’élément d’affichage";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK()
		{
			return "Définir l’aspect du public";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_COLUMNS_label()
		{
			return "Colonnes";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title()
		{
			return "Les dossiers de listes de lecture intelligentes restent stockés localement";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title()
		{
			return "ProRes 4444";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0)
		{
			return string.Format("Clé\u00A0:\r\n{0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD()
		{
			return "Ajouter un groupe";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel()
		{
			return "Vider le filtre";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label()
		{
			return "Entrée audio\u00A0:";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_MENU_title()
		{
			return "Éditeur";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL()
		{
			return "Définir le niveau de gamma de l'écran";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(object p0)
		{
			return string.Format("ProPresenter n'a pas pu installer un processus auxiliaire destiné à la gestion des fichiers multimédias et à la génération des vignettes. Cliquez sur « Réessayer » pour tenter à nouveau l'opération ; cela fonctionne souvent lors d'une tentative ultérieure. Si vous continuez à utiliser ProPresenter dans cet état, il se peut que certaines vignettes de fichiers multimédias soient définitivement manquantes. Erreur «\r\n» : {0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info()
		{
			return "Échec de l'importation des fichiers multimédias";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title()
		{
			return "Justifier";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_CONTINUE_DRAWING_title()
		{
			return "Continuer à dessiner";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING()
		{
			return "La licence n'autorise pas le partage";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(object p0)
		{
			return string.Format("{0} Les fichiers multimédias non liés peuvent être supprimés une fois que Cloud en dispose d'une copie.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info()
		{
			return "Ce code a été désactivé.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_IMAGES_PROGRESS_label(object p0, object p1, object p2)
		{
			return string.Format("Exportation des images pour {0} ({1}/{2})", p0, p1, p2);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message()
		{
			return "Annulé";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT()
		{
			return "Définir la source du nombre de diapositives";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title()
		{
			return "Actif";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MACRO_SET_NAME()
		{
			return "Définir le nom de la macro";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_RESET_info()
		{
			return "Réinitialisation des paramètres par défaut.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label()
		{
			return "Lecture audio";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_POINT_UNIT()
		{
			return "pt";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder()
		{
			return "Plusieurs URL";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_UNLICENSED_WELCOME_label()
		{
			return "Bienvenue";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title()
		{
			return "Terminez votre connexion à APlay dans votre navigateur";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0)
		{
			return string.Format("Les présentations suivantes n'ont pas pu être supprimées :\r\n\r\n{0}", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title()
		{
			return "Continuer avec les filigranes";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI()
		{
			return "NDI";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0)
		{
			return string.Format("L'installation du fichier téléchargé pour « {0} » a échoué. Veuillez réessayer le téléchargement.", p0);
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title()
		{
			return "Importation";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_MEDIA_RELINK_description()
		{
			return "Impossible de relier à nouveau le fichier multimédia";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_GENERIC_ERROR_message()
		{
			return "Une erreur s'est produite lors du traitement de votre demande.\r\nVeuillez réessayer plus tard.";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_title()
		{
			return "Infos";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural()
		{
			return "Définir des actions";
		}

		[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title()
		{
			return "Déplacer vers";
		}
	}
}
