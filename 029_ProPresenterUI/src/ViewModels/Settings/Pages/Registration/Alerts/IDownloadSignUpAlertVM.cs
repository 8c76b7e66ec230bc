/*
 * Sign-up alert contract: a sign-up command and a sign-in URI string.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Alerts
{
	public interface IDownloadSignUpAlertVM
	{
		IRelayCommand SignUpCommand { get; }

		string SignInUri { get; }
	}
}
