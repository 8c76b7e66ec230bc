using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

/// <inheritdoc cref="IProPresenterTranslation" />
public partial class NoProPresenterTranslation : IProPresenterTranslation
{
	/// <inheritdoc />
	/// <remarks><code>MainMenu.Help.Advanced.OnScreenStats.title</code><br/> 📌 <paramref>Advanced Onscreen Stats</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_ADVANCED_ON_SCREEN_STATS_title() { return @"Avansert skjermstatistikk"; }

	/// <inheritdoc />
	/// <remarks><code>Editor.Menu.Unhide.title</code><br/> 📌 <paramref>Unhide</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_UNHIDE_title() { return @"Vis"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.FeatureFlags.Page.title</code><br/> 📌 <paramref>Feature Flags</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_FEATURE_FLAGS_PAGE_title() { return @"Funksjonsflagg"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.SlideElementBuildSetStartType</code><br/> 📌 <paramref>Set Element Build Start</paramref> [EN: Setting the element build stage type]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_START_TYPE() { return @"Angi elementbyggestart"; }

	/// <inheritdoc />
	/// <remarks><code>Presentation.Toolbar.TableView.BackgroundColor.explanation</code> [<code>Text</code>]<br/> 📌 <paramref>Only used as the thumbnail background color in preview</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_BACKGROUND_COLOR_explanation() { return @"Kun brukt som bakgrunnsfarge i forhåndsvisningen av miniatyrbildet"; }

	/// <inheritdoc />
	/// <remarks><code>Bible.Add.Translation.All.Bibles.Used.Alert.info</code> [<code>Text</code>] <code>"Add a different translation by installing more Bibles."</code><br/> 📌 <paramref>If you would like to add another translation, please consider installing more Bibles.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_info() { return @"Hvis du vil legge til en annen oversettelse, kan du installere flere bibler."; }

	/// <inheritdoc />
	/// <remarks><code>Import.Error.Permission.Open.Files.And.Folders.button</code><br/> 📌 <paramref>Open "Files &amp; Folders" Settings</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_PERMISSION_OPEN_FILES_AND_FOLDERS_button() { return @"Åpne filer & mapper innstillinger"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Page.network.linkDiscovery.failed.windows.message</code><br/> 📌 <paramref>Device discovery is not working. Please check your network connectivity.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_windows_message() { return @"Enhetsfunn fungerer ikke. Sjekk din nettverkstilkobling."; }

	/// <inheritdoc />
	/// <remarks><code>LocalWorkspace.Workspace.Rename.Failed.title</code><br/> 📌 <paramref>Couldn't rename workspace.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_RENAME_FAILED_title() { return @"Navneendring av arbeidsområde mislyktes."; }

	/// <inheritdoc />
	/// <remarks><code>ScreenConfiguration.Hardware.Tab.output.target.title</code><br/> 📌 <paramref>Output Target</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_title() { return @"Utdatamål"; }

	/// <inheritdoc />
	/// <remarks><code>ProIntelligence.Suggestion.Check.tag</code><br/> 📌 <paramref>Check</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_TAG() { return @"Sjekk"; }

	/// <inheritdoc />
	/// <remarks><code>RecordingWindow.RTMP.saveLocalCopy.label</code><br/> 📌 <paramref>Save local copy:</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RTMP_SAVE_LOCAL_COPY_label() { return @"Lagre lokal kopi:"; }

	/// <inheritdoc />
	/// <remarks><code>Editor.Presentation.PresentationInspector.selectScreenSize.label</code><br/> 📌 <paramref>Select Slide Size:</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SELECT_SCREEN_SIZE_label() { return @"Velg en lysbildestørrelse:"; }

	/// <inheritdoc />
	/// <remarks><code>ActionPalette.Timer.Configuration.overrun.title</code><br/> 📌 <paramref>Allows Overrun</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_OVERRUN_title() { return @"Tillater overskridelse"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.MacrosMove</code><br/> 📌 <paramref>Move Macro</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_MOVE() { return @"Flytt makro"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.MediaPropertiesVideoSetThumbnail</code><br/> 📌 <paramref>Set Thumbnail</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_THUMBNAIL() { return @"Angi miniatyrbilde"; }

	/// <inheritdoc />
	/// <remarks><code>Onboarding.DownloadContent.learnMore.title</code><br/> 📌 <paramref>Learn more about ProContent ></paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_DOWNLOAD_CONTENT_LEARN_MORE_title() { return @"Lær mer om ProContent >"; }

