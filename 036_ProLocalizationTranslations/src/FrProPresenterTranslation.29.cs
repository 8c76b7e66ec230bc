namespace Pro.Localization.Translations;

public partial class FrProPresenterTranslation : IProPresenterTranslation
{
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_15_tooltip()
		{
			return "Avancer jusqu'à 15\u00a0secondes de la fin";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_WINDOW_RESTORE_title()
		{
			return "Restaurer";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_SHAPE_WEB_FILL_LINK_label(object p0)
		{
			return $"URL : {p0}";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title()
		{
			return "Premier";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_title()
		{
			return "Désactiver le rendu des diapositives par le GPU";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_COLOR_INVERT_name()
		{
			return "Inverser les couleurs";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE()
		{
			return "Remplacer le repère de temps dans la chronologie";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_POWERPOINT_ERROR_FAILED_CREATE_RESOURCE_DIRECTORY_message(object p0)
		{
			return $"Une erreur est survenue lors de la création du répertoire d'image importée sous\u00a0: {p0}";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_message(object p0)
		{
			return $"Seules les pièces jointes {p0} sont autorisées.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TRANSFORM_label()
		{
			return "Transformation";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_RENAME_THEME_title()
		{
			return "Renommer le thème";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_OUTRO_title()
		{
			return "Conclusion";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_AND_FILES_detail(object p0, object p1, object p2, object p3)
		{
			return $"{p0} de {p1} · {p2} de {p3} fichiers";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_title()
		{
			return "Couleur d'arrière-plan de la miniature";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message(object p0, object p1)
		{
			return $"Pause jusqu'à {p0} à {p1}";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC_label()
		{
			return "Codec";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_END_0_tooltip()
		{
			return "Aller à la fin";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_SHOW_IN_LIBRARY_title()
		{
			return "Afficher dans la bibliothèque";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_FADE_BLACK_name()
		{
			return "Fondu au noir";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_ZOOM_IN_name()
		{
			return "Zoom avant";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_ADD_NEW_BLANK_SLIDE()
		{
			return "Ajouter une nouv. diapositive vierge";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUD_COMING_SOON_PARAGRAPH_2()
		{
			return "Tous les forfaits de stockage dans le cloud peuvent être testés gratuitement pendant la période d'accès anticipé. Une fois cette période terminée,\r\n, tous les frais éventuels liés à votre forfait de stockage dans le cloud commenceront à s'appliquer.\r\nVous serez averti avant tout frais éventuel.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_title()
		{
			return "Effacer les groupes";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_AUDIO_MODE_ON_label()
		{
			return "Activé";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILE_CONFLICT_SKIP_title()
		{
			return "Ignorer";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SET_PROP_COLLECTION_NAME_title()
		{
			return "Renommer une compilation d’accessoires";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_message()
		{
			return "Voulez-vous vraiment restaurer la sauvegarde\u00a0?";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_GENERIC_FILE_NOT_SAVED_title(object p0)
		{
			return $"«\u00a0{p0}\u00a0» n'a pas pu être enregistré";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_NO_MACROS_title()
		{
			return "Aucune macro";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_PRESENTATION_WINDOW_title()
		{
			return "Nouvelle présentation";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED_title()
		{
			return "Regroupé…";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_AUTOMATIC_MENU_ITEM_title()
		{
			return "Automatique";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SONGSELECT_ERROR_GENERAL_OAUTH()
		{
			return "SongSelect n’est pas en mesure de traiter la demande pour le moment. Si le problème persiste, essayez de vous déconnecter et de vous reconnecter à SongSelect d’abord dans les paramètres de ProPresenter. Si vous n’y arrivez pas, contactez le service d’assistance technique avec les informations suivantes :";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label()
		{
			return "Bits de données";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title()
		{
			return "Paramètres de capture d’écran…";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROPS_ADD_BUTTON_tooltip()
		{
			return "Ajouter accessoire";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title()
		{
			return "Solide";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_FAILED_status()
		{
			return "Ces modifications ne pouvaient pas être annulées";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title()
		{
			return "Comportement de lecture";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label(object p0)
		{
			return $"{p0} Importer et créer un lien";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PLAYLIST_REMOVE_ALL()
		{
			return "Retirer toutes les listes de lecture";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_STICKERS_WINDOW_NO_MATCHES_message(object p0)
		{
			return $"Aucun autocollant trouvé pour «{p0}»";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label()
		{
			return "Arrière-plan\u00a0:";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING_label()
		{
			return "Marge";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_SCALE_name()
		{
			return "Échelle";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS()
		{
			return "Définir les options de texte lié";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROCONTENT_PLAYLIST_SEARCH_title()
		{
			return "Rechercher";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_MISSING_ONE_DOCUMENT_AND_MEDIA_format(object p0)
		{
			return $"1 document et les fichiers multimédias « {p0} » n'ont pas pu être intégrés ; ils ne figurent donc pas dans le résultat :";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_MESSAGES_LAYER_title()
		{
			return "Messages";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_DAKTRONICS_TV_title()
		{
			return "Daktronics TV";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ACTION_PALETTE_STAGE_NO_LAYOUT_CHANGE_title()
		{
			return "-- Pas de modification --";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_FILL_TYPE_VIDEO_INPUT_PLURAL()
		{
			return "Entrées vidéo";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MULTITRACKS_ERROR_EXPIRED_AUTHORIZATION()
		{
			return "L’autorisation MultiTracks a expiré. Veuillez vous connecter à MultiTracks dans les paramètres de ProPresenter.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_DEFAULT_SHORTCUT_NONE_tooltip()
		{
			return "Raccourci par défaut\u00a0: aucun";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_ACTION_NO_COMMANDS_AVAILABLE_title()
		{
			return "Aucune commande disponible";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTERLUDE_title()
		{
			return "Interlude";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_FILES(object p0)
		{
			return $"Fichiers multimédias : {p0}";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_DEFAULT_title()
		{
			return "Par défaut";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_APPROVAL_AUTO_subtitle()
		{
			return "Les modifications en temps réel, les suppressions et les modifications définitives s'effectuent sans demande de confirmation. Les achats font toujours l'objet d'une demande de confirmation.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_DAYS()
		{
			return "Définir les différents jours où l’événement à lieu";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_VIDEO_INPUT_title()
		{
			return "Entrée vidéo";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_ACCOUNT_PAGE_title()
		{
			return "Compte";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_OF_TYPE_message(object p0, object p1)
		{
			return $"Seules les pièces jointes {p0} de type «\u00a0{p1}\u00a0» sont autorisées.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title()
		{
			return "Définir comme type d'effet sonore";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_NEW_WINDOWED_OUTPUT_title()
		{
			return "Nouvelle sortie fenêtrée";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title()
		{
			return "Pièces jointes";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label()
		{
			return "Recommandations pour les diapositives";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title()
		{
			return "Maximum";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROPS_EDIT_BUTTON_tooltip()
		{
			return "Modifier accessoires";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME()
		{
			return "Repasser au thème par défaut";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message()
		{
			return "Taille invalide";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title()
		{
			return "Réessayer";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status()
		{
			return "Certaines modifications n'ont pas pu être annulées";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label()
		{
			return "Niveau de noir";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SONGSELECT_ERROR_LYRIC_PREVIEW()
		{
			return "Impossible de récupérer l'aperçu des paroles pour la chanson.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_message(object p0)
		{
			return $"Cet espace de travail a été supprimé ou transféré vers le Cloud après la détection des modifications ; il n'a donc pas été remplacé. Pour récupérer votre travail ProPresenter 21, importez le fichier {p0} à partir de la section « Gérer les espaces de travail ».";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message()
		{
			return "Jeton valide manquant";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description()
		{
			return "Lance la lecture de la vidéo en pause";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION()
		{
			return "Désactive la sortie spécifiée pendant une durée choisie.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message(object p0)
		{
			return $"Un modèle de liste de lecture intitulé «\u00a0{p0}\u00a0» existe déjà";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_STEP_READY_title()
		{
			return "Prêt";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title()
		{
			return "Espace de travail indisponible";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title()
		{
			return "Nouvel agencement";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description()
		{
			return "La version PowerPoint 2016 ou une version plus récente doit être installée pour pouvoir importer.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title()
		{
			return "Droit";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link()
		{
			return "En savoir plus…";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label()
		{
			return "Espacement de la grille";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION()
		{
			return "Définir l'action de communication";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0)
		{
			return $"Téléchargement des fichiers pour «{p0}»…";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural()
		{
			return "Ajoutez des actions";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_BLUE_name()
		{
			return "Bleu";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link()
		{
			return "Créer un nouvel espace de travail";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title()
		{
			return "Diapositive actuelle";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title()
		{
			return "Tout afficher";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title()
		{
			return "Changer de compte sur Switch VelreRel…";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_REGISTRATION_UNLICENSED_SUCCESS_label()
		{
			return "Vous êtes connecté(e), mais votre organisation ne dispose pas d'un abonnement ProPresenter actif. Des filigranes apparaîtront sur les fichiers de sortie, et les espaces de travail Cloud ne sont pas disponibles.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ONBOARDING_CONTINUE_title()
		{
			return "Continuer";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_TIMERS_ADD()
		{
			return "Ajouter une minuterie";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title()
		{
			return "Personnalisé";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title()
		{
			return "En-tête suivant";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1)
		{
			return $"Une erreur inattendue s'est produite lors de la connexion à «\u00a0{p0} » sur le port «\u00a0{p1} ». Assurez-vous de l'exactitude de l'adresse IP et du port, et réessayez.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title()
		{
			return "Annuler le téléchargement";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title()
		{
			return "Alignement";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT()
		{
			return "Définir le point de sortie";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip()
		{
			return "Piste audio aléatoire";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_TEXT_INSPECTOR_TAB_title()
		{
			return "Texte";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label()
		{
			return "Effacer les commandes";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_MIGRATION_SHORTFALL_title()
		{
			return "Certains éléments n'ont pas pu être mis à jour";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label()
		{
			return "Saisissez un numéro de note de démarrage pour les champs en remplissage automatique.";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_COMPLETION_TARGET_FIRST_title()
		{
			return "Premier";
		}
    
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_FORM_HEADER_text()
		{
			return "Si vous voulez envoyer une demande au support technique de Lumen Stagecraft pour expliquer un problème ou partager votre avis, veuillez remplir ce formulaire. Nous lisons attentivement toutes les demandes et notre équipe de support technique vous répondra dans les plus brefs délais.";
		}
}
