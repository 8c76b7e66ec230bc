namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	/// <summary>
	/// Legacy trial section: the legacy section with the trial's expiry date.
	/// </summary>
	public interface ILegacyTrialProPresenterSectionVM : ILegacyProPresenterSectionVM
	{
	}
}
