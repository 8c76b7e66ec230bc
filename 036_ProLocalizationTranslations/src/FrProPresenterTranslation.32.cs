using System.CodeDom.Compiler;
using Pro.Common;

/* 
 * DO NOT MODIFY THIS FILE: Auto-generated via running the Pro.Common.SourceGenerator module
 */


namespace Pro.Localization.Translations
{
    /// <summary>
    /// Wow! This is French!
    /// tags: fr-FR
    /// </summary>
    public partial class FrProPresenterTranslation: IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info(){return "Ne ratez pas les dernières fonctionnalités. Achetez un abonnement ProPresenter pour rester à jour et obtenir les nouvelles versions." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_DESTINATION_tooltip(){return "Cible de destination de la présentation" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CAPTURE_STATUS_ERROR_title(){return "Erreur" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_TECHNICAL_ISSUE_title(){return "Je rencontre un problème technique" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_INSERT_plural(){return "Insérer des événements" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info(){return "Aucune place n’est disponible pour cette licence." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_NEW_GROUP_NAME_title(){return "Nouveau groupe" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FROM_TIME(){return "Régler l’heure de début" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_APPLIED_status(){return "Terminé" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description(){return "Plusieurs fonctions disponibles en fonction de la plage de valeurs" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status(){return "L'annulation s'est arrêtée. Certaines modifications ont été annulées." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_4(){return "S'entraîner à garder une diapositive d'avance…" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_label(){return "Vous êtes connecté(e) à votre compte ProContent." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_STROKE_WIDTH(){return "Définir la largeur du trait" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_ALERT_REPLACE_LIBRARY_FILE_message(object p0){return string.Format("« {0} » existe déjà dans la bibliothèque. Voulez-vous le remplacer par celui que vous déplacez\u00A0?",p0);}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_DEVICE_STATUS_label(object p0, object p1, object p2, object p3){return string.Format("Entrée : {0}/{1}, Sortie : {2}/{3}",p0,p1,p2,p3);}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PREVIEW_YES_value(){return "Oui" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CREATE(){return "Créer une forme" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_title(){return "Afficher les statistiques de performance de l’écran" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND(){return "Définir l’arrière-plan" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description(){return "Une partie de vos listes de lecture n'a pas pu être lue ; ProPresenter ne peut donc pas les mettre à jour en conséquence. Aucune modification n'a été effectuée. Contactez le service d'assistance pour obtenir de l'aide afin de récupérer vos listes de lecture." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title(){return "Afficher l'espacement relatif" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_BEFORE(){return "Définir l'espacement entre les paragraphes avant" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_REPLACE_plural(){return "Remplacer des écrans" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_PARTIAL_status(){return "Certaines modifications n'ont pas pu être apportées" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_label(){return "Sortie" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_BACKGROUND_MEDIA_title(){return "Média en arrière-plan" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CUT_name(){return "Coupure" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_VERSION_INFO_NOT_AVAILABLE(){return "Non disponible" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_JOIN_subtitle(){return "Votre organisation dispose déjà d'espaces de travail dans le cloud." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title(){return "Un dossier portant ce nom existe déjà." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext(){return "Cette action supprime l'espace de travail de votre appareil local uniquement, mais peut être retéléchargé à tout moment.\r\n\r\nL'administrateur de votre organisation peut supprimer définitivement cet espace de travail sur le portail du compte." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label(){return "Sélectionnez une seule présentation à la fois pour l'exporter" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title(){return "Couplet\u00A05" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_BLACK_COLOR_title(){return "Couleur noire" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_CUSTOM_SCALE_SHAPE_title(){return "Forme" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info(){return "Ce raccourci clavier est en conflit avec le raccourci clavier d’un repère de groupe. Vous pouvez toujours définir ce raccourci clavier, mais le repère de groupe garde la priorité sur ce repère individuel. Vous pouvez modifier le raccourci clavier du repère de groupe dans Paramètres -> Étiquettes de la diapositive." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_WINDOW_WINDOWS_title(){return "Paramètres de ProPresenter" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_NONE_title(){return "Aucune erreur" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_NO_EDITABLE_VALUES_label(){return "Aucune valeur modifiable" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS(){return "Modifier le mode alpha" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_TILE_name(){return "Carrelage" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title(){return "Continuer avec les filigranes" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message(){return "L’installation de l’encodeur Resi mis à jour doit-elle être faite maintenant\u00A0?" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_WEB_title(){return "Internet" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_BROWSE_MORE_title(){return "Parcourir plus..." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_UNDO_RESET_KEY_MAPPING(){return "Réinitialiser le mappage principal" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_RELINK_title(){return "Lier le média depuis Finder" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message(){return "ProPresenter n'a pas pu vérifier les noms des espaces de travail Cloud de votre organisation ; cet espace de travail reste donc sur cet appareil. Vous pourrez le transférer vers le Cloud ultérieurement." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_NO_SEATS_ALERT_info(){return "Toutes les licences de ce type de votre organisation sont utilisées. Gérez et achetez des licences depuis votre compte Contoso." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_REPLACE_BUTTON_title(){return "Remplacer/retirer un effet" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_PREVIEW_WINDOW_title(){return "Imprimer l'aperçu" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_title(){return "Propriétés" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_GROUP_PROPRESENTER_title(){return "ProPresenter" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title(){return "Marqueur de lecture" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LIBRARY_MOVE_ITEM_plural(){return "Déplacer les éléments de la bibliothèque" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SCOREBIRD_title(){return "Scorebird" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_VIDEO_DELAY_title(){return "Délai de la vidéo" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_PERMISSION_DENIED_cancel_button(){return "Annuler" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_HELP_TAG(){return "Aide" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUP_SET_HOTKEY(){return "Définir le raccourci clavier du groupe" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_SAVE_AS_label(){return "Enregistrer sous :" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_ACTIVE_WORKSPACE_title(){return "Espace de travail" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_STATUS_title(){return "État" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_START_SET_PRESET(){return "Définir le préréglage de début de capture" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_REMOVE_ALL(){return "Retirer tous les éléments de la liste de lecture" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_CORE_ERROR_PARSE_ERROR_title(){return "Erreur d'analyse syntaxique" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WINDOW_SEATS_TYPE_ADVANCED_label(){return "Avancé" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_COMING_SOON_CLOUD_title(){return "Nuage" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_WORKSPACE_message(){return "Téléchargement de l'espace de travail" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message(){return "Impossible d'ajouter une connexion" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_HARDWARE_DECODING(){return "Modifier le décodage matériel" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_SUBSCRIBE_button(){return "S'abonner" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ROW_DOWNLOADING_tooltip(){return "Téléchargement" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_REMOVE_ATTACHMENT_tooltip(){return "Supprimer" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_LABEL_NEXT_SLIDE_title(){return "Diapositive suivante" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_VIGNETTE_name(){return "Vignette" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_STREAM_ACTIVE_ALERT_title(){return "Vous avez une capture d'écran en cours. Quitter maintenant arrêtera la capture." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_SIZE(){return "Définir la taille de la police de caractère" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_DEFAULT_MASK_name(){return "Masque" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_PLURAL_title(object p0){return string.Format("Comptes à rebours de {0}",p0);}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_NOT_LOOPING_title(){return "Ne joue pas en boucle" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_SLIDE_GRID_CELL_accessibilityLabel(object p0){return string.Format("Diapositive {0}",p0);}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SEPIA_EFFECT_name(){return "Effet sépia" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_BLUR(){return "Définir l'estompage de l'arrière-plan du texte" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_SAVE_AS_title(){return "Enregistrer sous…" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_NAME(){return "Définir le nom de l’aspect du public" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_NO_DATE_title(){return "Aucune date" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_PLAYBACK_MARKER_COLOR_title(){return "Couleur du marqueur de lecture" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_MINUTE_title(){return "1 MINUTE" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_PROP_SLIDE_title(){return "Diapo. accessoire" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_title(object p0){return string.Format("«{0}» n'a pas été enregistré",p0);}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME(){return "Désactivé, puis activé avec l’intervalle" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_BETA_UPDATES_DESCRIPTION_label(){return "Recevez des versions bêta publiées plus souvent, lesquelles comprennent des caractéristiques et des améliorations dont la qualité est en cours d'évaluation. L’utilisation du mode Production en direct est déconseillée, et des tests approfondis devraient être effectués dans votre environnement." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_MORE_UNREAD_label(object p0){return string.Format("{0} plus non lu",p0);}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_label(){return "Enregistrer sous :" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_LINE(){return "Ligne" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_informative(){return "Les Mappages principaux personnalisés seront ignorés." ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_SET(){return "Définir les agencements" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_RADIUS_name(){return "Rayon" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_info(object p0){return string.Format("Voulez-vous écraser «\u00A0{0}\u00A0» ou créer une nouvelle version\u00A0?",p0);}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_REFRESH_PCO_ITEM_title(){return "Actualiser" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_LABEL_COLOR_SET_SOURCE(){return "Définir la source du remplissage de couleur pour l'étiquette liée" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_FONT_HEADER_label(){return "Police de caractère" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MACROS_ADD(){return "Ajouter une macro" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_STRIP_message(){return "ProIntelligence attend votre validation" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_title(){return "Paroles et accords" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ERROR_CONFLICT_title(){return "Conflit" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PLACEHOLDER_name(){return "Texte indicatif" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PLAYLIST_HEADER_PLACEHOLDER_title(){return "Nom de l'en-tête" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_BUTTON_title(){return "Continuer avec Cloud" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_FILTER_CONFLICTS_title(){return "Conflits" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_label(){return "Valeur" ;}

        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_title(){return "La mise à niveau de l'espace de travail s'est déroulée avec succès" ;}
    }
}
