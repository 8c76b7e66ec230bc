/*
 * Shows a modal dialog with an apply-to-all checkbox when an imported presentation's name matches
 * one already in a library. The answer and the checkbox state come back as a pair, and the prompt
 * only counts as enabled while the setting to keep same-named presentations automatically is off.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Pro.Common.Dispatcher;
using Pro.Common.Win32;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.Import {
	/// <summary>
	/// Asks what to do when a presentation imported into a library already has that exact
	/// name. Offer order: Overwrite, Use Existing, Add New Version, Cancel.
	/// </summary>
	public sealed class SameNamePresentationPrompt : ISameNamePresentationPrompt {
		private readonly IAdvanced _advanced;
		private readonly IUiDispatcher _dispatcher;

		public SameNamePresentationPrompt(IAdvanced Advanced, IUiDispatcher Dispatcher) {
			_advanced = Advanced;
			_dispatcher = Dispatcher;
		}

		public bool IsEnabled => !_advanced.KeepSameNamePresentationsAutomatically;

		/// <summary>
		/// The dialog is built and shown through the UI dispatcher, so callers on any thread get
		/// the answer back.
		/// </summary>
		public (SameNamePresentationChoice Choice, bool Remember) Ask(string presentationName, string libraryName) => _dispatcher.Invoke(() => {
			var checkbox = new CheckboxDialogContent { Heading = LocalizedStrings.Get("PRESENTATION_SAME_NAME_ALERT_title", presentationName, libraryName), Message = LocalizedStrings.Get("PRESENTATION_SAME_NAME_ALERT_message"), CheckboxText = LocalizedStrings.Get("PRESENTATION_SAME_NAME_APPLY_TO_ALL_title") };
			// AddNewVersion is the default button, and the fixed order array sets how the buttons
			// are laid out.
			var choice = MessageDialogService.ShowDialog<Buttons>(string.Empty, checkbox, Buttons.Overwrite | Buttons.UseExisting | Buttons.AddNewVersion | Buttons.Cancel, Buttons.AddNewVersion, null, OrderedButtons, null, true);
			// Any result other than the three named buttons, including a closed dialog, is treated
			// as Cancel.
			return (choice switch {
				Buttons.Overwrite => SameNamePresentationChoice.Overwrite,
				Buttons.UseExisting => SameNamePresentationChoice.UseExisting,
				Buttons.AddNewVersion => SameNamePresentationChoice.AddNewVersion,
				_ => SameNamePresentationChoice.Cancel
			}, checkbox.Checked);
		});

		[Flags]
		private enum Buttons {
			[LocalizedString("PRESENTATION_SAME_NAME_OVERWRITE_button")]
			Overwrite = 1,
			[LocalizedString("PRESENTATION_SAME_NAME_USE_EXISTING_button")]
			UseExisting = 2,
			[LocalizedString("PRESENTATION_SAME_NAME_NEW_VERSION_button")]
			AddNewVersion = 4,
			[LocalizedString("GLOBAL_CANCEL_BUTTON_title")]
			Cancel = 8
		}

		/// <summary>
		/// Gives the left-to-right button order passed to the dialog, independent of the flag
		/// values.
		/// </summary>
		private static readonly Buttons[] OrderedButtons = { Buttons.Overwrite, Buttons.UseExisting, Buttons.AddNewVersion, Buttons.Cancel };
	}
}
