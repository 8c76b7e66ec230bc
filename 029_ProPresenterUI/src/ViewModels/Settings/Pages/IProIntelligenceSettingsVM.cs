namespace ProPresenter.UI.ViewModels.Settings.Pages
{
	/// <summary>
	/// The settings page that hosts the ProIntelligence content.
	/// </summary>
	public interface IProIntelligenceSettingsVM : ISettingsItemVM
	{
	}
}
