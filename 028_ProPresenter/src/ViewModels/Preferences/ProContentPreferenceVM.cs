/*
 * Exposes the content provider's login state, user details and browse commands to the preferences
 * view by reading each one straight from the provider. Provider change notifications are relayed
 * under this view model's own names for login state and user info only; a change to
 * ProContentPageText is not relayed.
 */
using IProContentProvider = ProPresenter.DO.ProContent.IProContentProvider;

using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace ProPresenter.ViewModels.Preferences
{
	public class ProContentPreferenceVM : ObservableObject, UI.ViewModels.Preferences.IProContentPreferenceVM
    {
		readonly IProContentProvider _proContentProvider;
		
		public string ProContentPageText => _proContentProvider.BrowseHomepageCommandText;
		public bool IsLoggedIn => _proContentProvider.IsAuthorized;
		public ICommand LoginLogoutCommand => _proContentProvider.LoginLogoutCommand;
		public ICommand OpenProContentPageCommand => _proContentProvider.BrowseHomepageCommand;
		public ICommand SignUpCommand => _proContentProvider.BrowseSignUpCommand;
		public ICommand ManageUserAccountCommand => _proContentProvider.BrowseManageUserAccountCommand;
		public string UserName => _proContentProvider.UserInfo.Name;
		public string UserEmail => _proContentProvider.UserInfo.Email;

		public ProContentPreferenceVM(IProContentProvider proContentProvider)
        {
            _proContentProvider = proContentProvider;
            _proContentProvider.PropertyChanged += RedirectPropertyChanged;
        }
        
        /// <summary>
        /// A UserInfo change raises both UserName and UserEmail, because both read from it. Any
        /// other property name is ignored.
        /// </summary>
        private void RedirectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
	        switch (e.PropertyName)
	        {
				case nameof(_proContentProvider.IsAuthorized):
					OnPropertyChanged(nameof(IsLoggedIn));
					break;
				case nameof(_proContentProvider.UserInfo):
					OnPropertyChanged(nameof(UserName));
					OnPropertyChanged(nameof(UserEmail));
					break;
	        }
        }
    }
}
