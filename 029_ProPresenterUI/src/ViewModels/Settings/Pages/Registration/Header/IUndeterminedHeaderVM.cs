namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Header
{
	/// <summary>
	/// The header shown while the registration state is not yet known.
	/// </summary>
	public interface IUndeterminedHeaderVM : IHeaderVM
	{
	}
}
