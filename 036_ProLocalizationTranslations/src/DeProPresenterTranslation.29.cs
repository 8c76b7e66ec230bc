/*
 * Supplies German interface text: almost every method returns one fixed string literal, and three
 * fill positional placeholders through string.Format. The class is declared partial and implements
 * IProPresenterTranslation, so callers reach these methods through that interface. No fields or
 * shared state exist, so the methods can be called in any order and any number of times. Each
 * parameterless method returns the same text on every call. Only the formatting methods take
 * input, and they pass it straight to string.Format, which decides how each argument is turned
 * into text.
 */
namespace Pro.Localization.Translations;
using System;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Each getter of this shape returns a C# string literal, so nothing is computed or looked up
    /// at run time, and repeated calls hand back the same interned string instance. The attribute
    /// above the method is metadata naming the generating tool and its version. It has no effect on
    /// the returned text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CELLS_name()
    {
        return "Zellen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_DISCONNECT_title()
    {
        return "Trennen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_RSS_FEED_title()
    {
        return "RSS-Feed";
    }
    /// <summary>
    /// The returned text is identical to that of Get_IMPORT_TEXT_EDIT_title. The two are separate
    /// methods with separate literals, so editing one leaves the other unchanged. While they stay
    /// equal, both compile to one interned string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title()
    {
        return "Bearbeiten";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_REMOVE()
    {
        return "Löschgruppe entfernen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip()
    {
        return "Textobjekt einfügen";
    }
    /// <summary>
    /// The message has no closing period, unlike the longer messages further down. The method
    /// returns the text exactly as written, so any punctuation or surrounding wording has to be
    /// added by whoever displays it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message()
    {
        return "Kein Nutzer ist beim VelreRel Online angemeldet";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label()
    {
        return "Geräuscheffekt";
    }
    /// <summary>
    /// The codec name is returned as a technical term with a space between its two parts. Callers
    /// comparing it with another spelling of the codec name get no match.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_HAPQ_title()
    {
        return "HAP Q";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_NEXT_BUTTON_help()
    {
        return "Nächste Sticker";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip()
    {
        return "Layouts bearbeiten";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LAUNCH_FALLBACK_title()
    {
        return "Der Arbeitsbereich konnte nicht geöffnet werden";
    }
    /// <summary>
    /// The returned text is Spanish, not German, because the language name is given in its own
    /// language. Changing it to a German name would change what this entry shows in the language
    /// list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA()
    {
        return "Español (Latinoamérica)";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_MOVED_WHILE_OPEN_message()
    {
        return "ProPresenter wurde verschoben, während es geöffnet war";
    }
    /// <summary>
    /// The key ends in _plural and the text is already the plural form. The method takes no count,
    /// so choosing between a singular and a plural entry is the caller's job.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural()
    {
        return "Elemente bewegen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label()
    {
        return "Für jede ausgewählte Bibliothek außerdem migrieren:";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message()
    {
        return "Hotkey bereits in Verwendung";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title()
    {
        return "Benutzerdefiniert...";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label()
    {
        return "MultiTracks-Präsentation";
    }
    /// <summary>
    /// The count of one minute is fixed inside the literal. With no parameter, this method cannot
    /// express any other number of minutes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE()
    {
        return "Vor 1 Minute geändert";
    }
    /// <summary>
    /// Returns a single character, the axis letter, which is the same in German as in the key.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_Y_COORDINATE()
    {
        return "Y";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title()
    {
        return "Logo entfernen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SET_NAME()
    {
        return "Bezeichnung der Playlist festlegen";
    }
    /// <summary>
    /// Fills two positional placeholders, p0 into {0} and p1 into {1}. Each argument is converted
    /// with the current culture, so numbers pick up that culture's digit grouping. For p0 = 3 and
    /// p1 = 10 the result begins "Im Anhang befinden sich 3 Dateien von 10 . ", keeping the space
    /// before the period because it is part of the format literal. A null argument is rendered as
    /// an empty string rather than causing an exception.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0, object p1)
    {
        // The limit of 8 is plain text inside the format string, not a third placeholder. Neither
        // argument affects it, and the method never compares p0 or p1 against it.
        return string.Format("Im Anhang befinden sich {0} Dateien von {1} . ProIntelligence liest bis zu 8 pro Nachricht.", p0, p1);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description()
    {
        return "Nachrichtenebene löschen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_DELETE()
    {
        return "Voreinstellung löschen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title()
    {
        return "ProPresenter ausblenden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_GRID_title()
    {
        return "Gitter";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title()
    {
        return "Ausgabefehler";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_UNKNOWN_title()
    {
        return "Unbekannte Aktion";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label()
    {
        return "Lizenztyp dieses Geräts";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR()
    {
        return "Gradientenfarbe festlegen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_AUDIO_title()
    {
        return "Audio ausblenden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title()
    {
        return "Präsentation";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_POLYGON_SIDES_title()
    {
        return "Seiten";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label()
    {
        return "Trennzeichen";
    }
    /// <summary>
    /// Like most getters here, the text has no trailing punctuation or ellipsis. It differs from
    /// the menu titles that end in three periods, which signal a follow-up dialog in the text
    /// itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title()
    {
        return "Neue Präsentation";
    }
    /// <summary>
    /// The range 1-255 appears only in the description text. The method receives no index and
    /// enforces no bound, so the text and whatever validates the index must be kept in agreement
    /// separately.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description()
    {
        return "Lösen Sie die Audio-Cue bei Index 1-255 aus.";
    }
    /// <summary>
    /// Ends with three separate period characters.
    /// Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title uses the single ellipsis character
    /// instead, so the two endings differ in length and in ordinal string comparison.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_PRINT_title()
    {
        return "Drucken...";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label()
    {
        return "Bildschirmfarbe";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label()
    {
        return "Suche";
    }
    /// <summary>
    /// Three full sentences are held in one literal with no line breaks. Any wrapping into lines is
    /// left to the control that displays it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label()
    {
        return "Ihre Cloud-Editor-Lizenz wurde aktiviert. Sie können in den Cloud-Arbeitsbereichen Ihrer Organisation arbeiten. Die Ergebnisse werden mit Wasserzeichen versehen.";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder()
    {
        return "Ein Ausgangsgerät wählen...";
    }
    /// <summary>
    /// Joins two values around the German word for "at": {0} is taken from p0 and {1} from p1. For
    /// p0 = "A" and p1 = "B" the result is "A um B". A DateTime passed here is converted with its
    /// general format, which includes both date and time. Callers therefore pass already formatted
    /// parts to get only a date before and only a time after the word.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0, object p1)
    {
        return string.Format("{0} um {1}", p0, p1);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title()
    {
        return "Wird abgespielt";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE()
    {
        return "Die Präsentation konnte nicht für die Nutzung mit der MultiTracks-Organisation autorisiert werden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title()
    {
        return "Anmelden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_COUNT_name()
    {
        return "Farbzahl";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_FILE_name()
    {
        return "Thema";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip()
    {
        return "Eine neue Folie für jede Vers beginnen.";
    }
    /// <summary>
    /// The colon is part of the returned label. A caller that appends its own colon would show two.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label()
    {
        return "Props:";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message()
    {
        return "Der Arbeitsbereich, den Sie importieren möchten, existiert bereits.";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT()
    {
        return "24-Stunden einstellen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_PRESET_SET_NAME()
    {
        return "Bezeichnung des Favoriten festlegen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title()
    {
        return "Einfach";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SWING_ANGLE_name()
    {
        return "Schwenkwinkel";
    }
    /// <summary>
    /// The German text equals the English word, so this entry reads the same in both languages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ZOOM_BUTTON_tooltip()
    {
        return "Zoom";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message()
    {
        return "Temporäres Arbeitsverzeichnis für Import konnte nicht erstellt werden";
    }
    /// <summary>
    /// The returned text is a sample address meant as an input hint. The method only returns this
    /// literal: it neither validates nor builds an address, and user input is never compared with
    /// it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder()
    {
        return "https://example.com/upload/file=";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_title()
    {
        return "Dateiinitialisierungsfehler";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title()
    {
        return "Gruppiert";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RETRY_tooltip()
    {
        return "Erneut versuchen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE()
    {
        return "Schleife für Text-Ticker aktivieren";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title()
    {
        return "Text-Stil einfügen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label()
    {
        return "Autor";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title()
    {
        return "Rechtschreibung automatisch korrigieren";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS()
    {
        return "Alle Bühnen-Layouts beseitigen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA()
    {
        return "Gamma der Kantenverschmelzung festlegen";
    }
    /// <summary>
    /// Inserts p0 in place of {0} after the verb. For p0 = "Lieder" the result is "Bündelt Lieder".
    /// For a null p0 the result is "Bündelt " with a trailing space, because null becomes an empty
    /// string and the space belongs to the format literal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0)
    {
        return string.Format("Bündelt {0}", p0);
    }
    /// <summary>
    /// Same text as Get_PRESENTATION_CONTEXT_MENU_EDIT_title, returned by a separate method. A
    /// wording change meant for only one of the two menus must be made here alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_EDIT_title()
    {
        return "Bearbeiten";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder()
    {
        return "MultiTracks";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_ADD_ITEM()
    {
        return "Bibliotheksobjekt hinzufügen";
    }
    /// <summary>
    /// The text refers to milliseconds but carries no number. The amount itself is entered and
    /// handled elsewhere, not by this getter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_DELAY_label()
    {
        return "Fügen Sie Millisekunden zur Audioverzögerung hinzu, wenn das Video zu spät angezeigt wird.";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label()
    {
        return "Abschneiden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title()
    {
        return "Nicht erneut anzeigen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title()
    {
        return "Wählen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title()
    {
        return "Basis";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOGO_HEADER_title()
    {
        return "Logo";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_RESUME_SYNC_title()
    {
        return "Cloud-Sync fortsetzen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title()
    {
        return "Download abbrechen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title()
    {
        return "Melden Sie sich bei Ihrem MelvoVio Konto an";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SHARPNESS_name()
    {
        return "Schärfe";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES()
    {
        return "Alle Kommunikationsgeräte";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description()
    {
        return "Die Medien dieses Arbeitsbereichs können noch nicht in die Cloud hochgeladen werden. Versuchen Sie es in einigen Minuten erneut; sollte der Vorgang weiterhin fehlschlagen, wenden Sie sich bitte an den Support.";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PURCHASE_WINDOW_title()
    {
        return "Kaufen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip()
    {
        return "Bibliothek, MultiTracks und SongSelect durchsuchen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label()
    {
        return "Aus";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label()
    {
        return "Mittellinien anzeigen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_title()
    {
        return "Bildschirme konfigurieren";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description()
    {
        return "Medien, die Sie unter demselben Namen wie bereits vorhandene Medien importieren, werden zusätzlich zu diesen hinzugefügt, sodass Sie am Ende beide haben. Deaktivieren Sie diese Option, um stattdessen gefragt zu werden, ob die vorhandenen Medien überschrieben werden sollen.";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title()
    {
        return "Abmelden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title()
    {
        return "Objekte ausrichten";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE()
    {
        return "Die Datei kann nicht gelesen werden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LINK_MEDIA_tooltip()
    {
        return "Medien verknüpfen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title()
    {
        return "Zu neuer Playlist hinzufügen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_title()
    {
        return "Software-Aktualisierung";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label()
    {
        return "Gerät";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title()
    {
        return "Quelle";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title()
    {
        return "Vorwärts bringen";
    }
    /// <summary>
    /// The returned word is the same as the English form, so this German entry does not differ in
    /// text from an untranslated one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title()
    {
        return "Playlists";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name()
    {
        return "Weiße Lichter";
    }
    /// <summary>
    /// The 255-character limit appears only in the message. The method neither receives nor
    /// measures a name, so the number shown must be kept equal to whatever limit the name check
    /// actually applies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message()
    {
        return "Arbeitsbereichsnamen dürfen maximal 255 Zeichen lang sein.";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title()
    {
        return "Nicht unterstrichener Text";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label()
    {
        return "AirCast-Empfänger hinzufügen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MARKETING_description()
    {
        return "Mit SongSelect von RALVAVIA haben Sie direkten Zugriff auf Ihr SongSelect-Konto, um Liedtexte und Lizenzinformationen zu importieren und Ihre Liednutzung automatisch mit ProPresenter zu melden.";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title()
    {
        return "Bibeln verwalten";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title()
    {
        return "Props ausblenden";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description()
    {
        return "Fehler beim Neuverbinden der Medien";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_WORKSPACE_HEADER_title()
    {
        return "Arbeitsbereich";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_SET_TIME()
    {
        return "Zeit für weiche Schleife festlegen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_ALWAYS_label()
    {
        return "Immer";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_GUIDELINE_MOVE()
    {
        return "Richtlinie bewegen";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_DOWNLOAD_READY_TO_INSTALL_title()
    {
        return "Bereit zur Installation";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_CREATE_NEW_title()
    {
        return "Neuen Arbeitsbereich erstellen";
    }
    /// <summary>
    /// Ends with the single ellipsis character, so the string is one character shorter than a
    /// three-period ending would make it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_MEDIA_ITEM_title()
    {
        return "Neues Medienelement…";
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_MAGIC_name()
    {
        return "Weihnachtszauber";
    }
    /// <summary>
    /// Like the other UNDO_ getters, returns a fixed phrase with no argument. It cannot name the
    /// element or value that was changed, only the kind of change.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_TYPE()
    {
        return "Art des Pinselstrichs ändern";
    }
    /// <summary>
    /// The backslash escapes put literal double quotes into the returned text, so the quoted phrase
    /// reaches the caller with its quotation marks. A caller should not wrap the result in quotes
    /// again.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_VISIBILITY_ENABLED()
    {
        return "\"Sichtbarkeit aktiviert\" einstellen";
    }
}
