/*
 * Supplies Norwegian display text for a translation interface, with one method per text key.
 * Parameterless methods return a fixed string literal. Methods taking object arguments insert them
 * into a composite format string through string.Format, which uses the current culture because no
 * format provider is passed. The class declares no fields, so calls share nothing, results never
 * depend on call order, and concurrent callers cannot affect one another. Every method carries the
 * GeneratedCode attribute, which marks it as tool output.
 */
namespace Pro.Localization.Translations
{
    public partial class NoProPresenterTranslation : Pro.Localization.IProPresenterTranslation
    {
        /// <summary>
        /// Returns a string literal, so repeated calls hand back the same interned instance and
        /// allocate nothing. The same holds for every parameterless method in this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message()
        {
            return "Frakoblet";
        }
        
        /// <summary>
        /// The trailing colon is part of the returned text. A caller placing this beside a control
        /// must not add its own separator, or the colon would appear twice.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label()
        {
            return "Gå til start:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_title()
        {
            return "Installer oppdatering";
        }
        
        /// <summary>
        /// The text is already upper case in the literal. No casing is applied in code, so a caller
        /// that wants a different case must transform the result itself.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STAGE_HEADER_title()
        {
            return "SCENE";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_DESCRIPTION()
        {
            return "Beksrivelse av lydinngang";
        }
        
        /// <summary>
        /// The single placeholder {0} receives p0's ToString output. If p0 is a preformatted size
        /// such as "1,5 GB", the text reads "… trenger 1,5 GB mer diskplass …". A null p0 becomes
        /// an empty string, leaving a gap rather than throwing. Any literal brace added to this
        /// format string must be doubled ({{ or }}), or string.Format throws FormatException.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_INSUFFICIENT_DISK_ERROR_description(object p0)
        {
            return string.Format("Åpning av dette arbeidsområde trenger {0} mer diskplass. Frigjør lagringsplass, så starte ProPresenter på nytt.", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_BACKGROUND_description()
        {
            return "Fjern bakgrunnslaget";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MUTE_BUTTON_title()
        {
            return "D";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_message()
        {
            return "Det oppstod et problem med å lagre et lysbilde";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_RIGHT_label()
        {
            return "Høyre";
        }
        
        /// <summary>
        /// The two \r\n pairs produce an empty line, so the notice renders as two paragraphs.
        /// Removing them would run the sentences together on one line.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_info()
        {
            return "Abonnementet som er knyttet til ProPresenter lisensen er utløpt.\r\n\r\nVannmerker vises på utganger til abonnementet er fornyet. Arbeidsområder for skyen blir ikke synkronisert før du fornyer.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_MULTICAST_LISTEN_title()
        {
            return "Lytt til multikasting";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TYPE()
        {
            return "Angi fullførelsestype for indikator";
        }
        
        /// <summary>
        /// p0 names what the license does not cover and is appended at the end of the sentence. For
        /// example, p0 = "denne versjonen" yields "Lisensen støtter ikke denne versjonen".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_LICENSE_VERSION_message(object p0)
        {
            return string.Format("Lisensen støtter ikke {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_button()
        {
            return "Slett arbeidsområde";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_1_title()
        {
            return "Refreng 1";
        }
        
        /// <summary>
        /// A tooltip string returned as is. The caller decides when to show it; nothing here
        /// reflects whether playback is currently paused.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_PAUSE_tooltip()
        {
            return "Sett på pause";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_ODD_title()
        {
            return "Oddetall";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_message()
        {
            return "Ditt arbeidsområde ble laget av en tidligere versjon. ProPresenter vil konvertere det til det nye formatet før du åpner — presentasjoner, spillelister, medier og innstillinger kommer med det.";
        }
        
        /// <summary>
        /// p0 is placed after the colon and a space. With p0 = "God" the result is
        /// "Opplastingshelse: God". A numeric p0 is rendered with the current culture's number
        /// format.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPLOAD_HEALTH_FORMAT_label(object p0)
        {
            return string.Format("Opplastingshelse: {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_COLOR()
        {
            return "Angi etikettfarge";
        }
        
        /// <summary>
        /// The decimal comma is fixed inside the literal and is not derived from the current
        /// culture. The label therefore reads 59,94 whatever the user's number settings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_5994FPS_title()
        {
            return "59,94 fps";
        }
        
        /// <summary>
        /// Only the number goes in p0; the percent sign is literal text after the placeholder. With
        /// p0 = 42 the result is "Overfører · 42%". With p0 = 42.5 and a Norwegian current culture
        /// the double is formatted as "42,5%".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_TRANSFERRING_message(object p0)
        {
            return string.Format("Overfører · {0}%", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_ACTIVE_title()
        {
            return "Aktiv";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_SECTION_title()
        {
            return "Inspektør";
        }
        
        /// <summary>
        /// A generic action name that menus and buttons can share. The string does not carry a
        /// keyboard shortcut.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CUT_ACTION()
        {
            return "Klipp ut";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_BLUR_SATURATION()
        {
            return "Angi metning av uskarphet";
        }
        
        /// <summary>
        /// The 90 in the text is literal and matches the 90 in the method name. Nothing is
        /// parameterised, so a different offset needs its own key.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_END_90_tooltip()
        {
            return "Gå til 90 sekunder fra slutten";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_DUPLICATE_MENU_ITEM_title()
        {
            return "Dupliser";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_MEDIA_message()
        {
            return "Laster ned media";
        }
        
        /// <summary>
        /// Returns the same text as the canvas-path undo key further down. Each key keeps its own
        /// literal, so editing one translation leaves the other unchanged.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_CLOSE_PATH_title()
        {
            return "Lukk bane";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_MOVE_plural()
        {
            return "Flytt visningselementer";
        }
        
        /// <summary>
        /// The ellipsis is the single character … rather than three full stops. Length checks, text
        /// measurement and string comparison therefore see one character there.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message()
        {
            return "Blir med i gruppe …";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_TARGETS()
        {
            return "Velg tøm gruppemål";
        }
        
        /// <summary>
        /// The resolution, frame rate and bitrate appear verbatim in the literal. This label does
        /// not compute them from any encoder setting.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P608_title()
        {
            return "1080p60 (8 Mbps)";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_QUESTION_ABOUT_LICENSE_title()
        {
            return "Jeg har et spørsmål om en eksisterende lisens";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BACKGROUND_COLOR_ENABLE()
        {
            return "Angi Bakgrunnsfarge aktivert";
        }
        
        /// <summary>
        /// Returns the same text as the page-title key below. Changing one does not change the
        /// other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_title()
        {
            return "Rapportering av opphavsrett";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_DISPLAY_TRANSLATION_title()
        {
            return "Vis oversettelse";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_PAGE_title()
        {
            return "Rapportering av opphavsrett";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_label()
        {
            return "Akkorder";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_title()
        {
            return "Strømmen er ikke tilgjengelig";
        }
        
        /// <summary>
        /// p0 is the account identifier shown after "Konto: ". With p0 = "kirke@eksempel" the
        /// result is "Konto: kirke@eksempel". A null p0 leaves just the prefix.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RESI_ACCOUNT_label(object p0)
        {
            return string.Format("Konto: {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MODE_OPTIONS_POPUP_label()
        {
            return "Videoinndata";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_MESSAGES_title()
        {
            return "Fjern meldinger";
        }
        
        /// <summary>
        /// p0 is a count placed mid-sentence. With p0 = 3 the text reads "… kunne ikke løse 3
        /// innebygd media referanse(r).". The "(r)" suffix covers both singular and plural, so the
        /// caller does not select a plural form.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNRESOLVED_MEDIA_info(object p0)
        {
            return string.Format("ProPresenter importert dette dokumentet, men kunne ikke løse {0} innebygd media referanse(r).", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description()
        {
            return "Velg hvor du vil importere.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_ICON_TYPE()
        {
            return "Velg tøm gruppe-ikontype";
        }
        
        /// <summary>
        /// Like the other label keys ending in a colon, the separator belongs to the translation
        /// and should not be appended by the view.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_NAME_label()
        {
            return "Navn:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_title()
        {
            return "Angi overgangsvarighet";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_STROKE_ENABLED()
        {
            return "Angi Strøk aktivert";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_REGISTER_ENTERING_UNLOCK_CODE_label()
        {
            return "Registrer deg med opplåsingskode";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SHADOW_STYLE()
        {
            return "Angi skyggestil";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_DISK_SPACE_STATUS_CRITICAL_title()
        {
            return "Kritisk lite diskplass";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_CHOOSE_FILE_BUTTON_title()
        {
            return "Velg";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_REMOTE_SIGNED_OUT_CONTINUE_WITH_WATERMARKS_title()
        {
            return "Fortsett med vannmerker";
        }
        
        /// <summary>
        /// Returns the same "Navn" text as the playlist-name key later in the class. The two are
        /// independent literals.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_SUMMARY_NAME_label()
        {
            return "Navn";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DUPLICATE_PROP_COLLECTION_title()
        {
            return "Dupliser rekvisittutvalg";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_BOTTOM()
        {
            return "Angi bunnmarg";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_RECTANGLE()
        {
            return "Rektangel";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_PATH_CLOSE()
        {
            return "Lukk bane";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_TRANSITIONS_title()
        {
            return "Overganger …";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_FONT()
        {
            return "Angi skrift";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_STAR_OF_BETHLEHEM_name()
        {
            return "Stjerne av Betlehem";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_SLIDE_COUNT_TOTAL_title()
        {
            return "Totalt";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_LAST()
        {
            return "Siste";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_STROKE_SET_COLOR()
        {
            return "Angi strøkfarge";
        }
        
        /// <summary>
        /// The bracketed remark is part of the returned label, so a menu or list built from this
        /// string shows the whole phrase, not just the format name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_FORMAT_JPEG_label()
        {
            return "JPEG (med lysbildebakgrunnsfarge)";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_title()
        {
            return "Slå rekvisitt av/på";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_MEDIA_title()
        {
            return "Medier …";
        }
        
        /// <summary>
        /// p0 is inserted after the colon through its ToString. A file name such as "sang.xyz"
        /// yields "… filen: sang.xyz". Passing a collection would insert the collection's own
        /// ToString output, not its items.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_ERROR_UNSUPPORTED_FILES_info(object p0)
        {
            return string.Format("ProPresenter kan ikke importere den følgende filen: {0}", p0);
        }
        
        /// <summary>
        /// The surrounding double hyphens are literal, so this entry displays exactly as "-- Slett
        /// --". This can set it apart from real layout names in a list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_STAGE_DELETE_LAYOUT_ASSIGNMENT_title()
        {
            return "-- Slett --";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_AUTO_CHECK_UPDATES_description()
        {
            return "Når en spilleliste du allerede har importerte endringer i APlay, blir spillelisten merket i sidepanelet. Ingenting endres før du oppdaterer den.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_title()
        {
            return "Kan ikke importere arbeidsområde";
        }
        
        /// <summary>
        /// The \r\n inside the format string puts the error detail on its own line after the
        /// prefix. If p0 is an exception, string.Format inserts its full ToString output, which
        /// includes the type name and message rather than the message alone.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_NEW_WORKSPACE_FAILED_ALERT_info(object p0)
        {
            return string.Format("ProPresenter could not save your choice to start with a new workspace, so it will quit without one. Your workspaces are unchanged.\r\nError: {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_SKIP_title()
        {
            return "Hopp over for nå";
        }
        
        /// <summary>
        /// p0 follows a middle dot separator. With p0 = "12:30" the result is "På-forespørsel ·
        /// 12:30".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_STATUS_ON_DEMAND_label(object p0)
        {
            return string.Format("På-forespørsel · {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_title()
        {
            return "Et annet arbeidsområde med dette navnet eksisterer allerede.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_DESCRIPTION()
        {
            return "Angi beskrivelse";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_MENU_ITEM_title()
        {
            return "Administrer arbeidsområder …";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_NAME_label()
        {
            return "Navn";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_TOP_CENTER_title()
        {
            return "Fra toppen";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_THEME_SLIDE_INSPECTOR_SIZE_title()
        {
            return "Størrelse";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_label()
        {
            return "Dynamisk tilpasning";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNLICENSED_VERSION_label()
        {
            return "Ulisensiert versjon";
        }
        
        /// <summary>
        /// The escaped quotation marks wrap the placeholder, so the name is shown in straight
        /// double quotes. With p0 = "Søndag" the result starts with "Søndag" in quotes, followed by
        /// " ble ikke lagret fordi navnet allerede er tatt".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOCUMENT_FIRST_PUBLISH_REFUSED_NAME_TAKEN_title(object p0)
        {
            return string.Format("\"{0}\" ble ikke lagret fordi navnet allerede er tatt", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_BUTTON_title()
        {
            return "Fortsett med lokal";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_WORKSPACE_CHANGED_message()
        {
            return "Hver presentasjon gikk inn etter hvilken arbeidsplass som var oppe da det kom, så presentasjonene kan deles mellom arbeidsområder. Ingen spilleliste ble lagt til.";
        }
        
        /// <summary>
        /// The › glyph is part of the literal. A caller that draws its own arrow would show two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGN_IN_SKIP_button()
        {
            return "Hopp over for Nå ›";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_toolTip()
        {
            return "Juster lysbildets tekststil";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_RULER_BUTTON_tooltip()
        {
            return "Linjal";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_label()
        {
            return "Store/små forbokstaver";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_NEW_SYPHON_title()
        {
            return "Nye Syphon-utdata";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD_plural()
        {
            return "Legg til enheter";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COMPLETED_WITH_DIAGNOSTICS_title()
        {
            return "Arbeidsområdets import fullført";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_GUIDELINE_REMOVE_plural()
        {
            return "Fjern støttelinjer";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IN_APP_NOTIFICATIONS_NO_NOTIFICATIONS_title()
        {
            return "Ingen nye varsler.";
        }
        
        /// <summary>
        /// A literal "s" is appended right after the number. p0 = 5 yields "5s", and p0 = 2.5
        /// yields "2,5s" under a Norwegian current culture. The format string is fixed, so callers
        /// cannot add padding or precision through it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_CONTROL_DECK_AUTO_CLEAR_BADGE_string(object p0)
        {
            return string.Format("{0}s", p0);
        }
        
        /// <summary>
        /// p0 is the destination, such as a folder path, printed verbatim after "til". A null p0
        /// leaves the sentence ending in "til ".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_ERROR_SAVE_SLIDE_IMAGE_info(object p0)
        {
            return string.Format("Kunne ikke lagre et lysbilde til {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_CUE_name()
        {
            return "Bue";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_INSPECTOR_NAME_placeholder()
        {
            return "Rekvisittnavn";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_NEXT_SLIDE_title()
        {
            return "Neste lysbilde";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUD_ONBOARDING_RETURNING_USERS_OPTIONS_PAGE_learn_more()
        {
            return "Lær mer om Cloud Pricing og Plans…";
        }
        
        /// <summary>
        /// Two placeholders are filled in argument order: p0 is the count of missing referenced
        /// files and p1 the count of files that failed to transfer. With p0 = 2 and p1 = 1 the
        /// result is "2 refererte media filer mangler · 1 media filer kunne ikke overføre". Both
        /// parameters are plain objects, so swapping them compiles and silently swaps the counts.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_MISSING_AND_FAILED_detail(object p0, object p1)
        {
            return string.Format("{0} refererte media filer mangler · {1} media filer kunne ikke overføre", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_AUDIO_ROUTING_OUTPUT_CHANNEL_label()
        {
            return "Utdatakanal";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_FORM_SEND_BUTTON_title()
        {
            return "Send";
        }
        
        /// <summary>
        /// A full question aimed at the user. The caller supplies the buttons; this method only
        /// provides the body text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_info()
        {
            return "Vil du deaktivere bakgrunnseffekten, tekstutklippet eller mediefyllet for å aktivere tekstrulling?";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_ANIMATION_GROUPING_WORD_title()
        {
            return "Etter ord";
        }
        
        /// <summary>
        /// A short form of an action title for narrow spaces, reduced to the single word for audio.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_AUDIO_SHORT_title()
        {
            return "Lyd";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_YEAR_label()
        {
            return "År";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_INTERLACED_label()
        {
            return "Sammenflettet";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_CUT_OUT()
        {
            return "Angi tekstutklipp";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MULTITRACKS_ERROR_INVALID_AUTHORIZATION()
        {
            return "Ikke autorisert til å kommunisere med MultiTracks-serveren.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PROPS()
        {
            return "Rekvisitter: Alle";
        }
        
        /// <summary>
        /// Rec. 709 is the standard-dynamic-range colour space, so the label shows the generic term
        /// rather than the standard's number.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_709_title()
        {
            return "SDR";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_FORMAT_label()
        {
            return "Format";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_PURCHASE_BIBLES_title()
        {
            return "Kjøp bibler";
        }
        
        /// <summary>
        /// Ends with a colon like the other mapping labels in this class. The view places the
        /// mapped control after it without adding punctuation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label()
        {
            return "Spol tilbake i tidslinje:";
        }
        
    }
}
