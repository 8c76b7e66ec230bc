namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter
{
	/// <summary>
	/// The product section shown while the registration state is not yet known.
	/// </summary>
	public interface IUndeterminedProPresenterSectionVM : IProPresenterSectionVM
	{
	}
}
