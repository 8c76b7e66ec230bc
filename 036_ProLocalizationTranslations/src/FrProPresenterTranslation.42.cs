/*
 * Supplies the French text for the interface's labels, titles, tooltips, messages and undo-action
 * names. It does this through the translation interface, as one partial slice of the class. Each
 * parameterless method returns one fixed string literal. The few methods that take an object
 * argument pass it to string.Format, which fills the single {0} slot in a French template. No
 * fields or shared state exist, so the methods can be called in any order and any number of times.
 * Each call yields the same text, or a new formatted string for the same argument.
 */
namespace Pro.Localization.Translations;

/// <summary>
/// Auto-generated translation implementation.
/// </summary>
public partial class FrProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// The GeneratedCode attribute on this and every following method marks the member as produced
	/// by the named source generator. Analyzers and coverage tools commonly use that marker to skip
	/// the member. The method body is a single return of a constant.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME()
	{
		// A C# string literal is interned, so every call returns the same string instance and
		// allocates nothing.
		return "Définir le nom du marqueur de lecture associé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message()
	{
		// The whole three-sentence message is one literal with no line breaks. Wrapping it to fit
		// a dialog is left to whatever control displays it.
		return "Les bibliothèques sélectionnées n'ont pas pu être supprimées. Aucune modification n'a été effectuée. Veuillez réessayer.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title()
	{
		// The same French text is also returned by the method for the seat-deactivated alert
		// further down. The two keys are independent, so editing one literal does not change the
		// other.
		return "Ouvrir les paramètres du compte";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_PAST_title()
	{
		// This is a single-word heading for the past section of the calendar view. The key alone
		// gives no more context.
		return "Passé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_title()
	{
		return "Rejoignez la communauté";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label()
	{
		return "Guide des thèmes";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message()
	{
		// This is a short alert message. The key groups it with registration errors, but the text
		// carries no detail beyond the unpurchased state.
		return "Bible non achetée";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title()
	{
		return "Couleur";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_DELIVERY_label()
	{
		// The key names a delivery label, yet the French word returned means "result". The
		// translation follows the displayed meaning rather than the key's wording.
		return "Résultat";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_title()
	{
		// The returned text ends in a colon, so whatever the caller places after it reads as the
		// list of changes it introduces.
		return "Modifications apportées par ProIntelligence :";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label()
	{
		// The term is the same in French as in the key. Each interface member still needs its own
		// method, even when the text matches across languages.
		return "URL";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label()
	{
		return "Ajouter un écran de scène";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title()
	{
		// One label joins two states, playing and error, with a comma. No separate strings are
		// combined at runtime.
		return "Lecture en cours, Erreur";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title()
	{
		return "Configuration des mappages principaux...";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title()
	{
		return "Base de connaissances";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE()
	{
		return "Définir la taille du marqueur de la liste";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural()
	{
		// This is the plural undo name. The singular form, if used, would come from a different
		// member, since this method takes no count and always returns the plural wording.
		return "Définir les groupes";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_MULTIPLE_ERRORS_message()
	{
		// The text is a complete sentence with its own final period, so callers should not append
		// punctuation.
		return "Il y a plusieurs erreurs.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAME_description()
	{
		// The name of the target display product is part of the literal. It is not filled in from
		// a setting.
		return "Sélectionnez le nom qui doit apparaître dans ProDisplay.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title()
	{
		return "Inversion d'arrière-plan";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION()
	{
		// Undo-action strings like this one use the infinitive "Définir ...", so each reads as the
		// name of the action being undone or redone.
		return "Définir la destination du contenu";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_REMOVE()
	{
		// This undo name uses "Retirer" (remove) rather than "Supprimer" (delete).
		return "Retirer la macro";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_APPLY_TO_ALL_title()
	{
		return "Appliquer à tous";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title()
	{
		return "Ce flux ne répond pas";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title()
	{
		// This text and several below use the typographic apostrophe U+2019 rather than the
		// straight apostrophe. Any search or test that compares exact characters must use the same
		// one.
		return "N’est pas en cours d'exécution";
	}
	/// <summary>
	/// This is the first method here that takes an argument. It is typed as object, so any value
	/// can be passed and is turned into text by string.Format.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0)
	{
		// The count comes first and is joined to the capitalised word by a no-break space
		// (U+00A0), which keeps number and word on one line. For p0 = 12 the result is "12",
		// U+00A0, "ÉLÉMENTS". A null p0 formats as an empty string, leaving only the space and the
		// word. The capitals are in the literal itself, so no case conversion happens at runtime.
		return string.Format("{0}\u00A0ÉLÉMENTS", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title()
	{
		return "Remplacer le raccourci clavier";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title()
	{
		// This label describes a looping state for a video countdown condition. It is a
		// present-tense phrase, not a command.
		return "Joue en boucle";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title()
	{
		return "Coller les recommandations";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title()
	{
		// This is the transition direction label, written with the typographic apostrophe.
		return "D’en haut à gauche";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name()
	{
		return "Taille des particules";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_TRIGGER()
	{
		// Unlike most undo names here, this one is phrased as a past participle, "défini", rather
		// than an infinitive.
		return "Déclencheur de l'accessoire défini";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_info()
	{
		// The download destination is spelled out inside the literal. Changing where users are
		// sent means editing this text.
		return "Téléchargez une nouvelle copie sur brightlane.example";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title()
	{
		return "Comportement";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title()
	{
		return "Entrée vidéo";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title()
	{
		return "Reconnexion";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip()
	{
		return "Effacer les accessoires";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_FILL_TYPE_HLS_STREAM()
	{
		// The key names a specific stream format, but the French text is the general term "video
		// stream".
		return "Flux vidéo";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_ROSSTALK_title()
	{
		// This is a proper name returned untranslated, so the French and source texts are
		// identical.
		return "RossTalk";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title()
	{
		return "Utiliser par défaut";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_NEVER_USED_message()
	{
		return "Jamais utilisé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title()
	{
		return "Session de capture";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_MESSAGES_title()
	{
		return "Effacer les messages";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0)
	{
		// French typography puts a space before "!" and ":". Here that space is a no-break space
		// (U+00A0), so the punctuation never wraps onto its own line. For p0 = "timeout" the
		// result is "Erreur de configuration", U+00A0, "! Message", U+00A0, ": timeout". If p0 is
		// IFormattable, string.Format formats it with the current culture.
		return string.Format("Erreur de configuration\u00A0! Message\u00A0: {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR()
	{
		return "Définir la couleur de remplissage";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_START_10_tooltip()
	{
		// The number 10 is fixed text joined to "secondes" by a no-break space. It is not a
		// placeholder, so a different jump length would need a different string.
		return "Aller à 10\u00A0secondes";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_AUDIO_DELAY_title()
	{
		return "Délai de la bande audio";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_IN_label()
	{
		// The literal contains a CR LF pair, so the label is always shown on two lines, split
		// after the account name. Some controls may display the CR as a visible character,
		// depending on how they render text.
		return "Connectez-vous à votre compte Brightlane\r\npour activer ProPresenter et accéder à ProContent.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL()
	{
		// This error names the remote service inside the literal. No server detail or error code
		// is inserted.
		return "Impossible de générer une demande de renouvellement de chanson avec le serveur de MultiTracks.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title()
	{
		return "Délai d'attente dépassé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0)
	{
		// The {0} slot sits inside French guillemets. For p0 = "Dimanche" the text begins
		// "L'espace de travail Cloud «Dimanche» a été supprimé…". Because the template goes
		// through string.Format, any literal brace added to the translation must be doubled ("{{"
		// or "}}"). Otherwise the call throws FormatException.
		return string.Format("L'espace de travail Cloud «{0}» a été supprimé par l'administrateur de votre organisation. Vous pouvez continuer à utiliser cet espace de travail en local, mais il ne sera plus synchronisé.", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_NO_THEMES_label()
	{
		return "Aucun thème";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title()
	{
		// The single word "Nom" only makes sense under the clean-up submenu. The sort-by-kind
		// entry further down follows the same pattern.
		return "Nom";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title()
	{
		return "Utiliser un exposant";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PREVIOUS_tooltip()
	{
		return "Afficher la page précédente";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now()
	{
		// The relaunch button text names the application directly instead of saying "the
		// application".
		return "Relancer ProPresenter";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label()
	{
		// This accessibility label is read to screen-reader users. It describes a song item coming
		// from the planning centre integration.
		return "Chanson du Centre de planification";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title()
	{
		return "Maison d'édition";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DISSOLVE_toolip()
	{
		return "Dissoudre";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0)
	{
		// For p0 = "Église" the text begins "«Église» contient des données…". The argument is the
		// workspace name, quoted with guillemets like the other workspace messages.
		return string.Format("«{0}» contient des données provenant d'une version plus récente et incompatible de ProPresenter. Téléchargez la dernière version pour pouvoir l'ouvrir.", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title()
	{
		return "Commande";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title()
	{
		// This refers to the serial-port parity setting "even". It is a grammatical adjective, not
		// a number.
		return "Pair";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label()
	{
		return "Lignes";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message()
	{
		// The themes-create window reports a duplicate name with a message that calls the item an
		// "étiquette" (label).
		return "Une étiquette portant ce nom existe déjà.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title()
	{
		return "Imprimer";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_OES_title()
	{
		return "OES";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_OUTLINE_label()
	{
		// The capitals are fixed in this literal, while the toolbar label below returns the same
		// word in mixed case. The two keys are set separately, and no casing is derived from one
		// to the other.
		return "MÉDIA";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label()
	{
		return "Interface";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label()
	{
		return "Média";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title()
	{
		return "Utiliser un indice";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_DETAILS_title()
	{
		return "Détails";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message()
	{
		// This message explains the SDR fallback until the relaunch offered by the button above.
		// The two strings are meant to appear together but are independent literals.
		return "La sortie s'affichera en SDR jusqu'à ce que l'application soit relancée.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_SEE_ALL_action()
	{
		return "Tout afficher";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title()
	{
		return "Mise à l'échelle";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title()
	{
		return "Mettre à jour maintenant";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT()
	{
		// The undo name covers toggling whether scrolling text repeats.
		return "Définir la répétition obligatoire du défilement";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title()
	{
		return "Tous les écrans";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_10_tooltip()
	{
		// As with the go-to-start tooltip, the 10 is fixed text with a no-break space before
		// "secondes".
		return "Aller à 10\u00A0secondes de la fin";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_DATE()
	{
		return "Définir la date de l’événement";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title()
	{
		return "Genre";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label()
	{
		return "Couleur d’affichage";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description()
	{
		// This is a question ending in "?" preceded by a regular space, not the no-break space
		// used in the configuration error above. The mark can therefore wrap alone at a line end.
		return "Êtes-vous sûr de vouloir supprimer cet espace de travail ?";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER()
	{
		return "Définir la délimitation du bandeau déroulant";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title()
	{
		return "La mise à jour est terminée";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT()
	{
		return "Définir l'alignement vertical";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title()
	{
		return "Sans texte";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0)
	{
		// The {0} inside the parentheses is the slide limit. For p0 = 500 the tail reads "(500
		// max)". An int is formatted with the general format, which adds no group separators, so
		// 1000 renders as "1000".
		return string.Format("Cette exportation contient plus de diapositives que ProDisplay ne peut en accepter à la fois ({0} max)", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title()
	{
		// The column title uses the typographic apostrophe in "d’accès".
		return "Chemin d’accès";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_RADIAL_BLUR_name()
	{
		return "Rayon estompé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title()
	{
		// This describes the crash-report sharing switch in the general settings. The sentence is
		// shown as a description, not as the switch's own label.
		return "Transférez automatiquement les rapports de plantage à nos développeurs.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info()
	{
		// This is the longest literal here: four sentences in one line. The dialog that shows it
		// has to wrap the text itself.
		return "ProPresenter n'a pas pu trouver les informations permettant de relier cet espace de travail au Cloud ; il l'a donc ouvert en tant qu'espace de travail local. Tout ce qui se trouve sur cet ordinateur est toujours présent, mais les modifications effectuées ici ne seront pas synchronisées avec vos autres ordinateurs. Vous pouvez télécharger à nouveau l'espace de travail Cloud.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title()
	{
		return "Scène";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label()
	{
		return "Bibliothèques";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title()
	{
		return "Ignorer les couleurs d'arrière-plan";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_CHOOSE_THUMBNAIL_tooltip()
	{
		return "Choisir une miniature à partir du disque";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_CALENDAR_ENABLE_title()
	{
		return "Activer le calendrier";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BAR_TYPE()
	{
		return "Définir le type de barre";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_INSPECTOR_TAB_title()
	{
		// The key names an inspector tab for builds, and the French text returned is "Insertion".
		return "Insertion";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_SDR_title()
	{
		return "SDR";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_DELAY_TIME_label()
	{
		// This label goes beside a delay field in the cue inspector. The time value itself is
		// shown by the control, not by this string.
		return "Délai d'initialisation";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_NAME_title()
	{
		// The returned label includes its own colon, so the input field follows it directly.
		return "Nom :";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_CREATE_BUTTON_title()
	{
		return "Créer";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_CONTENTS_ERROR_title()
	{
		return "Impossible d'obtenir le contenu du service.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_PORT_IN_USE_message()
	{
		// The port number is literal text in the message, not a {0} slot. A different port would
		// require editing this string by hand.
		return "Une autre application, généralement une autre instance de ProPresenter, utilise le port 18514. Fermez cette application et réessayez.";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_SHOW_SLIDE_GUIDES_title()
	{
		return "Afficher les guides des diapositives";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_4_title()
	{
		// The digit is attached to "Refrain" by a no-break space, so the default group name never
		// splits across lines.
		return "Refrain\u00A04";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_OPEN_ACCOUNT_SETTINGS_title()
	{
		// Same text as the signed-out variant near the top. The two keys are kept as separate
		// literals.
		return "Ouvrir les paramètres du compte";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PROGRESS_MIGRATING_label(object p0)
	{
		// For p0 = "Bibliothèque principale" the result is "Migration de Bibliothèque principale
		// en cours". A null p0 leaves "Migration de  en cours" with two spaces.
		return string.Format("Migration de {0} en cours", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ISSUE_RESOLVER_FONTS_UNKNOWN()
	{
		return "Police inconnue";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_ALERT_DELETE_FOLDER_message(object p0)
	{
		// For p0 = "Noël" the question reads "…supprimer le dossier «Noël» et les thèmes qu'il
		// contient ?", and the deletion warning names the folder directly.
		return string.Format("Êtes-vous sûr de vouloir supprimer le dossier «{0}» et les thèmes qu'il contient ?", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INPUT_label()
	{
		return "Entrée";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_NOT_REMOVED_title()
	{
		// The title refers to the updated workspace kept after choosing to start fresh in the
		// legacy migration flow.
		return "L'espace de travail mis à jour n'a pas été supprimé";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_STEPS_FAILED_format(object p0)
	{
		// For p0 = "Analyse" the result is "Ça n'a pas marché : Analyse". The failed step's name
		// is appended after the colon.
		return string.Format("Ça n'a pas marché : {0}", p0);
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_MOVE()
	{
		// This undo name describes moving a colour trigger within a data-link text.
		return "Déplacer le déclenchement de couleurs";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_STOP_BITS_label()
	{
		// This serial setting label uses the typographic apostrophe in "d’arrêt".
		return "Bits d’arrêt";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_ANIMATE_name()
	{
		return "Animation";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_FLICKER_name()
	{
		return "Scintillement (";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_TAB_tooltip()
	{
		// The tooltip names the audio bin tab.
		return "Corbeille audio";
	}
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_description()
	{
		// This is the description for clearing the logo in the DMX map settings. It states what
		// the action removes, in the present tense.
		return "Efface le calque d'arrière-plan";
	}
}