	/// <inheritdoc />
	/// <remarks><code>Input.preferences.audioMode.on.definition</code><br/> 📌 <paramref>On until manually disabled</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_definition() { return @"På inntil manuelt deaktivert"; }

	/// <inheritdoc />
	/// <remarks><code>Onboarding.CreateWorkspace.localWorkspace.title</code><br/> 📌 <paramref>Local Workspace</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_LOCAL_WORKSPACE_title() { return @"Lokalt arbeidsområde"; }

	/// <inheritdoc />
	/// <remarks><code>Registration.Unlicensed.Organization.label</code> [<code>Greeting Name</code>]<br/> 📌 <paramref>{0}! You're not using a licensed version of ProPresenter.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_ORGANIZATION_label(object p0) { return string.Format(@"{0}!", p0); }

	/// <inheritdoc />
	/// <remarks><code>APlay.PlaylistPicker.RefreshButton.title</code><br/> 📌 <paramref>Refresh</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_PICKER_REFRESH_BUTTON_title() { return @"Oppdater"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.TextScrollerSetScrollDirection</code><br/> 📌 <paramref>Set Scroll Direction</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_SCROLLER_SET_SCROLL_DIRECTION() { return @"Angi rulleretning"; }

	/// <inheritdoc />
	/// <remarks><code>Toolbar.Editor.Playback.PreviousMarker.title</code><br/> 📌 <paramref>Time To Previous Marker</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_PLAYBACK_PREVIOUS_MARKER_title() { return @"Tid til forrige markør"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Updates.checkNow.button.title</code><br/> 📌 <paramref>Check Now</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_UPDATES_CHECK_NOW_BUTTON_title() { return @"Sjekk nå"; }

	/// <inheritdoc />
	/// <remarks><code>ProContent.Download.DIALOG.countdowns.singular.title</code> [<code>Count</code>]<br/> 📌 <paramref>{0} Countdown</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_COUNTDOWNS_SINGULAR_title(object p0) { return string.Format(@"{0} nedtelling", p0); }

	/// <inheritdoc />
	/// <remarks><code>CueInspector.InfoTab.actionName.label</code><br/> 📌 <paramref>Action Name</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_ACTION_NAME_label() { return @"Handlingsnavn"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.MacrosAdd_plural</code><br/> 📌 <paramref>Add Macros</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACROS_ADD_plural() { return @"Legg til makroer"; }

	/// <inheritdoc />
	/// <remarks><code>Resi.File.Upload.Alert.uploadingFiles.title</code><br/> 📌 <paramref>Uploading Your Resi Files</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_FILE_UPLOAD_ALERT_UPLOADING_FILES_title() { return @"Laster opp Resi-filene dine"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.AudienceLookRemove</code><br/> 📌 <paramref>Remove Look</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_REMOVE() { return @"Fjern utseende"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Devices.Midi.Map.Clear.Messages.label</code><br/> 📌 <paramref>Messages:</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_MESSAGES_label() { return @"Meldinger:"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Devices.Action.label</code><br/> 📌 <paramref>Action</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ACTION_label() { return @"Handling"; }

	/// <inheritdoc />
	/// <remarks><code>Unified.Onboarding.SettingUp.title</code><br/> 📌 <paramref>Setting Up Your Workspace</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_SETTING_UP_title() { return @"Sette opp ditt arbeidsområde"; }

	/// <inheritdoc />
	/// <remarks><code>Resi.Stream.Status.Start.Error.title</code><br/> 📌 <paramref>Start Error</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_START_ERROR_title() { return @"Startfeil"; }

	/// <inheritdoc />
	/// <remarks><code>Playlist.GlobalAdd.smartPlaylist.menuItem.title</code><br/> 📌 <paramref>New Smart Playlist</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_ADD_SMART_PLAYLIST_MENU_ITEM_title() { return @"Ny smart spilleliste"; }

	/// <inheritdoc />
	/// <remarks><code>Editor.Menu.InsertAudioCountdown.title</code><br/> 📌 <paramref>Audio Countdown</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_AUDIO_COUNTDOWN_title() { return @"Nedtelling for lyd"; }

	/// <inheritdoc />
	/// <remarks><code>Bible.Settings.SlideOptions.Passage.Last.tooltip</code><br/> 📌 <paramref>Displays the quote reference on the last slide.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_tooltip() { return @"Vis sitatreferansen på det siste lysbildet."; }

