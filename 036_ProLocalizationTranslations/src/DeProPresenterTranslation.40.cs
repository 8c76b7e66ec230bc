/*
 * Supplies fixed user-interface text, mostly German, for the translation interface the class
 * implements. Each method without a parameter returns one string literal. Each method taking
 * object p0 passes that value through string.Format into a template with a single {0} slot. No
 * member reads or changes any field or shared state, so the methods can be called in any order and
 * in any number. Every member carries the GeneratedCode attribute.
 */
namespace Pro.Localization.Translations;

public partial class DeProPresenterTranslation : IProPresenterTranslation
{
/// <summary>
/// The GeneratedCode attribute records the producing tool and its version so code-analysis and
/// coverage tools can treat the member as generated. The method returns a C# string literal, which
/// is interned, so every call hands back the same string instance and allocates nothing.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CONNECTED_APPS_NO_ACTIVITY_message() { return "Bislang hat noch niemand die API genutzt."; }
/// <summary>
/// The returned text is spelled the same as the word in the method name. Nothing here checks
/// whether a key got a distinct translation, so a literal may equal its source-language word.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_TOOLBAR_EDITOR_TIMECODE_label() { return "Timecode"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MAIN_MENU_VIEW_AUDIO_BIN_title() { return "Audioablage"; }
/// <summary>
/// The template is formatted with string.Format, which calls p0's ToString. A trace with p0 =
/// "Song" gives "„Song “ wird geladen". The space before the closing mark is part of the literal,
/// so it appears in every result.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_APLAY_IMPORT_PROGRESS_LOADING_title(object p0){ return string.Format("„{0} “ wird geladen", p0); }
/// <summary>
/// If p0 is null, string.Format substitutes an empty string rather than throwing. That gives "„“
/// wurde nicht importiert. …" followed by the rest of the fixed sentence. Only the quoted name
/// varies between calls.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_message(object p0){ return string.Format("„{0}“ wurde nicht importiert. Falls die Datei gerade abgespielt wird oder in einer anderen App geöffnet ist, beenden Sie die Wiedergabe bzw. schließen Sie die App und versuchen Sie es erneut.", p0); }
/// <summary>
/// Parameterless getter. The same literal is returned for every caller, with no formatting step.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNIFIED_ONBOARDING_PICKER_CLOUD_label() { return "Cloud-Arbeitsbereich"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_RECORDING_WINDOW_START_STREAMING_BUTTON_label() { return "Stream starten"; }
/// <summary>
/// The number inside this sentence is part of the literal, not a {0} slot. No caller value can
/// change it; only editing the literal does.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_description() { return "Bei der Migration auf Version 22 konnten einige Elemente aus meinem bisherigen Arbeitsbereich nicht aktualisiert werden."; }
/// <summary>
/// Plain literal with no placeholder, so no string.Format call is made. Braces added here would be
/// returned verbatim.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_info() { return "Um weitere Lizenzen zu erwerben, führen Sie ein Upgrade auf ein ProPresenter-Abonnement durch."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_NEW_WORKSPACE_DIALOG_CHECKBOX_title() { return "Cloud-Arbeitsbereich erstellen"; }
/// <summary>
/// Returns a default name as a fixed literal. Callers that need a unique name must add any suffix
/// themselves, since this method takes no arguments.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MACRO_COLLECTION_DEFAULT_name() { return "Standardsammlung"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_WELCOME_WINDOW_SCREEN_CONFIG_HELP_LINK_title() { return "Vollbildkonfiguration öffnen >"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_message() { return "Öffnen Sie nun ProPresenter."; }
/// <summary>
/// A trace with p0 = "Mic" gives "Nicht verbunden - Mic". The template holds only {0}. Adding {1}
/// without a second argument would make string.Format throw FormatException, and a literal brace
/// would need doubling as {{ or }}.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_AUDIO_DISCONNECTED_DEVICE_MENU_title(object p0){ return string.Format("Nicht verbunden - {0}", p0); }
/// <summary>
/// Returns "English" in its own language rather than a German rendering. A language name listed
/// this way stays readable to its own speakers.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_LANGUAGE_PREFERENCES_LANGUAGE_ENGLISH() { return "English"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_IMPORT_TEXT_DESTINATION_LIBRARY_WINDOW_description_no_playlist() { return "Wählen Sie eine Bibliothek, um die Präsentation hinzuzufügen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_TEXT_ANIMATION_GROUPING_ALL_AT_ONCE_title() { return "Auf einmal"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_TRANSFER_MEDIA_DOWNLOAD_INCOMPLETE_message() { return "Medien-Download unvollständig"; }
/// <summary>
/// The name ends in plural, but the method takes no count. Choosing when to show this text rather
/// than a singular one falls to the caller.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_MEDIA_EFFECT_REMOVE_plural() { return "Effekte entfernen"; }
/// <summary>
/// The slash is ordinary text inside the literal and has no formatting meaning.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_DEVICES_DMX_MAP_TOGGLE_PLAY_PAUSE_title() { return "Transport Abspielen/Pause umschalten"; }
/// <summary>
/// The trailing colon is part of the returned text, so callers placing it beside a field should not
/// append their own.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_BACKGROUND_label() { return "Hintergrund:"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EDITOR_MENU_INSERT_SYSTEM_CLOCK_title() { return "Systemuhr"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EFFECT_TOON_name() { return "Toon"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_title() { return "Miniaturbild-Hintergrundfarbe"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MEDIA_TRIGGER_LAYER_BACKGROUND_title() { return "Hintergrund"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_CONVERSION_WARNING_description() { return "Dieser Vorgang kann nicht rückgängig gemacht werden."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_title() { return "Die Arbeitsbereichsliste konnte nicht zurückgesetzt werden"; }
/// <summary>
/// Parameterless shared label. Every caller gets the identical interned instance described above.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_GLOBAL_DONE() { return "Abgeschlossen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MAIN_MENU_FILE_IMPORT_TEXT_FROM_CLIPBOARD_title() { return "Text aus Zwischenablage…"; }
/// <summary>
/// The placeholder sits at the start of the sentence. A trace with p0 = "Lied.pro" gives
/// "„Lied.pro“ existiert bereits an diesem Speicherort. …", with the rest unchanged.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EXPORT_TO_PRODISPLAY_FOOTER_RENAME_REQUIRED_label(object p0){ return string.Format("„{0}“ existiert bereits an diesem Speicherort. Benennen Sie die Datei um, um fortzufahren.", p0); }
/// <summary>
/// Fixed literal, returned without formatting.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_TEST_PATTERN_DISPLAY_LOCATION_AUDIENCE_SCREEN_title() { return "Alle Publikumsbildschirme"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_subtitle() { return "Synchronisieren Sie Ihren Arbeitsbereich mit der Cloud, damit Sie von überall aus arbeiten können."; }
/// <summary>
/// A trace with p0 = "Sonntag" gives "„Sonntag“ wird vorbereitet". A new string is built on each
/// call, unlike the parameterless getters.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object p0){ return string.Format("„{0}“ wird vorbereitet", p0); }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label() { return "Breite"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title() { return "Keine Bühnenbildschirme konfiguriert"; }
/// <summary>
/// Plain literal. The text is returned whole, and no caller data is inserted.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME() { return "Verzögerungszeit eines Element-Builds festlegen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL() { return "HDR-Maximalhelligkeit einstellen"; }
/// <summary>
/// Returns a single short word. The method holds no state, so the result does not depend on which
/// build step asks for it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EDITOR_BUILD_OUT_subtitle() { return "Aus"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR() { return "Texthintergrundfarbe festlegen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title() { return "Downloads anzeigen"; }
/// <summary>
/// Parameterless. The hyphenated term is part of the literal and is returned exactly as written.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING() { return "Alle Corner-Pinning-Werte zurücksetzen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_TOOLBAR_WORKSPACE_HEADER_title() { return "Arbeitsbereich"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button() { return "Sync fortsetzen und konvertieren"; }
/// <summary>
/// A trace with p0 = "Team" gives "„Team“ kann nicht heruntergeladen werden". Any object works as
/// p0, because string.Format uses its ToString result.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0){ return string.Format("„{0}“ kann nicht heruntergeladen werden", p0); }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_PRESENTATION_CONTEXT_MENU_GROUP_title() { return "Gruppieren"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title() { return "Organisation"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title() { return "Arbeitsbereich kann nicht gelöscht werden"; }
/// <summary>
/// The digits in this text are literal characters, not a format slot. Since no string.Format call
/// is made, even braces here would pass through untouched.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNIFIED_ONBOARDING_FUN_LINE_10() { return "Die 99 zurücklassen, um die eine verlorene Folie zu suchen…"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EFFECT_PARAMETER_RANDOMNESS_name() { return "Zufälligkeit"; }
/// <summary>
/// Fixed heading literal, returned as is.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_APP_BOOTSTRAP_ALERT_heading() { return "ProPresenter-Startfehler"; }
/// <summary>
/// The {0} slot sits mid-sentence inside typographic quotes. The quotes come from the template, so
/// p0 should be the bare name without its own quote marks.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0){ return string.Format("Um den Arbeitsbereich „{0}“ herunterzuladen, aktualisieren Sie ProPresenter.", p0); }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH() { return "Pinselbreite ändern"; }
/// <summary>
/// string.Format(string, object) formats p0 with the current culture. p0 = 3 gives "Nach Build 3".
/// p0 = 1.5 under a culture with a decimal comma gives "Nach Build 1,5".
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0){ return string.Format("Nach Build {0}", p0); }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT() { return "Nächster"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED() { return "Format wird nicht unterstützt"; }
/// <summary>
/// Parameterless. The returned text is the same regardless of which song or number the caller is
/// working with.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_RALVAVIA_SET_SONG_NUMBER() { return "Songnummer einstellen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label() { return "Korrigieren Sie die markierten Namen, um fortzufahren"; }
/// <summary>
/// The service name is part of the literal. The method takes no argument to vary it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message() { return "Zu viele Anfragen an VelreRel. Bitte warten Sie einen Moment und versuchen Sie es erneut."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title() { return "Download-Bibliothek"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_NETWORK_NETWORK_NAME_title() { return "Netzwerkname"; }
/// <summary>
/// The slot comes before a single ellipsis character. A trace with p0 = "Bilder" gives "Wird
/// geladen Bilder…", with no space between the value and the ellipsis.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MEDIA_BIN_LOADING_NAMED_label(object p0){ return string.Format("Wird geladen {0}…", p0); }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title() { return "Neue Playlist-Vorlage"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EXPORT_TO_PRODISPLAY_TAGS_title() { return "Stichwörter"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label() { return "Rechts"; }
/// <summary>
/// The text is a single word even though it labels an enable action. Any wording about on or off
/// would have to be added by the caller.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE() { return "Schatten"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT() { return "Listeneinzug festlegen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title() { return "Eingänge"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title() { return "Unbenutzt"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MESSAGES_WINDOW_SHOW_BUTTON_title() { return "Zeigen"; }
/// <summary>
/// Returns a two-letter abbreviation as a fixed literal. The method does no date or culture lookup,
/// so it never changes with the system calendar settings.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label() { return "So"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_DEVICES_HARDWARE_label() { return "Hardware"; }
/// <summary>
/// Returns the application's display name unchanged, with no translation applied.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_GLOBAL_APPLICATION_NAME() { return "ProPresenter"; }
/// <summary>
/// The escape sequence \r\n puts an explicit carriage return and line feed into the text on every
/// platform. The message therefore always breaks into two lines wherever it is shown.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text() { return "Beim Versuch, den ProContent-Server zu kontaktieren, ist ein Fehler aufgetreten.\r\nVersuchen Sie es in wenigen Minuten erneut."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title() { return "Format"; }
/// <summary>
/// Fixed literal returned without formatting.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MEDIA_END_BEHAVIOR_CLEAR_title() { return "Löschen nach dem letzten Bild"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title() { return "Boot-Datenträger"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button() { return "Alle als gelesen markieren"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title() { return "Videostream…"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title() { return "Andere ausblenden"; }
/// <summary>
/// The digit in this text is literal. A different duration would need its own method, since nothing
/// here takes a number.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title() { return "Für 1 Stunde"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc() { return "Ignoriert die Hintergrundfarben der Präsentation und Folien für alle gerenderten Inhalte."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info() { return "Im Moment ist die Option für Umbruch bei Vers nicht aktiviert. Bei mehreren Übersetzungen werden Folien durch Umbruch bei Vers generiert."; }
/// <summary>
/// The ampersand is an ordinary character in the returned string. This method applies no escaping
/// or mnemonic handling.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title() { return "SDI & NDI"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL() { return "Alle Geräte entfernen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title() { return "Übertragung"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title() { return "Von anderem Computer migrieren?"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_RESI_ACCOUNT_MANAGE_title() { return "Verwalten..."; }
/// <summary>
/// Each \" escape puts a literal double-quote character into the text. The result begins and ends
/// its quoted phrase with plain ASCII quotes.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP() { return "\"Zeitleiste sollte in einer Schleife laufen\" einstellen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MESSAGES_WINDOW_HIDE_BUTTON_title() { return "Verbergen"; }
/// <summary>
/// A trace with p0 = "Gemeinde" gives "Konvertierte Dokumente für „Gemeinde“ werden hochgeladen".
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object p0){ return string.Format("Konvertierte Dokumente für „{0}“ werden hochgeladen", p0); }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title() { return "Anhalten"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING() { return "Corner-Pinning aktivieren"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label() { return "Bibliothek-Playlists"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SIDEBAR_CLEAR_TO_LOGO_title() { return "Zum Logo ausblenden"; }
/// <summary>
/// The uppercase text is stored that way in the literal. No case conversion happens in this method.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_TIMERS_HEADER_title() { return "TIMER"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title() { return "Horizontal spiegeln"; }
/// <summary>
/// Long single-line literal with no placeholder. It is returned whole, without string.Format.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message() { return "Die Cloud-Synchronisierung wurde von MelvoVio vorübergehend ausgesetzt, daher ist dies derzeit nicht möglich. Ihre Arbeit wird auf diesem Computer gespeichert. Sobald der Dienst wieder verfügbar ist, starten Sie ProPresenter neu und versuchen Sie es erneut."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_GLOBAL_NO_INTERNET_CONNECTION_message() { return "Keine Netzwerkverbindung gefunden"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title() { return "Dezent"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label() { return "Nächste Folie:"; }
/// <summary>
/// Plain literal. Its length plays no part: the method neither truncates nor formats it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note() { return "Ihre Eingaben, angehängten Dateien sowie die von ProIntelligence abgerufenen Bibliotheks- und Wiedergabelistenangaben werden an den ProIntelligence-Dienst von MelvoVio gesendet. ProPresenter nimmt jede Änderung selbst vor und fragt Sie vor der Änderung, ob der Inhalt auf dem Bildschirm oder andere nicht rückgängig machbare Änderungen geändert werden sollen – es sei denn, Sie aktivieren die automatische Bestätigung."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CLEAR_GROUPS_IMPORT_ICON_title() { return "Symbol importieren"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title() { return "Die Art der Wiederholung des Events verändern"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name() { return "Gruppe"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title() { return "Skalieren"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title() { return "Anmelden"; }
/// <summary>
/// Fixed single-word label.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label() { return "Stopp"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label() { return "Nutzen Sie alles, was ProPresenter zu bieten hat, und präsentieren Sie ohne Wasserzeichen."; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title() { return "Aus dem Audiostream…"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label() { return "Nach Index auswählen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_TEXT_ANIMATION_MOTION_GROW_title() { return "Wachsen"; }
/// <summary>
/// Parameterless undo label. It does not include the level value, which the caller keeps
/// separately.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL() { return "Rot-Niveau des Bildschirms einstellen"; }
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE() { return "Tabulatortyp festlegen"; }
/// <summary>
/// The template has no count-dependent branch: whatever p0 is appears before the fixed word. For
/// example, p0 = 3 gives "3 Arrangements", and a null p0 gives " Arrangements" with a leading
/// space.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string    Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object p0){ return string.Format("{0} Arrangements", p0); }
}
