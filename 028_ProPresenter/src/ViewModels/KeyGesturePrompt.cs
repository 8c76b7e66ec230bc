using System;
using Pro.Localization;
using Pro.UI.DialogService;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels
{
	public class KeyGesturePrompt : IKeyGesturePrompt
	{
		/// <summary>
		/// Shows localized key mapping dialogs: a notice that a gesture needs a modifier, and a
		/// confirmation before resetting all mappings.
		/// </summary>
		public void ShowNeedsModifier(string name)
		{
			MessageDialogService.ShowSimpleContent(string.Empty,
				LocalizedStrings.Get("KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message", name), true);
		}

		/// <summary>
		/// This notice has an empty body and shows nothing.
		/// </summary>
		public void ShowGestureIsReservedForAlternate(string name, string alternate) { }

		public bool ShowResetAllConfirmation() {
			var text = LocalizedStrings.Get("KEYMAPPING_PREFERENCES_RESET_WARNING_message")
				+ Environment.NewLine + Environment.NewLine
				+ LocalizedStrings.Get("KEYMAPPING_PREFERENCES_RESET_WARNING_informative");
			var result = MessageDialogService.ShowDialog(string.Empty, text, DefaultButtons.OK | DefaultButtons.Cancel, DefaultButtons.Cancel);

			// Only an explicit OK returns true; Cancel or a dismissed dialog with no value returns
			// false.
			return result.HasValue && result.Value == DefaultButtons.OK;
		}
	}
}