	/// <inheritdoc />
	/// <remarks><code>Undo.DataLinkTextStageMessageShouldFlash</code><br/> 📌 <paramref>Set Stage Message Should Flash</paramref> [EN: Setting Stage Message blinking]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_STAGE_MESSAGE_SHOULD_FLASH() { return @"Angi Scenemelding skal blinke"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.DataLinkTextGroupSource</code><br/> 📌 <paramref>Set Group Source</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_GROUP_SOURCE() { return @"Angi gruppekilde"; }

	/// <inheritdoc />
	/// <remarks><code>Import.Bundle.Reflection.ExportBundle.title</code><br/> 📌 <paramref>Export Bundle</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_BUNDLE_title() { return @"Eksporter bunt"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Labels.Color.Menu.custom.title</code><br/> 📌 <paramref>Custom</paramref> [EN: Custom option]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_COLOR_MENU_CUSTOM_title() { return @"Egendefinert"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.EditorTextListSetType</code><br/> 📌 <paramref>Set List Type</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_SET_TYPE() { return @"Angi listetype"; }

	/// <inheritdoc />
	/// <remarks><code>CueInspector.PropertiesTab.playbackBehavior.softLoop.tooltip</code><br/> 📌 <paramref>Resets back to the start of a video instead of a hard cut</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_tooltip() { return @"Oppløses tilbake til starten av en video i stedet for en brå overgang"; }

	/// <inheritdoc />
	/// <remarks><code>CloudWorkspace.Unavailable.title</code><br/> 📌 <paramref>Workspace Unavailable</paramref> [EN: Title for the error screen when the cloud workspace is no longer available]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_title() { return @"Arbeidsområde utilgjengelig"; }

	/// <inheritdoc />
	/// <remarks><code>CloudWorkspace.Import.Progress.publication.label</code><br/> 📌 <paramref>Publishing Database</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_PUBLICATION_label() { return @"Publiserer database"; }

	/// <inheritdoc />
	/// <remarks><code>Export.Playlist.Media.Skipped.message</code> [<code>Media List</code>]<br/> 📌 <paramref>The playlist was exported, but some media could not be included:&#10;{0}</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_PLAYLIST_MEDIA_SKIPPED_message(object p0) { return string.Format("Spillelisten ble eksportert, men noen medier kunne ikke inkluderes:\r\n{0}", p0); }

	/// <inheritdoc />
	/// <remarks><code>Undo.SlideSize</code><br/> 📌 <paramref>Set Slide Size</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_SIZE() { return @"Angi lysbildestørrelse"; }

	/// <inheritdoc />
	/// <remarks><code>Media.Completion.Target.next.title</code><br/> 📌 <paramref>Next</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_COMPLETION_TARGET_NEXT_title() { return @"Neste"; }

	/// <inheritdoc />
	/// <remarks><code>APlay.Import.Alert.UpdateButton.title</code><br/> 📌 <paramref>Update</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_UPDATE_BUTTON_title() { return @"Oppdater"; }

	/// <inheritdoc />
	/// <remarks><code>MainMenu.File.New.Library.title</code><br/> 📌 <paramref>New Library</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_NEW_LIBRARY_title() { return @"Nytt bibliotek"; }

	/// <inheritdoc />
	/// <remarks><code>CloudWorkspace.Workspace.Dialog.Delete.description</code> [<code>Workspace Name</code>]<br/> 📌 <paramref>Are you sure you want to remove the {0} Workspace?</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) { return string.Format(@"Er du sikker på at du vil fjerne {0} arbeidsområde?", p0); }

	/// <inheritdoc />
	/// <remarks><code>Acknowledgment.View.WebsiteButton.title</code><br/> 📌 <paramref>Website</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACKNOWLEDGMENT_VIEW_WEBSITE_BUTTON_title() { return @"Nettsted"; }

	/// <inheritdoc />
	/// <remarks><code>AudioInput.Action.undo.configureLevel.title</code> [<code>UIName</code>]<br/> 📌 <paramref>Configure Level</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_LEVEL_title() { return @"Konfigurer nivå"; }

	/// <inheritdoc />
	/// <remarks><code>Media.SameName.Overwritten.NotAdded.title</code><br/> 📌 <paramref>Media Overwritten But Not Added</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_title() { return @"Medier ble overskrevet men ikke lagt til"; }

