using System;
using Pro.Common;

namespace Pro.Localization.Translations
{
	public partial class FrProPresenterTranslation : IProPresenterTranslation
	{
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help() {
			return "Vous devez vous connecter avec un abonnement actif pour passer à un espace de travail Cloud.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip() {
			return "Insérer l'objet de la diapositive suivante";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_CONTINUE() {
			return "Continuer";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_CANDLE_name() {
			return "Bougie";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2) {
			return string.Format("ProIntelligence a apporté des modifications à {0} à partir de {1} . {2} ne fonctionnait pas.", p0, p1, p2);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS() {
			return "Activer les annonces";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title() {
			return "29,97\u00A0ips";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural() {
			return "Retirer les éléments d’affichage";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text() {
			return "Aucune connexion réseau détectée.\r\nVeuillez réessayer quand une connexion réseau sera disponible.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip() {
			return "La hauteur d’un ou plusieurs éléments sélectionnés est déterminée par le texte. Désactivez la mise à l'échelle du texte dans l'onglet texte pour régler manuellement la hauteur.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY() {
			return "Définir l’affichage de sortie";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0) {
			return string.Format("Patience… nous vous envoyons les présentations de « {0} » ainsi que les fichiers multimédias correspondants.", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_NOT_IN_WORKSPACE_message() {
			return "Cette présentation ne se trouve pas dans cet espace de travail.\r\nAjoutez-la depuis la bibliothèque pour pouvoir l'utiliser dans cette liste de lecture.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label() {
			return "Vitesse";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title() {
			return "Ressource actuelle";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE() {
			return "Problème";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label() {
			return "Type de clé\u00A0:";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_RESIZE_ITEM_title() {
			return "Redimensionner";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_SHOW_title() {
			return "Afficher";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SLIDE_REFLOW_MERGE() {
			return "Fusionner les diapositives";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label() {
			return "Étiquette";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS() {
			return "Définir le rayon du fondu des bords";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_CONNECTING_label() {
			return "Connexion à…";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEST_PATTERN_IMPORT_LOGO_title() {
			return "Importer un logo...";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(object p0, object p1) {
			return string.Format("{0} de {1}", p0, p1);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_MUSIC_KEY_MAJOR() {
			return "Majeur";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_MIDI_title() {
			return "MIDI";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO() {
			return "Définir l’action de la macro";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description() {
			return "Cet événement est récurrent. Voulez-vous supprimer uniquement cette occurrence, ou toutes les occurrences\u00A0?";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label() {
			return "Opacité";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title() {
			return "Nouvelle présentation";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_TAB_tooltip() {
			return "Messages";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_AUDIO_MAIN_DELAY_title() {
			return "Délai";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_AUDIO_LEVEL_UNIT() {
			return "dB";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder() {
			return "Nom du marqueur";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_UP_TO_DATE_label() {
			return "Votre version est à jour !";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1) {
			return string.Format("Des modifications ont été apportées à ProPresenter 21 dans l\'espace de travail « {0} » après sa mise à jour, mais cet espace de travail ne les intègre pas.\r\n\r\nEffectuez une nouvelle mise à jour pour les intégrer. Cet espace de travail reste dans votre liste sous le nom «{1}».", p0, p1);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_FOOTER_X_POSITION_label() {
			return "X\u00A0:";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0) {
			return string.Format("{0} Les documents et le fichier multimédia n\'ont pas pu être inclus ; ils ne figurent donc pas dans le résultat :", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title() {
			return "Autre emplacement…";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label() {
			return "Ajouter un message";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION() {
			return "Définir la source de la présentation";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_WELCOME_message(object p0) {
			return string.Format("ProPresenter utilise désormais un nouveau format d\'espace de travail ; il est donc nécessaire de mettre à jour «{0}».\r\nVotre espace de travail actuel reste inchangé et les anciennes versions continueront à l\'ouvrir.", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_PAGE_title() {
			return "Entrées";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CRASH_REPORT_WINDOW_title() {
			return "Rapport de plantage";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title() {
			return "Comportement suivant";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_PRESET_DELETE_plural() {
			return "Supprimer les préréglages";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title() {
			return "Couplet";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED() {
			return "Activer le remplissage";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_TEXT_title() {
			return "Texte";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title() {
			return "Activer";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural() {
			return "Remplacer les groupes";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip() {
			return "Ajouter un média";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_ENCODING_720P606_title() {
			return "720p60 (6\u00A0Mbit/s)";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip() {
			return "Afficher les informations des droits d’auteur en fonction des paramètres.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural() {
			return "Retirer les repères de temps dans la chronologie";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label() {
			return "Source de numérisation";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip() {
			return "Message introuvable";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description() {
			return "Les listes de lecture intelligentes affichent tout le contenu d\'un dossier présent sur votre appareil. Sélectionnez ici le dossier que vous souhaitez utiliser pour cette liste de lecture.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH() {
			return "Définir la largeur du fondu des bords";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label() {
			return "Audio :";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info() {
			return "Interrompre le transfert aura un impact négatif sur l\'expérience des téléspectateurs de votre événement en direct.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label() {
			return "Bits d’arrêt";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description() {
			return "Sélectionnez un élément de la liste de lecture de la bibliothèque dans l’intervalle 1-255";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_GLOBAL_SHAPE_RHOMBUS() {
			return "Rhombe";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0) {
			return string.Format("{0}\u00A0MINUTES", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title() {
			return "Par puce";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title() {
			return "Prolonger la dernière image";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNDO_CANVAS_ELEMENT_LOCKED() {
			return "Verrouillé";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title() {
			return "Tous les événement à venir";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_PARAMETER_HUE_name() {
			return "Nuance";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_FILL_LINK_SCREEN_PREVIEW_title() {
			return "Aperçu écran";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_ROUTING_title() {
			return "Routage...";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_title() {
			return "Définir la transition";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UPDATES_CHECK_FAILED_message() {
			return "Impossible de vérifier la disponibilité des mises à jour";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_CONNECTION_detail(object p0) {
			return string.Format("{0}: vérifiez la connexion réseau de cet ordinateur", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_BESPOKEN_message(object p0) {
			return string.Format("Les modificateurs « {0} » sont réservés", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CAR_title() {
			return "CAR";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_plural(object p0) {
			return string.Format("{0} articles", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_title() {
			return "Destination";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_MENU_INSERT_GROUP_title() {
			return "Groupes";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_IMPORT_IMAGE_SECTION_title() {
			return "Image";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_CONVERTING_title() {
			return "Conversion vers l'espace de travail Cloud…";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TOOLBAR_EDITOR_INSERT_VIDEO_INPUT_OBJECT_tooltip() {
			return "Insérer un objet d'entrée vidéo";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_COMMUNICATION_DEVICE_AMP_title() {
			return "AMP";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_DESTINATIONS_label() {
			return "Destinations";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_NETWORK_TCP_CONNECTION_PORT_title() {
			return "Port";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LIBRARY_PLAYLIST_ALERT_MIXED_DELETE_UNSUPPORTED_message() {
			return "Les bibliothèques et les listes de lecture ne peuvent pas être supprimées simultanément.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_IN_APP_NOTIFICATIONS_MARK_AS_READ_button() {
			return "Marquer comme lu";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_AUDIO_BIN_DELETE_CUES_ALERT_info() {
			return "« Supprimer les repères » les retirera uniquement de ProPresenter. « Mettre à la corbeille\u00A0» supprimera les repères de ProPresenter et déplacera les fichiers vers la corbeille.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_INPUT_AUDIO_NO_DEVICE_MENU_title() {
			return "- Aucune source audio -";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_HARDWARE_IDENTIFIER_message() {
			return "Erreur interne\u00A0: identifiant matériel indisponible";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TEXT_STYLE_POPOVER_SHADOW_OPACITY_CONTROL_title() {
			return "Opacité";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_GROUPS_UNDO_MOVE() {
			return "Déplacer un groupe";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_POPOVER_CUSTOM_SHAPE_DRAWING_STEP_TWO_label() {
			return "Cliquez pour créer une ligne.\r\nCliquez et faites glisser pour créer une ligne courbe.";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_SOURCE_label() {
			return "Source";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_CODEC_HAPQAlpha_title() {
			return "HAP Q alpha";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_ALL_title() {
			return "Tout effacer";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_HELP_VIDEO_TUTORIALS_title() {
			return "Tutoriels vidéo";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_DOWNLOADS_title() {
			return "Téléchargements";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_PRINT_OPTIONS_PREVIEW_BUTTON_title() {
			return "Aperçu";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSPORT_GO_TO_START_60_tooltip() {
			return "Aller à 60\u00A0secondes";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_WINDOW_START_CAPTURE_BUTTON_label() {
			return "Commencer la capture d’écran";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SERVER_detail(object p0) {
			return string.Format("{0}: le service cloud a renvoyé une erreur", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_COLOR_WARP_name() {
			return "Enrobement de couleurs";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_title() {
			return "Le changement d\'espace de travail n\'a pas abouti";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TRANSITIONS_COLOR_PUSH_name() {
			return "Poussée de couleurs";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MAIN_MENU_FILE_IMPORT_SONGSELECT_title() {
			return "SongSelect par RALVAVIA…";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_title() {
			return "Format";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EFFECT_SEPIA_name() {
			return "Sépia";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_CLEAR_GROUPS_PRESENTATION_LAYER_title() {
			return "Présentation";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_LEGACY_SOURCE_CHANGED_PREVIOUS_name(object p0) {
			return string.Format("{0} (Mise à jour précédente)", p0);
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_FAILED_title() {
			return "Échec de la connexion au transfert de données en flux continu";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_MULTIPLE_CONDITIONS_SELECTED_label() {
			return "Plusieurs conditions sélectionnées";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_MESSAGES_WINDOW_TEMPLATE_title() {
			return "Thème\u00A0:";
		}
		
		[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
		public string Get_ABOUT_PROPRESENTER_VERSION_label() {
			return "Version";
		}
		
	}
}
