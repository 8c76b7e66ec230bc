/*
 * Supplies French display text for one part of a partial translation class. Each method either
 * returns a fixed French literal or inserts one or two caller values into a composite format
 * string with string.Format. None of them reads or writes fields, so call order, repeated calls
 * and concurrent calls all give the same result for the same arguments. The returned text is shown
 * in labels, menus, tooltips, alerts and undo entries. It comes back exactly as stored: no method
 * here trims, capitalises or normalises it.
 */
namespace Pro.Localization.Translations
{
    public partial class FrProPresenterTranslation : IProPresenterTranslation
    {
    
        /// <summary>
        /// Returns a fixed literal, and the range 1-255 exists only as words in the text. The
        /// method checks no number, so any limit on a playlist index has to be enforced by whoever
        /// calls it. C# interns string literals, so every call returns the same string instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description()
        {
            return "Sélectionnez une liste de lecture média dans l’intervalle 1-255";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description()
        {
            return "La migration d'un espace de travail vers le Cloud nécessite une synchronisation dans le Cloud, qui est actuellement suspendue. Souhaitez-vous reprendre la synchronisation ?";
        }

        /// <summary>
        /// A single verb with no placeholder. It is returned unchanged whatever the context of the
        /// copy.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_COPY_ACTION()
        {
            return "Copier";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_THEME_label()
        {
            return "Thème";
        }

        /// <summary>
        /// The prompt is lower case and has no colon, unlike several labels below. Any other casing
        /// or punctuation has to be added by the caller, because the text is returned as stored.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt()
        {
            return "mot de passe";
        }

        /// <summary>
        /// Same text as Get_TEST_PATTERN_AUDIO_MAIN_label. The two keys are separate methods, so
        /// changing one leaves the other untouched.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title()
        {
            return "Principal";
        }

        /// <summary>
        /// Ends with three ASCII dots rather than the single ellipsis character that
        /// Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title uses. Code or tests that compare output
        /// must match these exact characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title()
        {
            return "Exportation...";
        }

        /// <summary>
        /// Progress text with no placeholder. No percentage or step count is inserted here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING()
        {
            return "Finalisation du document";
        }

        /// <summary>
        /// A fixed title. The product name inside it is literal text, not a parameter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title()
        {
            return "Exporter vers ProDisplay";
        }

        /// <summary>
        /// A one-word label with no unit, so any unit such as pixels is not part of the returned
        /// text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label()
        {
            return "Largeur";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title()
        {
            return "Heure\u00A0:";
        }

        /// <summary>
        /// Mixes apostrophes: a typographic one after the first "l" and an ASCII one before
        /// "ombre". A search for one form will not find the other, because ordinal comparison
        /// treats them as different characters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE()
        {
            return "Définir l’angle de l'ombre";
        }

        /// <summary>
        /// Names an undo step. It takes no placeholder, so the name of the removed cue is not part
        /// of the text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REMOVE()
        {
            return "Retirer le repère";
        }

        /// <summary>
        /// A generic undo title. The level value being set is not inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title()
        {
            return "Définir le niveau";
        }

        /// <summary>
        /// Empty-state text. It is returned the same way whether the list was never filled or was
        /// cleared.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_NO_RECENTS_label()
        {
            return "Aucune transition récente";
        }

        /// <summary>
        /// Same word as the plain "Messages" label elsewhere, but with no trailing colon, unlike
        /// Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MESSAGES_label()
        {
            return "Messages";
        }

        /// <summary>
        /// Uses an ASCII apostrophe. The URL itself is not inserted into the undo title.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL()
        {
            return "Définir l'URL de la présentation";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_SET()
        {
            return "Définir les éléments de la liste de lecture";
        }

        /// <summary>
        /// Shares its word with Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title but has no
        /// no-break space or colon. The two strings are not interchangeable wherever exact text
        /// matters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title()
        {
            return "Heure";
        }

        /// <summary>
        /// A submenu title with no placeholder for the current spacing value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title()
        {
            return "Espacement des caractères";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label()
        {
            return "Accessoires:";
        }

        /// <summary>
        /// A plural form only. No singular counterpart is produced by this method.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL()
        {
            return "Vidéos";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1)
        {
            return string.Format("La taille donnée ({0} x {1}) n’est pas valide. La hauteur et la largeur doivent être supérieures à zéro et inférieures à 30\u00A0000.", p0, p1);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA()
        {
            return "AJA";
        }

        /// <summary>
        /// The number of items is not a parameter, so the text stays the same however many items
        /// are involved.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title()
        {
            return "Masquer les objets";
        }

        /// <summary>
        /// A section heading with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title()
        {
            return "Lecture vidéo";
        }

        /// <summary>
        /// Names the expiry date but inserts no date. Any date shown next to it comes from
        /// elsewhere.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label()
        {
            return "Date d'expiration de l'essai";
        }

        /// <summary>
        /// A single noun returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_MASK_label()
        {
            return "Masque";
        }

        /// <summary>
        /// The abbreviation is returned unchanged, with no translation applied.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title()
        {
            return "DTR";
        }

        /// <summary>
        /// p0 is appended after a space, so p0 = 2 gives "Avec l’insertion 2". A null p0 leaves the
        /// trailing space in place, because string.Format writes nothing for null but keeps the
        /// literal text around the placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0)
        {
            return string.Format("Avec l’insertion {0}", p0);
        }

        /// <summary>
        /// Describes an option value. The word for "slide" is shortened to "diapo" here, while
        /// other keys spell "diapositives" in full.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title()
        {
            return "Passage sur la dernière diapo";
        }

        /// <summary>
        /// The abbreviation is returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_CITP_title()
        {
            return "CITP";
        }

        /// <summary>
        /// An undo title with no placeholder for the mode chosen.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE()
        {
            return "Définir le mode du fondu des bords";
        }

        /// <summary>
        /// Singular noun. The plural form lives in other keys, such as the menu title for a new
        /// playlist.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_GLOBAL_PLAYLIST_title()
        {
            return "Liste de lecture";
        }

        /// <summary>
        /// Undo text for unlinking. No item name is inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM()
        {
            return "Retirer le lien";
        }

        /// <summary>
        /// Identical text to Get_AUDIO_PREFERENCES_HEADER_MAIN_title, kept under its own key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_AUDIO_MAIN_label()
        {
            return "Principal";
        }

        /// <summary>
        /// Ends with the ellipsis character U+2026, a single char, so the string's Length counts it
        /// as one rather than three.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title()
        {
            return "Modifier la disposition…";
        }

        /// <summary>
        /// A fixed text with the quantity "all" written in. Unlike
        /// Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS, it takes no count. The space before
        /// its colon is an ordinary space.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS()
        {
            return "Listes de lecture audio : Toutes";
        }

        /// <summary>
        /// An error message with no placeholder for the underlying failure reason.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message()
        {
            return "Les informations de diagnostic n'ont pas pu être copiées dans le presse-papiers.";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label()
        {
            return "Messages :";
        }

        /// <summary>
        /// With "{0}" alone, the result is just p0's string form. p0 = 42 gives "42", a string
        /// argument comes back with the same characters, and null gives an empty string rather than
        /// null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0)
        {
            return string.Format("{0}", p0);
        }

        /// <summary>
        /// A heading with no placeholder. The time format itself is chosen and shown elsewhere.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title()
        {
            return "Format de l'heure";
        }

        /// <summary>
        /// Holds two sentences in one string. The application name inside is fixed text, not a
        /// placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info()
        {
            return "Rétablir la date et l’heure actuelle. ProPresenter va maintenant s’arrêter.";
        }

        /// <summary>
        /// The ï is one precomposed character. Ordinal comparison against a decomposed form of the
        /// same word will not match unless both are normalised first.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_MOSAIC_name()
        {
            return "Mosaïque";
        }

        /// <summary>
        /// Plural menu title with no count.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TIMERS_title()
        {
            return "Minuteries";
        }

        /// <summary>
        /// A single noun returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_AUDIENCE_title()
        {
            return "Public";
        }

        /// <summary>
        /// Contains no counter or suffix, so every call returns identical text however many labels
        /// already carry it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title()
        {
            return "Nouvelle étiquette";
        }

        /// <summary>
        /// An ordinary space precedes the colon.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label()
        {
            return "Nom :";
        }

        /// <summary>
        /// A single long sentence with no placeholder. The examples of file types are fixed parts
        /// of the text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip()
        {
            return "Joignez des fichiers, tels que des notes de sermon, une photo de la setlist ou le programme du culte";
        }

        /// <summary>
        /// A single adjective returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC()
        {
            return "Générique";
        }

        /// <summary>
        /// Undo title with an ASCII apostrophe. The chosen alignment is not inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT()
        {
            return "Définir l'alignement horizontal";
        }

        /// <summary>
        /// One sentence with no count of the items that were not transferred.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle()
        {
            return "Votre espace de travail a été mis à jour, mais certains éléments n'ont pas été transférés.";
        }

        /// <summary>
        /// A single noun returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PARSING_label()
        {
            return "Analyse";
        }

        /// <summary>
        /// Two sentences. The application name is literal text, and no file count or list is
        /// inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail()
        {
            return "Il se peut que certains fichiers multimédias ajoutés ou modifiés sur d'autres ordinateurs soient manquants. ProPresenter continuera d'essayer.";
        }

        /// <summary>
        /// The text speaks of VelreRel while the method name says PCO. Output matching should
        /// follow the returned text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME()
        {
            return "Définir le thème de remplissage du VelreRel en direct";
        }

        /// <summary>
        /// Fixed wording with no count, unlike the presentations entry, which inserts p0.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS()
        {
            return "Quelques paramètres de l'espace de travail";
        }

        /// <summary>
        /// Tooltip text in the third person, with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip()
        {
            return "Modifie la capture en direct";
        }

        /// <summary>
        /// A single adjective returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title()
        {
            return "Automatique";
        }

        /// <summary>
        /// Returned unchanged. The word is spelt the same in French.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title()
        {
            return "Standard";
        }

        /// <summary>
        /// Progress text with no percentage. The word "cloud" is lower case here but capitalised in
        /// Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label()
        {
            return "Finalisation de l'espace de travail dans le cloud";
        }

        /// <summary>
        /// Returns the same VelreRel wording used by Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME,
        /// although this key names a folder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title()
        {
            return "Service du VelreRel";
        }

        /// <summary>
        /// A plural noun with no count inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label()
        {
            return "Colonnes";
        }

        /// <summary>
        /// One sentence with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text()
        {
            return "Pour continuer, vous devez créer un compte utilisateur.";
        }

        /// <summary>
        /// Always uses the plural word, whatever p0 is: p0 = 3 gives "3 HEURES" joined by a
        /// no-break space, and p0 = 1 still gives "1 HEURES". The upper case is part of the
        /// literal.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0)
        {
            return string.Format("{0}\u00A0HEURES", p0);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title()
        {
            return "2\u00A0x\u00A02";
        }

        /// <summary>
        /// Tooltip text with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip()
        {
            return "Nouveau thème";
        }

        /// <summary>
        /// A single word returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_WELCOME_WELCOME_label()
        {
            return "Bienvenue";
        }

        /// <summary>
        /// The French text speaks of a video stream in general. No protocol name appears in the
        /// output.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_HLS_STREAM_title()
        {
            return "Flux vidéo";
        }

        /// <summary>
        /// A single noun with no unit.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label()
        {
            return "Décalage";
        }

        /// <summary>
        /// Menu title with no ellipsis, unlike the stage-layout entry.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title()
        {
            return "Nouvelle liste de lecture";
        }

        /// <summary>
        /// p0 goes inside the parentheses at the end. p0 = 1000 gives "(1000).", because formatting
        /// an integer with no format specifier adds no group separator in any culture.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0)
        {
            return string.Format("Une présentation comporte plus de diapositives que le nombre maximal autorisé par ProDisplay ({0}).", p0);
        }

        /// <summary>
        /// Fixed sentence. The subscription name inside it is literal text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message()
        {
            return "Ce contenu nécessite un abonnement ProContent Premium.";
        }

        /// <summary>
        /// Uses three ASCII dots. Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label returns a shorter
        /// text ending in U+2026, so the two are not equal strings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label()
        {
            return "Installation en cours...";
        }

        /// <summary>
        /// Same text as Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title,
        /// ending in the ellipsis character.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title()
        {
            return "Extrait de l'Explorer…";
        }

        /// <summary>
        /// One sentence with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle()
        {
            return "Restez informé des dernières actualités, astuces et mises à jour de produits.";
        }

        /// <summary>
        /// No closing full stop. The text is returned exactly as stored.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info()
        {
            return "Il n'y a pas de texte à importer du presse-papiers";
        }

        /// <summary>
        /// Ends in U+2026, so its Length counts the ellipsis as one character.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label()
        {
            return "Installation…";
        }

        /// <summary>
        /// Menu title with no count of slides.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title()
        {
            return "Appliquer le style de texte à toutes les diapositives";
        }

        /// <summary>
        /// The no-break space before the colon keeps the label on one line with its colon.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_SOCIAL_DESCRIPTION_title()
        {
            return "Description de l’événement\u00A0:";
        }

        /// <summary>
        /// Duplicates the media-bin entry's text under a separate key, so either can change alone.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title()
        {
            return "Extrait de l'Explorer…";
        }

        /// <summary>
        /// Plural wording for replacing several timeline cues at once. No count is inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural()
        {
            return "Remplacer les repères de temps dans la chronologie";
        }

        /// <summary>
        /// A fixed one-sentence tagline.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description()
        {
            return "Les dimanches sont désormais plus faciles à vivre.";
        }

        /// <summary>
        /// No placeholder for the directory path, and no closing full stop.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message()
        {
            return "Impossible de récupérer un répertoire de ressources d'images valides";
        }

        /// <summary>
        /// A single word returned as is, with no path.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title()
        {
            return "Films";
        }

        /// <summary>
        /// Tooltip text. The service name inside it is literal.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip()
        {
            return "Parcourir les thèmes avec ProContent";
        }

        /// <summary>
        /// Undo title for one alignment choice, with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED()
        {
            return "Aligner en justifié";
        }

        /// <summary>
        /// Returns the text as written. The method name and the French wording describe the effect
        /// differently, and callers receive only the French wording.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR()
        {
            return "Définir la saturation de l'estompage";
        }

        /// <summary>
        /// A single word returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title()
        {
            return "Lien";
        }

        /// <summary>
        /// A single noun. Its counterpart label for the build delay is at the end of this part.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_OUT_title()
        {
            return "Extraction";
        }

        /// <summary>
        /// One sentence with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip()
        {
            return "Créer des diapositives et des présentations à partir de la Bible";
        }

        /// <summary>
        /// An ASCII hyphen with a space on each side separates "HDR" from the standard's name. The
        /// digits are part of the literal.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG()
        {
            return "HDR - Rec. 2100 HLG";
        }

        /// <summary>
        /// Written in the informal imperative, while Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title
        /// uses the formal "Demandez" form.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT()
        {
            return "Vérifie la playlist de ce dimanche pour voir s'il y a des problèmes";
        }

        /// <summary>
        /// A complete sentence ending in a full stop, returned unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION()
        {
            return "Saisissez un terme de recherche.";
        }

        /// <summary>
        /// No placeholder for the workspace name or the cause.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message()
        {
            return "L'espace de travail n'a pas pu être supprimé.";
        }

        /// <summary>
        /// A single verb returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title()
        {
            return "Commencer";
        }

        /// <summary>
        /// A short condition label with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title()
        {
            return "Avec texte";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_ALERT_title(object p0)
        {
            return string.Format("Le média intitulé «{0}» existe déjà", p0);
        }

        /// <summary>
        /// A single noun used as a default group name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title()
        {
            return "Fin";
        }

        /// <summary>
        /// A tooltip with no timer name inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip()
        {
            return "Minuterie introuvable";
        }

        /// <summary>
        /// A short tooltip with no article.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip()
        {
            return "Affichage grille";
        }

        /// <summary>
        /// A window title with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title()
        {
            return "Envoyer un rapport de bogue interne";
        }

        /// <summary>
        /// A single noun, even though this key names a button.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title()
        {
            return "Arrière-plan";
        }

        /// <summary>
        /// A single verb phrase returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SIGN_IN_title()
        {
            return "Se connecter";
        }

        /// <summary>
        /// A plural heading with no count of the affected media.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title()
        {
            return "Retards dans la mise à jour des médias";
        }

        /// <summary>
        /// Tooltip text with no file name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip()
        {
            return "Annuler le téléchargement";
        }

        /// <summary>
        /// A submenu title returned as is.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title()
        {
            return "Orthographe et grammaire";
        }

        /// <summary>
        /// Starts with the precomposed capital É.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title()
        {
            return "Édition rapide";
        }

        /// <summary>
        /// A menu title with no version number inserted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATE_CHANNEL_RELEASE_MENU_title()
        {
            return "Nouvelle version";
        }

        /// <summary>
        /// Uses the typographic apostrophe and the spelling "évènement".
        /// Get_RESI_SOCIAL_DESCRIPTION_title spells the same word "événement", so a search for one
        /// spelling misses the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder()
        {
            return "Nom de l’évènement";
        }

        /// <summary>
        /// Formal imperative form, returned unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title()
        {
            return "Demandez toujours";
        }

        /// <summary>
        /// A plural heading with no count.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title()
        {
            return "Médias non gérés";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0)
        {
            return string.Format("Remplissage média du texte «\u00A0{0}\u00A0» - Remplissage média introuvable", p0);
        }

        /// <summary>
        /// An option label with no placeholder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label()
        {
            return "Boucle lente";
        }

        /// <summary>
        /// An ordinary space precedes the colon. p0 = 12 gives "Présentations : 12", and a null p0
        /// leaves the text ending in ": ".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0)
        {
            return string.Format("Présentations : {0}", p0);
        }

        /// <summary>
        /// An ordinary space precedes the colon.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label()
        {
            return "Marche :";
        }

        /// <summary>
        /// A dialog title with no path.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title()
        {
            return "Sélectionner le dossier";
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_STRING_LENGTH_name()
        {
            return "Longueur de la chaîne (";
        }

        /// <summary>
        /// A general undo title. Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED names one specific
        /// alignment instead.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_ALIGNMENT()
        {
            return "Définir l'alignement";
        }

        /// <summary>
        /// A menu title with no theme name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_REMOVE_THEME_title()
        {
            return "Supprimer le thème";
        }

        /// <summary>
        /// A single noun with no unit or value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELAY_label()
        {
            return "Délai";
        }
    }
}
