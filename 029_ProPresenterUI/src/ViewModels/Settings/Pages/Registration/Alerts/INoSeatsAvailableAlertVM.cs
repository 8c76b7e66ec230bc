/*
 * No-seats alert data: an account-management command and a sign-up address string.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Alerts
{
	public interface INoSeatsAvailableAlertVM
	{
		IRelayCommand ManageAccountCommand { get; }
		string SignUpUri { get; }
	}
}
