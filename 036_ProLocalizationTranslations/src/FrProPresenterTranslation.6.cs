namespace Pro.Localization.Translations;

public partial class FrProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Type alpha
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label()
    {
        return "Type alpha";
    }

    /// <summary>
    /// GVG100
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_GVG100_title()
    {
        return "GVG100";
    }

    /// <summary>
    /// Se connecter à SongSelect pour le rapport automatique
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip()
    {
        return "Se connecter à SongSelect pour le rapport automatique";
    }

    /// <summary>
    /// Toutes les occurrences
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title()
    {
        return "Toutes les occurrences";
    }

    /// <summary>
    /// ProIntelligence n&apos;a pas pu répondre.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TURN_FAILED_message()
    {
        return "ProIntelligence n'a pas pu répondre.";
    }

    /// <summary>
    /// Arrière-plan du texte
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label()
    {
        return "Arrière-plan du texte";
    }

    /// <summary>
    /// Logo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_LOGO_label()
    {
        return "Logo";
    }

    /// <summary>
    /// Formes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title()
    {
        return "Formes";
    }

    /// <summary>
    /// Connexion Resi
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_LOGIN_WINDOW_title()
    {
        return "Connexion Resi";
    }

    /// <summary>
    /// Actions de glisser un repère dans la présentation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_DRAG_EXPLANATION_label()
    {
        return "Actions de glisser un repère dans la présentation";
    }

    /// <summary>
    /// Aller au début :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
    {
        return "Aller au début :";
    }

    /// <summary>
    /// Espacement de la grille
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOCUS_TEST_PATTERN_GRID_SPACING_label()
    {
        return "Espacement de la grille";
    }

    /// <summary>
    /// Son manquant
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_MISSING_AUDIO_label()
    {
        return "Son manquant";
    }

    /// <summary>
    /// Récents
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_RECENTS_title()
    {
        return "Récents";
    }

    /// <summary>
    /// Renommer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_MENU_ITEM_title_no_ellipsis()
    {
        return "Renommer";
    }

    /// <summary>
    /// Inconnu
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_UNKNOWN_title()
    {
        return "Inconnu";
    }

    /// <summary>
    /// Résolution :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_RESOLUTION_label()
    {
        return "Résolution\u00A0:";
    }

    /// <summary>
    /// Bêta
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_BETA_MENU_title()
    {
        return "Bêta";
    }

    /// <summary>
    /// Fin :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ELAPSED_END_title()
    {
        return "Fin\u00A0:";
    }

    /// <summary>
    /// Durée de la boucle de lecture
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ITEM_GLOBAL_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_title()
    {
        return "Durée de la boucle de lecture";
    }

    /// <summary>
    /// Réseau
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_NETWORK_title()
    {
        return "Réseau";
    }

    /// <summary>
    /// Entrée vidéo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_LIVE_VIDEO_MEDIA_title()
    {
        return "Entrée vidéo";
    }

    /// <summary>
    /// … d&apos;un nouveau jeton
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_button()
    {
        return "… d'un nouveau jeton";
    }

    /// <summary>
    /// Afficher ou masquer l&apos;écran des scènes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_STAGE_BUTTON_toolTip()
    {
        return "Afficher ou masquer l'écran des scènes";
    }

    /// <summary>
    /// Nombres de lectures en boucle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_PLAY_COUNT_label()
    {
        return "Nombres de lectures en boucle";
    }

    /// <summary>
    /// Renommer la diapositive du thème
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_RENAME_title()
    {
        return "Renommer la diapositive du thème";
    }

    /// <summary>
    /// Afficher les actions des médias et les couleurs d&apos;arrière-plan
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_SHOW_MEDIA_ACTIONS_title()
    {
        return "Afficher les actions des médias et les couleurs d'arrière-plan";
    }

    /// <summary>
    /// Marqueurs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_TAB_tooltip()
    {
        return "Marqueurs";
    }

    /// <summary>
    /// Compte à rebours de la vidéo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_VIDEO_COUNTDOWN_title()
    {
        return "Compte à rebours de la vidéo";
    }

    /// <summary>
    /// Impossible d&apos;identifier les paroles de la chanson de MultiTracks à importer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_UNABLE_TO_IDENTIFY_SONG_LYRICS()
    {
        return "Impossible d'identifier les paroles de la chanson de MultiTracks à importer.";
    }

    /// <summary>
    /// Importer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_IMPORT_title()
    {
        return "Importer";
    }

    /// <summary>
    /// 2 x 1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_ONE_title()
    {
        return "2\u00A0x\u00A01";
    }

    /// <summary>
    /// Trait
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_label()
    {
        return "Trait";
    }

    /// <summary>
    /// Migration en cours
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_IN_PROGRESS_label()
    {
        return "Migration en cours";
    }

    /// <summary>
    /// Importer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GLOBAL_IMPORT()
    {
        return "Importer";
    }

    /// <summary>
    /// Annulé
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_CANCELLED_status()
    {
        return "Annulé";
    }

    /// <summary>
    /// Nouveau dossier de la liste de lecture
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PLAYLIST_FOLDER_title()
    {
        return "Nouveau dossier de la liste de lecture";
    }

    /// <summary>
    /// Appareils
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_PAGE_title()
    {
        return "Appareils";
    }

    /// <summary>
    /// Définir la couleur du marqueur
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_SET_COLOR()
    {
        return "Définir la couleur du marqueur";
    }

    /// <summary>
    /// Le terme de recherche est vide.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_EMPTY_SEARCH_TERM()
    {
        return "Le terme de recherche est vide.";
    }

    /// <summary>
    /// Retirer l’insertion
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_REMOVE()
    {
        return "Retirer l’insertion";
    }

    /// <summary>
    /// Un titre d&apos;une ligne pour votre demande.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_SUBJECT_placeholder()
    {
        return "Un titre d'une ligne pour votre demande.";
    }

    /// <summary>
    /// Afficher l’annonce déclenchée
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_ANNOUNCEMENT_title()
    {
        return "Afficher l’annonce déclenchée";
    }

    /// <summary>
    /// Nouvelle compilation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_COLLECTION_ADD_name()
    {
        return "Nouvelle compilation";
    }

    /// <summary>
    /// Sélectionnez un élément de la liste de lecture :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PLAYLIST_ITEM_label()
    {
        return "Sélectionnez un élément de la liste de lecture\u00A0:";
    }

    /// <summary>
    /// S’inscrire
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SIGN_UP_BUTTON_title()
    {
        return "S’inscrire";
    }

    /// <summary>
    /// Modifié il y a {0} jours
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_DAYS(object p0)
    {
        return string.Format("Modifié il y a {0} jours", p0);
    }

    /// <summary>
    /// 1234
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_PASSWORD_prompt()
    {
        return "1234";
    }

    /// <summary>
    /// Aspects
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_title()
    {
        return "Aspects";
    }

    /// <summary>
    /// Temps du marqueur de lecture
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_TIME_title()
    {
        return "Temps du marqueur de lecture";
    }

    /// <summary>
    /// Gérez et achetez des places pour votre organisation dans votre compte MelvoVio.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_info()
    {
        return "Gérez et achetez des places pour votre organisation dans votre compte MelvoVio.";
    }

    /// <summary>
    /// Majuscule de départ
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_START_CASE_title()
    {
        return "Majuscule de départ";
    }

    /// <summary>
    /// Aucune place disponible
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_message()
    {
        return "Aucune place disponible";
    }

    /// <summary>
    /// Veuillez saisir une adresse RTMP valide
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_INVALID_label()
    {
        return "Veuillez saisir une adresse RTMP valide";
    }

    /// <summary>
    /// Modifier la couleur
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CHANGE_COLOR_title()
    {
        return "Modifier la couleur";
    }

    /// <summary>
    /// Vous êtes prêt à vous lancer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_READY_title()
    {
        return "Vous êtes prêt à vous lancer";
    }

    /// <summary>
    /// Couleur
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SOLID_COLOR_TEST_PATTTERN_COLOR_label()
    {
        return "Couleur";
    }

    /// <summary>
    /// L’aide à l&apos;importation PowerPoint n’est pas disponible pour le fichier dans {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_HELPER_UNAVAILABLE_message(object p0)
    {
        return string.Format("L’aide à l\'importation PowerPoint n’est pas disponible pour le fichier dans {0}", p0);
    }

    /// <summary>
    /// Votre compte VelreRel ne dispose pas des autorisations nécessaires pour consulter ce contenu. Essayez de vous connecter avec le compte VelreRel utilisé pour télécharger ce plan.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_FORBIDDEN_message()
    {
        return "Votre compte VelreRel ne dispose pas des autorisations nécessaires pour consulter ce contenu. Essayez de vous connecter avec le compte VelreRel utilisé pour télécharger ce plan.";
    }

    /// <summary>
    /// Ce raccourci clavier est en conflit avec un autre raccourci clavier de repère et avec le raccourci clavier d’un repère de groupe. Vous pouvez remplacer le raccourci clavier de l’autre repère, mais le repère de groupe aura toujours la priorité sur un repère individuel. Vous pouvez modifier le raccourci clavier du repère de groupe dans Paramètres -&gt; Étiquettes de la diapositive.<br/><br/>Voulez-vous remplacer la fonction du raccourci clavier de l’autre repère ?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_info()
    {
        return "Ce raccourci clavier est en conflit avec un autre raccourci clavier de repère et avec le raccourci clavier d’un repère de groupe. Vous pouvez remplacer le raccourci clavier de l’autre repère, mais le repère de groupe aura toujours la priorité sur un repère individuel. Vous pouvez modifier le raccourci clavier du repère de groupe dans Paramètres -> Étiquettes de la diapositive.\r\n\r\nVoulez-vous remplacer la fonction du raccourci clavier de l’autre repère ?";
    }

    /// <summary>
    /// Définir l’extraction
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_OUT()
    {
        return "Définir l’extraction";
    }

    /// <summary>
    /// Pause
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_TIMELINE_PAUSE_tooltip()
    {
        return "Pause";
    }

    /// <summary>
    /// Touche
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_COLUMN_KEY_title()
    {
        return "Touche";
    }

    /// <summary>
    /// Aucun résultat
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_SEARCH_RESULTS_label()
    {
        return "Aucun résultat";
    }

    /// <summary>
    /// Définir le débit de défilement
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_RATE()
    {
        return "Définir le débit de défilement";
    }

    /// <summary>
    /// Comportement de lecture
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_PLAYBACK_BEHAVIOR_title()
    {
        return "Comportement de lecture";
    }

    /// <summary>
    /// Déconnecté : {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_DISCONNECTED_name(object p0)
    {
        return string.Format("Déconnecté\u00A0: {0}", p0);
    }

    /// <summary>
    /// requis
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_CONTROLLER_PASSWORD_REQUIRED_title()
    {
        return "requis";
    }

    /// <summary>
    /// Activer le trait
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_ENABLED()
    {
        return "Activer le trait";
    }

    /// <summary>
    /// Personnaliser la couleur du soulignement
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_UNDERLINE_COLOR_BUTTON_title()
    {
        return "Personnaliser la couleur du soulignement";
    }

    /// <summary>
    /// Définir la couleur du trait
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_STROKE_COLOR()
    {
        return "Définir la couleur du trait";
    }

    /// <summary>
    /// Impossible de charger les fichiers de ce dossier
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_LOADED_title()
    {
        return "Impossible de charger les fichiers de ce dossier";
    }

    /// <summary>
    /// Ajoutez ProIntelligence à votre compte pour pouvoir l&apos;utiliser ici.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_NO_ENTITLEMENT_message()
    {
        return "Ajoutez ProIntelligence à votre compte pour pouvoir l'utiliser ici.";
    }

    /// <summary>
    /// Reflets de lentille (
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENS_FLARE_name()
    {
        return "Reflets de lentille (";
    }

    /// <summary>
    /// Transition
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TRANSITION_HEADER_label()
    {
        return "Transition";
    }

    /// <summary>
    /// Couleur d&apos;arrière-plan
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_BACKGROUND_COLOR_label()
    {
        return "Couleur d'arrière-plan";
    }

    /// <summary>
    /// Plus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MORE_tooltip()
    {
        return "Plus";
    }

    /// <summary>
    /// Impossible d&apos;obtenir des diapositives de la présentation PowerPoint
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_SLIDES_message()
    {
        return "Impossible d'obtenir des diapositives de la présentation PowerPoint";
    }

    /// <summary>
    /// Resserrer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_TIGHTEN_title()
    {
        return "Resserrer";
    }

    /// <summary>
    /// Apprenez à collaborer avec le Cloud
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_LEARN_COLLABORATION_title()
    {
        return "Apprenez à collaborer avec le Cloud";
    }

    /// <summary>
    /// Recherche d’un manuscrit
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_SCRIPTURE_LOOKUP_placeholder()
    {
        return "Recherche d’un manuscrit";
    }

    /// <summary>
    /// Importer « {0} »
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_IMPORT_WINDOW_title(object p0)
    {
        return string.Format("Importer « {0} »", p0);
    }

    /// <summary>
    /// Bas
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_BOTTOM_title()
    {
        return "Bas";
    }

    /// <summary>
    /// Titre
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_TITLE_label()
    {
        return "Titre";
    }

    /// <summary>
    /// Après l’insertion précédente
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_AFTER_PREVIOUS_BUILD_title()
    {
        return "Après l’insertion précédente";
    }

    /// <summary>
    /// Les applications d&apos;IA (via MCP), les scripts et les autres applications qui utilisent l&apos;API ProPresenter nécessitent un jeton.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_INTRO_message()
    {
        return "Les applications d'IA (via MCP), les scripts et les autres applications qui utilisent l'API ProPresenter nécessitent un jeton.";
    }

    /// <summary>
    /// Aspect du public
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_LOOK_title()
    {
        return "Aspect du public";
    }

    /// <summary>
    /// Appliquer les actions des médias à la diapositive du thème
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_APPLY_MEDIA_ACTION_title()
    {
        return "Appliquer les actions des médias à la diapositive du thème";
    }

    /// <summary>
    /// Options
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_OPTIONS_BUTTON_title()
    {
        return "Options";
    }

    /// <summary>
    /// Appareils de communication : Tous
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_COMMUNICATION_DEVICES()
    {
        return "Appareils de communication : Tous";
    }

    /// <summary>
    /// Définir la sortie du canal audio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_OUTPUT()
    {
        return "Définir la sortie du canal audio";
    }

    /// <summary>
    /// Migration terminée
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_COMPLETE_label()
    {
        return "Migration terminée";
    }

    /// <summary>
    /// Une erreur interne majeure s&apos;est produite dans ProPresenter. Erreur d&apos;<br />: {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BOOTSTRAP_INTERNAL_CORE_FAILURE_ALERT_info(object p0)
    {
        return string.Format("Une erreur interne majeure s\'est produite dans ProPresenter. Erreur d\'\r\n: {0}", p0);
    }

    /// <summary>
    /// Avec temps restant
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_HAS_TIME_REMAINING_title()
    {
        return "Avec temps restant";
    }

    /// <summary>
    /// Ajouter à
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_ADD_TO_title()
    {
        return "Ajouter à";
    }

    /// <summary>
    /// Autorise un dépassement
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_OVERRUN_title()
    {
        return "Autorise un dépassement";
    }

    /// <summary>
    /// Définir la couleur du soulignement
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_UNDERLINE_COLOR()
    {
        return "Définir la couleur du soulignement";
    }

    /// <summary>
    /// Informations système
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_APPLICATION_METADATA_title()
    {
        return "Informations système";
    }

    /// <summary>
    /// Aspect du public
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_AUDIENCE_LOOK_title()
    {
        return "Aspect du public";
    }

    /// <summary>
    /// SDR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_709()
    {
        return "SDR";
    }

    /// <summary>
    /// Bibliothèque
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_LIBRARY_title()
    {
        return "Bibliothèque";
    }

    /// <summary>
    /// Régler l’heure de fin
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TO_TIME()
    {
        return "Régler l’heure de fin";
    }

    /// <summary>
    /// Nouveau groupe
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_DEFAULT_NEW_GROUP_NAME_title()
    {
        return "Nouveau groupe";
    }

    /// <summary>
    /// L&apos;espace de travail supprimé sera déplacé vers la corbeille.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_WINDOWS_subtext()
    {
        return "L'espace de travail supprimé sera déplacé vers la corbeille.";
    }

    /// <summary>
    /// Veuillez saisir un mot de passe.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_message()
    {
        return "Veuillez saisir un mot de passe.";
    }

    /// <summary>
    /// Définir l’artiste
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_ARTIST()
    {
        return "Définir l’artiste";
    }

    /// <summary>
    /// Commencez le transfert de données avec Resi
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_RESI_BEGIN_STREAM_EVENT_WINDOW_title()
    {
        return "Commencez le transfert de données avec Resi";
    }

    /// <summary>
    /// Conserver
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_RETAIN_message()
    {
        return "Conserver";
    }

    /// <summary>
    /// Effets et transitions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_EFFECTS_AND_TRANSITIONS()
    {
        return "Effets et transitions";
    }

    /// <summary>
    /// Toutes les conditions suivantes sont remplies
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_ALL_CONDITIONS_MET_title()
    {
        return "Toutes les conditions suivantes sont remplies";
    }

    /// <summary>
    /// Insérer des écrans
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_INSERT_plural()
    {
        return "Insérer des écrans";
    }

    /// <summary>
    /// Vidage de la mémoire (rapport de plantage, partie B)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_MEMORY_DUMP_title()
    {
        return "Vidage de la mémoire (rapport de plantage, partie B)";
    }

    /// <summary>
    /// Temps écoulé
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_TIMER_TYPE_ELAPSED_TIME_title()
    {
        return "Temps écoulé";
    }

    /// <summary>
    /// Audio
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_AUDIO_TAB_tooltip()
    {
        return "Audio";
    }

    /// <summary>
    /// Les listes de lecture créées dans APlay Service Builder s&apos;affichent ici.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_EMPTY_message()
    {
        return "Les listes de lecture créées dans APlay Service Builder s'affichent ici.";
    }

    /// <summary>
    /// «{0}» contient plus de diapositives que ne l&apos;autorise ProDisplay.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_PRESENTATION_TOO_LARGE_message(object p0)
    {
        return string.Format("«{0}» contient plus de diapositives que ne l\'autorise ProDisplay.", p0);
    }

    /// <summary>
    /// J&apos;ai une demande au sujet d’une fonctionnalité
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_FEATURE_REQUEST_title()
    {
        return "J'ai une demande au sujet d’une fonctionnalité";
    }
}
