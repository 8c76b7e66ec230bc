/*
 * Lets the user pick one link file choice inside a localized Yes/No message dialog, with the first
 * choice preselected.
 */
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.UI.PresentationView;
using ProPresenter.DO.Import;

namespace ProPresenter.ViewModels.Import;

public class LinkFileSelectionService(IMessageDialogService messageDialogService) : ILinkFileSelectionService
{
	public LinkFileChoice? Select(IReadOnlyList<LinkFileChoice> choices, string libraryName)
	{
		// An empty list returns null without showing any dialog.
		if (choices.Count == 0)
		{
			return null;
		}

		var selectControl = new SelectLinkFileControl() { Files = choices, File = choices[0] };

		var result = messageDialogService.ShowDialog(
			LocalizedStrings.Get("PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message", libraryName ?? string.Empty),
			selectControl,
			DefaultButtons.Yes | DefaultButtons.No,
			DefaultButtons.Yes,
			dialogIcon: null
		);

		// Any answer other than Yes, including dismissing the dialog, returns null. A Yes returns
		// the control's current selection.
		return result != DefaultButtons.Yes
			? null
			: selectControl.File;
	}
}
