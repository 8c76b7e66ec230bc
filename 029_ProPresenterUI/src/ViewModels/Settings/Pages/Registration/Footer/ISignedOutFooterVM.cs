/*
 * The signed-out footer exposes the confirmation code entry view model alongside help.
 */
namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer
{
	public interface ISignedOutFooterVM : IFooterVM
	{
		IEnterConfirmationCodeVM EnterConfirmationCodeVM { get; }
	}
}
