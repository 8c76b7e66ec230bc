/*
 * Presents the sign-in state and account details of the MultiTracks consumer on a preferences
 * page. The constructor captures the creating thread's dispatcher. When a consumer exists, it
 * reloads the account info on that dispatcher each time the consumer reports an authorization
 * update, and then it loads once immediately. Loading clears the name fields when not authorized.
 * Otherwise it asks the consumer for account info, but only if a field is empty and no request is
 * pending. If the consumer returns null, it falls back to names stored on the app object.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

using Pro.UI.Components;

using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Preferences;

using ProPresenter.UI.ViewModels.Preferences.Services;

using Pro.Common.Components;

namespace ProPresenter.ViewModels.Preferences.Services.MultiTracks
{
    public class MultiTracksServicePreferenceVM : LinkedNotifyPropertyChangedBase, IServicePreferenceVM
    {
        public MultiTracksServicePreferenceVM(IMultiTracksConsumer? consumer, IApp? app)
        {
            Options = Array.Empty<IServiceOptionVM>();
            _consumer = consumer;
            _app = app;

            if (_consumer != null)
            {
                // Force this to the UI thread because Preferences are created with the main app
                var dispatcher = Dispatcher.CurrentDispatcher;
                
                // The dispatcher is read in the constructor because, inside this handler,
                // CurrentDispatcher would belong to whichever thread raised the event; InvokeAsync
                // queues the reload without blocking that thread.
                _consumer.SubscriptionAuthorizationUpdated += delegate
                {
                    dispatcher.InvokeAsync(LoadMultiTracksInfo);
                };
            }
            
            LoadMultiTracksInfo();
        }

        public string Username
        {
            get => _userName;
            private set => SetValue(nameof(Username), ref _userName, value);
        }

        public string OrganizationName
        {
            get => _organizationName;
            private set => SetValue(nameof(OrganizationName), ref _organizationName, value);
        }

        public bool IsLoggedIn => _consumer?.IsAuthorized ?? false;
        
        public IServiceOptionVM[] Options { get; } 

        public ICommand LoginLogoutCommand => new RelayCommand(() => { ToggleAuthorization?.Invoke(); });

        public event Action? ToggleAuthorization;

        /// <summary>
        /// Every path ends by announcing IsLoggedIn, since it is computed from the consumer and has
        /// no setter that would raise the change itself.
        /// </summary>
        private void LoadMultiTracksInfo()
        {
            if (!IsLoggedIn)
            {
                Username = string.Empty;
                OrganizationName = string.Empty;
            }
            else if (!_isLoading)
            {
                // A fetch runs only while a name is missing, so once both are filled, later
                // authorization updates do not refetch; a logout clears them and the next login
                // fetches again.
                if (string.IsNullOrEmpty(Username) || string.IsNullOrEmpty(OrganizationName))
                {
                    _isLoading = true;
                    _consumer!.GetAccountInfo(accountInfo =>
                    {
                        // Cleared before the names are assigned so that a later load can start a
                        // new request.
                        _isLoading = false;
                        
                        if (accountInfo != null)
                        {
                            Username = accountInfo.FirstName + " " + accountInfo.LastName;
                            OrganizationName = accountInfo.Organization;
                        }
                        else
                        {
                            Username = _app!.MultiTracksFirstName + " " + _app.MultiTracksLastName;
                            OrganizationName = _app.MultiTracksOrganizationName;
                        }
                    });
                }
            }
            
            OnPropertyChanged(nameof(IsLoggedIn));
        }

        private readonly IMultiTracksConsumer? _consumer;
        private readonly IApp? _app;

        private string _organizationName = string.Empty;
        private string _userName = string.Empty;
        private bool _isLoading;
    }
}
