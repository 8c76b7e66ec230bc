/*
 * Supplies French text for one share of the translation interface. Each parameterless method
 * returns a fixed string literal, and each method with `object` parameters passes them to
 * `string.Format`, which fills the numbered placeholders in a French template. Because the class
 * is partial, the other interface members are implemented in further parts of this same class. No
 * method here reads or writes a field, so calls need no order and can run from any thread. A
 * caller chooses a message by calling the method named after its key, then shows the returned text
 * in the user interface.
 */
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class FrProPresenterTranslation : IProPresenterTranslation
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_singular()
        {
            // Returns a constant literal, so repeated calls give the same interned string
            // instance. The trailing colon shows that the caller appends the list of excluded
            // documents after this text. Leave that colon in place if the wording changes.
            return "Un document n'a pas pu être inclus ; il n'apparaît donc pas dans les résultats :";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_BOTTOM_CENTER_title()
        {
            // One of several alignment labels returned by separate methods. Each key keeps its own
            // text even where two French labels end up alike, so editing one key never changes
            // another.
            return "En bas au centre";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_25_tooltip()
        {
            return "Avancer jusqu'à 25\u00A0secondes de la fin";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HOTKEY_DIALOG_CUE_AND_GROUP_CONFLICT_ALERT_message()
        {
            // Plain constant text, with no placeholders and no formatting work at call time.
            return "Raccourci clavier en conflit";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_WHITE_LEVEL_title()
        {
            return "Niveau de blanc";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_STAGE_title()
        {
            // Context-menu label with no arguments. The same literal is returned on every call.
            return "Scène";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_PASTE_ACTION()
        {
            // Distinct from the other "Coller"-like menu keys. Callers depend on the method name
            // and not on the text, so the French wording can change without affecting lookup.
            return "Coller";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_NEW()
        {
            // Returns the same text as the playlist "new" key further down. The two stay separate
            // methods, so translating one differently later needs no change to the other's
            // callers.
            return "Nouveau";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_description(object p0)
        {
            // `string.Format` puts `p0` at `{0}` through the argument's `ToString` under the
            // current culture. For example, `p0` set to "2 Go" gives "…nécessite 2 Go davantage
            // d'espace disque…". A null `p0` is formatted as an empty string and does not throw.
            // The caller must format the size with its unit, because the template adds none.
            return string.Format("L'ajout de cet espace de travail nécessite {0} davantage d'espace disque. Libérez de l'espace, puis réessayez.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REMOVE()
        {
            // Undo-menu label. It names the action to be reversed, so it is a verb phrase rather
            // than a noun.
            return "Retirer la règle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_STAR_SIZE_name()
        {
            // Effect parameter name with no placeholders, returned unchanged on every call.
            return "Taille de l'étoile";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_informative(object p0, object p1)
        {
            // Calls the two-argument `string.Format` overload: `p0` fills `{0}` (the installed
            // version) and `p1` fills `{1}` (the newer one). Passing "7.1" and "7.2" gives "La
            // version 7.1 est actuellement installée, mais une version 7.2 plus récente est
            // disponible." Swapping the arguments would swap the two versions in the sentence.
            return string.Format("La version {0} est actuellement installée, mais une version {1} plus récente est disponible.", p0, p1);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_DOWNLOADS_PLAYLIST_title()
        {
            // Playlist title string, a fixed literal with no formatting.
            return "Téléchargements";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_DOCUMENT_URL_message()
        {
            // Fixed error text. Any detail about the failed document has to be shown by the
            // caller, since this method takes no argument.
            return "Un problème est survenu lors du chargement du document à exporter";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_CHANNEL_AUTO_MAP_BUTTON_title()
        {
            return "Auto";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_RENTAL_EXPIRATION_label()
        {
            // Account settings label returned as a constant.
            return "Expiration de la location";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_MOVING_PICTURE_TO_RESOURCES_message()
        {
            // Contains a typographic apostrophe (’), while many neighbouring strings use the ASCII
            // one. Code that compares or searches these texts must allow for both forms.
            return "Une erreur est survenue lors du déplacement d’éléments exportés PowerPoint vers un document de ressources";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_KEY_VALUE_PLACEHOLDER_title()
        {
            // Placeholder text for an empty field. It is not a format string, so braces typed into
            // it later would be displayed as is.
            return "Clé source";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEATS_label()
        {
            return "se répète le\u00A0:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PAGE_title()
        {
            // Settings page title, returned unchanged.
            return "Réseau";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CODEC_H265_title()
        {
            // Codec name that stays the same in every language, yet it is kept as its own key so
            // each translation can still override it.
            return "H.265";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_DEFAULT_title(object p0)
        {
            // `p0` is put into `{0}` ahead of the fixed word "secondes". For example, 5 gives "Par
            // défaut (5 secondes)". The plural is fixed, so a value of 1 still reads "1 secondes".
            // The caller passes only the number.
            return string.Format("Par défaut ({0} secondes)", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_TIMER_title()
        {
            // Menu label returned as a constant literal.
            return "Minuterie";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_CAPTURE_EVENT_ACTIVE_SETTINGS_title()
        {
            // Calendar capture settings title with no parameters.
            return "Paramètres actifs";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_IMAGE_MEDIA_title()
        {
            // Action-type name. It uses the same letters as the English source, but it still goes
            // through this method.
            return "Image";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MEDIA_SYNC_info()
        {
            // Constant message. The application name inside it is literal text, not a placeholder,
            // so it cannot be supplied at run time.
            return "ProPresenter n'a pas pu désactiver la synchronisation multimédia pour cet espace de travail. Redémarrez ProPresenter pour terminer l'opération.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_OUT_WARNING_WITH_CLOUD_info(object p0)
        {
            // `{0}` sits right before "désactivera" with no space in the template, so whatever the
            // caller passes in `p0` is joined straight to the next word. For example, "Alice "
            // with its trailing space gives "…du compte Alice désactivera…", while "Alice" gives
            // "…du compte Alicedésactivera…".
            return string.Format("La déconnexion du compte {0}désactivera le siège ProPresenter et tous les espaces de travail Cloud téléchargés cesseront de se synchroniser.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO()
        {
            // Undo-menu label. It quotes the option name returned by the text-link option key
            // further down.
            return "Définir Ignorer l'audio en boucle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_title()
        {
            // Settings checkbox title returned as a fixed literal.
            return "Vérifier automatiquement les mises à jour des listes de lecture";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_REMOVE_plural()
        {
            // The plural form of the undo label. The caller chooses this method or its singular
            // counterpart from the item count, since no method here decides by count.
            return "Retirer des écrans";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_BOTTOM_label()
        {
            // Margin label. Other keys of the same kind for other sides (such as the left margin
            // below) are their own methods.
            return "Bas";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_title()
        {
            // Error title. The detail message comes from a separate key.
            return "Impossible de créer un espace de travail";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_title()
        {
            // Test-pattern name, constant.
            return "Radar";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_TRANSITIONS_title()
        {
            // Ends with the single ellipsis character (…), which marks a menu item that opens
            // further choices.
            return "Transitions…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_title()
        {
            // Fill effect title with no placeholders.
            return "Effet d'arrière-plan";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_USER_title()
        {
            // Settings field title, returned unchanged.
            return "Utilisateur";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_TRIGGER_title()
        {
            // Context-menu action label, a fixed literal.
            return "Déclencher";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CLOUD_EDIT_REQUIRES_NEWER_VERSION_info(object p0)
        {
            // `{0}` is wrapped in French guillemets with no inner spaces, and `\r\n\r\n` leaves a
            // blank line between the two paragraphs. For example, "Culte" gives "«Culte» a été
            // modifié…", then an empty line, then the warning about losing changes.
            return string.Format("«{0}» a été modifié dans une version plus récente de ProPresenter. Effectuez la mise à jour pour pouvoir continuer à collaborer.\r\n\r\nToute modification effectuée avant la mise à jour risque d'être perdue.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIMER_EXPIRES_title()
        {
            // Dismiss-option title. It begins with a capital À, which in C# source is an ordinary
            // Unicode character.
            return "À l’arrêt de la minuterie";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_message(object p0)
        {
            // `p0` fills `{0}` at the start of the sentence, so it should be the name of whatever
            // asks for permission. A null `p0` yields a message that starts with a space.
            return string.Format("{0} a besoin de votre autorisation pour exécuter les diagnostics système", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VALIDATION_INVALID_TYPE_message(object p0)
        {
            // Validation text. `p0` is the expected type name, and its `ToString` result is
            // inserted, so passing a `Type` object gives its full name. For example, "nombre"
            // gives "La valeur doit être de type nombre."
            return string.Format("La valeur doit être de type {0}.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_MACRO_title()
        {
            // Section header returned as a constant.
            return "Macro";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_NOTES_HEADER_label()
        {
            // Editor header label, fixed.
            return "Notes de la diapositive";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_DELAY_TIME()
        {
            // Undo label for changing a delay. It returns the same text whatever the new delay
            // value is.
            return "Régler le délai";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AIRCAST_ALERT_RETRY_DOWNLOAD_BUTTON_title()
        {
            // Button title returned as a literal.
            return "Réessayer de télécharger";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_DOWNLOAD_ERROR_label()
        {
            // The embedded `\r\n` splits the message into two lines, with the retry advice on the
            // second. A control that ignores line breaks would show both sentences run together.
            return "Une erreur est survenue lors du téléchargement de la mise à jour.\r\nVeuillez réessayer plus tard.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_title()
        {
            // DMX mapping menu title with no parameters.
            return "Sélectionner une compilation macro";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE()
        {
            // Singular undo label for removing a marker action.
            return "Retirer l'action du marqueur";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_LIBRARY_PLAYLIST_title()
        {
            // The library context is given in parentheses, so this playlist action stays apart
            // from others with a similar name.
            return "Liste de lecture (bibliothèque)";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_STROKE_SET_WIDTH()
        {
            // Undo label returned as a constant.
            return "Définir la largeur du trait";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_MIDI_MAP_LAST_NOTE_label(object p0, object p1)
        {
            return string.Format("Dernière note : {0}, intensité : {1}", p0, p1);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_GRADIENT_ANGLE_CONTROL_title()
        {
            // Gradient control title with no placeholders.
            return "Angle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_CREATE_IMAGE_ELEMENT_message()
        {
            // Generic PowerPoint-import error. It carries no detail about the cause.
            return "Une erreur inconnue est survenue lors de la création de l'élément de l'image de la diapositive";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_LEFT_title()
        {
            // Returns the same "Gauche" as the text-popover margin key just below. Two keys are
            // kept so that menu alignment and margin labels can differ.
            return "Gauche";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_LEFT_label()
        {
            // The margin counterpart of the bottom-margin label further up.
            return "Gauche";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CAPTURE_ACTION_INVALID_tooltip(object p0)
        {
            return string.Format("Impossible de démarrer la capture pour le préréglage\u00A0: {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_HYDRATION_label()
        {
            // Progress label shown while a cloud workspace is being prepared. It is constant.
            return "Préparation de l'espace de travail";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_TUESDAY_label()
        {
            // Lower-case weekday name, so it can be placed inside a sentence after the repeat
            // label.
            return "mardi";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLUE_LEVEL()
        {
            // Undo label for the blue-level screen setting.
            return "Définir le niveau de bleu de l'écran";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANISTIONS_SAVE_AS_title()
        {
            // Menu title ending in the ellipsis character, which marks a step that asks for more
            // input.
            return "Enregistrer sous…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DISTRIBUTE_VERTICALLY_title()
        {
            // Arrangement menu title returned unchanged.
            return "Distribuer verticalement";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_description()
        {
            // Constant description text with no placeholder, so the unsupported file names are not
            // part of this string.
            return "Importer l'erreur";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_AUDIO_BITRATE_label()
        {
            return "Débit binaire de l’audio\u00A0:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_message()
        {
            // Alert text returned as a literal.
            return "Capture d’écran en cours";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_info()
        {
            // Constant info text that pairs with an alert title under a separate key.
            return "Supprimez les bibliothèques et les listes de lecture séparément.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_title()
        {
            // Test-pattern option title.
            return "Couleur personnalisée";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_19()
        {
            // One line from a numbered series of onboarding messages. The number is in the method
            // name, so the caller picks each line by name and not by index.
            return "On dit au mur LED qu’il est la star du spectacle…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ATTACH_FILE_MENU_ITEM_UPLOAD_IN_PROGRESS_label()
        {
            // Ends with three ASCII periods rather than the single ellipsis character used by
            // other keys. This matters if text is matched by content.
            return "Transfert des pièces jointes en cours...";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_CONTINUE_BETA_title()
        {
            // Dialog button title returned unchanged.
            return "Continuer avec la version bêta";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_NOT_SUBMITTED_label()
        {
            // Crash-report status. It asks for a correction but does not say which fields are
            // wrong.
            return "Le rapport n’a pas été envoyé. Veuillez corriger les erreurs.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_PROGRESS_PREPARING_label()
        {
            // Progress label ending with the ellipsis character.
            return "Préparation…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_ADD_TO_PLAYLIST_label(object p0)
        {
            // `p0` fills `{0}` and comes before the action text, separated by a space. For
            // example, "⌘↵" gives "⌘↵ Ajouter à la liste de lecture". A null `p0` leaves a leading
            // space.
            return string.Format("{0} Ajouter à la liste de lecture", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_SLIDE_label()
        {
            return "Diapositive\u00A0:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ACCOUNT_REGISTER_BUTTON_title()
        {
            // Account button title returned as a constant.
            return "Inscription";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_ALERT_REPLACE_MEDIA_ATTACHMENT_message(object p0)
        {
            // `{0}` sits inside guillemets with inner spaces, and the `\r\n` puts the replace
            // question on its own line. For example, "intro.mp4" gives "« intro.mp4 » existe
            // déjà…" followed by the question. The folder name in the text is a fixed literal.
            return string.Format("« {0} » existe déjà dans le dossier des médias MelvoVio.\r\nVoulez-vous le remplacer par celui que vous déplacez ?", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_EXPORT_title()
        {
            // Export title with no arguments.
            return "Exporter";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_BUTTON_title()
        {
            // Download button title, returned as is.
            return "Télécharger le module";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_OFFSET()
        {
            // Undo label using a typographic apostrophe.
            return "Modifier le décalage de l’ombre";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_NOT_CONNECTED_title()
        {
            // Connection-status title. The same literal is returned every time.
            return "Non connecté";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MACRO_SELECTION_FIELD_title()
        {
            return "Choisir une macro\u00A0:";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_STATCREW_title()
        {
            // Device name kept the same in French, still supplied through this method.
            return "StatCrew";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_PLAYLIST_NEW_title()
        {
            // Same text as the global "new" key. The two are kept as separate methods.
            return "Nouveau";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_SHADOW_COLOR()
        {
            // Undo label for the shadow colour, returned unchanged.
            return "Définir la couleur de l’ombre";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_HEADER_title()
        {
            // Inspector header returned as a constant.
            return "Action du média";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_GRID_VIEW_title()
        {
            // Menu title for the grid view.
            return "Affichage en grille";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUDIO_COUNTDOWN_IGNORE_LOOPING_AUDIO_OPTION_title()
        {
            // Option title quoted by the undo label further up. Changing one does not change the
            // other.
            return "Ignorer l'audio en boucle";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_THINKING_format(object p0)
        {
            // `p0` is put before a literal "s", so it should be a number of seconds. For example,
            // 4 gives "Réflexions… 4 s". Formatting uses the current culture, so a double 2.5
            // becomes "2,5" under a French culture.
            return string.Format("Réflexions… {0} s", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_MUTE_ALL_BUTTON_title()
        {
            // Button title returned as a fixed literal.
            return "TMS";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PASSWORD_title()
        {
            // Password field label. It contains no value, only the caption.
            return "Mot de passe :";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_AUDIO_TRACK_accessibility()
        {
            // Accessibility text read by assistive tools, not shown on screen.
            return "Piste audio";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_TOO_MANY_ITEMS_label(object p0, object p1)
        {
            // `{0}` is the presentation name in guillemets and `{1}` the slide limit. For example,
            // "Noël" and 250 give "«Noël» contient … (jusqu’à 250 par présentation)". If the two
            // arguments are swapped, the name lands inside the number clause.
            return string.Format("«{0}» contient plus de diapositives que ne le permet ProDisplay (jusqu’à {1} par présentation)", p0, p1);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_VERTICAL_PADDING()
        {
            // Long undo label for the line-fill mask padding, returned unchanged.
            return "Régler la marge verticale du masque de remplissage de la ligne";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_NONE_title()
        {
            // Capitalization option meaning no change, returned as a constant.
            return "Aucun";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_CREATE_WINDOW_NAME_TEXT_FIELD_placeholder()
        {
            // Placeholder shown in an empty name field. It is not stored as the theme name.
            return "Nouveau thème";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_MENU_REMOVE_EFFECT_title()
        {
            // Menu title using a typographic apostrophe.
            return "Retirer l’effet";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_STYLE_POPOVER_SHADOW_OFFSET_CONTROL_title()
        {
            // Short control title for the shadow offset.
            return "Décalage";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_DISABLED_SLIDE_title()
        {
            // Print option title, a constant.
            return "Désactiver la diapositive";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MEDIA_CUE_title()
        {
            // DMX mapping action title.
            return "Déclencher le repère média";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_DOWNLOADING_label(object p0)
        {
            // `p0` follows "de" directly, so the caller supplies the item or count being
            // downloaded. For example, "3 éléments" gives "Téléchargement de 3 éléments".
            return string.Format("Téléchargement de {0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_HLS_STREAM_EDIT_WINDOW_title()
        {
            // Window title for editing a stream.
            return "Modifier le flux";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_LOOP_FOR_TIME_label()
        {
            // Ends with the ellipsis character, since a duration is chosen after it.
            return "En boucle pendant…";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_REVEAL_SET_TYPE()
        {
            // Undo label returned as a literal.
            return "Définir l’apparence du type de texte";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_info(object p0)
        {
            // `\r\n` puts `{0}` on its own line after the colon, so the caller can pass a
            // pre-joined list of rejected files. If that list holds more line breaks, each file
            // appears on its own line.
            return string.Format("ProPresenter ne peut prendre en charge que les fichiers audio, vidéo, image et d'animation Lottie :\r\n{0}", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_PAUSE_label()
        {
            // MIDI mapping label with an ordinary space before the colon.
            return "Lecture/pause :";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_HIDE()
        {
            // Undo label for hiding a canvas element.
            return "Masqué";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_QUIT()
        {
            // Global menu command text.
            return "Quitter";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_BLEND_COLOR_name()
        {
            // Effect parameter name, constant.
            return "Fondre les couleurs";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_BIBLE_SET_REFERENCE()
        {
            // Undo label for the Bible reference.
            return "Définir la référence biblique";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_NO_PLAYLISTS_title()
        {
            // Empty-state title shown when no playlists exist.
            return "Aucune liste de lecture";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_SKIP_BUTTON_title()
        {
            // Button title in the welcome window.
            return "Ignorer la migration";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_BIBLE_DEACTIVATED_ALERT_info()
        {
            // Constant alert body explaining why a download was refused.
            return "Cette Bible n’a pas pu être téléchargée parce qu’elle a été désactivée dans la licence actuelle.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_DISK_CODEC_label()
        {
            // Label with a plain space before the colon.
            return "Codec :";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_KALEIDOSCOPE_3_name()
        {
            return "Kaléidoscope\u00A03";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_info(object p0)
        {
            // `{0}` is placed inside guillemets with spaces. For example, "Régie" gives
            // "Impossible de se connecter à « Régie ». Assurez-vous…". A null `p0` leaves the
            // guillemets empty.
            return string.Format("Impossible de se connecter à « {0} ». Assurez-vous de l'exactitude des paramètres de l'appareil, et réessayez.", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_CHECK_NETWORK_SETTINGS_info()
        {
            // Constant advice text with no placeholder.
            return "Veuillez vérifier les paramètres de votre réseau.";
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVED_AUTOMATICALLY_status()
        {
            // Lower-case status word, so callers can insert it in the middle of a longer line of
            // text.
            return "approuvé automatiquement";
        }
    }
}
