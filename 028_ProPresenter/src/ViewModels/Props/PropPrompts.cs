/*
 * Shows the modal dialogs the prop views request: an alert for an empty group name, and a prompt
 * for editing a custom auto-clear time.
 */
using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.DO.Media;
using ProPresenter.UI.PropGroups;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.ViewModels.Props;

public class PropPrompts : IPropPrompts
{

	public void AlertEmptyGroupName()
	{
		MessageDialogService.ShowAlert(LocalizedStrings.Get("COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description"));
	}

	public double? ShowDialogAutoClearCustomTimePrompt(double Value)
	{
		PropCustomClearTime AutoClearTimePrompt = new PropCustomClearTime();

		AutoClearTimePrompt.CustomTime = Value;

		var Result = MessageDialogService.ShowDialog(string.Empty, AutoClearTimePrompt, DefaultButtons.OK | DefaultButtons.Cancel, DefaultButtons.OK);

		// Only OK returns the edited time; any other result gives null, so callers can tell a
		// cancel apart from a value.
		if (Result == DefaultButtons.OK)
			return AutoClearTimePrompt.CustomTime;
			
		return null;
	}

}
