/*
 * The signed-in footer adds an async sign-out command and a manage-account command to help.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Footer
{
	public interface ISignedInFooterVM : IFooterVM
	{
		IAsyncRelayCommand SignOutCommand { get; }

		IRelayCommand ManageAccountCommand { get; }
	}
}
