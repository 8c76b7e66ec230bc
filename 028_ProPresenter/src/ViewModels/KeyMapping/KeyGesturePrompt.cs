/*
 * Shows the key mapping dialogs: a notice that a gesture needs a modifier, a notice about a
 * reserved gesture, and a reset-all confirmation that returns whether the user chose OK.
 */
using System;
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.UI.ViewModels.KeyMapping;

namespace ProPresenter.ViewModels.KeyMapping
{
	public class KeyGesturePrompt : IKeyGesturePrompt
	{
		public void ShowNeedsModifier(string name)
		{
			MessageDialogService.ShowSimpleContent(string.Empty,
				LocalizedStrings.Get("KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message", name),
				true);
		}

		public void ShowGestureIsReservedForAlternate(string name, string alternate)
		{
			MessageDialogService.ShowSimpleContent(string.Empty,
				LocalizedStrings.Get("KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message", name),
				true);
		}
		public bool ShowResetAllConfirmation()
		{
			// The message and the informative text are separated by a blank line.
			var message = LocalizedStrings.Get("KEYMAPPING_PREFERENCES_RESET_WARNING_message") + Environment.NewLine + Environment.NewLine + LocalizedStrings.Get("KEYMAPPING_PREFERENCES_RESET_WARNING_informative");
			var result = MessageDialogService.ShowDialog(string.Empty, message,
				DefaultButtons.No | DefaultButtons.OK,
				defaultButton: DefaultButtons.No);
			// A null result, such as a dialog closed without a choice, counts as not confirmed.
			return result == null ? false : (DefaultButtons)result == DefaultButtons.OK;
		}
	}
}
