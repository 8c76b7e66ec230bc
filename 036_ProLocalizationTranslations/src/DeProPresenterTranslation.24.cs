/*
 * Supplies German interface text for the interface the class implements: each Get_ method maps one
 * fixed key to either a constant German literal or a German template filled by string.Format.
 * Methods with no parameters return the same string literal on every call. Template methods take
 * one to three object arguments and place them into numbered placeholders by position. The class
 * holds no fields and no state, so calls need no particular order and cannot affect each other.
 * Nothing here checks arguments, counts or ranges; callers choose the key and supply the values.
 */
using System;
using System.Collections.Immutable;

namespace Pro.Localization.Translations
{
    public partial class DeProPresenterTranslation : IProPresenterTranslation
    {
        /// <summary>
        /// The GeneratedCode attribute, repeated on every method, only records a tool name and a
        /// version string as metadata; it changes neither the returned text nor how callers bind to
        /// the method.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_INTRO_SKIP_BUTTON_title()
        {
            // A string literal is interned, so every call returns the same string instance; with
            // no parameters there is no null, empty or invalid input to consider.
            return "Tutorial überspringen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_FORMAT_label(object p0)
        {
            // string.Format turns p0 into text with the value's own formatting under the current
            // culture. Example: p0 = "Offline" gives "Stream-Status: Offline". A null p0 becomes
            // an empty string, leaving "Stream-Status: " with its trailing space. A number such as
            // 1.5 may print as "1,5" or "1.5" depending on the thread's culture.
            return string.Format("Stream-Status: {0}", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_RALVAVIA_NUMBER_title()
        {
            // Column heading returned unchanged; there is no placeholder, so no number can be
            // appended through this method.
            return "RALVAVIA-Nr.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_TEXT_LINK_UNCONFIGURED_label()
        {
            // The colon and space inside the literal separate the prefix from the fixed status
            // word, the same layout the Get_EDITOR_SHAPE_FILL_LINK_label template uses before its
            // variable part.
            return "Text: Nicht konfiguriert";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STREAM_WINDOW_NEW_AUDIO_title()
        {
            return "Neuer Audiostream";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_SET_NAME()
        {
            // Undo texts like this one are plain literals; the key only selects which string comes
            // back, and no marker name is inserted.
            return "Namen des Markers festlegen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ACCOUNT_ERROR_title()
        {
            return "VelreRel-Kontodaten konnten nicht abgerufen werden";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ABOUT_PROPRESENTER_COPYRIGHT_label(object p0)
        {
            // p0 goes directly after the © sign and a space, with no check of its type or value.
            // Its ToString result is inserted as is. A null p0 yields the sign followed by two
            // adjacent spaces, because the space before and after the placeholder both remain.
            return string.Format("Copyright © {0} MelvoVio. Alle Rechte vorbehalten.", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHAPE_FILL_LINK_label(object p0)
        {
            // Example: p0 = "Verlauf" gives "Füllen: Verlauf". A null p0 gives "Füllen: " with
            // only the prefix and its trailing space.
            return string.Format("Füllen: {0}", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_AIRPLAY_PASSWORD_title()
        {
            return "AirCast-Passwort";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_GRAY_INVERT_name()
        {
            return "Grau umkehren";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACCESSIBILITY_PCO_ITEM_label()
        {
            return "Eintrag im Planungszentrum";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_ASPECT_RATIO_LOCK_BUTTON_tooltip()
        {
            return "Seitenverhältnis beibehalten";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_SHOW_BUTTON_title()
        {
            // Returns "Zeigen", the same text as Get_CLEAR_GROUPS_SHOW_title, but each method
            // holds its own literal, so editing one leaves the other unchanged.
            return "Zeigen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_PLAYLIST_SELECTOR_PLAYLIST_label()
        {
            return "Playlist";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_PRESENTATION_CLEAR_TO_LOGO_title()
        {
            return "Zum Logo ausblenden";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_ERROR_CODE_CENTRAL_STOP_title()
        {
            return "Zentraler Anhaltefehler";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_explanation()
        {
            // The literal starts with a lowercase letter and ends without a period; the method
            // returns it exactly so and adds no capital letter or punctuation.
            return "zeigt Inhalte für die Bühne";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ERROR_LOAD_DATA_CONTINUE_UNREGISTERED_BUTTON_title()
        {
            return "Ohne Registrierung fortfahren";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_title()
        {
            return "Ausgang";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_SHATTER_name()
        {
            return "Zerschmettern";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_info()
        {
            // Complete sentence with its final period; the account reference is part of the
            // literal, not a parameter.
            return "Bitte versuchen Sie, sich in den Kontoeinstellungen Ihres MelvoVio Kontos anzumelden.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_HEADER_COLLECTION_POPUP_title()
        {
            return "Makrosammlungen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label()
        {
            // Ends with a colon and no trailing space, unlike the "Füllen: " template; a caller
            // placing a value after it must supply its own spacing.
            return "Ankündigungen:";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_SYSTEM_SETTING_DEVICE()
        {
            return "Systemeinstellung";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_VIDEO_DELAY_label()
        {
            // One long sentence with no embedded line break, so any wrapping is left to whatever
            // displays it; the slash form "Ausgang/den betroffenen Ausgängen" is part of the
            // literal.
            return "Wenn das Audio zu spät abgespielt wird, fügen Sie dem betroffenen Ausgang/den betroffenen Ausgängen Bilder hinzu, um das Video zu verzögern.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_13()
        {
            return "Das Backup vom Backup prüfen…";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_PLAYLIST_ITEM_HEADER_ADD_BUTTON_tooltip()
        {
            return "Audio-Spur hinzufügen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GLOBAL_SET_NAME()
        {
            // Another undo text ending in "festlegen"; like Get_UNDO_PLAYBACK_MARKER_SET_NAME it
            // is a separate literal, so the two can be changed independently.
            return "Bezeichnung festlegen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_CONTEXTUAL_MENU_UNHIDE_ITEM_title()
        {
            return "Element einblenden";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_title()
        {
            return "Bootstrap-Fehler";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_MEDIA_MANAGE_MEDIA_AUTOMATICALLY_title()
        {
            return "Medien automatisch verwalten";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_FOOTER_REPLACE_label(object p0)
        {
            // p0 sits between German low and high quotation marks with no inner spaces. Example:
            // p0 = "Abend" gives „Abend“ wird ersetzt. A null p0 gives an empty pair of quotation
            // marks followed by the rest of the sentence.
            return string.Format("„{0}“ wird ersetzt", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_STICKERS_SIGN_IN_REQUIRED_text()
        {
            // Fixed sentence; every name in it is literal text, not an inserted value.
            return "Sie müssen sich bei Ihrem MelvoVio Konto anmelden, um Sticker nutzen zu können.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_PREFERENCES_SETTINGS_CHECKING_label()
        {
            // Ends with three separate period characters, 13 characters in all, while
            // Get_SETTINGS_NETWORK_API_REVOKE_button ends with the single ellipsis character;
            // string comparisons or length checks treat the two endings differently.
            return "Überprüfen...";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_REVOKE_button()
        {
            // "Widerrufen…" is 11 characters long: ten letters plus the one ellipsis character.
            return "Widerrufen…";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_APPLICATION_PREFERENCES_IMPORT_title()
        {
            return "Importieren";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_DIRECTION_MIDDLE_RIGHT_title()
        {
            return "Von rechts";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_HELP_SUBMIT_CRASH_REPORT_title()
        {
            return "Absturzbericht senden";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_info()
        {
            // Fixed sentence; the names in it are part of the literal and cannot be swapped by the
            // caller.
            return "ProPresenter kann automatisch die Liednutzung an RALVAVIA melden.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_REGISTRY_RESET_BUTTON_title()
        {
            return "Arbeitsbereichsliste zurücksetzen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMECODE_POPUP_FORMAT_label()
        {
            // The German word matches the English spelling; it is still returned from its own
            // literal.
            return "Format";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_PREFERENCES_MEDIA_IMPORT_LAYER_FOREGROUND_title()
        {
            return "Vordergrund";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_SIGNED_OUT_help()
        {
            return "Sie müssen sich mit einem aktiven Abonnement anmelden, um ein Upgrade auf einen Cloud-Arbeitsbereich durchzuführen.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_INSERT_NEXT_SLIDE_OBJECT_tooltip()
        {
            return "Nächstes Folienobjekt einfügen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_CONTINUE()
        {
            return "Weiter";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_CANDLE_name()
        {
            return "Kerze";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_PARTIAL_format(object p0, object p1, object p2)
        {
            // Placeholders are filled strictly by position: p0 into {0}, p1 into {1}, p2 into {2}.
            // Example: p0 = 4, p1 = 6, p2 = "Folie 3" gives "... hat 4 von 6 geändert. Folie 3 hat
            // nicht funktioniert." Nothing checks that p0 is at most p1, so p0 = 7 with p1 = 6 is
            // formatted just the same.
            return string.Format("ProIntelligence hat {0} von {1} geändert. {2} hat nicht funktioniert.", p0, p1, p2);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_AUDIENCE_LOOK_ENABLE_ANNOUNCEMENTS()
        {
            return "Ankündigungen aktivieren";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_2997FPS_title()
        {
            // The decimal comma is fixed inside the literal, so this text stays "29,97 FPS"
            // whatever the current culture, unlike numbers passed through string.Format elsewhere
            // in the class.
            return "29,97 FPS";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_ELEMENT_REMOVE_plural()
        {
            return "Anzeigeelemente entfernen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_text()
        {
            // The \r\n pair splits the message into two lines; splitting the result on line breaks
            // yields exactly two sentences.
            return "Keine Netzwerkverbindung gefunden.\r\nBitte versuchen Sie es erneut, wenn eine Netzwerkverbindung verfügbar ist.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_HEIGHT_CHANGE_DISABLED_tooltip()
        {
            // Two sentences on a single line with no placeholder; the tab name "Text" is written
            // into the literal.
            return "Die Höhe von einem oder mehreren gewählten Elementen wird durch Text festgelegt. Deaktivieren Sie Textskalierung unter dem Reiter Text, um die Höhe manuell festzulegen.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY()
        {
            return "Ausgabeanzeige einstellen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_MULTIPLE_message(object p0)
        {
            // The placeholder has a space on each side inside the quotation marks, so p0 =
            // "Sonntag" yields „ Sonntag “ with both spaces kept. The method returns the sentence
            // in exactly that form.
            return string.Format("Habt noch etwas Geduld – wir schicken euch die Präsentationen von „ {0} “ und die dazugehörigen Medienmaterialien gleich rüber.", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_NOT_IN_WORKSPACE_message()
        {
            // Two sentences joined by \r\n; nothing is inserted, so the text is the same on every
            // call.
            return "Diese Präsentation befindet sich nicht in diesem Arbeitsbereich.\r\nFügen Sie sie aus der Bibliothek hinzu, um sie in dieser Wiedergabeliste zu verwenden.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_SPEED_label()
        {
            return "Geschwindigkeit";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_CURRENT_RESOURCE_title()
        {
            return "Aktuelle Ressource";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ISSUE_RESOLVER_COLUMN_GENERIC_ISSUE()
        {
            return "Ticket";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_label()
        {
            return "Key-Typ";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_RESIZE_ITEM_title()
        {
            return "Skalieren";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_SHOW_title()
        {
            // Same "Zeigen" text as Get_EDITOR_SHOW_BUTTON_title, held as an independent literal.
            return "Zeigen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SLIDE_REFLOW_MERGE()
        {
            return "Folie verbinden";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_LABEL_label()
        {
            return "Label";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_RADIUS()
        {
            // Uses the same noun phrase as Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH;
            // only the first word differs, and each lives in its own literal.
            return "Radius der Kantenverschmelzung festlegen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_CONNECTING_label()
        {
            // The literal begins with the single ellipsis character and a space before the verb,
            // and it is returned in that order.
            return "… anschließen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_IMPORT_LOGO_title()
        {
            // Ends with three period characters rather than the single ellipsis character used by
            // some other entries.
            return "Logo importieren...";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format(object p0, object p1)
        {
            // Example: p0 = 3, p1 = 10 gives "3 von 10". The method checks neither that p0 ≤ p1
            // nor that either value is a number. Passing null for both gives " von " with a
            // leading and a trailing space.
            return string.Format("{0} von {1}", p0, p1);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_MUSIC_KEY_MAJOR()
        {
            return "Dur";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_MIDI_title()
        {
            return "MIDI";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MACRO_SET_MACRO()
        {
            return "Makro-Aktion festlegen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_DELETE_REPEAT_EVENT_description()
        {
            // Fixed two-sentence question; no event name or date is inserted.
            return "Das Event wiederholt sich. Möchten Sie nur diese Wiederholung löschen, oder alle?";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OPACITY_label()
        {
            return "Deckkraft";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PRESENTATION_title()
        {
            return "Neue Präsentation";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_TAB_tooltip()
        {
            return "Nachrichten";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_DELAY_title()
        {
            // Only the noun is returned; no unit is attached here, unlike
            // Get_GLOBAL_AUDIO_LEVEL_UNIT, which returns the unit text alone.
            return "Verzögerung";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_AUDIO_LEVEL_UNIT()
        {
            // Unit text only; the method takes no value, so a caller forms "-6 dB" or similar by
            // joining its own number to this string.
            return "dB";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYBACK_MARKERS_DATA_LINK_NAME_placeholder()
        {
            return "Name des Markers";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_UP_TO_DATE_label()
        {
            return "Sie sind auf dem neuesten Stand!";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_SOURCE_CHANGED_info(object p0, object p1)
        {
            // Two placeholders, each used once: p0 in the first sentence, p1 in the last. The
            // \r\n\r\n pair leaves an empty line between the two paragraphs. Spacing inside the
            // quotes differs: p0 = "Alt", p1 = "Alt (Kopie)" gives „ Alt “ in the first sentence
            // and „Alt (Kopie) “ in the last.
            return string.Format("In ProPresenter 21 wurden nach dem Upgrade Änderungen an „ {0} “ vorgenommen, die in diesem Arbeitsbereich jedoch nicht enthalten sind.\r\n\r\nFühren Sie das Upgrade erneut durch, um diese Änderungen zu übernehmen. Dieser Arbeitsbereich bleibt in Ihrer Liste als „{1} “ erhalten.", p0, p1);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_FOOTER_X_POSITION_label()
        {
            // A single letter as the literal; it is a label and carries no coordinate value.
            return "X";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_ONE_MEDIA_format(object p0)
        {
            // Only the document count varies; the media count is fixed at 1 in the text. Example:
            // p0 = 4 gives "4 Dokumente und 1 Mediendatei konnten nicht einbezogen werden, ..."
            // and the text ends with a colon, so callers follow it with the list of items.
            return string.Format("{0} Dokumente und 1 Mediendatei konnten nicht einbezogen werden, sodass sie im Ergebnis fehlen:", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_OTHER_LOCATION_title()
        {
            // Ends with three period characters, matching Get_TEST_PATTERN_IMPORT_LOGO_title.
            return "Anderer Speicherort...";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MESSAGES_WINDOW_ADD_MESSAGE_label()
        {
            return "Nachricht hinzufügen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PRESENTATION()
        {
            return "Präsentationsquelle festlegen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_WELCOME_message(object p0)
        {
            // p0 is quoted with no inner spaces, and the \r\n puts the second sentence on its own
            // line. Example: p0 = "Gemeinde" gives „Gemeinde“ in the first line and the note about
            // the existing workspace in the second.
            return string.Format("ProPresenter verwendet nun ein neues Arbeitsbereichsformat, daher muss „{0}“ aktualisiert werden.\r\nIhr bestehender Arbeitsbereich bleibt unverändert erhalten, und ältere Versionen können ihn weiterhin öffnen.", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_PAGE_title()
        {
            return "Eingänge";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_REPORT_WINDOW_title()
        {
            return "Absturzbericht";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_IMPORT_IMAGE_NEXT_BEHAVIOR_title()
        {
            return "Nächstes Verhalten";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PRESET_DELETE_plural()
        {
            // Plural undo text; the singular form, if used, comes from a different key, since this
            // method takes no count.
            return "Voreinstellungen löschen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_title()
        {
            return "Strophe";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_FILL_ENABLED()
        {
            return "Füllen aktivieren";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_INSERT_TEXT_title()
        {
            return "Text";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_ENABLE_title()
        {
            return "Aktivieren";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REPLACE_plural()
        {
            return "Gruppen ersetzen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TOOLBAR_NEW_BUTTON_tooltip()
        {
            return "Medien hinzufügen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_720P606_title()
        {
            // Frame rate and data rate are part of the literal, so no number formatting or culture
            // setting applies to them.
            return "720p60 (6 MB/s)";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_EDITOR_COPYRIGHT_DISPLAY_tooltip()
        {
            return "Copyright-Info gemäß den Einstellungen anzeigen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE_plural()
        {
            return "Zeitleisten-Cues entfernen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_INVENTORY_label()
        {
            // Progress label with no count; numeric progress is produced separately by
            // Get_CLOUDWORKSPACE_IMPORT_PROGRESS_AMOUNT_format.
            return "Quelle wird durchsucht";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_MESSAGE_ACTION_VALIDATION_ERROR_tooltip()
        {
            return "Nachricht nicht gefunden";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_description()
        {
            // Two sentences on one line with no line break and no folder name inserted.
            return "Intelligente Wiedergabelisten zeigen alle Inhalte eines Ordners auf Ihrem Gerät an. Wählen Sie hier den Ordner aus, dessen Inhalte in dieser Wiedergabeliste verwendet werden sollen.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_WIDTH()
        {
            return "Breite der Kantenverschmelzung festlegen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_AUDIO_label()
        {
            // Ends with a colon and no trailing space, like
            // Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ANNOUNCEMENTS_label.
            return "Audio:";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_info()
        {
            return "Ein Abbruch des Hochladens wirkt sich negativ auf die Erfahrung der Zuschauer bei Ihrem Live-Event aus.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_STOP_BITS_label()
        {
            return "Bits anhalten";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_LIBRARY_PLAYLIST_ITEM_description()
        {
            // The range 1-255 is only text, written with a hyphen and no spaces; this method
            // enforces no range and takes no index.
            return "Wählen Sie ein Bibliotheks-Playlistelement bei Index 1-255 aus.";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SHAPE_RHOMBUS()
        {
            return "Raute";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_HEADER_DURATION_MINUTE_PLURAL_title(object p0)
        {
            // No branch on the value: p0 = 5 gives "5 MINUTEN" and p0 = 1 still gives "1 MINUTEN",
            // so choosing the correct form has to happen before this call. The upper case is part
            // of the literal.
            return string.Format("{0} MINUTEN", p0);
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_BULLET_title()
        {
            return "Nach Aufzählungspunkt";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_END_BEHAVIOR_HOLD_title()
        {
            // Fixed menu text; the behaviour it names is not carried out here, only the label is
            // returned.
            return "Letztes Bild halten";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_LOCKED()
        {
            return "Gesperrt einstellen";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ALL_FUTURE_EVENTS_BUTTON_title()
        {
            return "Alle künftigen Events";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_HUE_name()
        {
            // Parameter name returned as a short literal; no value or range for the parameter is
            // included.
            return "Ton";
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILL_LINK_SCREEN_PREVIEW_title()
        {
            // Like every other method here, a plain literal with no dependency on any other method
            // or on call order.
            return "Bildschirmvorschau";
        }
    }
}
