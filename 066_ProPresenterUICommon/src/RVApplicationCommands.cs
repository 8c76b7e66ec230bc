/*
 * Defines the application's shared set of WPF routed commands as public static fields and, in a
 * static constructor, creates each one and attaches its keyboard shortcuts. None of these commands
 * does anything by itself. WPF runs one only when an element on the route from the focused element
 * has a CommandBinding for it, and a shortcut works only under the same condition. The static
 * constructor runs once, before any field is first read, so every field is set by the time any
 * code or XAML reads it.
 */
#region Using Statements
using System.Windows.Input;

#endregion

namespace ProPresenter.UI.Common
{
	/// <summary>
	/// Holds no instance state. Every member is static and shared by the whole application domain,
	/// so all callers see the same command objects.
	/// </summary>
	public class RVApplicationCommands
	{
		#region Public Commands

		/// <summary>
		/// Uses the parameterless RoutedCommand constructor, so each command has an empty Name and
		/// no owner type, and routing tells commands apart only by object reference. Each command
		/// must be assigned before its InputGestures.Add line, or that line throws
		/// NullReferenceException.
		/// </summary>
		static RVApplicationCommands()
		{
			// Edit
			PasteAsRichText = new RoutedCommand();
			// KeyGesture rejects a letter or digit key with no modifier or with Shift alone by
			// throwing NotSupportedException, so every gesture in this constructor includes Ctrl
			// or Alt.
			PasteAsRichText.InputGestures.Add(new KeyGesture(Key.V, ModifierKeys.Control | ModifierKeys.Shift));

			Deselect = new RoutedCommand();
			Deselect.InputGestures.Add(new KeyGesture(Key.D, ModifierKeys.Control));

			// No gesture is attached, so this command, like the others here without an
			// InputGestures.Add, runs only when a control's Command property or code raises it.
			DeleteAll = new RoutedCommand();

			DeselectAll = new RoutedCommand();
			// Raised by an element of a view when it was shown or hidden (the stage display brings it to the front).
			VisibilityChangedCommand = new RoutedCommand();
			// DeselectAll was assigned two statements earlier, so adding its gesture here is
			// valid. Statements for different commands may be interleaved as long as each
			// assignment comes before its own gesture.
			DeselectAll.InputGestures.Add(new KeyGesture(Key.U, ModifierKeys.Control));

			// Service
			PlayPresentationCommand = new RoutedCommand();
			PausePresentationCommand = new RoutedCommand();
			StopPresentationCommand = new RoutedCommand();
			ResetAudioPlayerCommand = new RoutedCommand();
			StopSlideShowCommand = new RoutedCommand();
			ShowOutputCommand = new RoutedCommand();
			ForceShowCommand = new RoutedCommand();
			DisplayPatternsCommand = new RoutedCommand();
			ChangeGridSizeCommand = new RoutedCommand();

			// File
			PrintCommand = new RoutedCommand();
			PrintCommand.InputGestures.Add(new KeyGesture(Key.P, ModifierKeys.Control));
			CloseFocusedWindowCommand = new RoutedCommand();
			// Alt+W here, Ctrl+W on SwitchWebBrowserCommand and Ctrl+Shift+W on
			// OpenSocialMediaCommand are three distinct gestures, because KeyGesture matching
			// compares the exact set of modifiers as well as the key.
			CloseFocusedWindowCommand.InputGestures.Add(new KeyGesture(Key.W, ModifierKeys.Alt));

			// FileWindowsMenu
			CloseBibleCommand = new RoutedCommand();
			CloseSocialMediaCommand = new RoutedCommand();
			CloseTelestratorCommand = new RoutedCommand();
			CloseReflowCommand = new RoutedCommand();

			// Registration
			OpenPreferencesCommand = new RoutedCommand();
			// Key.OemComma has no readable key name, so the third argument supplies the display
			// string "Ctrl+," used where the shortcut text is shown. Without it, the text would be
			// built from the enum name.
			OpenPreferencesCommand.InputGestures.Add(new KeyGesture(Key.OemComma, ModifierKeys.Control, "Ctrl+,"));

			// Help
			OpenAboutProPresenterCommand = new RoutedCommand();
			OpenRegistrationCommand = new RoutedCommand();
			CheckForUpdatesCommand = new RoutedCommand();
			QuitProPresenterCommand = new RoutedCommand();
			SendFeedbackCommand = new RoutedCommand();

			// Utilities
			OpenSchedulerCommand = new RoutedCommand();
			OpenSchedulerCommand.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Alt | ModifierKeys.Shift));

