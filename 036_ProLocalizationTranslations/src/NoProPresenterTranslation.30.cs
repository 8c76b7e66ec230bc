using System;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Pro.Localization.Translations
{
    public partial class NoProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// Label text label
        /// Label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label()
        {
            return "Do Re Mi";
        }

        /// <summary>
        /// Command title
        /// Title for predicate table in Keymaps
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title()
        {
            return "Kommando";
        }

        /// <summary>
        /// Apply Theme undo
        /// Undo Title Apply settings to theme
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_APPLY_THEME()
        {
            return "Bruk tema";
        }

        /// <summary>
        /// Cancel login button title
        /// Cancel login
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title()
        {
            return "Avbryt";
        }

        /// <summary>
        /// Include document data? title
        /// Title question about including document data.
        /// This is presented when a bug report or feature request is sent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title()
        {
            return "Legg ved dokumentdata?";
        }

        /// <summary>
        /// ItemTitle
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title()
        {
            return "Integreringer";
        }

        /// <summary>
        /// message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title()
        {
            return "Smarte spillelister vil bli konvertert til standard spillelister og alle ikke-administrerte medier vil bli administrert på tidspunktet for Sky-konvertering.";
        }

        /// <summary>
        /// Contents of menu item that uses the system language as the app language
        /// Contents of menu item that uses the system language as the app language
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT()
        {
            return "Systemstandard";
        }

        /// <summary>
        /// search box placeholder
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder()
        {
            return "Søk i spillelister";
        }

        /// <summary>
        /// MIDI Map
        /// Title of MIDI map window
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title()
        {
            return "MIDI-kart";
        }

        /// <summary>
        /// onboarding message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle()
        {
            return "Dette tar bare et øyeblikk – det nye arbeidsområdet blir snart klart.";
        }

        /// <summary>
        /// Move to title Title of the Move to menu item
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title()
        {
            return "Flytt til";
        }

        /// <summary>
        /// External Key setting value
        /// Value for a key provider in a SK type device
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label()
        {
            return "Ekstern";
        }

        /// <summary>
        /// Hardware Flow Control Item Item Item Item Title Label
        /// Label of hw flow control preferenc items
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label()
        {
            return "Flytkontroll for maskinvare";
        }

        /// <summary>
        /// effect parameter Y name
        /// effect parameter Y
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_LIGHT_Y_name()
        {
            return "Lys Y";
        }

        /// <summary>
        /// Title message when *another user* in a *VelreRel Online* premium plan has a stream in the cover 
        /// This item is not available from APlay
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_STREAM_COVER_UNAVAILABLE_title()
        {
            return "Dette elementet er ikke tilgjengelig fra APlay";
        }

        /// <summary>
        /// Message format when the action was completed
        /// Message text 
        /// Message displayed when an export and transfer action has been cancelled
        /// the word *Cancelled* should be in sentence case
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_SINGLE_message()
        {
            return "Eksporten ble stoppet før den ble ferdig. Noe som allerede er sendt til ProDisplay er fremdeles der.";
        }

        /// <summary>
        /// Message format when the action could not be completed
        /// Message text 
        /// Message displayed when an export and transfer action failed
        /// {0} is replaced with the number of items that couldn&apos;t be transferred
        /// Try not to be too specific about which item was the problem since it makes the translation difficult because the other words need to agree in number
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FAILED_MULTIPLE_message(object p0)
        {
            return string.Format("Vi kan ikke fullføre sending av {0} presentasjoner til ProDisplay. Noe som allerede var sendt er fortsatt der.", p0);
        }

        /// <summary>
        /// Title of button that cancels a download
        /// Title of button that cancels a download
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THUMBNAIL_OVERLAY_CANCEL_DOWNLOAD_MEDIA_title()
        {
            return "Klikk for å avbryte nedlasting";
        }

        /// <summary>
        /// label Normal Title for UI element in the editor
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_NO_SIZE_title()
        {
            return "Ingen størrelse";
        }

        /// <summary>
        /// Audio destination for audio link
        /// Choice for audio destination for audio link
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKER_DATA_LINK_DESTINATION_AUDIO()
        {
            return "Lyd";
        }

        /// <summary>
        /// Message displayed at the end of the activation countdown. Data is the number of seconds, normally 10
        /// Title message when resi activate stream (plural)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_CONTROL_ACTIVATE_STREAM_PLURAL_info(object p0)
        {
            return string.Format("En ny Resi-strøm er startet av Resi. Den begynner automatisk om {0} sekunder.\r\n\r\nDu kan fortsatt samhandle med ProPresenter mens denne meldingen vises.", p0);
        }

        /// <summary>
        /// Tooltip message Tooltip when Single Prop Mode button highlighted
        /// Prop single mode tooltip message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROP_SINGLE_PROP_MODE_BUTTON_tooltip()
        {
            return "Enkel rekvisitt-modus";
        }

        /// <summary>
        /// Go to start chooser tooltip 0 seconds
        /// Tool-tip for button that jumps to musition to 0 seconds
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_0_tooltip()
        {
            return "Gå til begynnelsen";
        }

        /// <summary>
        /// Show verse numbers checkbox title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_SHOW_VERSE_NUMBERS_title()
        {
            return "Vis versenumre";
        }

        /// <summary>
        /// Undo title undo text ticker set playback rate
        /// Undo title for - Changing of ticker &apos;s Playback speed in undo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_PLAYRATE()
        {
            return "Angi avspillingshastighet for rulletekst";
        }

        /// <summary>
        /// Undo CalendarEvent Replace title plural
        /// Undo CalendarEvent Replace title plural
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_REPLACE_plural()
        {
            return "Erstatt arrangementer";
        }

        /// <summary>
        /// Convert media description converting media footer
        /// Footer text for converting media description on ProPresenter for Mac
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_CONVERT_FOOTER_description()
        {
            return "Gjelder bare denne maskinen. Du kan endre den senere i Arbeidsplassens innstillinger.";
        }

        /// <summary>
        /// the progress title of the file loading
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LOADING_PROGRESS_title()
        {
            return "Åpning av arbeidsområde";
        }

        /// <summary>
        /// Undo title undo text styles set font size
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_FONT_SIZE()
        {
            return "Angi skriftstørrelse";
        }

        /// <summary>
        /// Undo title action for changing a Media Effect (plural)
        /// undo title - Undo Title for changing a media effect
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_REPLACE_plural()
        {
            return "Erstatt effekter";
        }

        /// <summary>
        /// Title of message displayed when trying to import a playlist
        /// Title of alert displayed when trying to import a playlist that is no longer available
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_title()
        {
            return "Denne spillelisten er ikke lenger i APlay";
        }

        /// <summary>
        /// CG Reflow toool tip
        /// CG reflow tool tip message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_REFLOW_BUTTON_toolTip()
        {
            return "Tilpass den valgte presentasjonen dynamisk";
        }

        /// <summary>
        /// label Text label label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_label()
        {
            return "Strøk";
        }

        /// <summary>
        /// Use pro channel &lt;channel number&gt;
        /// Map Audio Channel title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_INDEX_label(object p0)
        {
            return string.Format("Pro-kanal {0}", p0);
        }

        /// <summary>
        /// Undo title undo count down timer set text
        /// Undo title for - Changing of Text timer &apos;s Set text in undo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TEXT()
        {
            return "Angi tekst på nedtellingstidtaker";
        }

        /// <summary>
        /// Position of selection UI title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_POSITION_label()
        {
            return "Plassering";
        }

        /// <summary>
        /// Menu item Choose a device menu item
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SELECT_DEVICE_title()
        {
            return "Velg en utdataenhet ...";
        }

        /// <summary>
        /// Save - button text Save - button text
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SAVE()
        {
            return "Lagre";
        }

        /// <summary>
        /// Undo title undo slide text scrolling enabled
        /// Undo title for - Changing a Text Slide &apos;s text scrolling in undo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_TEXT_SCROLLING_ENABLED()
        {
            return "Angi tekstrulling";
        }

        /// <summary>
        /// Grid label
        /// Blend: 04. Test pattern - Grid label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BLEND_GRID_TEST_PATTERN_SHOW_GRID_label()
        {
            return "Vis rutenett";
        }

        /// <summary>
        /// Tooltip - Tooltip for Downloading ProContent from presentation media action buttonDownload from ProContent - Tooltip for Downloading ProContent from presentation media action button
        /// Download from ProContent - Tooltip for Downloading ProContent from presentation media action button
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_PROCONTENT_tooltip()
        {
            return "Last ned fra ProContent";
        }

        /// <summary>
        /// Explanation text text for Welcome window showing suggested step of adding anymore screens
        /// Explanation text for Welcome window showing suggested step of adding anymore screens
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ADDITIONAL_SCREENS_explanation()
        {
            return "Flere skjermer for publikum og scene kan konfigureres i skjermkonfigureringsvinduet.";
        }

        /// <summary>
        /// Message format when the user does not have access rights
        /// Message for when user token has expired
        /// The message expects a string for {0} in the format that is followed by an access token message and a timestamp
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOKEN_EXPIRED_message(object p0)
        {
            return string.Format("Brukertoken er utløpt. {0}", p0);
        }

        /// <summary>
        /// Clear button Clear/Remove Audio from Playback - Left Tooltip
        /// Clear audio button in the Audios sidebar
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_AUDIO_BUTTON_tooltip()
        {
            return "Fjern lyd";
        }

        /// <summary>
        /// Fallback message error message for update manager
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_UPDATE_SERVER_NOT_AVAILABLE()
        {
            return "Resi-serveren var ikke tilgjengelig.";
        }

        /// <summary>
        /// Global label label in downloads popup header
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_HEADER_label()
        {
            return "Nedlastinger";
        }

        /// <summary>
        /// Generic error message for create workspace dialog
        /// Unknown error when creating workspace
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_GENERIC_ERROR_title()
        {
            return "Ukjent feil";
        }

        /// <summary>
        /// Navigation item title
        /// Screen confugration navigation item
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_SCREEN_CONFIG_title()
        {
            return "Skjermkonfigurasjon";
        }

        /// <summary>
        /// Undo title set video device
        /// Undo text
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_VIDEO_DEVICE()
        {
            return "Angi videoinndataenhet";
        }

        /// <summary>
        /// Synced Fonts Reason not found
        /// Fonts Reason not found
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_NOT_A_FONT()
        {
            return "Ikke en skrift som denne datamaskinen kan bruke";
        }

        /// <summary>
        /// Btn title Resize button title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_RESIZE_title()
        {
            return "Endre størrelse";
        }

        /// <summary>
        /// Undo title undo slide build set slide delay
        /// Undo title for - Changing of slide build &apos;s Set slide delay in undo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_BUILD_SET_SLIDE_DELAY()
        {
            return "Angi lysbildeforsinkelse";
        }

        /// <summary>
        /// RALVAVIA song number label text fo ralvavia song number input  - STRING IS TOO LONG, all import editor strings need to acomodate in a set space)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_RALVAVIA_label()
        {
            return "RALVAVIA-nr.";
        }

        /// <summary>
        /// Pause title media management pause
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_PAUSE_title()
        {
            return "Pause Mediabehandling";
        }

        /// <summary>
        /// break mode - new line label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_BREAK_MODE_NEW_LINE_label()
        {
            return "Linjeskift";
        }

        /// <summary>
        /// Header text report for local workspace
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_MEDIA_format(object p0)
        {
            return string.Format("{0} mediefiler var ikke tilgjengelig, de mangler i resultatet:", p0);
        }

        /// <summary>
        /// Message box error when selecting a file that is too big, including the maximum allowable file size
        /// User Feedback dialog reason the file can&apos;t be included
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_TOO_BIG_message(object p0, object p1)
        {
            return string.Format("Denne filen er på {0} byte. Maksimal tillatt størrelse er {1} byte.", p0, p1);
        }

        /// <summary>
        /// image - Current slide option
        /// Current slide image
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_CURRENT_SLIDE_IMAGE_title()
        {
            return "Nåværende lysbilde";
        }

        /// <summary>
        /// Tooltip
        /// Available chords tooltip
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_CHORDS_ENABLED_tooltip()
        {
            return "Akkorder er tilgjengelige.";
        }

        /// <summary>
        /// Header Prop header prop
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_PROP_title()
        {
            return "Egenskap";
        }

        /// <summary>
        /// Title of the import text library window
        /// Title of the window that imports some text into the libary
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_title()
        {
            return "Importer presentasjon";
        }

        /// <summary>
        /// Undo title update trigger behavior
        /// Undo title for Changing of Media &apos;s Behavior Through Triggers in undo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_SET_TRIGGER_BEHAVIOR()
        {
            return "Virkemåte";
        }

        /// <summary>
        /// the help title for the dialog popped up in procontent download
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_WINDOW_title()
        {
            return "ProContent-nedlasting";
        }

        /// <summary>
        /// effect dots name
        /// effect dot name
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_DOTS_name()
        {
            return "Prikker";
        }

        /// <summary>
        /// Text shown below title of configure screens, when paired with licensed applications.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_CONFIGURE_SCREENS_subtitle()
        {
            return "Koble utganger for å vise innholdet hvor du ønsker.";
        }

        /// <summary>
        /// Undo title set color
        /// Undo title for - Changing of Playlist Item Header &apos;s Color in undo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_COLOR()
        {
            return "Angi topptekstfarge";
        }

        /// <summary>
        /// Undoing removing inputs
        /// Title for removing inputs
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUTS_action_title()
        {
            return "Fjern inndata";
        }

        /// <summary>
        /// magnifying glass for Library and Quick Access tools tooltip - active
        /// magnifying glass for Library and Quick Access tools tooltip - active
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_NON_HOW_toolTip()
        {
            return "Søk i bibliotek";
        }

        /// <summary>
        /// Random setting value
        /// Value of media duration setting of type random in the UI. Used for import media duration setting
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_DURATION_TYPE_RANDOM_title()
        {
            return "Tilfeldig";
        }

        /// <summary>
        /// Label to indicate a capture is about to begin.
        /// Label for the recording capture.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STOPPING_CAPTURE_BUTTON_label()
        {
            return "Opptak stopper";
        }

        /// <summary>
        /// Title shown when one or more filesystem items couldn&apos;t be moved
        /// Title of message for failing to move workspace
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_title()
        {
            return "Kan ikke flytte arbeidsområde";
        }

        /// <summary>
        /// Content of the einline error when there&apos;s no input at the HLS stream URL
        /// Error to be shown when there&apos;s no input at the HLS stream URL in the action palette
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNREADABLE_label()
        {
            return "Kunne ikke lese en strøm ved denne URL-en.";
        }

        /// <summary>
        /// Menu Title
        /// Welcome window screen configuration option
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_CONFIGURE_SCREENS_title()
        {
            return "Konfigurer skjermer ...";
        }

        /// <summary>
        /// Menu item Open menu item in the toolbar navigation source button
        /// Menu item Add from Finder / Windows Explorer... in the Resi audio bin
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_mac_title()
        {
            return "Fra Finder…";
        }

        /// <summary>
        /// Menu item Menu item for connecting remotely via any available method
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_CONNECT_VIA_ANY_title()
        {
            return "Alle";
        }

        /// <summary>
        /// APlay Playlist menu item Open Aplay playlist new options
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_APLAY_PLAYLIST_title()
        {
            return "APlay Spilleliste…";
        }

        /// <summary>
        /// Title text for  Countdown Timer link - Title Countdown Timer
        /// tidtaker
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_COUNTDOWN_TIMER_title()
        {
            return "Tidtaker";
        }

        /// <summary>
        /// Undo title set fade in duration
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_IN_DURATION()
        {
            return "Angi varighet for inntoning";
        }

        /// <summary>
        /// Title - Add clear group
        /// Undo title add a clear group
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CLEAR_GROUP_ADD()
        {
            return "Legg til tøm gruppe";
        }

        /// <summary>
        /// Undo title undo count down timer set timer
        /// Undo title for - Changing of Text timer &apos;s Set Countdown Timer in undo
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_TIMER()
        {
            return "Angi nedtellingstidtaker";
        }

        /// <summary>
        /// Message with data Message with data
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_CHARACTERS_message(object p0)
        {
            return string.Format("Navnet «{0}» inneholder ugyldige tegn", p0);
        }

        /// <summary>
        /// Reference column title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_REFERENCE_title()
        {
            return "Referanse";
        }

        /// <summary>
        /// Undo title undo data link system clock set date format
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_DATE_FORMAT()
        {
            return "Angi datoformat for systemklokke";
        }

        /// <summary>
        /// Settings page integrations settings integrations page
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_PAGE_title()
        {
            return "Integreringer";
        }

        /// <summary>
        /// failing to download message when missing download details of a sticker format
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_MISSING_DOWNLOAD_DETAILS_error(object p0)
        {
            return string.Format("ProContent gav ikke komplette nedlastingsdetaljer for sticker-formatet {0}.", p0);
        }

        /// <summary>
        /// Select Macro collection label Select Macro collection label
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MACRO_COLLECTION_label()
        {
            return "Velg makroutvalg:";
        }

        /// <summary>
        /// Start all clocks
        /// Title of Timer window start all button
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_START_ALL_BUTTON_title()
        {
            return "Start alle";
        }

        /// <summary>
        /// custom screen size title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SCREEN_SIZE_ITEM_title()
        {
            return "Egendefinert størrelse …";
        }

        /// <summary>
        /// button label for notifications - Button text
        /// Notifications button text on main toolbar
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_NOTIFICATIONS_BUTTON_label()
        {
            return "Varsler";
        }

        /// <summary>
        /// Data source UI Title to the next marker title for Time from the current position
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_NEXT_MARKER_title()
        {
            return "Tid til neste markør";
        }

        /// <summary>
        /// Title includes error message - PowerPoint import error due to failure to create PDF from file
        /// When a powerpoint file is imported, some slides may not be in the formats that were captured in the rendering, so the powerpoint needs to be combined the pdf into a new presentation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_CREATION_message(object p0)
        {
            return string.Format("Kunne ikke opprette et PDF-dokument fra innholdet på plasseringen: {0}", p0);
        }

        /// <summary>
        /// label message Addtional detail
        /// Media Behaviour onboarding stanza that helps cloud only users understand that media is not local but still present.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOINING_CLOUD_ONLY_subtitle()
        {
            return "Gi oss et øyeblikk mens vi blir med i dette arbeidsområdet. Media forblir i Skyen inntil du gjør det tilgjengelig lokalt.";
        }

        /// <summary>
        /// Undo title for group canvas element
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_FEATHER_RADIUS()
        {
            return "Kantuttoningsradius";
        }

        /// <summary>
        /// Name of Plasma Effect
        /// Name of the Plasma Effect
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PLASMA_name()
        {
            return "Plasma";
        }

        /// <summary>
        /// zoom percentage option - 
        /// Set the zoom value to a percentage
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_ZOOM_MENU_ITEM_title(object p0)
        {
            return string.Format("{0} %", p0);
        }

        /// <summary>
        /// Menu for save - Menu item on bible window
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_FOOTER_SAVE_AS_label()
        {
            return "Lagre som …";
        }

        /// <summary>
        /// Welcome message after user creates or joins cloud workspace.
        /// Welcome message after join cloud
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_TO_CLOUD_message()
        {
            return "Utforsk ressursene koblet under for å få mest mulig ut av skyen.\r\nKlikk kom i gang for å begynne med bruk av ProPresenter.";
        }

        /// <summary>
        /// Undo title replacement of a single media effect (singular as argument)
        /// Gives the replacement of a single effect in the undo history
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_REPLACE()
        {
            return "Erstatt effekt";
        }

        /// <summary>
        /// ProIntelligence Trigger event with multiple steps (for instance rule steps)
        /// Label for number of steps taken
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_STEPS_format(object p0)
        {
            return string.Format("Steg: {0}", p0);
        }

        /// <summary>
        /// Undo title for undo text styles set stroke width
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_STROKE_WIDTH()
        {
            return "Angi strøkbredde";
        }

        /// <summary>
        /// Unlink title unlink
        /// Title of UI element to unlink placeholder items
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_ITEMS_HEADER_UNLINK_title()
        {
            return "Koble fra";
        }

        /// <summary>
        /// Import - Sheet title import button locale stration
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_IMPORT_title()
        {
            return "Importer";
        }

        /// <summary>
        /// Title - Message about dropped frames in the last minute when the recording or streaming is running
        /// Title - Message in the context menu of the record button
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_BUTTON_CONTEXT_MENU_WARNING_title()
        {
            return "> 10 % bildetap de siste 60 sekundene";
        }

        /// <summary>
        /// Undo title to be used if we need to substitute it with the name of the shortcut
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_UNDO_KEY_MAPPING()
        {
            return "Tasteoppsett";
        }

        /// <summary>
        /// Editor panel button title - Lock
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_LOCK_title()
        {
            return "Lås";
        }

        /// <summary>
        /// Go to start chooser tooltip 90 seconds
        /// Tool -tip for button that jumps to musition to 90 seconds
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_GO_TO_START_90_tooltip()
        {
            return "Gå til 90 sekunder";
        }

        /// <summary>
        /// Error
        /// Error panel message
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_title()
        {
            return "En stasjon eller mappe svarer ikke";
        }

        /// <summary>
        /// Menu item - No new update needed - plugin is up to date
        /// Op succed title for up to date messages
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_PLUGIN_IS_UP_TO_DATE_message()
        {
            return "Resi-koderen er oppdatert.";
        }

        /// <summary>
        /// Undo title for undo calendar event insert
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_INSERT()
        {
            return "Sett inn arrangement";
        }

        /// <summary>
        /// Text ticker source type option for rss feed
        /// Label of text ticker source type option for rss feed
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_TICKER_SOURCE_RSS_FEED_title()
        {
            return "RSS-feed";
        }

        /// <summary>
        /// Title of the new text animations feature
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_NEW_FEATURE_TEXT_ANIMATIONS_title()
        {
            return "Tekst animasjoner";
        }

        /// <summary>
        /// Media end behaviour option to fade to black the background in the property list - Title for End Behavior context menu option on Video Keys when end behavior is Fade to Black - Menu item title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_FADE_TO_BLACK_title()
        {
            return "Ton ut til svart";
        }

        /// <summary>
        /// Error description when workspace with the same name already exists
        /// Description on creating a workspace with an existing workspace name
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_WORKSPACE_NAME_ALREADY_EXISTS_description()
        {
            return "Vennligst bruk et annet navn.";
        }

        /// <summary>
        /// Panel title Media bin title
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_MEDIA_BIN_title()
        {
            return "Medieboks";
        }

        /// <summary>
        /// Error message for duplication operation of workspace failed
        /// Error message when duplicating workspace
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_message()
        {
            return "Arbeidsområdet kunne ikke dupliseres.";
        }

        /// <summary>
        /// encoding setting - 720p60 (16 Mbit/s)
        /// encoding setting - 720p60 (16 Mbit/s)
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P6016_title()
        {
            return "720p60 (16 Mbps)";
        }

        /// <summary>
        /// Title of Transition regarding embers
        /// Title of the Embers transition.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_EMBERS_name()
        {
            return "Embers";
        }
    }
}
