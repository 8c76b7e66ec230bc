/*
 * Base for service integration pages: read-only account and status text, a login/logout command
 * and a ToggleAuthorization event.
 */
using System;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Integrations
{
	public interface IServiceIntegrationVM : IChildPageSettingsVM
	{
		string Username { get; }

		string OrganizationName { get; }

		bool IsLoggedIn { get; }

		string StatusText { get; }

		event Action ToggleAuthorization;

		ICommand LoginLogoutCommand { get; }
	}
}
