/*
 * Exposes sign-in state for a content page account, the user name and email, and commands to log
 * in or out, sign up and manage the account.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Preferences
{
	public interface IProContentPreferenceVM : INotifyPropertyChanged
	{
		ICommand OpenProContentPageCommand { get; }
		ICommand LoginLogoutCommand { get; }
		ICommand SignUpCommand { get; }
		ICommand ManageUserAccountCommand { get; }

		string ProContentPageText { get; }
		bool IsLoggedIn { get; }
		string UserName { get; }
		string UserEmail { get; }
	}
}