	/// <inheritdoc />
	/// <remarks><code>LocalWorkspace.New.Workspace.Dialog.title</code><br/> 📌 <paramref>New Workspace</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_title() { return @"Nytt arbeidsområde"; }

	/// <inheritdoc />
	/// <remarks><code>MainToolbar.ProIntelligence.Button.toolTip</code><br/> 📌 <paramref>Set up ProIntelligence questions and change this</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_toolTip() { return @"Still ProIntelligence inn spørsmål og endre dette"; }

	/// <inheritdoc />
	/// <remarks><code>KeyMapping.Preferences.Window.title</code><br/> 📌 <paramref>Keymapping</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_WINDOW_title() { return @"Tasteoppsett"; }

	/// <inheritdoc />
	/// <remarks><code>Transitions.MoveIn.name</code><br/> 📌 <paramref>Move In</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_MOVE_IN_name() { return @"Beveg inn"; }

	/// <inheritdoc />
	/// <remarks><code>Presentation.ContextMenu.EditAction.plural.title</code><br/> 📌 <paramref>Edit Media Actions</paramref> [EN: Action Palette title for multiple]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_EDIT_ACTION_PLURAL_title() { return @"Rediger mediehandlinger"; }

	/// <inheritdoc />
	/// <remarks><code>Resi.Stream.ErrorCode.Unknown.Stop.title</code><br/> 📌 <paramref>Unknown Stop Error</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_STOP_title() { return @"Ukjent stoppfeil"; }

	/// <inheritdoc />
	/// <remarks><code>Resi.Stream.ErrorCode.Unknown.Start.title</code><br/> 📌 <paramref>Unknown Start Error</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_ERROR_CODE_UNKNOWN_START_title() { return @"Ukjent startfeil"; }

	/// <inheritdoc />
	/// <remarks><code>Resi.Update.Manager.COULD_NOT_FIND_UNZIPPED_PLUGIN</code><br/> 📌 <paramref>The Resie encoder was not found in the download.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_UPDATE_MANAGER_COULD_NOT_FIND_UNZIPPED_PLUGIN() { return @"Resi-koderen ble ikke funnet i nedlastingen."; }

	/// <inheritdoc />
	/// <remarks><code>Cloud.Download.presentation.message</code><br/> 📌 <paramref>The presentation is being downloaded from Cloud.&#10;Content will show instantly.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_DOWNLOAD_PRESENTATION_message() { return "Presentasjonen blir lastet ned fra Cloud.\r\nInnholdet vil vises øyeblikkelig."; }

	/// <inheritdoc />
	/// <remarks><code>Themes.Popover.SlideContextMenu.delete.delete.title</code><br/> 📌 <paramref>Delete Theme Slide</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_POPOVER_SLIDE_CONTEXT_MENU_DELETE_title() { return @"Slett temalysbilde"; }

	/// <inheritdoc />
	/// <remarks><code>LocalWorkspace.Workspace.Copy.name</code> [<code>Workspace Name</code>]<br/> 📌 <paramref>{0} Copy</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_COPY_name(object p0) { return string.Format(@"{0} Kopi", p0); }

	/// <inheritdoc />
	/// <remarks><code>Undo.AudienceLookEnableVideoInput</code><br/> 📌 <paramref>Enable Video Input</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_ENABLE_VIDEO_INPUT() { return @"Aktiver videoinndata"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.EditorTextSetGradientColor</code><br/> 📌 <paramref>Set Text Gradient Color</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_COLOR() { return @"Angi graderingsfarge for tekst"; }

	/// <inheritdoc />
	/// <remarks><code>Media.Behavior.Update.message</code><br/> 📌 <paramref>This version can keep media in the cloud until you need it. Choose what this computer does with this workspace's media. Thumbnails always download. You can change this later in Workspace settings.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_UPDATE_message() { return @"Denne versjonen kan beholde medier i skyen til du trenger den. Velg hva denne datamaskinen gjør med dette arbeidsområdets medier. Miniatyrbilder laster alltid ned. Du kan endre dette senere i Arbeidsplassens innstillinger."; }