			// Switch Panel
			SwitchViewCommand = new RVRoutedCommand<bool>();
			SwitchViewCommand.InputGestures.Add(new KeyGesture(Key.E, ModifierKeys.Control));
			SwitchBackgroundBinCommand = new RoutedCommand();
			SwitchBackgroundBinCommand.InputGestures.Add(new KeyGesture(Key.V, ModifierKeys.Control | ModifierKeys.Shift));
			SwitchPropsCommand = new RoutedCommand();
			SwitchPropsCommand.InputGestures.Add(new KeyGesture(Key.P, ModifierKeys.Control | ModifierKeys.Shift));
			SwitchMasksCommand = new RoutedCommand();
			SwitchMasksCommand.InputGestures.Add(new KeyGesture(Key.M, ModifierKeys.Control | ModifierKeys.Shift));
			SwitchPCOLiveCommand = new RoutedCommand();
			SwitchPCOLiveCommand.InputGestures.Add(new KeyGesture(Key.P, ModifierKeys.Alt | ModifierKeys.Control));

			SwitchMessagesCommand = new RoutedCommand();
			SwitchMessagesCommand.InputGestures.Add(new KeyGesture(Key.M, ModifierKeys.Control));
			SwitchTimersCommand = new RoutedCommand();
			SwitchTimersCommand.InputGestures.Add(new KeyGesture(Key.C, ModifierKeys.Control | ModifierKeys.Shift));

			SwitchCuePaletteCommand = new RVRoutedCommand<bool>();
			SwitchCuePaletteCommand.InputGestures.Add(new KeyGesture(Key.C, ModifierKeys.Alt));

			// Is a separate object from SwitchCuePaletteCommand and has no gesture. A
			// CommandBinding registered for SwitchCuePaletteCommand does not handle this command,
			// because routing matches commands by reference.
			SwitchCuePaletteCommandFromReflowEditor = new RVRoutedCommand<bool>();

			SwitchDVDPlayerCommand = new RVRoutedCommand<bool>();
			SwitchDVDPlayerCommand.InputGestures.Add(new KeyGesture(Key.D, ModifierKeys.Control));

			SwitchMediaBrowserCommand = new RVRoutedCommand<bool>();
			SwitchMediaBrowserCommand.InputGestures.Add(new KeyGesture(Key.K, ModifierKeys.Control));

			SwitchTutorialsCommand = new RVRoutedCommand<bool>();
			SwitchResourcesCommand = new RVRoutedCommand<bool>();

			SwitchDownloadManagerCommand = new RVRoutedCommand<bool>();

			SwitchBiblesCommand = new RVRoutedCommand<bool>();
			SwitchBiblesCommand.InputGestures.Add(new KeyGesture(Key.B, ModifierKeys.Alt | ModifierKeys.Control));

			SwitchWebBrowserCommand = new RVRoutedCommand<bool>();
			SwitchWebBrowserCommand.InputGestures.Add(new KeyGesture(Key.W, ModifierKeys.Control));

			OpenOnlineStoreCommand = new RoutedCommand();

			OpenSocialMediaCommand = new RVRoutedCommand<bool>();
			OpenSocialMediaCommand.InputGestures.Add(new KeyGesture(Key.W, ModifierKeys.Control | ModifierKeys.Shift));

			OpenRecordOutputCommand = new RVRoutedCommand<bool>();
			OpenRecordOutputCommand.InputGestures.Add(new KeyGesture(Key.O, ModifierKeys.Control | ModifierKeys.Shift));

			ClearTelestratorCommand = new RVRoutedCommand<bool>();

			OpenTelestratorCommand = new RVRoutedCommand<bool>();
			OpenTelestratorCommand.InputGestures.Add(new KeyGesture(Key.T, ModifierKeys.Alt));

			OpenReflowCommand = new RVRoutedCommand<bool>();

			SwitchOnlineStoreCommand = new RVRoutedCommand<bool>();
			SwitchOnlineStoreCommand.InputGestures.Add(new KeyGesture(Key.R, ModifierKeys.Control));

