namespace Pro.Localization.Translations;

/// <summary>
/// Fr <see cref="IProPresenterTranslation"/> implementation backed by generated source.
///</summary>
public partial class FrProPresenterTranslation : IProPresenterTranslation
{

    /// <summary>
    /// PowerPoint en tant qu'objets et texte
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_AS_OBJECTS_AND_TEXT_BUTTON_title()
    {
        return "PowerPoint en tant qu'objets et texte";
    }
    /// <summary>
    /// Débit binaire :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_BITRATE_label()
    {
        return "Débit binaire\u00A0:";
    }
    /// <summary>
    /// Arrière-plan
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_SCALING_BACKGROUND_title()
    {
        return "Arrière-plan";
    }
    /// <summary>
    /// Aucune bible installée
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_NO_BIBLE_INSTALLED_label()
    {
        return "Aucune bible installée";
    }
    /// <summary>
    /// Orientation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DIRECTION_name()
    {
        return "Orientation";
    }
    /// <summary>
    /// Canal {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_CHANNEL_title(object p0)
    {
        return string.Format("Canal {0}", p0);
    }
    /// <summary>
    /// Désactivé
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_OFF()
    {
        return "Désactivé";
    }
    /// <summary>
    /// Modifier la cible de sortie alpha
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT_TARGET()
    {
        return "Modifier la cible de sortie alpha";
    }
    /// <summary>
    /// Si le problème persiste, veuillez contacter Brightlane Media à {0}.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ISSUE_PERSISTS_text(object p0)
    {
        return string.Format("Si le problème persiste, veuillez contacter Brightlane Media à {0}.", p0);
    }
    /// <summary>
    /// Mettre à jour le canal
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_UPDATE_CHANNEL_SECTION_title()
    {
        return "Mettre à jour le canal";
    }
    /// <summary>
    /// Reconnexion automatique
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_AUTO_RECONNECT_label()
    {
        return "Reconnexion automatique";
    }
    /// <summary>
    /// Guirlande
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_TINSEL_name()
    {
        return "Guirlande";
    }
    /// <summary>
    /// IPS
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_FPS_label()
    {
        return "IPS";
    }
    /// <summary>
    /// Bibliothèque…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_PROPRESENTER_LIBRARY_title()
    {
        return "Bibliothèque…";
    }
    /// <summary>
    /// Flux audio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_AUDIO_STREAM_MEDIA_title()
    {
        return "Flux audio";
    }
    /// <summary>
    /// Bandeau déroulant
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_TEXT_TICKER_title()
    {
        return "Bandeau déroulant";
    }
    /// <summary>
    /// Ce dossier est vide
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_EMPTY_title()
    {
        return "Ce dossier est vide";
    }
    /// <summary>
    /// Présentation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_PRESENTATION_label()
    {
        return "Présentation";
    }
    /// <summary>
    /// Modifier le média
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_EDIT_MEDIA_title()
    {
        return "Modifier le média";
    }
    /// <summary>
    /// hh:mm:ss;ff
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_PLACEHOLDER_text()
    {
        return "hh:mm:ss;ff";
    }
    /// <summary>
    /// Le téléchargement de l’encodeur Resi ne peut pas être décompressé.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_COULD_NOT_UNZIP_PLUGIN_DOWNLOAD()
    {
        return "Le téléchargement de l’encodeur Resi ne peut pas être décompressé.";
    }
    /// <summary>
    /// {0} min, {1} s
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_WITH_MINUTE_format(object p0, object p1)
    {
        return string.Format("{0} min, {1} s", p0, p1);
    }
    /// <summary>
    /// Cliquez n'importe où pour commencer votre chemin d’accès.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_ONE_label()
    {
        return "Cliquez n'importe où pour commencer votre chemin d’accès.";
    }
    /// <summary>
    /// 한국어
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_KOREAN()
    {
        return "한국어";
    }
    /// <summary>
    /// Télécharger l'espace de travail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_DOWNLOAD_button()
    {
        return "Télécharger l'espace de travail";
    }
    /// <summary>
    /// Définir l’angle de l'ombre
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ANGLE()
    {
        return "Définir l’angle de l'ombre";
    }
    /// <summary>
    /// Fichiers multimédias
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_FILES()
    {
        return "Fichiers multimédias";
    }
    /// <summary>
    /// Vérifier le document maintenant
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_DOCUMENT_NOW_title()
    {
        return "Vérifier le document maintenant";
    }
    /// <summary>
    /// Étiquette de la diapo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_NAME_COLUMN_HEADER_title()
    {
        return "Étiquette de la diapo";
    }
    /// <summary>
    /// Régler Ignorer les vidéos en boucle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEOS()
    {
        return "Régler Ignorer les vidéos en boucle";
    }
    /// <summary>
    /// Une nouvelle version de ProPresenter est disponible !
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_AVAILABLE_label()
    {
        return "Une nouvelle version de ProPresenter est disponible\u00A0!";
    }
    /// <summary>
    /// Ajouter minuterie
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ADD_TIMER_label()
    {
        return "Ajouter minuterie";
    }
    /// <summary>
    /// Changer la source du média
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_CHANGE_MEDIA_SOURCE()
    {
        return "Changer la source du média";
    }
    /// <summary>
    /// Licence
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACKNOWLEDGMENT_VIEW_LICENSE_BUTTON_title()
    {
        return "Licence";
    }
    /// <summary>
    /// Fondu tourbillonnant
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_WARP_FADE_name()
    {
        return "Fondu tourbillonnant";
    }
    /// <summary>
    /// Rejoindre un espace de travail
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_title()
    {
        return "Rejoindre un espace de travail";
    }
    /// <summary>
    /// Importer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_MEDIA_BUTTON_title()
    {
        return "Importer";
    }
    /// <summary>
    /// Afficher la grille
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOCUS_TEST_PATTERN_SHOW_GRID_label()
    {
        return "Afficher la grille";
    }
    /// <summary>
    /// Annonce
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_ANNOUNCEMENT_title()
    {
        return "Annonce";
    }
    /// <summary>
    /// En bas à gauche
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_LEFT_title()
    {
        return "En bas à gauche";
    }
    /// <summary>
    /// Groupes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_GROUPS_AND_LABELS_title()
    {
        return "Groupes";
    }
    /// <summary>
    /// Soutien à l’application
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_APP_SUPPORT_title()
    {
        return "Soutien à l’application";
    }
    /// <summary>
    /// Effacer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_CLEAR_title()
    {
        return "Effacer";
    }
    /// <summary>
    /// Confirmer avant l'arrêt
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_CAPTURE_STOP_SHOW_ALERT_title()
    {
        return "Confirmer avant l'arrêt";
    }
    /// <summary>
    /// Arrêté
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_STOPPED_title()
    {
        return "Arrêté";
    }
    /// <summary>
    /// Intensité
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_INTENSITY_label()
    {
        return "Intensité";
    }
    /// <summary>
    /// Impossible de passer au cloud
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_ERROR_title()
    {
        return "Impossible de passer au cloud";
    }
    /// <summary>
    /// Haut
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_MOTION_UP_title()
    {
        return "Haut";
    }
    /// <summary>
    /// À quelle heure ce problème s'est-il produit ?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_TIME_ISSUE_OCCURRED_label()
    {
        return "À quelle heure ce problème s'est-il produit ?";
    }
    /// <summary>
    /// Veuillez vous connecter à MultiTracks dans les paramètres de ProPresenter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_NEEDS_LOGIN()
    {
        return "Veuillez vous connecter à MultiTracks dans les paramètres de ProPresenter.";
    }
    /// <summary>
    /// Définir la source du lien du texte
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SOURCE()
    {
        return "Définir la source du lien du texte";
    }
    /// <summary>
    /// En cours
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CURRENT_title()
    {
        return "En cours";
    }
    /// <summary>
    /// Nom de transition non valide. Les noms de transition doivent contenir au moins un caractère.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_ERROR_TRANSITION_INVALID_NAME_title()
    {
        return "Nom de transition non valide. Les noms de transition doivent contenir au moins un caractère.";
    }
    /// <summary>
    /// Mise à l'échelle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_BEHAVIOR_label()
    {
        return "Mise à l'échelle";
    }
    /// <summary>
    /// Police de caractère
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_FONT_label()
    {
        return "Police de caractère";
    }
    /// <summary>
    /// Ajouter un groupe
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_ADD_GROUP_title()
    {
        return "Ajouter un groupe";
    }
    /// <summary>
    /// Cette version utilise un nouveau format d'espace de travail ; «{0}» doit donc être mis à niveau pour des raisons de compatibilité. Votre espace de travail existant reste tel quel et les anciennes versions continueront à l'ouvrir. Le travail que vous effectuez dans la version 22 s'effectue dans la copie mise à niveau ; il n'apparaîtra donc pas dans l'original. La mise à niveau peut prendre quelques minutes pour un espace de travail volumineux.
    ///
    /// Si vous préférez commencer avec un nouvel espace de travail, vous pourrez importer celui-ci ultérieurement.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_message(object p0)
    {
        return string.Format("Cette version utilise un nouveau format d'espace de travail ; «{0}» doit donc être mis à niveau pour des raisons de compatibilité. Votre espace de travail existant reste tel quel et les anciennes versions continueront à l'ouvrir. Le travail que vous effectuez dans la version 22 s'effectue dans la copie mise à niveau ; il n'apparaîtra donc pas dans l'original. La mise à niveau peut prendre quelques minutes pour un espace de travail volumineux.\r\n\r\nSi vous préférez commencer avec un nouvel espace de travail, vous pourrez importer celui-ci ultérieurement.", p0);
    }
    /// <summary>
    /// Macro introuvable
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MACRO_ACTION_VALIDATION_ERROR_tooltip()
    {
        return "Macro introuvable";
    }
    /// <summary>
    /// Nom de l’évènement :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_EVENT_NAME_title()
    {
        return "Nom de l’évènement\u00A0:";
    }
    /// <summary>
    /// Voulez-vous vraiment quitter « {0} » ?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_info(object p0)
    {
        return string.Format("Voulez-vous vraiment quitter «\u00A0{0}\u00A0»\u00A0?", p0);
    }
    /// <summary>
    /// Éditeur de rediffusion
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_title()
    {
        return "Éditeur de rediffusion";
    }
    /// <summary>
    /// Retirer les actions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ACTION_PLURAL_title()
    {
        return "Retirer les actions";
    }
    /// <summary>
    /// Liste de lecture audio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_AUDIO_PLAYLIST_title()
    {
        return "Liste de lecture audio";
    }
    /// <summary>
    /// Remonter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_RAISE_title()
    {
        return "Remonter";
    }
    /// <summary>
    /// Chapitre
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_CHAPTER_title()
    {
        return "Chapitre";
    }
    /// <summary>
    /// Définir les critères de visibilité
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_VISIBILITY_SET_CRITERIA()
    {
        return "Définir les critères de visibilité";
    }
    /// <summary>
    /// 480p30 (2 Mbit/s)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_480P302_title()
    {
        return "480p30 (2\u00A0Mbit/s)";
    }
    /// <summary>
    /// Voulez-vous vraiment retirer {0} présentations de la bibliothèque ?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_PLURAL_message(object p0)
    {
        return string.Format("Voulez-vous vraiment retirer {0} présentations de la bibliothèque\u00A0?", p0);
    }
    /// <summary>
    /// Définir l’affichage obligatoire
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_SHOULD_DISPLAY()
    {
        return "Définir l’affichage obligatoire";
    }
    /// <summary>
    /// Continuer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_OK_button()
    {
        return "Continuer";
    }
    /// <summary>
    /// Mises à jour
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_PAGE_title()
    {
        return "Mises à jour";
    }
    /// <summary>
    /// Envoyer un commentaire
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_WINDOW_title()
    {
        return "Envoyer un commentaire";
    }
    /// <summary>
    /// Détacher le lien du préréglage
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_UNLINK_PRESET_title()
    {
        return "Détacher le lien du préréglage";
    }
    /// <summary>
    /// Impossible de charger la page de connexion
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INTEGRATION_LOGIN_LOAD_FAILED_title()
    {
        return "Impossible de charger la page de connexion";
    }
    /// <summary>
    /// …et {0} et bien d'autres encore.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_MORE_format(object p0)
    {
        return string.Format("…et {0} et bien d'autres encore.", p0);
    }
    /// <summary>
    /// Explorez ces ressources supplémentaires pour profiter pleinement de toutes les fonctionnalités offertes par ProPresenter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_subtitle()
    {
        return "Explorez ces ressources supplémentaires pour profiter pleinement de toutes les fonctionnalités offertes par ProPresenter.";
    }
    /// <summary>
    /// Source : Finder…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_mac_title()
    {
        return "Source : Finder…";
    }
    /// <summary>
    /// Prochain élément de la liste de lecture :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_PLAYLIST_ITEM_label()
    {
        return "Prochain élément de la liste de lecture\u00A0:";
    }
    /// <summary>
    /// Version
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title()
    {
        return "Version";
    }
    /// <summary>
    /// Vitesse
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_SCROLL_SPEED_label()
    {
        return "Vitesse";
    }
    /// <summary>
    /// Plus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_BUTTON_label()
    {
        return "Plus";
    }
    /// <summary>
    /// Objet de la diapositive
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_SLIDE_OBJECT_title()
    {
        return "Objet de la diapositive";
    }
    /// <summary>
    /// Sélectionner les thèmes à importer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_SELECT_THEMES_label()
    {
        return "Sélectionner les thèmes à importer";
    }
    /// <summary>
    /// Déplacer vers l'arrière
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_MOVE_BACKWARD_title()
    {
        return "Déplacer vers l'arrière";
    }
    /// <summary>
    /// Erreur interne : impossible de créer un répertoire temporaire
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TEMP_DIRECTORY_message()
    {
        return "Erreur interne : impossible de créer un répertoire temporaire";
    }
    /// <summary>
    /// Rotation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ROTATION_CONTROL_title()
    {
        return "Rotation";
    }
    /// <summary>
    /// Masquer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_HIDE_title()
    {
        return "Masquer";
    }
    /// <summary>
    /// Déconnecté
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message()
    {
        return "Déconnecté";
    }
    /// <summary>
    /// Retirer les minuteries
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_REMOVE_plural()
    {
        return "Retirer les minuteries";
    }
    /// <summary>
    /// Renouveler ProPresenter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_RENEW_SUBSCRIPTION_title()
    {
        return "Renouveler ProPresenter";
    }
    /// <summary>
    /// Ajouter une piste audio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_MENU_ADD_title()
    {
        return "Ajouter une piste audio";
    }
    /// <summary>
    /// Modifiez et synchronisez les espaces de travail Cloud de votre organisation. Les fichiers de sortie comportent un filigrane.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_description()
    {
        return "Modifiez et synchronisez les espaces de travail Cloud de votre organisation. Les fichiers de sortie comportent un filigrane.";
    }
    /// <summary>
    /// Non configuré
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_UNCONFIGURED_title()
    {
        return "Non configuré";
    }
    /// <summary>
    /// Fondu sombre
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FADE_DARK_name()
    {
        return "Fondu sombre";
    }
    /// <summary>
    /// Paramètres…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_title()
    {
        return "Paramètres…";
    }
    /// <summary>
    /// Paramétrer l'URL
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_WEB_SET_URL()
    {
        return "Paramétrer l'URL";
    }
    /// <summary>
    /// Inconnu
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_UNKNOWN_title()
    {
        return "Inconnu";
    }
    /// <summary>
    /// - Pas de liste de lecture -
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_NO_PLAYLIST_MENU_ITEM_title()
    {
        return "- Pas de liste de lecture -";
    }
    /// <summary>
    /// Flux RSS source
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_TEXT_TICKER_RSS_SOURCE_title()
    {
        return "Flux RSS source";
    }
    /// <summary>
    /// Sélectionner la résolution…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_NO_RESOLUTION_label()
    {
        return "Sélectionner la résolution…";
    }
    /// <summary>
    /// Enregistrer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_title()
    {
        return "Enregistrer";
    }
    /// <summary>
    /// Ouverture des minuteries…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_OPEN_TIMERS_title()
    {
        return "Ouverture des minuteries…";
    }
    /// <summary>
    /// Appareil non compatible avec ProPresenter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_REQUIRES_METAL_message()
    {
        return "Appareil non compatible avec ProPresenter";
    }
    /// <summary>
    /// Nouveau message
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_NEW_MESSAGE_name()
    {
        return "Nouveau message";
    }
    /// <summary>
    /// Cet appareil ProPresenter a été déconnecté à distance. Lorsque l’appareil est déconnecté, des filigranes sont visibles sur les images de sorties.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_REMOTE_SIGNED_OUT_info()
    {
        return "Cet appareil ProPresenter a été déconnecté à distance. Lorsque l’appareil est déconnecté, des filigranes sont visibles sur les images de sorties.";
    }
    /// <summary>
    /// Vérifier l'orthographe pendant la frappe
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_SPELLING_WHILE_TYPING_title()
    {
        return "Vérifier l'orthographe pendant la frappe";
    }
    /// <summary>
    /// Couplet 6
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_6_title()
    {
        return "Couplet\u00A06";
    }
    /// <summary>
    /// et {0} plus d'informations
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_excess(object p0)
    {
        return string.Format("et {0} plus d'informations", p0);
    }
    /// <summary>
    /// Modifier la couleur
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_COLOR_label()
    {
        return "Modifier la couleur";
    }
    /// <summary>
    /// Minuteries
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_TIMER_label()
    {
        return "Minuteries";
    }
    /// <summary>
    /// Désactiver les annonces
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_DISABLE_ANNOUNCEMENTS()
    {
        return "Désactiver les annonces";
    }
    /// <summary>
    /// Veuillez décrire le problème et les étapes que nous devons suivre pour le reproduire.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_placeholder()
    {
        return "Veuillez décrire le problème et les étapes que nous devons suivre pour le reproduire.";
    }
    /// <summary>
    /// Thèmes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_THEMES_title()
    {
        return "Thèmes";
    }
    /// <summary>
    /// Ajouter une étiquette
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_ADD_LABEL_title()
    {
        return "Ajouter une étiquette";
    }
    /// <summary>
    /// Base de connaissances
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_KNOWLEDGE_BASE_title()
    {
        return "Base de connaissances";
    }
    /// <summary>
    /// Nettoyer par
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_title()
    {
        return "Nettoyer par";
    }
    /// <summary>
    /// Migration des données
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_BUTTON_title()
    {
        return "Migration des données";
    }
    /// <summary>
    /// Entrée audio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_DISPLAY_NAME_title()
    {
        return "Entrée audio";
    }
    /// <summary>
    /// Apprendre de nouvelles transitions à vos diapositives…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_14()
    {
        return "Apprendre de nouvelles transitions à vos diapositives…";
    }
}
