/*
 * Exposes the application's commands as static properties, each of which looks up an ICommand by a
 * string key in the current WPF Application's resources and casts it. No command object is created
 * or stored here, and every read repeats the lookup. Callers therefore get whatever object the
 * resource dictionaries hold under that key at that moment. Application.Current must be set and
 * the keyed resources must be loaded before any property is read. A missing key makes FindResource
 * throw, and a resource that is not an ICommand makes the cast throw, so such errors surface on
 * first use rather than at startup.
 */
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Commands
{
	public static partial class ProPresenterCommands
	{
		// Navigation
		public static ICommand PreviousSlideCommand			=> (ICommand)Application.Current.FindResource( "PreviousSlideCommand" );
		/// <summary>
		/// The key literal is matched exactly against resource keys, so renaming the property does
		/// not change what it resolves; the literal and the declared resource key have to change
		/// together.
		/// </summary>
		public static ICommand NextSlideCommand				=> (ICommand)Application.Current.FindResource( "NextSlideCommand" );
		/// <summary>
		/// This key differs from NextSlideCommand's, so it resolves a separate resource object; the
		/// class shares no state between the two.
		/// </summary>
		public static ICommand NextSlideWithSuppressionCommand=> (ICommand)Application.Current.FindResource( "NextSlideWithSuppressionCommand" );
		public static ICommand PreviousBackgroundCommand	=> (ICommand)Application.Current.FindResource( "PreviousBackgroundCommand" );
		/// <summary>
		/// Background navigation uses its own pair of keys, so it resolves separately from the
		/// slide navigation pair above.
		/// </summary>
		public static ICommand NextBackgroundCommand		=> (ICommand)Application.Current.FindResource( "NextBackgroundCommand" );

		// File
		public static ICommand NewPlaylistCommand			=> (ICommand)Application.Current.FindResource( "NewPlaylistCommand" );
		/// <summary>
		/// The getter runs on every access. Code that keeps the returned reference holds the object
		/// found at that time, even if the resource under this key is later replaced.
		/// </summary>
		public static ICommand NewLibraryCommand			=> (ICommand)Application.Current.FindResource( "NewLibraryCommand" );
		public static ICommand NewSlideCommand				=> (ICommand)Application.Current.FindResource( "NewSlideCommand" );
		/// <summary>
		/// Each import property is a separate key lookup, so adding an import command means adding
		/// both a property here and a resource with the identical key.
		/// </summary>
		public static ICommand ImportPresentationCommand	=> (ICommand)Application.Current.FindResource( "ImportPresentationCommand" );
		public static ICommand ImportFromClipboardCommand	=> (ICommand)Application.Current.FindResource( "ImportFromClipboardCommand" );
		public static ICommand ImportPowerPointCommand		=> (ICommand)Application.Current.FindResource( "ImportPowerPointCommand" );
		public static ICommand ImportMediaCommand			=> (ICommand)Application.Current.FindResource( "ImportMediaCommand" );
		public static ICommand ImportFromPreviousVersionCommand=> (ICommand)Application.Current.FindResource( "ImportFromPreviousVersionCommand" );
		public static ICommand ImportSongSelectCommand		=> (ICommand)Application.Current.FindResource( "ImportSongSelectCommand" );
		public static ICommand ExportToBundleCommand		=> (ICommand)Application.Current.FindResource( "ExportToBundleCommand" );
		/// <summary>
		/// The lookup is by key only, so the object's own CanExecute decides whether the command is
		/// available; nothing here checks it.
		/// </summary>
		public static ICommand ExportToPro7Command			=> (ICommand)Application.Current.FindResource( "ExportToPro7Command" );
		public static ICommand ExportToTextCommand			=> (ICommand)Application.Current.FindResource( "ExportToTextCommand" );
		public static ICommand ExportToImagesCommand		=> (ICommand)Application.Current.FindResource( "ExportToImagesCommand" );
		public static ICommand ExportPlaylistCommand		=> (ICommand)Application.Current.FindResource( "ExportPlaylistCommand" );
		public static ICommand ExportThemesCommand			=> (ICommand)Application.Current.FindResource( "ExportThemesCommand" );
		/// <summary>
		/// The PCO commands form three independent lookups; this class does not order them or
		/// require one before another.
		/// </summary>
		public static ICommand NewPCOPlaylistCommand		=> (ICommand)Application.Current.FindResource( "NewPCOPlaylistCommand" );
		public static ICommand RefreshPCOPlaylistCommand	=> (ICommand)Application.Current.FindResource( "RefreshPCOPlaylistCommand" );
		public static ICommand ConvertPCOPlaylistCommand	=> (ICommand)Application.Current.FindResource( "ConvertPCOPlaylistCommand" );

		// View
		public static ICommand ToggleMediaBinCommand		=> (ICommand)Application.Current.FindResource( "ToggleMediaBinCommand" );
		/// <summary>
		/// Like every property here, a missing or mistyped key throws only when this property is
		/// first read, not when the class loads.
		/// </summary>
		public static ICommand ToggleSlideOnStageDisplayOnlyCommand=> (ICommand)Application.Current.FindResource( "ToggleSlideOnStageDisplayOnlyCommand" );
		public static ICommand ToggleAudienceScreensCommand	=> (ICommand)Application.Current.FindResource( "ToggleAudienceScreensCommand" );
		public static ICommand ToggleStageScreensCommand	=> (ICommand)Application.Current.FindResource( "ToggleStageScreensCommand" );
		public static ICommand ToggleToolbarVisibilityCommand=> (ICommand)Application.Current.FindResource( "ToggleToolbarVisibilityCommand" );
		/// <summary>
		/// Show and Toggle properties for the same view use distinct keys, so each resolves to its
		/// own resource object.
		/// </summary>
		public static ICommand ShowCalendarCommand			=> (ICommand)Application.Current.FindResource( "ShowCalendarCommand" );
		public static ICommand ShowMainViewCommand			=> (ICommand)Application.Current.FindResource( "ShowMainViewCommand" );
		public static ICommand ShowBibleViewCommand			=> (ICommand)Application.Current.FindResource( "ShowBibleViewCommand" );
		public static ICommand ShowReflowViewCommand		=> (ICommand)Application.Current.FindResource( "ShowReflowViewCommand" );
		public static ICommand ShowEditorViewCommand		=> (ICommand)Application.Current.FindResource( "ShowEditorViewCommand" );
		/// <summary>
		/// Toggle properties resolve different resources from the matching Show properties above,
		/// even where the view name is the same.
		/// </summary>
		public static ICommand ToggleBibleViewCommand		=> (ICommand)Application.Current.FindResource( "ToggleBibleViewCommand" );
		public static ICommand ToggleReflowViewCommand		=> (ICommand)Application.Current.FindResource( "ToggleReflowViewCommand" );
		public static ICommand ToggleEditorViewCommand		=> (ICommand)Application.Current.FindResource( "ToggleEditorViewCommand" );
		public static ICommand ShowStageEditorViewCommand	=> (ICommand)Application.Current.FindResource( "ShowStageEditorViewCommand" );
		public static ICommand OpenFeedbackCommand			=> (ICommand)Application.Current.FindResource( "OpenFeedbackCommand" );
		public static ICommand ShowStoreViewCommand			=> (ICommand)Application.Current.FindResource( "ShowStoreViewCommand" );
		public static ICommand ShowInfoCenterCommand		=> (ICommand)Application.Current.FindResource( "ShowInfoCenterCommand" );
		public static ICommand ShowWebViewCommand			=> (ICommand)Application.Current.FindResource( "ShowWebViewCommand" );
		public static ICommand ShowWelcomeDialogCommand		=> (ICommand)Application.Current.FindResource( "ShowWelcomeDialogCommand" );
		public static ICommand ShowWhatsNewDialogCommand	=> (ICommand)Application.Current.FindResource( "ShowWhatsNewDialogCommand" );
		public static ICommand ShowTutorialsCommand			=> (ICommand)Application.Current.FindResource( "ShowTutorialsCommand" );
		/// <summary>
		/// Each property hits the application resource lookup on every read, so frequent reads,
		/// such as in a loop, repeat the search each time.
		/// </summary>
		public static ICommand FindMyMouseCommand			=> (ICommand)Application.Current.FindResource( "FindMyMouseCommand" );
		public static ICommand ShowRegistrationCommand		=> (ICommand)Application.Current.FindResource( "ShowRegistrationCommand" );

		// Tools
		public static ICommand OpenClocksTimersCommand		=> (ICommand)Application.Current.FindResource( "OpenClocksTimersCommand" );
		/// <summary>
		/// A key missing from the application's resources throws when this property is read, so any
		/// new Tools command needs its resource declared under exactly this name.
		/// </summary>
		public static ICommand OpenMessagesCommand			=> (ICommand)Application.Current.FindResource( "OpenMessagesCommand" );
		public static ICommand OpenPropsCommand				=> (ICommand)Application.Current.FindResource( "OpenPropsCommand" );
		public static ICommand OpenStageDisplayControlCommand=> (ICommand)Application.Current.FindResource( "OpenStageDisplayControlCommand" );
		public static ICommand OpenDownloadManagerCommand	=> (ICommand)Application.Current.FindResource( "OpenDownloadManagerCommand" );
		public static ICommand OpenPCOLiveCommand			=> (ICommand)Application.Current.FindResource( "OpenPCOLiveCommand" );
		public static ICommand OpenTestPatternsCommand		=> (ICommand)Application.Current.FindResource( "OpenTestPatternsCommand" );
		public static ICommand OpenActionPaletteCommand		=> (ICommand)Application.Current.FindResource( "OpenActionPaletteCommand" );
		public static ICommand OpenLookConfigurationCommand	=> (ICommand)Application.Current.FindResource( "OpenLookConfigurationCommand" );
		public static ICommand OpenPreferencesCommand		=> (ICommand)Application.Current.FindResource( "OpenPreferencesCommand" );
		public static ICommand OpenOutputConfigurationCommand=> (ICommand)Application.Current.FindResource( "OpenOutputConfigurationCommand" );
		/// <summary>
		/// Start and stop capture are separate resources; this class does not tie their enabled
		/// state together.
		/// </summary>
		public static ICommand StartCaptureCommand			=> (ICommand)Application.Current.FindResource( "StartCaptureCommand" );
		public static ICommand StopCaptureCommand			=> (ICommand)Application.Current.FindResource( "StopCaptureCommand" );
		public static ICommand OpenCaptureSettingsCommand	=> (ICommand)Application.Current.FindResource( "OpenCaptureSettingsCommand" );

		// Presentation Commands
		public static ICommand QuitCommand					=> (ICommand)Application.Current.FindResource( "QuitCommand" );
		/// <summary>
		/// ClearAllCommand is a key of its own; reading it does not involve the individual clear
		/// commands below.
		/// </summary>
		public static ICommand ClearAllCommand				=> (ICommand)Application.Current.FindResource( "ClearAllCommand" );
		public static ICommand ClearSlideCommand			=> (ICommand)Application.Current.FindResource( "ClearSlideCommand" );
		/// <summary>
		/// The property name and the key differ here: this property resolves the resource stored
		/// under "ClearVideoCommand", so a search for a "ClearBackgroundCommand" key finds nothing,
		/// and any rename of that resource has to update this literal.
		/// </summary>
		public static ICommand ClearBackgroundCommand		=> (ICommand)Application.Current.FindResource( "ClearVideoCommand" );
		public static ICommand ClearPropsCommand			=> (ICommand)Application.Current.FindResource( "ClearPropsCommand" );
		public static ICommand ClearMessagesCommand			=> (ICommand)Application.Current.FindResource( "ClearMessagesCommand" );
		public static ICommand ClearAudioCommand			=> (ICommand)Application.Current.FindResource( "ClearAudioCommand" );
		/// <summary>
		/// TriggerLogoCommand sits in this group but is looked up the same way, by its own key.
		/// </summary>
		public static ICommand TriggerLogoCommand			=> (ICommand)Application.Current.FindResource( "TriggerLogoCommand" );
		public static ICommand ClearAnnouncementCommand		=> (ICommand)Application.Current.FindResource( "ClearAnnouncementCommand" );

		// Updates
		public static ICommand ManuallyCheckUpdatesCommand	=> (ICommand)Application.Current.FindResource( "ManuallyCheckUpdatesCommand" );

		// Calendar
		public static ICommand ToggleCalendarEnabledCommand	=> (ICommand)Application.Current.FindResource( "ToggleCalendarEnabledCommand" );
		/// <summary>
		/// The calendar commands are plain key lookups; any state such as whether the calendar is
		/// enabled lives in the resolved objects, not in this class.
		/// </summary>
		public static ICommand AddNewEventCommand			=> (ICommand)Application.Current.FindResource( "AddNewEventCommand" );
		public static ICommand AddSelectedCuesToPlaylistCommand	=> (ICommand)Application.Current.FindResource( "AddSelectedCuesToPlaylistCommand" );

		// Text Editor
		public static ICommand BreakTextToNewSlideCommand	=> (ICommand)Application.Current.FindResource( "BreakTextToNewSlideCommand" );
		/// <summary>
		/// The two break commands resolve separate resources despite their similar names.
		/// </summary>
		public static ICommand BreakTextToNextSlideCommand	=> (ICommand)Application.Current.FindResource( "BreakTextToNextSlideCommand" );

		/// <summary>
		/// These properties sit outside any labelled group but follow the same key lookup rule as
		/// the rest.
		/// </summary>
		public static ICommand ShowTriggeredPresentationCommand=> (ICommand)Application.Current.FindResource( "ShowTriggeredPresentationCommand" );
		public static ICommand ShowTriggeredAnnouncementCommand=> (ICommand)Application.Current.FindResource( "ShowTriggeredAnnouncementCommand" );
		public static ICommand RevealInLibraryCommand		=> (ICommand)Application.Current.FindResource( "RevealInLibraryCommand" );
		public static ICommand ShowMultiplePlaylistItemsCommand=> (ICommand)Application.Current.FindResource( "ShowMultiplePlaylistItemsCommand" );

		/// <summary>
		/// The key spells out the property name, so the CI prefix must match the resource key
		/// exactly, including case.
		/// </summary>
		public static ICommand PlayPauseCIMediaCommand		=> (ICommand)Application.Current.FindResource( "PlayPauseCIMediaCommand" );

		/// <summary>
		/// Copy and paste of text style are separate resources; whatever is copied is held by the
		/// resolved objects, since this class keeps no fields.
		/// </summary>
		public static ICommand CopyTextStyleCommand			=> (ICommand)Application.Current.FindResource( "CopyTextStyleCommand" );
		public static ICommand PasteTextStyleCommand		=> (ICommand)Application.Current.FindResource( "PasteTextStyleCommand" );
		/// <summary>
		/// Like the copy and paste pair, this resolves an independent resource under its own key.
		/// </summary>
		public static ICommand ApplyTextStyleToAllSlidesCommand=> (ICommand)Application.Current.FindResource( "ApplyTextStyleToAllSlidesCommand" );

		// Theme Assignment
		public static ICommand NewThemeCommand				=> (ICommand)Application.Current.FindResource( "NewThemeCommand" );
		/// <summary>
		/// Each theme command resolves by its own key, so edit and delete do not share an instance
		/// through this class.
		/// </summary>
		public static ICommand EditThemeCommand				=> (ICommand)Application.Current.FindResource( "EditThemeCommand" );
		public static ICommand DeleteThemeCommand			=> (ICommand)Application.Current.FindResource( "DeleteThemeCommand" );
		public static ICommand AddSelectionToNewThemeCommand=> (ICommand)Application.Current.FindResource( "AddSelectionToNewThemeCommand" );
		/// <summary>
		/// AddSelectionToThemeCommand and AddSelectionToNewThemeCommand differ only by "New" in
		/// their keys, so a typo in either literal resolves the wrong resource or throws on read.
		/// </summary>
		public static ICommand AddSelectionToThemeCommand	=> (ICommand)Application.Current.FindResource( "AddSelectionToThemeCommand" );
	}
}
