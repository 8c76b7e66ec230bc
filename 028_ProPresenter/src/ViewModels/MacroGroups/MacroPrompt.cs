using Pro.Localization;
using Pro.UI.DialogService;
using ProPresenter.UI.ViewModels.MacroGroups;

namespace ProPresenter.ViewModels.MacroGroups
{
	public class MacroPrompt : IMacroPrompt
	{
		/// <summary>
		/// Called when trying to rename a collection to an empty collection name.
		/// </summary>
		public void AlertEmptyGroupName()
		{
			// Shows a localized alert and leaves the group name unchanged.
			MessageDialogService.ShowAlert(LocalizedStrings.Get("COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description"));
		}
	}
}
