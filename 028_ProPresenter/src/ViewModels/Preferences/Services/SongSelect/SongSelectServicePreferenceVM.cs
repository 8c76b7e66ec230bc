/*
 * Presents SongSelect sign-in state, organization and a single auto-report option. With a
 * consumer, organization changes are relayed to OrganizationName, and each authorization change
 * runs OnAuthorizationStateChanged. Username is always null. Login and logout go to
 * ToggleAuthorization subscribers.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Preferences;

using ProPresenter.DO.SongSelect;

using ProPresenter.UI.ViewModels.Preferences.Services;

using Pro.Common.Components;
using ProPresenter.ViewModels.Settings.Pages.Integrations.RALVAVIA;

namespace ProPresenter.ViewModels.Preferences.Services.SongSelect
{
    public class SongSelectServicePreferenceVM : LinkedNotifyPropertyChangedBase, IServicePreferenceVM
    {
        public SongSelectServicePreferenceVM(ISongSelectConsumer? consumer, IApp? app, IAutoReportDialogPrompt? prompt)
        {
            _consumer = consumer;
            _app = app;
            _prompt = prompt;

            if (_consumer != null)
            {
                LinkAction(nameof(ISongSelectConsumer.AuthorizationState), OnAuthorizationStateChanged);
                LinkProperties(nameof(ISongSelectConsumer.Organization), nameof(OrganizationName));
                _consumer.PropertyChanged += RaiseLinkedValues;
            }

            _autoReportOption = new SongSelectServiceOptionVM(_app);
            Options = new[] { _autoReportOption };
        }

        public string OrganizationName => _consumer?.Organization;
        public string? Username => null;
        public bool IsLoggedIn => _consumer?.IsAuthorized ?? false;

        public IServiceOptionVM[] Options { get; }

        public ICommand LoginLogoutCommand => new RelayCommand(LoginLogoutCommandExecuted);
        
        public event Action? ToggleAuthorization;

        private void LoginLogoutCommandExecuted()
        {
            ToggleAuthorization?.Invoke();
        }
        
        /// <summary>
        /// On each authorization change the view is told to reread IsLoggedIn. If the user is now
        /// logged in and the app has auto-reporting off, the prompt asks, and its answer is written
        /// through the option: declining leaves it false, accepting turns it on.
        /// </summary>
        private void OnAuthorizationStateChanged()
        {
            OnPropertyChanged(nameof(IsLoggedIn));

            if (IsLoggedIn == true) 
            {
                // A null app gives null here rather than false, so no prompt appears without an
                // app.
                if (_app?.SongSelectAutoReportSongUsage == false)
                {
                    var shouldEnable = _prompt.ShowOption();
                    _autoReportOption.Enabled = shouldEnable; 
                }
            }
        }

        private readonly ISongSelectConsumer? _consumer;
        private readonly IApp? _app;
        private readonly IAutoReportDialogPrompt? _prompt;

        private readonly IServiceOptionVM _autoReportOption;
    }
}
