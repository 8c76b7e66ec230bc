/*
 * Sign-out confirmation data: the organization name shown and the sign-out command.
 */
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Registration.Alerts
{
	public interface ICheckUserReallyWantsToSignOutVM
	{
		string OrganizationName { get; }
		IRelayCommand SignOutSelectCommand { get; }
	}
}
