/*
 * Builds the PCO section of the services preferences: account name, organization, login state and
 * a fixed list of option toggles. Without a consumer, the option list stays empty and no
 * notifications are wired, so the page shows a logged-out state with nothing to toggle. With a
 * consumer, changes to the consumer's Username, AuthorizationState and OrganizationName are
 * relayed as changes to this object's matching properties. Each toggle reads and writes one flag
 * on the stored PCO options. Login and logout are handed to ToggleAuthorization subscribers.
 */
using System;
using System.Windows.Input;

using ProPresenter.DO;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Preferences;

using ProPresenter.UI.ViewModels.Preferences.Services;

using Pro.UI.Components;

using Pro.Common.Components;

namespace ProPresenter.ViewModels.Preferences.Services.PCO
{
    public class PCOServicePreferenceVM : LinkedNotifyPropertyChangedBase, IServicePreferenceVM
    {
        public PCOServicePreferenceVM(IPCOConsumer? consumer, IProPresenterResourceService resourceService, IStoredPcoOptions pcoOptions)
        {
            Options = Array.Empty<IServiceOptionVM>();
            
            _consumer = consumer;
            if (_consumer != null)
            {
                LinkProperties(nameof(IPCOConsumer.Username), nameof(Username));
                LinkProperties(nameof(IPCOConsumer.AuthorizationState), nameof(IsLoggedIn));
                LinkProperties(nameof(IPCOConsumer.OrganizationName), nameof(OrganizationName));

                pcoOptions.PropertyChanged += RaiseLinkedValues;
                _consumer.PropertyChanged += RaiseLinkedValues;

                // Each SimpleServiceOptionVM holds a setter and getter over the same stored flag,
                // so the options object remains the one place the values live; the last entry adds
                // a library picker shown while auto-download is on.
                Options = new IServiceOptionVM[] {
                    new SimpleServiceOptionVM(
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_AUTOMATICALLY_CHECK_PLAN_UPDATES_title",
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_AUTOMATICALLY_CHECK_PLAN_UPDATES_tooltip",
                        value => pcoOptions.AutoPlanUpdate = value,
                        () => pcoOptions.AutoPlanUpdate
                    ),
                    new SimpleServiceOptionVM(
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_MATCH_SONGS_IN_LIBRARY_title",
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_MATCH_SONGS_IN_LIBRARY_tooltip",
                        value => pcoOptions.MatchSongs = value,
                        () => pcoOptions.MatchSongs
                    ),
                    new SimpleServiceOptionVM(
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_SHOW_HISTORICAL_PLANS_title",
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_SHOW_HISTORICAL_PLANS_tooltip",
                        value => pcoOptions.ShowHistoricalPlans = value,
                        () => pcoOptions.ShowHistoricalPlans
                    ),
                    new SimpleServiceOptionVM(
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_ARRANGEMENTS_FROM_SEQUENCES_title",
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_ARRANGEMENTS_FROM_SEQUENCES_tooltip",
                        value => pcoOptions.ArrangementFromSequences = value,
                        () => pcoOptions.ArrangementFromSequences
                    ),
                    new SimpleServiceOptionVM (
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_AUTOMATICALLY_UPLOAD_title",
                        "SERVICE_PREFERENCES_VELREREL_ONLINE_AUTOMATICALLY_UPLOAD_tooltip",
                        value => pcoOptions.AutoUpload = value,
                        () => pcoOptions.AutoUpload
                        ),
                    new PCOAutoDownloadOptionVM(resourceService, pcoOptions),
                };
            }
        }

        public string? Username => _consumer?.Username;
        /// <summary>
        /// Read from the static PCOOrganization rather than from the consumer, while the
        /// OrganizationName link above is what tells the view to reread it.
        /// </summary>
        public string OrganizationName => PCOOrganization.Name;
        /// <summary>
        /// With no consumer this reports logged out.
        /// </summary>
        public bool IsLoggedIn => _consumer?.IsAuthorized ?? false;

        public IServiceOptionVM[] Options { get; }
                
        public ICommand LoginLogoutCommand => new RelayCommand(() => {ToggleAuthorization?.Invoke();});

        public event Action? ToggleAuthorization;

        private readonly IPCOConsumer? _consumer;
    }
}
