/*
 * Supplies French display text for the translation interface. Each parameterless method returns
 * one fixed French string. Each method that takes object arguments builds its text by passing a
 * fixed pattern and those arguments to String.Format. There are no fields or shared state, so
 * callers may invoke the methods in any order and as often as they like, and equal arguments yield
 * equal text. The class is partial, so the compiler merges these members with any other partial
 * declarations of the class when checking that the interface is fully implemented.
 */
using System;
using Pro;

namespace Pro.Localization.Translations
{
    public partial class FrProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// GeneratedCodeAttribute only records a tool name and version string as metadata and
        /// changes nothing at run time. Many code-analysis tools use it to leave the marked member
        /// out of their warnings. Every method below carries the same attribute with the same two
        /// values.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message()
        {
            // The triple-quoted raw string literal is taken verbatim with no escape processing, so
            // apostrophes and accented letters need no escaping. Because it is a compile-time
            // constant, it is interned, and repeated calls return the same string instance.
            return """Impossible de changer de siège""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title()
        {
            // The returned text is the same words as the method's key rather than a French phrase.
            // Callers still obtain it through this method like any translated string, so changing
            // it here affects only this French implementation.
            return """ProPresenter Control""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label()
        {
            // The ending is three separate period characters, not the single ellipsis character
            // used by some strings further down. Code that trims or measures this text sees three
            // characters there.
            return """Vérification de l'état du compte...""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(object p0)
        {
            // String.Format substitutes the string form of p0 for {0}; with p0 = 3 the result is
            // "Entrée 3". A null p0 is formatted as an empty string, giving "Entrée " with its
            // trailing space.
            return global::System.String.Format("""Entrée {0}""", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NOISY_ZOOM_name()
        {
            return """Zoom bruyant""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title()
        {
            return """Nouveau Syphon""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info()
        {
            return """La fonctionnalité AirPlay vous oblige à définir un mot de passe si le mot de passe est activé.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_plural()
        {
            // This plural key has its own method returning a fixed plural phrase. No count is
            // taken, so the choice between singular and plural wording is made by which method the
            // caller invokes.
            return """Régler les minuteries""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title()
        {
            return """Aucun aspect du public sélectionné""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label()
        {
            // The dash-separated explanation is a single literal with no newline in it, so any
            // line breaking is left to whatever displays the string.
            return """Agencement principal - sélectionnez un agencement pour personnaliser le déroulement de la présentation.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEP_RUNNING_status()
        {
            return """En cours...""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder()
        {
            // The value is a pattern shown as an input hint; nothing here opens or parses it. It
            // is returned exactly as typed, including the single-character ellipsis in the middle,
            // and no formatting is applied.
            return """https://…/master.m3u8""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_PAGE_title()
        {
            return """Resi""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label()
        {
            return """Licence Cloud Editor""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_TAGS_description()
        {
            return """Ajoutez un tag pour que ce contenu soit facile à trouver et apparaisse partout.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message()
        {
            // Long messages such as this one are still single-line literals. Raw literals may span
            // several lines, but a multi-line form would put line breaks into the returned text.
            return """ProPresenter n'a pas pu vérifier votre compte pour le moment. Votre espace de travail mis à niveau est prêt à l'emploi, et vous pouvez le transférer sur le cloud à tout moment.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title()
        {
            return """Contenu""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title()
        {
            return """Ne pas quitter""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title()
        {
            return """Ouvrir APlay""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NO_FAVORITES_label()
        {
            return """Aucune transition préférée""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message()
        {
            return """Aucune mise à jour disponible""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title()
        {
            return """Effacer le Logo""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title()
        {
            return """Annuler l'export""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title()
        {
            // Even single-word labels reach callers through the interface. Switching to another
            // object that implements it therefore changes every label at once without touching
            // call sites.
            return """Texte""";
        }

        /// <summary>
        /// In patterns passed to String.Format, a literal brace must be doubled as {{ or }}, while
        /// constant strings returned directly need no doubling. A placeholder such as {2} in a
        /// method that receives only two arguments would throw FormatException when the method is
        /// called.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_RENAME_REFUSED_message(object p0, object p1)
        {
            // The arguments fill the guillemets in order: p0 goes into the first pair and p1 into
            // the second. With p0 = "Chant" and p1 = "Chant 2" the result is «Chant» n'a pas pu
            // être renommé «Chant 2», and swapping the arguments swaps the names in the message.
            return global::System.String.Format("""«{0}» n'a pas pu être renommé «{1}».""", p0, p1);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(object p0)
        {
            // This is a regular literal, not a raw one, so \r\n becomes a carriage return and line
            // feed inside the result. With p0 = 42 the text ends with Erreur d' on one line and ":
            // 42" on the next; a raw literal would keep the backslashes as visible characters.
            return global::System.String.Format("Une erreur interne s'est produite dans ProPresenter. Erreur d'\r\n: {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_title()
        {
            return """Flux en continu à distance activé""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info()
        {
            return """Ne ratez pas les dernières fonctionnalités. Achetez un abonnement ProPresenter pour rester à jour et obtenir les nouvelles versions.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_REMOVE()
        {
            // The apostrophe here is the typographic right single quotation mark, a different
            // character from the straight apostrophe in many other strings. Searches or
            // comparisons against this text must use the exact character.
            return """Retirer l’effet""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_DOWNLOADING_subtext(object p0, object p1)
        {
            // {0} and {1} take p0 and p1 in order; with p0 = "3 Mo" and p1 = "10 Mo" the result is
            // "3 Mo de 10 Mo". String.Format without a provider uses the current culture, so p0 =
            // 1.5 appears as 1,5 under a French culture and as 1.5 under an English one.
            return global::System.String.Format("""{0} de {1}""", p0, p1);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_DAKTRONICS_title()
        {
            return """Daktronics""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
        {
            return """Couleur de l’étiquette""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_PROPS_LAYER_title()
        {
            return """Accessoires""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message()
        {
            return """Impossible d'activer un effet d'arrière-plan, de découpe ou de remplissage média si le défilement du texte est déjà activé""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title()
        {
            return """Changement d'espaces de travail""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE()
        {
            return """Déplacer l'agencement""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message()
        {
            return """Espace disque insuffisant""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message()
        {
            return """Échec de l'activation""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message()
        {
            return """Choisissez comment vous souhaitez importer cette présentation PowerPoint.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title()
        {
            return """Commencer la capture d’écran""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info()
        {
            // The notice spans three sentences in one literal. The organisation name inside it is
            // fixed text, not a value passed in, so it is the same for every caller.
            return """Votre licence a été modifiée pour passer à « Local Editor » depuis votre compte Contoso. Des filigranes apparaîtront sur les fichiers de sortie. Les espaces de travail dans le cloud ne seront pas synchronisés.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(object p0)
        {
            // p0 replaces {0} after the middle dot; with p0 = "Poste 2" the result is "En attente
            // · Poste 2 a quitté le site". The middle dot and its spaces are part of the literal,
            // not a separator added by the code.
            return global::System.String.Format("""En attente · {0} a quitté le site""", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title()
        {
            return """Monter le texte""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
        {
            return """Le calque audio est effacé pour tous les médias.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SONY_BVW_title()
        {
            return """Sony BVW""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label()
        {
            return """Automatique""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_BIT_DEPTH_title()
        {
            return """Profondeur du Bit""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_MEDIA_PROGRESS_WINDOW_title()
        {
            return """Importation de fichiers multimédias""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(object p0)
        {
            // With p0 = "Écran 2" this returns "Cet écran a une sortie en conflit avec Écran 2.".
            // The closing period belongs to the pattern, so the argument should not end with one
            // of its own.
            return global::System.String.Format("""Cet écran a une sortie en conflit avec {0}.""", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title()
        {
            return """All American 8000""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_CACHES_ALERT_message()
        {
            return """Les caches seront vidés lors du prochain lancement.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label()
        {
            return "Nom\u00A0:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label()
        {
            return """Volume""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_SLIDE_LABELS_title()
        {
            return """Étiquettes de la diapositive""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SWAP_name()
        {
            return """Échange""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title()
        {
            return """Prochain dans l'agencement""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name()
        {
            return """Composants de gris""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_EMPTY_title()
        {
            return """Posez toutes vos questions à ProIntelligence""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TRANSITION_ENABLE()
        {
            return """Transition activée""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
        {
            return """Alinéa""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title()
        {
            return """Télécharger des exemples de contenu""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description()
        {
            return """Tous les fichiers multimédias restent sur cet ordinateur une fois qu'ils ont été mis en ligne. Rien ne change à ce niveau-là.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COLOR_BARS_TEST_PATTERN_title()
        {
            return """Barres de couleurs""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SIGNED_OUT_message()
        {
            return """Organisation déconnectée""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title()
        {
            return """Une présentation avec le même nom existe déjà dans la bibliothèque.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title()
        {
            return """Date d’utilisation""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_ADD_plural()
        {
            return """Ajouter des minuteries""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title()
        {
            // The ending is a single ellipsis character rather than three periods, so code that
            // trims or measures this text sees one character there.
            return """Aller à la minuterie suivante…""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title()
        {
            return """Impossible d'encoder les données.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip()
        {
            return """Action Effacer le groupe non trouvée""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title()
        {
            return """En pause""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_GRID_BUTTON_tooltip()
        {
            return """Grille""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title()
        {
            return """Coller le style""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_EDIT_TEXT_title()
        {
            return """Modifier le texte""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_DELETE_CUES_ALERT_message()
        {
            return "Voulez-vous vraiment supprimer les repères audio sélectionnés\u00A0?";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_NETWORK_ALERT_title()
        {
            return """Erreur réseau""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title()
        {
            return """Effacer le média""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_OLD_COLOR_name()
        {
            return """Vieilles couleurs""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip()
        {
            return """Télécharger depuis iCloud""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title()
        {
            return """Passage sur chaque diapo""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_SPEED_name()
        {
            return """Vitesse""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR()
        {
            return """Définir le comportement de fin""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(object p0)
        {
            // p0 comes first and is followed directly by the colon; with p0 = "clip.mov" the
            // result is "clip.mov: le fichier n'a pas pu être lu". A null p0 makes the message
            // start with the colon.
            return global::System.String.Format("""{0}: le fichier n'a pas pu être lu""", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title()
        {
            return """Arrêter la capture d’écran""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_LIST_SET_TEXT_INDENT()
        {
            return """Définir l’alinéa du texte""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ADD()
        {
            return """Ajouter un repère""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LAUNCH_AGENTS_DISABLED_ALERT_message()
        {
            return """Processus d'arrière-plan désactivés""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_HEADER_NO_SEARCH_RESULTS_label()
        {
            return """Aucun résultat de recherche""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_GAMMA_label()
        {
            return """Gamma""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE()
        {
            return """Retirer l’action""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_TYPE_SYSTEM_DIAGNOSTICS_title()
        {
            return """Diagnostic du système""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message()
        {
            return """Synchronisation suspendue""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EFFECTS_INSERT()
        {
            return """Insérer un effet""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_MIDDLE_title()
        {
            return """Milieu""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_VIDEO_COUNTDOWN_title()
        {
            return """Compte à rebours de la vidéo""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TIMER_MENU_HEADER_title()
        {
            return """Minuteries""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_THEME_BUTTON_label()
        {
            return """Thème""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_title()
        {
            return """Suppression de l'événement""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_MARKER_label()
        {
            return """Marqueurs de lecture""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_subtext()
        {
            return """Aucune connexion réseau n'est détectée. Seul un espace de travail local peut être créé. """;
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_tooltip()
        {
            // The support reference is fixed inside the literal rather than passed in, so every
            // caller gets the same sentence.
            return """Une erreur inconnue interrompt votre synchronisation. Si le problème persiste, contactez le service d'assistance Contoso.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_message()
        {
            return """Pause au nouveau couplet""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHOW_BUTTON_tooltip()
        {
            return """Afficher la diapositive en cours""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_MEDIA_label()
        {
            return """Copie de supports""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_REFRESH_ERROR_title()
        {
            return """Impossible de réactualiser les données du VelreRel.""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_REQUESTER_format(object p0)
        {
            // With p0 = "Projet" the result is "Projet modifié :". Nothing follows the colon in
            // the returned string.
            return global::System.String.Format("""{0} modifié :""", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_PRESENTATION_ADD_TO_PLAYLIST_label()
        {
            return "Lite de lecture\u00A0:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_COLOR_TRIGGERS()
        {
            return """Définir la couleur de déclenchement de la minuterie du compte à rebours""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_FILE_TYPE_message(object p0, object p1)
        {
            // Both placeholders are padded with no-break spaces, inside the guillemets and after
            // the colon. With p0 = ".exe" and p1 = ".png, .jpg" the result reads Le type de
            // fichier « .exe » n'est pas autorisé. Types autorisés : .png, .jpg. p1 is inserted
            // through its ToString, so a list object passed directly would print its type name
            // rather than its elements.
            return global::System.String.Format("Le type de fichier «\u00A0{0}\u00A0» n'est pas autorisé. Types autorisés\u00A0: {1}", p0, p1);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_UPLOADING_label()
        {
            return """Laissez ProPresenter ouvert jusqu'à la fin du téléchargement""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_WAITING_message()
        {
            return """Nous attendons que vous vous connectiez dans votre navigateur…""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ENDS_label()
        {
            return """se termine le :""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_WELCOME_TO_PROPRESENTER_title()
        {
            return """Bienvenue sur ProPresenter""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_REMOVE_plural()
        {
            return """Supprimer les étiquettes""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PRESENTATION_GLOBAL_title()
        {
            return """Présentation""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_label()
        {
            return """Ombre""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_CONVERT_PCO_PLAYLIST()
        {
            return """Convertir la liste de lecture""";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_ERROR_TRANSITION_NAME_COLLISION_title()
        {
            // No placeholder is present, so the text does not name the clashing transition and
            // reads the same for every collision.
            return """Une transition portant ce nom existe déjà""";
        }
    }
}