			SwitchSongSelectCommand = new RVRoutedCommand<bool>();
			SwitchSongSelectCommand.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Alt | ModifierKeys.Control));

			SwitchAudioBinCommand = new RoutedCommand();
			SwitchAudioBinCommand.InputGestures.Add(new KeyGesture(Key.A, ModifierKeys.Control | ModifierKeys.Shift));

			SwitchTimelineCommand = new RoutedCommand();
			SwitchTimelineCommand.InputGestures.Add(new KeyGesture(Key.T, ModifierKeys.Control | ModifierKeys.Shift));

			SwitchFormatBarCommand = new RoutedCommand();
			SwitchFormatBarCommand.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Alt | ModifierKeys.Control));

			SwitchInforCenterCommand = new RoutedCommand();
			SwitchInforCenterCommand.InputGestures.Add(new KeyGesture(Key.I, ModifierKeys.Alt | ModifierKeys.Control));

			OpenPurchaseProPresenterCommand = new RoutedCommand();

			// Toolbar
			HideToolbarCommand = new RVRoutedCommand<bool>();
			ShowToolbarCommand = new RVRoutedCommand<bool>();
			CustomizeToolbarCommand = new RVRoutedCommand<bool>();

			// Window
			SwitchOutputWindowCommand = new RVRoutedCommand<bool>();
			// Key.D1 through Key.D4 are the top-row digit keys, not Key.NumPad1 and the other
			// keypad keys, so pressing Ctrl with a keypad digit does not match these gestures.
			SwitchOutputWindowCommand.InputGestures.Add(new KeyGesture(Key.D1, ModifierKeys.Control));
			SwitchStageDisplayPreviewCommand = new RVRoutedCommand<bool>();
			SwitchStageDisplayPreviewCommand.InputGestures.Add(new KeyGesture(Key.D3, ModifierKeys.Control));
			BringAllToFrontCommand = new RoutedCommand();
			MinimizeWindowCommand = new RoutedCommand();
			RestoreWindowCommand = new RoutedCommand();
			BringToFrontCommand = new RoutedCommand();

			// Windows
			SwitchStageDisplayWindowCommand = new RVRoutedCommand<bool>();
			SwitchStageDisplayWindowCommand.InputGestures.Add(new KeyGesture(Key.D2, ModifierKeys.Control));
			SelectStageDisplayLayoutCommand = new RoutedCommand();
			SendMessageToStageDisplayCommand = new RVRoutedCommand<bool>();
			SendMessageToStageDisplayCommand.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Alt));
			ConfigureStageDisplayCommand = new RoutedCommand();
			ConfigureStageDisplayCommand.InputGestures.Add(new KeyGesture(Key.D4, ModifierKeys.Control));

			// Template
			ChangeTemplateCommand = new RoutedCommand();
			TemplateSelectionChangedCommand = new RoutedCommand();
			CreateNewTemplateGroupCommand = new RoutedCommand();
			EditTemplateGroupCommand = new RoutedCommand();
			AddSlideToTemplateGroupCommand = new RoutedCommand();
			DeleteTemplateGroupCommand = new RoutedCommand();
			ToggleTemplateSizeTextToFitCommand = new RoutedCommand();
			ToggleTemplatePreserveTextAttributesCommand = new RoutedCommand();
			// Has no gesture and is grouped with the template commands. Like every other command,
			// it acts only where a CommandBinding for it exists.
			DummyCommand = new RoutedCommand();

			// Misc

			ResetSortOrderCommand = new RoutedCommand();
			PlayMediaCommand = new RoutedCommand();
			PlayWebPlayListCommand = new RoutedCommand();
			PlayDVDPlayListCommand = new RoutedCommand();
			SwitchiPhoneCommand = new RVRoutedCommand<bool>();

			EmptyCacheCommand = new RoutedCommand();
			// The explicit display string fixes the shortcut text. Ctrl+E without Shift belongs to
			// SwitchViewCommand, and the extra Shift keeps the two gestures apart.
			EmptyCacheCommand.InputGestures.Add(new KeyGesture(Key.E, ModifierKeys.Control | ModifierKeys.Shift, "Ctrl+Shift+E"));

			// Pro6
			Pro6SwitchStageDisplayWindowCommand = new RVRoutedCommand<bool>();
			Pro6ConfigureStageDisplayCommand = new RoutedCommand();
		}


		#endregion

		#region Undocumented

		// Edit
		public static RoutedCommand PasteAsRichText;
		/// <summary>
		/// The fields are public, static and writable, and they hold null only until the static
		/// constructor has run. Reassigning one affects every later reader but not bindings that
		/// already captured the old object.
		/// </summary>
		public static RoutedCommand Deselect;
		public static RoutedCommand DeleteAll;
		public static RoutedCommand DeselectAll;
		public static RoutedCommand VisibilityChangedCommand;

		// Service
		public static RoutedCommand PlayPresentationCommand;
		public static RoutedCommand PausePresentationCommand;
		public static RoutedCommand StopPresentationCommand;
		public static RoutedCommand ResetAudioPlayerCommand;
		public static RoutedCommand StopSlideShowCommand;
		public static RoutedCommand ShowOutputCommand;
		public static RoutedCommand ForceShowCommand;
		public static RoutedCommand DisplayPatternsCommand;
		public static RoutedCommand ChangeGridSizeCommand;

		// File
		public static RoutedCommand PrintCommand;
		public static RoutedCommand CloseFocusedWindowCommand;

		// FileWindowsMenu
		public static RoutedCommand CloseBibleCommand;
		public static RoutedCommand CloseSocialMediaCommand;
		public static RoutedCommand CloseTelestratorCommand;
		public static RoutedCommand CloseReflowCommand;

		// Registration
		public static RoutedCommand OpenPreferencesCommand;

		// Help
		public static RoutedCommand OpenAboutProPresenterCommand;
		public static RoutedCommand OpenRegistrationCommand;
		public static RoutedCommand CheckForUpdatesCommand;
		public static RoutedCommand QuitProPresenterCommand;
		public static RoutedCommand SendFeedbackCommand;

		// Utilities
		public static RoutedCommand OpenSchedulerCommand;

		// Switch Panel
		public static RVRoutedCommand<bool> SwitchViewCommand;
		/// <summary>
		/// Each field's declared type matches the object the static constructor creates for it. A
		/// field declared as RVRoutedCommand&lt;bool&gt; cannot take a plain RoutedCommand.
		/// </summary>
		public static RoutedCommand SwitchBackgroundBinCommand;
		public static RoutedCommand SwitchPropsCommand;
		public static RoutedCommand SwitchMasksCommand;
		public static RoutedCommand SwitchPCOLiveCommand;
		public static RoutedCommand SwitchMessagesCommand;
		public static RoutedCommand SwitchTimersCommand;
		public static RVRoutedCommand<bool> SwitchCuePaletteCommand;
		public static RVRoutedCommand<bool> SwitchCuePaletteCommandFromReflowEditor;
		public static RVRoutedCommand<bool> SwitchDVDPlayerCommand;
		public static RVRoutedCommand<bool> SwitchMediaBrowserCommand;
		public static RVRoutedCommand<bool> SwitchTutorialsCommand;
		public static RVRoutedCommand<bool> SwitchResourcesCommand;
		public static RVRoutedCommand<bool> SwitchDownloadManagerCommand;
		public static RVRoutedCommand<bool> SwitchBiblesCommand;
		public static RVRoutedCommand<bool> SwitchWebBrowserCommand;
		public static RoutedCommand OpenOnlineStoreCommand;
		public static RVRoutedCommand<bool> OpenSocialMediaCommand;
		public static RVRoutedCommand<bool> OpenRecordOutputCommand;
		public static RVRoutedCommand<bool> ClearTelestratorCommand;
		public static RVRoutedCommand<bool> OpenTelestratorCommand;
		public static RVRoutedCommand<bool> OpenReflowCommand;  
		public static RVRoutedCommand<bool> SwitchOnlineStoreCommand;
		public static RVRoutedCommand<bool> SwitchSongSelectCommand;
		public static RoutedCommand SwitchAudioBinCommand;
		public static RoutedCommand SwitchTimelineCommand;
		public static RoutedCommand SwitchFormatBarCommand;
		public static RoutedCommand SwitchInforCenterCommand;
		public static RoutedCommand OpenPurchaseProPresenterCommand;

		// Toolbar
		public static RVRoutedCommand<bool> HideToolbarCommand;
		public static RVRoutedCommand<bool> ShowToolbarCommand;
		public static RVRoutedCommand<bool> CustomizeToolbarCommand;

		// Window
		public static RVRoutedCommand<bool> SwitchOutputWindowCommand;
		public static RVRoutedCommand<bool> SwitchStageDisplayPreviewCommand;
		public static RoutedCommand BringAllToFrontCommand;
		public static RoutedCommand MinimizeWindowCommand;
		public static RoutedCommand RestoreWindowCommand;
		public static RoutedCommand BringToFrontCommand;

		// Windows
		public static RVRoutedCommand<bool> SwitchStageDisplayWindowCommand;
		public static RoutedCommand SelectStageDisplayLayoutCommand;
		public static RVRoutedCommand<bool> SendMessageToStageDisplayCommand;
		public static RoutedCommand ConfigureStageDisplayCommand;

		// Template
		public static RoutedCommand ChangeTemplateCommand;
		public static RoutedCommand TemplateSelectionChangedCommand;
		public static RoutedCommand CreateNewTemplateGroupCommand;
		public static RoutedCommand EditTemplateGroupCommand;
		public static RoutedCommand AddSlideToTemplateGroupCommand;
		public static RoutedCommand DeleteTemplateGroupCommand;
		public static RoutedCommand ToggleTemplateSizeTextToFitCommand;
		public static RoutedCommand ToggleTemplatePreserveTextAttributesCommand;
		public static RoutedCommand DummyCommand;

		// Misc
		public static RoutedCommand ResetSortOrderCommand;
		public static RoutedCommand PlayMediaCommand;
		public static RoutedCommand PlayWebPlayListCommand;
		public static RoutedCommand PlayDVDPlayListCommand;
		public static RVRoutedCommand<bool> SwitchiPhoneCommand;
		public static RoutedCommand EmptyCacheCommand;

		// Pro6
		public static RVRoutedCommand<bool> Pro6SwitchStageDisplayWindowCommand;
		public static RoutedCommand Pro6ConfigureStageDisplayCommand;

		#endregion
	}
}