	/// <inheritdoc />
	/// <remarks><code>Recording.UnfinishedCaptureInformation.title</code><br/> 📌 <paramref>ProPresenter was unable to finish the last screen recording. Would you like to continue on?</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_UNFINISHED_CAPTURE_INFORMATION_title() { return @"ProPresenter kunne ikke fullføre det siste skjermopptaket. Vil du fortsette?"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.DataLinkTextSystemClockSet24HourFormat</code><br/> 📌 <paramref>Set 24-Hour Clock</paramref> [EN: Setting the System Clock data link to 24-hour time]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_24_HOUR_FORMAT() { return @"Angi 24-timersklokke"; }

	/// <inheritdoc />
	/// <remarks><code>Transport.GoToEnd15.tooltip</code><br/> 📌 <paramref>Go to 15 seconds from end</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_15_tooltip() { return @"Gå til 15 sekunder fra slutten"; }

	/// <inheritdoc />
	/// <remarks><code>MainMenu.Window.restore.title</code><br/> 📌 <paramref>Restore</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_WINDOW_RESTORE_title() { return @"Gjenopprett"; }

	/// <inheritdoc />
	/// <remarks><code>Editor.Shape.WebFillLink.label</code> [<code>URL</code>]<br/> 📌 <paramref>URL: {0}</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_WEB_FILL_LINK_label(object p0) { return string.Format(@"URL-adresse: {0}", p0); }

	/// <inheritdoc />
	/// <remarks><code>Editor.Menu.InsertPlaybackMarker.plural.first.title</code><br/> 📌 <paramref>First</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_FIRST_title() { return @"Første"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Screens.DisableGPURendering.title</code><br/> 📌 <paramref>Disable GPU Slide Rendering</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_title() { return @"Deaktiver GPU-lysgjengivelse"; }

	/// <inheritdoc />
	/// <remarks><code>Effect.ColorInvert.name</code><br/> 📌 <paramref>Color Invert</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_COLOR_INVERT_name() { return @"Fargeinverter"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.DocumentPresentationTimelineCueReplace</code><br/> 📌 <paramref>Replace Timeline Cue</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE() { return @"Erstatt tidslinjeindikator"; }

	/// <inheritdoc />
	/// <remarks><code>Import.PowerPoint.Error.FailedCreateResourceDirectory.message</code> [<code>Directory</code>]<br/> 📌 <paramref>Error creating import resources directory at: {0}</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_FAILED_CREATE_RESOURCE_DIRECTORY_message(object p0) { return string.Format(@"Feil ved oppretting av importbildekatalog på: {0}", p0); }

	/// <inheritdoc />
	/// <remarks><code>UserFeedback.Attachment.Error.Too.Many.message</code> [<code>Attachment Limit</code>]<br/> 📌 <paramref>Only {0} attachments are allowed</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_TOO_MANY_message(object p0) { return string.Format(@"Bare {0} vedlegg er tillatt", p0); }

	/// <inheritdoc />
	/// <remarks><code>Editor.Presentation.ShapeInspector.transform.title</code><br/> 📌 <paramref>Transform</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_TRANSFORM_label() { return @"Transformer"; }

	/// <inheritdoc />
	/// <remarks><code>Themes.Menu.RenameTheme.title</code><br/> 📌 <paramref>Rename Theme</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_RENAME_THEME_title() { return @"Endre navn på tema"; }

	/// <inheritdoc />
	/// <remarks><code>Label.Preferences.Default.Group.Outro.title</code><br/> 📌 <paramref>Outro</paramref> [EN: Section name]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_OUTRO_title() { return @"Utgang"; }

	/// <inheritdoc />
	/// <remarks><code>CloudWorkspace.Transfer.BytesAndFiles.detail</code> [<code>Transfer Amount</code>, <code>Transfer Total</code>, <code>File Amount</code>, <code>File Total</code>]<br/> 📌 <paramref>{0} of {1} · {2} of {3} files</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_AND_FILES_detail(object p0, object p1, object p2, object p3) { return string.Format(@"{0} av {1} · {2} av {3} filer", p0, p1, p2, p3); }

	/// <inheritdoc />
	/// <remarks><code>Presentation.Toolbar.GridView.BackgroundColor.title</code><br/> 📌 <paramref>Thumbnail Background Color</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_BACKGROUND_COLOR_title() { return @"Bakgrunnsfarge for miniatyrbilde"; }

	/// <inheritdoc />
	/// <remarks><code>Media.Management.Status.Paused.With.Date.message</code> [<code>Date</code>, <code>Time</code>]<br/> 📌 <paramref>Paused Until {0} at {1}</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_WITH_DATE_message(object p0, object p1) { return string.Format(@"Paused Until {0} at {1}", p0, p1); }

