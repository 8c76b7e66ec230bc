namespace ProPresenter.UI.ViewModels.Settings
{
	/// <summary>
	/// A header row of the settings list: shown between pages, never selected.
	/// </summary>
	public interface ISettingsHeaderItemVM : ISettingsListItem
	{
	}
}
