/*
 * Exposes login state, user and organization names, and an array of options for one external
 * service, plus a login/logout command and an authorization toggle event.
 */
using Pro.Common.Collections;
using Pro.Common.Components;

using System;
using System.Windows.Input;

using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Preferences.Services
{
	public interface IServicePreferenceVM
	{
		string Username { get; }
		string OrganizationName { get; }
		bool IsLoggedIn { get; }
		IServiceOptionVM[] Options { get; }
		ICommand LoginLogoutCommand { get; }
		event Action ToggleAuthorization;
	}
}
