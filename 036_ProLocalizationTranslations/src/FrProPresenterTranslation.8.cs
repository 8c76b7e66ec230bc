/*
 * Supplies French display text for the user interface, with one getter per message key. Most
 * getters return a fixed string literal; a few take object arguments and fill a fixed composite
 * format with string.Format. The class holds no fields, so results depend only on the arguments
 * and no call order is required. It is partial and implements the translation interface, so its
 * getters may be spread over several files; defining the same getter twice across those files
 * stops the build.
 */
namespace Pro.Localization.Translations;

public partial class FrProPresenterTranslation : Pro.Localization.IProPresenterTranslation
{
	/// <summary>
	/// The GeneratedCode attribute marks the member as tool-produced, so code-analysis tools can
	/// treat it as generated code. The same attribute and the Get_ plus key plus suffix naming
	/// pattern repeat for every getter below.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SAMPLE_CONTENT_PROGRESS_title() {
		// Returns a string literal, and the runtime interns literals. Every call therefore hands
		// back the same instance without allocating, and callers can compare the result by value
		// as an ordinary string.
		return "Téléchargement";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_GROUPING_LINE_title() {
		return "Par Line";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_LOGOUT_title() {
		return "Déconnexion";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title() {
		// The text ends in the single ellipsis character U+2026, not three periods. Code that
		// trims or tests for that suffix has to match U+2026 itself.
		return "PowerPoint comme images…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt() {
		// The apostrophe here is the typographic U+2019 form. An ordinal comparison with text
		// typed using the ASCII apostrophe will report a mismatch.
		return "Nom de l’entrée";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE() {
		return "Aligner au milieu";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title() {
		// This literal uses the ASCII apostrophe. Both apostrophe forms occur in this class, so a
		// test that checks an expected string must copy the exact character from the getter it
		// targets.
		return "Vous devez redémarrer l'application pour changer la langue.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_480P304_title() {
		return "480p30 (4\u00A0Mbit/s)";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description() {
		// Returned as one sentence with no line breaks; any wrapping is left to whatever displays
		// it.
		return "Cette fonction supprimera tous les médias du dossier Ressources multimédias qui ne sont référencés dans aucune présentation, liste de lecture, thème, accessoire, macro ou masque.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title() {
		return "Options de la diapositive";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label() {
		return "Entrée";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_PURCHASE_SUBSCRIPTION_title() {
		return "S’abonner à ProPresenter";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_STAGE_MESSAGE_title() {
		return "Message pour la scène";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_ACTIONS_CLEARED_message() {
		return "Les actions ne peuvent pas être annulées car des modifications ont été effectuées à distance.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label() {
		return "Liste de lecture";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title() {
		return "(Zone de texte sans titre)";
	}
	/// <summary>
	/// The format has two slots, p0 then p1, joined by a comma and a space. For example, p0 =
	/// "Effacer" and p1 = "Diapositive 2" give "Effacer, Diapositive 2". string.Format writes a
	/// null argument as an empty string, so a null p1 leaves the text ending in ", ". An argument
	/// that implements IFormattable is formatted with the current culture, because this overload
	/// passes no format provider.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object p0, object p1) {
		return string.Format("{0}, {1}", p0, p1);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title() {
		return "Majuscule de départ";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE() {
		return "Restaurer la liste de lecture intelligente";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_MENU_title() {
		return "Fichier";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_HELP_tooltip() {
		return "En savoir plus sur les URL de diffusion en continu";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_mac_title() {
		// Ends with the U+2026 ellipsis. The word after the colon sits inside the literal, so this
		// getter takes no argument.
		return "Source : Finder…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRY_NEVER_title() {
		return "Jamais";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_title() {
		return "L'espace de travail est désormais local";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_CITP_description() {
		return "Support CITP pour transférer des miniatures vers une console d'éclairage.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_PLACEHOLDER_CONTEXT_MENU_UNLINK_title() {
		return "Rompre le lien";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_RETRIGGER_BEHAVIOR() {
		return "Définir le comportement de relance";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_STOP_AND_RESET_title() {
		return "Arrêter et réinitialiser";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NEXT_title() {
		return "Suivant";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_CURRENT_SLIDE_OBJECT_tooltip() {
		return "Insérer l'objet de la diapositive actuelle";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_TEXT_label() {
		return "Texte";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_title() {
		return "Échec de l'installation de l'agent de lancement du gestionnaire de médias";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_TIME_title() {
		// The no-break space before the colon follows French spacing and keeps the colon attached
		// to "Heure" when the label is narrow.
		return "Heure\u00A0:";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_title() {
		return "Déclencher le repère audio";
	}
	/// <summary>
	/// p0 comes first, followed by a single space and the fixed sentence. For p0 = 3 the result is
	/// "3 Les fichiers multimédias n'ont pas pu être transférés". Whatever p0's ToString returns is
	/// inserted as is; a null p0 leaves the text starting with a space.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_detail(object p0) {
		return string.Format("{0} Les fichiers multimédias n'ont pas pu être transférés", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_VIDEO_INPUT_BUTTON_tooltip() {
		return "Effacer l’entrée vidéo";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_OPACITY() {
		// Uses the U+2019 apostrophe in both elisions, so a search for "l'opacité" typed with the
		// ASCII apostrophe finds nothing.
		return "Définir l’opacité de l’ombre";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_ADD() {
		return "Ajouter accessoires";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_description() {
		return "Aller au début de la chronologie de la présentation active";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GET_STARTED_BUTTON_title() {
		return "Commencer";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_TO_PRODISPLAY_title() {
		// The trailing U+2026 ellipsis is part of the text, so the menu title needs no suffix
		// added by its caller.
		return "Exporter vers ProDisplay…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_SERIAL_title() {
		return "Série";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SETTINGS_ANALYTICS_explanation() {
		return "Les données anonymes que nous recueillons nous permettent de mieux vous servir.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SYPHON_title() {
		return "Syphon";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ACTIVATION_OPEN_ACCOUNT_SETTINGS_title() {
		return "Ouvrir les paramètres du compte";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_TAG() {
		return "Plan";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_UNAVAILABLE_MENU_title() {
		return "Détection des périphériques indisponible";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_HLS_STREAM_MEDIA_title() {
		return "Flux vidéo";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_message() {
		// A fixed message with no placeholder: the account name is written into the literal, not
		// passed in.
		return "Pour continuer, vous devez vous connecter à votre compte MelvoVio.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_TEXT_SCROLLING_SET_EDGE_FEATHERING() {
		return "Définir les retouches des bords";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_CANCEL_BUTTON_tooltip() {
		return "Arrêter le téléchargement";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_SETTINGS_STARTING_label() {
		// Ends with the U+2026 ellipsis.
		return "Démarrage…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BOLD() {
		return "Gras";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_LATER_title() {
		return "Me le rappeler plus tard";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_HEADER_title() {
		return "Droit d’auteur";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REDO_FAILED_message() {
		// Uses the ASCII apostrophe in "n'a".
		return "La réinitialisation n'a pas pu être effectuée.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SETTING_UP_COMPLETE_title() {
		return "L'espace de travail a été créé avec succès";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_REPEAT_label() {
		return "Répétition";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_PARITY_NONE_title() {
		return "Aucune";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_TRANSITION_tooltip() {
		// The no-break space sits between "défaut" and "de", so a line wrap cannot separate those
		// two words.
		return "Transition par défaut\u00A0de la présentation";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_REPLACE_FILE_tooltip() {
		return "Remplacer le fichier";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_SERVICE_ON_TIME_title() {
		return "Arrêter le service à l’heure";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_title() {
		return "Nom de l'espace de travail trop long";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BLEND_name() {
		return "Fondu";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_NAME_CHARACTERS_INVALID_title() {
		return "Caractères invalides";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PENDING_tooltip() {
		return "Rapport automatique planifié";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TEXT_TYPE_TIME() {
		return "Temps jusqu'au marqueur";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_EMPTY_CACHE_title() {
		return "Vider le cache";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_TOGGLE_PROP_label() {
		// The no-break space before the trailing colon keeps the colon on the same line as
		// "accessoire".
		return "Activer/désactiver l’accessoire\u00A0:";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_NO_REFERENCE_tooltip() {
		return "Afficher aucune référence.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_CLOUD_description() {
		// The whole paragraph is a single literal with no embedded line breaks, so wrapping
		// depends on the width of whatever shows it. It contains a colon but no format
		// placeholders, so it is returned directly rather than through string.Format.
		return "Préparez la playlist du dimanche depuis chez vous, effectuez des modifications en cours de service sans interrompre la personne qui s'en charge, et reprenez le travail sur un autre ordinateur en cas de panne. Dans un espace de travail Cloud, tout reste synchronisé en temps quasi réel : ainsi, chaque ordinateur qui y participe est toujours à jour et votre contenu est systématiquement sauvegardé.";
	}
	/// <summary>
	/// p0 goes right after the opening word, and the rest of the sentence is fixed. A null p0
	/// becomes an empty string, which leaves two spaces next to each other. Numeric arguments are
	/// formatted with the current culture.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_OUTDATED_ALERT_info(object p0) {
		return string.Format("ProPresenter {0} n'est pas compatible avec les outils auxiliaires installés sur votre ordinateur.", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_info() {
		// The no-break space before the question mark keeps it attached to "texte".
		return "Souhaitez-vous désactiver le défilement du texte pour activer la création de texte\u00A0?";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BLANK_title() {
		return "Vide";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_EXPORT_WORKSPACE_ERROR_title() {
		return "Impossible d'exporter l'espace de travail";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_NOTIFIY_WHEN_UPDATES_AVAILABLE_BUTTON_title() {
		return "Me notifier lorsque des mises à jour sont disponibles";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_SHORT_title() {
		return "Annonce";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_PROPS_title() {
		return "Accessoires";
	}
	/// <summary>
	/// p0 is appended after the heading and its colon. The \r\n\r\n between them produces a line
	/// break followed by a blank line, so p0 starts on its own line. If p0 renders as several
	/// lines, they appear unchanged. Any literal brace added to this format later would have to be
	/// doubled, or string.Format throws a FormatException.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_description(object p0) {
		return string.Format("L'importation des fichiers multimédias suivants a échoué :\r\n\r\n{0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_AUTO_ON_label() {
		return "Activé auto";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_RANDOM_title() {
		return "Aléatoire";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_RALVAVIA_INSPECTOR_TAB_title() {
		return "Diapositive";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_USE_MARKER_COLOR_title() {
		return "Utiliser la couleur du marqueur";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_SINGULAR_title(object p0) {
		// A single slot after "de". For example, p0 = "Aurore" gives "Image fixe de Aurore". The
		// surrounding words are fixed and do not change with p0.
		return string.Format("Image fixe de {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_ADJUST_CONTAINER_HEIGHT_title() {
		return "Monter ou baisser le conteneur";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_REQUIRES_NEWER_PROPRESENTER_title() {
		return "Mise à jour ProPresenter requise";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_UNDONE_status() {
		return "Non terminé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_DELETE_LICENSE_title() {
		return "Retirer les données de la licence de l'appareil";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_LIBRARY_placeholder() {
		return "Bibliothèque";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_STEP_WHATS_CHANGED_title() {
		// The question mark follows an ordinary space, and the apostrophe is ASCII.
		return "Qu'est-ce qui a changé ?";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_OUTPUT_SELECTOR_BUTTON_NO_SELECTION_title() {
		return "Aucun écran sélectionné";
	}
	/// <summary>
	/// p0 supplies the number. For example, p0 = 30 gives "Après 30 secondes". The word "secondes"
	/// is fixed in the format and does not change with p0. An integer argument is formatted with
	/// the current culture.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_SECONDS_title(object p0) {
		return string.Format("Après {0} secondes", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_IF_AUDIO_title() {
		// Describes two outcomes, stop or restart, in one sentence. The slash is part of the
		// literal text, not a separator that callers split on.
		return "Le calque audio s'arrête/redémarre si le média contient du son.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_description() {
		return "ProPresenter a ouvert la page de connexion d'APlay dans votre navigateur. Cette page s'actualise dès que vous vous êtes connecté.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_FOREGROUND_MEDIA_title() {
		return "Média en avant-plan";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_ACKNOWLEDGEMENTS_BUTTON_title() {
		return "Remerciements";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_WORKSPACE_label() {
		return "Espace de travail dans le cloud";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROLINK_ENABLE() {
		return "ProLink activé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_SECOND_COPY_BUTTON_title() {
		return "Importer une copie";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_STALLED_message() {
		return "Le téléchargement du fichier multimédia est bloqué";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P3015_title() {
		// The decimal comma in "1,5" is typed into the literal, so it reads the same whatever the
		// thread culture. The no-break space again binds the number to its unit.
		return "720p30 (1,5\u00A0Mbit/s)";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_RELINK_MEDIA_title() {
		return "Recréer le lien du média";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_OUTPUT_DSR_title() {
		return "DSR";
	}
	/// <summary>
	/// p0 follows a no-break space and a colon. For example, p0 = "délai dépassé" gives "...de
	/// cette pièce jointe : délai dépassé". An object argument is written through its ToString, or
	/// as an empty string if it is null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_UPLOAD_ERROR_message(object p0) {
		return string.Format("Une erreur s'est produite lors du transfert de cette pièce jointe\u00A0: {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CAPTURE_SETTINGS_MORE_INFO_BUTTON_title() {
		return "Plus d'infos…";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATE_CHANNEL_DIALOG_SWITCH_CHANNEL_title() {
		// Holds two sentences, with a no-break space before the final question mark so the mark
		// cannot wrap onto a line of its own.
		return "Vous utilisez actuellement une version bêta. Voulez-vous restaurer la nouvelle version\u00A0?";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_NETWORK_ALERT_label() {
		// Two sentences are returned as one string with no line break between them.
		return "Le réseau actuel a été désactivé. Allez sur Réseau dans Paramètres pour activer votre réseau.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_AUTOMATION_DISABLED_tooltip() {
		// A long tooltip returned as a single literal with no placeholders.
		return "L'automation est accessible uniquement pour les abonnés ChartPro avec le module supplémentaire ProPresenter, et la version Cloud Pro Plus ou plus récente.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_VELREREL_title() {
		return "VelreRel";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_badge() {
		return "Inclus";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_REMOVE() {
		// Uses the U+2019 apostrophe in "l’agencement".
		return "Retirer l’agencement";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_ADD_AIRCAST_INPUT_label() {
		return "AirCast";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_label() {
		return "Préréglage des effets";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CLOUD_EDITOR_SEATS_label() {
		return "Licences Cloud Editor";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_HEADER_title() {
		return "Espace de travail";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_INSTALL_UPDATE_message() {
		// Uses the U+2019 apostrophe in "l’encodeur", and ends with a period, unlike the shorter
		// title strings in this class.
		return "Installation de l’encodeur Resi en cours.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_TICKET_NUMBER_label() {
		// No space precedes this colon. Each literal's spacing is fixed text, so any change has to
		// be made in the literal itself.
		return "Ticket n°:";
	}
}
