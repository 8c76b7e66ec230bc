namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer
{
	/// <summary>
	/// The footer shown while the registration state is not yet known; it offers only help.
	/// </summary>
	public interface IUndeterminedFooterVM : IFooterVM
	{
	}
}
