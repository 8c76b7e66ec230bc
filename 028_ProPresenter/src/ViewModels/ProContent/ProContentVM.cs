/*
 * Presents the content provider's groups as a navigable tree of view models and tracks two things:
 * the selected root group and the group currently shown. The root groups mirror the provider's
 * group list through a paired collection. It creates one group view model per provider group and
 * disposes it when that group is removed. Selecting a root saves its id on the app, so it can be
 * reselected after a data reload, and asks the provider to refresh it. Navigating deeper selects
 * the root quietly and shows the target group instead. A periodic timer reloads provider data only
 * while the connection is Connected, and the loading flag follows navigation, asset selection and
 * search progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Animation;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Localization.Services;
using Pro.UI.Commands;
using Pro.UI.Themes;
using ProPresenter.DO.Analytics.Events.ProContent;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using ProPresenter.UI.ViewModels.ProContent.Group;
using ProPresenter.ViewModels.ProContent.Asset;
using ProPresenter.ViewModels.ProContent.Group;
using Timer = Pro.Common.Time.Timer.Timer;

namespace ProPresenter.ViewModels.ProContent
{
    public partial class ProContentVM : ObservableObject, IInternalProContentVM
    {
        private readonly IProContentVMsFactory _factory;

        private readonly IProContentProvider _provider;

        private readonly ILocalization _localization;

        private readonly IProContentAnalyticEventsPublisher _analyticEvents;
        private readonly IApp _app;

        /// <summary>
        /// Kept in step with provider.Groups. Each root view model is created with this instance as
        /// its parent, which is how FindRootGroup and OnCurrentGroupChanging recognise roots.
        /// </summary>
        private readonly PairedCollection<IProContentGroup, IProContentGroupVM> _groups;

        private readonly IPeriodicTimer _refreshRootElementsTimer;

        /// <summary>
        /// Set only around the root assignment in NavigateAsync. OnSelectedRootElementChanged still
        /// subscribes, but skips resetting CurrentGroup, saving the id and refreshing.
        /// </summary>
        private bool _ignoreCollectionChanged;

        [ObservableProperty]
        private IProContentGroupVM _selectedRootElement;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(Collections))]
        private IProContentGroupVM _currentGroup;

        [ObservableProperty]
        private bool _isLoadingData;

        [ObservableProperty]
        private bool _focusSearchBox;

        public INotifyEnumerableChanged<IProContentCollectionVM> Collections => CurrentGroup?.Collection;

        public INotifyEnumerableChanged<IProContentGroupVM> Groups => _groups;

        public bool IsLoggedIn => _provider.IsAuthorized;

        public IRelayCommand BrowseMoreCommand { get; }

        public IAsyncRelayCommand ToggleLoginLogoutCommand => _provider.LoginLogoutCommand;

        public IAsyncRelayCommand ReloadCommand => _provider.ReloadDataCommand;

        public string ContactSupportUrl => _provider.ContactSupportUrl;

        public string ContactSupportLinkText => _provider.ContactSupportLinkText;

        public ConnectionState ConnectionState => Convert(_provider.ConnectionState);

        public string Name => _localization.Get("GLOBAL_PROCONTENT_NAME");

        public INavigationItem Parent { get; private set; }

        public System.Collections.IEnumerable Children => Groups;

        public ImageSource Icon => Icons.GetIcon(Icons.ProContent);

        public ProContentVM(IProContentProvider provider, IProContentVMsFactory factory, ILocalization localization, 
            IProContentAnalyticEventsPublisher analyticEvents, ITimerFactory timerFactory, IApp app)
        {
            _provider = provider;
            _factory = factory;
            _localization = localization;
            _analyticEvents = analyticEvents;
            _app = app;

            // The interval is the app's outline refresh setting in minutes, clamped to at least
            // one; for example, 0 gives 1 minute and 5 gives 5. The timer only starts or stops
            // from the connection-state handler.
            _refreshRootElementsTimer = timerFactory.CreatePeriodicDispatched(
                TimeSlice.FromMinutes(Math.Max(app.ProContentRefreshPolicyRefreshOutline, (ushort)1)), 
                () => provider.ReloadDataCommand.Execute(null));

            _groups = new PairedCollection<IProContentGroup, IProContentGroupVM>(
                _provider.Groups,
                c => _factory.CreateGroup(c, this),
                g => g.Dispose());
            BrowseMoreCommand = new ParameterAugmentingCommand<Uri>(_provider.BrowseMoreCommand, provider.DefaultBrowseMoreUri);

            // Provider property changes re-raise IsLoggedIn and ConnectionState, and a data reload
            // restores the saved root selection.
            provider.PropertyChanged += ProContentProviderPropertyChanged;
            provider.DataReloaded += Provider_DataReloaded;
        }

        /// <summary>
        /// Selects the target's root ancestor without side effects, shows the target itself, then
        /// awaits a provider refresh of its model. A view model that is not internal passes null to
        /// the refresh.
        /// </summary>
        public async Task NavigateAsync(IProContentGroupVM group)
        {
            IsLoadingData = true;

            if (FindRootGroup(group) is IProContentGroupVM rootGroup)
            {
                // Without the flag, the change handler would replace CurrentGroup with the root
                // and start a second refresh of the root.
                _ignoreCollectionChanged = true;
                SelectedRootElement = rootGroup;
                _ignoreCollectionChanged = false;
            }

            CurrentGroup = group;

            await _provider.RefreshAsync((group as IProContentGroupVMInternal)?.Group);

            IsLoadingData = false;
        }

        /// <summary>
        /// The property still holds the outgoing root here, so that root is unsubscribed before
        /// OnSelectedRootElementChanged subscribes the incoming one, keeping one subscription.
        /// </summary>
        partial void OnSelectedRootElementChanging(IProContentGroupVM value)
        {
            if (SelectedRootElement != null)
                SelectedRootElement.PropertyChanged -= OnSelectedRootElementPropertyChanged;
        }

        /// <summary>
        /// When the selected root is a search group and its search finishes, that group becomes
        /// current. The results then show even if another group was being viewed.
        /// </summary>
        private void OnSelectedRootElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IProContentSearchGroupVM.SearchInProgress))
            {
                if (sender is IProContentSearchGroupVM searchGroup && !searchGroup.SearchInProgress && CurrentGroup != searchGroup)
                {
                    CurrentGroup = searchGroup;
                }
            }
        }

        partial void OnSelectedRootElementChanged(IProContentGroupVM value)
        {
            if (value != null)
                value.PropertyChanged += OnSelectedRootElementPropertyChanged;

            // Everything below runs only for a direct root selection, not for one made by
            // NavigateAsync.
            if (_ignoreCollectionChanged)
                return;

            CurrentGroup = value;

            if (value == null)
            {
                _app.SelectedProContentRootGroup = null;
                return;
            }
            else if (value is IProContentGroupVMInternal group)
            {
                _app.SelectedProContentRootGroup = group.Group.Id;
            }

            // The refresh is not awaited, so the setter returns before it completes.
            _ = _provider.RefreshAsync((value as IProContentGroupVMInternal).Group).ExecuteAsync();
        }

        /// <summary>
        /// Reselecting the matching root goes through OnSelectedRootElementChanged, which shows and
        /// refreshes it again. Nothing happens if no id is saved or no group has that id.
        /// </summary>
        private void Provider_DataReloaded()
        {
            if (string.IsNullOrEmpty(_app.SelectedProContentRootGroup))
                return;

            var restoredGroup = _groups.FirstOrDefault(g => g is IProContentGroupVMInternal && ((IProContentGroupVMInternal)g).Group.Id == _app.SelectedProContentRootGroup);
            if (restoredGroup != null)
            {
                SelectedRootElement = restoredGroup;
            }
        }

        private void ProContentProviderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IProContentProvider.IsAuthorized):
                    OnPropertyChanged(nameof(IsLoggedIn));
                    break;
                case nameof(IProContentProvider.ConnectionState):
                    OnPropertyChanged(nameof(ConnectionState));
                    // Any state other than Connected stops the timer, including Unknown and
                    // Connecting.
                    if (ConnectionState == ConnectionState.Connected)
                        _refreshRootElementsTimer.Start();
                    else
                        _refreshRootElementsTimer.Stop();
                    break;
            }
        }

        /// <summary>
        /// Connected and Unknown map directly; every other provider state is shown as Connecting.
        /// </summary>
        private static ConnectionState Convert(ProContentConnectionState state)
        {
            switch (state)
            {
                case ProContentConnectionState.Connected:
                    return ConnectionState.Connected;

                case ProContentConnectionState.Unknown:
                    return ConnectionState.Unknown;

                default:
                    return ConnectionState.Connecting;
            }
        }

        partial void OnCurrentGroupChanging(IProContentGroupVM oldValue, IProContentGroupVM newValue)
        {
            // When the group being left is still searching, its SearchInProgress change will no
            // longer reach OnCurrentGroupPropertyChanged, so the loading flag is cleared here.
            if (oldValue is IProContentSearchGroupVM searchGroup && searchGroup.SearchInProgress)
            {
                IsLoadingData = false;
            }

            // Roots are owned and disposed by _groups, so only non-root groups are disposed here.
            // A group is also kept when the new group is its ancestor or descendant: going from A
            // to A's child C keeps A, and going back from C to A keeps C.
            if (oldValue != null)
            {
                //  Make sure we don't dispose a group that is may root is we're switching between searches
                //  Also, don't dispose of group if we're switching to a child of our old value, or back
                //  to one of its parents (the header's forward history still holds it).

                if (oldValue.Parent != this && !IsParent(newValue, oldValue) && !IsParent(oldValue, newValue))
                    oldValue.Dispose();

                // Unsubscribing stops a group that is no longer shown from driving IsLoadingData.
                oldValue.PropertyChanged -= OnCurrentGroupPropertyChanged;
            }

            // Fires only on the first transition from no group to a group, not when switching
            // between groups.
            if (oldValue == null && newValue != null)
            {
                _analyticEvents?.ViewMediaBin();
            }
        }

        /// <summary>
        /// Mirrors the current search group's SearchInProgress into IsLoadingData, so the loading
        /// indicator follows the search.
        /// </summary>
        private void OnCurrentGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IProContentSearchGroupVM.SearchInProgress))
            {
                if (sender is IProContentSearchGroupVM searchGroup)
                {
                    IsLoadingData = searchGroup.SearchInProgress;
                }
            }
        }

        partial void OnCurrentGroupChanged(IProContentGroupVM value)
        {
            if (value != null)
                value.PropertyChanged += OnCurrentGroupPropertyChanged;
        }

        /// <summary>
        /// Only navigable assets run, as CanSelectAsset checks. The group the provider returns is
        /// wrapped with the asset's containing group as parent, so that group survives the change
        /// as its ancestor. Exceptions are passed to the task scheduler rather than thrown to the
        /// command caller.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanSelectAsset), FlowExceptionsToTaskScheduler = true)]
        private async Task SelectAsset(IProContentAssetVM assetVM)
        {
            if (assetVM is IProContentAssetVMInternal { Asset: var asset })
            {
                IsLoadingData = true;
                try
                {
                    var result = await _provider.NavigateAsync(asset);
                    if (result != null)
                    {
                        CurrentGroup = _factory.CreateGroup(result, assetVM.ContainingGroup);
                    }
                }
                finally
                {
                    // Runs in finally, so a failed navigation still clears the loading flag.
                    IsLoadingData = false;
                }
            }
        }

        private static bool CanSelectAsset(IProContentAssetVM asset)
        {
            // A view model that is not internal can never be selected.
            return (asset as IProContentAssetVMInternal)?.Asset.IsNavigable ?? false;
        }

        /// <summary>
        /// Walks up the Parent chain to the ancestor whose parent is this view model. For C → B → A
        /// → this, it returns A; it returns null if the chain ends elsewhere.
        /// </summary>
        private INavigationItem FindRootGroup(INavigationItem group)
        {
            if (group == null)
                return null;

            if (group.Parent == this)
                return group;

            return FindRootGroup(group.Parent);
        }

        /// <summary>
        /// True when potentialParent is any ancestor, not only the direct parent. The walk stops
        /// when it reaches a null parent, and an item is never its own parent.
        /// </summary>
        private bool IsParent(INavigationItem potentialChild, INavigationItem potentialParent)
        {
            if (potentialChild == null || potentialParent == null)
                return false;

            if (potentialChild.Parent == potentialParent)
                return true;

            return IsParent(potentialChild.Parent, potentialParent);
        }

        /// <summary>
        /// Sets the header navigator as this view model's parent; root group chains end at this
        /// instance, not at the header.
        /// </summary>
        public void SetParent(IMediaBinHeaderNavigatorVM headerNavigatorVM)
        {
            Parent = headerNavigatorVM;
        }
    }
}