	/// <inheritdoc />
	/// <remarks><code>CueInspector.InfoTab.VideoCodec.label</code><br/> 📌 <paramref>Codec</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_CODEC_label() { return @"Kodek"; }

	/// <inheritdoc />
	/// <remarks><code>Transport.GoToEnd0.tooltip</code><br/> 📌 <paramref>Go to end</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_GO_TO_END_0_tooltip() { return @"Gå til slutten"; }

	/// <inheritdoc />
	/// <remarks><code>Library.Playlist.items.contextMenu.ShowInLibrary.title</code><br/> 📌 <paramref>Reveal in Library</paramref> [EN: Context Menu item title to show this item in the main Library]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_SHOW_IN_LIBRARY_title() { return @"Vis i bibliotek"; }

	/// <inheritdoc />
	/// <remarks><code>Transitions.FadeBlack.name</code><br/> 📌 <paramref>Fade to Black</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FADE_BLACK_name() { return @"Ton til svart"; }

	/// <inheritdoc />
	/// <remarks><code>Transitions.ZoomIn.name</code><br/> 📌 <paramref>Zoom In</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_ZOOM_IN_name() { return @"Zoom inn"; }

	/// <inheritdoc />
	/// <remarks><code>Themes.Menu.addNewBlankSlide</code><br/> 📌 <paramref>Add New Blank Slide</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THEMES_MENU_ADD_NEW_BLANK_SLIDE() { return @"Legg til nytt tomt lysbilde"; }

	/// <inheritdoc />
	/// <remarks><code>Cloud.Coming.Soon.paragraph-2</code><br/> 📌 <paramref>All Cloud storage plans can be explored for free while in Early Access. Once the Early Access period ends,&#10;any charges that might be associated with your Cloud storage plan will begin to incur.&#10;You will be notified prior to any potential charges.</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_PARAGRAPH_2() { return "All Cloud storage plans can be explored for free while in Early Access. Once the Early Access period ends,\r\nany charges that might be associated with your Cloud storage plan will begin to incur.\r\nYou will be notified prior to any potential charges."; }

	/// <inheritdoc />
	/// <remarks><code>ClearGroups.title</code><br/> 📌 <paramref>Clear Groups</paramref> [EN: Clear all the Groups in the presentation]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_title() { return @"Tøm grupper"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Inputs.AudioMode.On.label</code><br/> 📌 <paramref>On</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_MODE_ON_label() { return @"På"; }

	/// <inheritdoc />
	/// <remarks><code>File.Conflict.Skip.title</code><br/> 📌 <paramref>Skip</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_SKIP_title() { return @"Hopp over"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.SetPropCollectionName.title</code><br/> 📌 <paramref>Rename Prop Collection</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SET_PROP_COLLECTION_NAME_title() { return @"Gi rekvisittutvalget nytt navn"; }

	/// <inheritdoc />
	/// <remarks><code>Preferences.Alert.revertFromBackup.message</code><br/> 📌 <paramref>Are you sure you want to revert from backup?</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_message() { return @"Er du sikker på at du vil gjenopprette fra sikkerhetskopien?"; }

	/// <inheritdoc />
	/// <remarks><code>Global.Generic.File.Not.Saved.title</code> [<code>File</code>]<br/> 📌 <paramref>"{0}" could not be saved</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_GENERIC_FILE_NOT_SAVED_title(object p0) { return string.Format(@"«{0}» kunne ikke lagres", p0); }

	/// <inheritdoc />
	/// <remarks><code>CalendarView.NoMacros.title</code><br/> 📌 <paramref>No Macros</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_NO_MACROS_title() { return @"Ingen makroer"; }

	/// <inheritdoc />
	/// <remarks><code>NewPresentationWindow.title</code><br/> 📌 <paramref>New Presentation</paramref> [EN: New Presentation Window]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_PRESENTATION_WINDOW_title() { return @"Ny presentasjon"; }

	/// <inheritdoc />
	/// <remarks><code>ScreenConfiguration.Hardware.Tab.DeviceMenu.Grouped.title</code><br/> 📌 <paramref>Grouped ...</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_GROUPED_title() { return @"Gruppert ..."; }

	/// <inheritdoc />
	/// <remarks><code>Text.Inspector.Scrolling.StartPosition.Automatic.MenuItem.title</code><br/> 📌 <paramref>Automatic</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_SCROLLING_START_POSITION_AUTOMATIC_MENU_ITEM_title() { return @"Automatisk"; }

	/// <inheritdoc />
	/// <remarks><code>SongSelect.Error.GENERAL.OAuth</code> [<code>Error Details</code>]<br/> 📌 <paramref>SongSelect is unable to process the request right now. If the issue persists you can try logging out and back into your SongSelect account from within ProPresenter's settings first. If that doesn't help, you can reach out to support with the following information:</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_GENERAL_OAUTH() { return @"SongSelect kan ikke behandle forespørselen akkurat nå. Hvis problemet vedvarer, kan du først logge ut og inn igjen på SongSelect i innstillingene til ProPresenter. Hvis ikke det hjelper, kan du kontakte brukerstøtten med følgende informasjon:"; }

	/// <inheritdoc />
	/// <remarks><code>Devices.Preferences.DeviceSettings.Serial.DataBits.label</code><br/> 📌 <paramref>Data Bits</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_DATA_BITS_label() { return @"Databiter"; }

	/// <inheritdoc />
	/// <remarks><code>Recording.Button.ContextMenu.captureSettings.title</code> [<code>Button Title</code>]<br/> 📌 <paramref>{0} Settings …</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_CAPTURE_SETTINGS_title() { return @"Opptaksinnstillinger …"; }

	/// <inheritdoc />
	/// <remarks><code>Props.AddButton.tooltip</code> [<code>Prefix</code>]<br/> 📌 <paramref>New {0} Prop</paramref> [EN: Add Button Tool Tip for Action Palette]</remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROPS_ADD_BUTTON_tooltip() { return @"Ny rekvisitt"; }

	/// <inheritdoc />
	/// <remarks><code>Resi.Stream.UploadHealth.HEALTHY.title</code><br/> 📌 <paramref>Healthy</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_UPLOAD_HEALTH_HEALTHY_title() { return @"Sunn"; }

	/// <inheritdoc />
	/// <remarks><code>ProIntelligence.Changes.Failed.status</code><br/> 📌 <paramref>Changes Could Not Be Undone</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CHANGES_FAILED_status() { return @"Endringene kunne ikke angres"; }

	/// <inheritdoc />
	/// <remarks><code>Settings.Import.AudioPlaybackBehavior.title</code><br/> 📌 <paramref>Playback Behavior</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_AUDIO_PLAYBACK_BEHAVIOR_title() { return @"Avspillingsatferd"; }

	/// <inheritdoc />
	/// <remarks><code>Presentation.QuickSearch.FooterImportAndLink.label</code> [<code>Footer Title</code>]<br/> 📌 <paramref>{0} Import &amp; Link</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_FOOTER_IMPORT_AND_LINK_label(object p0) { return string.Format(@"{0} Import og kobling", p0); }

	/// <inheritdoc />
	/// <remarks><code>Undo.PlaylistRemoveAll</code><br/> 📌 <paramref>Remove All Playlists</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_REMOVE_ALL() { return @"Fjern alle spillelister"; }

	/// <inheritdoc />
	/// <remarks><code>Stickers.Window.NoMatches.message</code> [<code>Search Term</code>]<br/> 📌 <paramref>No stickers found for "{0}"</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_NO_MATCHES_message(object p0) { return string.Format(@"Ingen klistremerker funnet for ""{0}""", p0); }

	/// <inheritdoc />
	/// <remarks><code>Devices.Preferences.MidiMap.Clear.Background.label</code><br/> 📌 <paramref>Background:</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_BACKGROUND_label() { return @"Bakgrunn:"; }

	/// <inheritdoc />
	/// <remarks><code>Editor.Presentation.TextInspector.linesOnly.horizontalPadding.label</code><br/> 📌 <paramref>Padding</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_PADDING_label() { return @"Utfylling"; }

	/// <inheritdoc />
	/// <remarks><code>Effect.Parameter.Scale.name</code><br/> 📌 <paramref>Scale</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SCALE_name() { return @"Skala"; }

	/// <inheritdoc />
	/// <remarks><code>Undo.DataLinkTextSlideObjectTransformOptions</code><br/> 📌 <paramref>Set Linked Text Options</paramref></remarks>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_SLIDE_OBJECT_TRANSFORM_OPTIONS() { return @"Angi alternativer for koblet tekst"; }
}
