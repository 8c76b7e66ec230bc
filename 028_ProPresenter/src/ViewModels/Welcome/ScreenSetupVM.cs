/*
 * Backs the welcome screen's display setup step, exposing the screen configuration and one
 * simplified view each for the audience and stage arrangements. Each simplified view wraps an
 * arrangement collection and exposes a single MainOutput only while there is exactly one
 * arrangement holding exactly one screen. It listens at three levels, to the collection, to the
 * sole arrangement and to that arrangement's sole screen output. It rewires those handlers
 * whenever the level above changes and raises property changes for every affected name.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.DO.Analytics.Events.Welcome;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Welcome;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Web;

namespace ProPresenter.ViewModels.Welcome;

public partial class ScreenSetupVM: ObservableObject, IScreenSetupVM
{
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWelcomeAnalyticEventsPublisher _analytics;
    private readonly IWebSourceProvider _webSource;

    public IScreenConfigVM ScreenConfigVM { get; }

    public ISimpleScreenConfiguration AudienceScreen { get; }
    public ISimpleScreenConfiguration StageScreen { get; }

    public ScreenSetupVM(IScreenConfigVM screenConfigVM, IHyperlinkService hyperlinkService, IWelcomeAnalyticEventsPublisher analytics, IWebSourceProvider webSource)
    {
        ScreenConfigVM = screenConfigVM;
        _hyperlinkService = hyperlinkService;
        _analytics = analytics;
        _webSource = webSource;

        AudienceScreen = new ArrangmentMainHardwareRectangleSelector(ScreenConfigVM.AudienceArrangementScreens);
        StageScreen = new ArrangmentMainHardwareRectangleSelector(ScreenConfigVM.StageArrangementScreens);
    }

    [RelayCommand]
    private void OpenScreenConfigurationHelp()
    {
        _analytics.ScreenConfigurationHelp();
        _hyperlinkService.Open(_webSource.ScreenConfiguration);
    }

    /// <summary>
    /// Subscribes to the collection for its whole lifetime, but moves its arrangement and screen
    /// handlers whenever the selection changes.
    /// </summary>
    private sealed class ArrangmentMainHardwareRectangleSelector: ObservableObject, ISimpleScreenConfiguration, INotifyPropertyChanged
    {
        /// <summary>
        /// Null unless one arrangement with one screen is selected.
        /// </summary>
        public HardwareScreenRectangleOptions? MainOutput => _screen?.MainOutput;

        public bool IsConfigured => _arrangementCollection.Any();

        private readonly ScreenArrangementCollectionBase _arrangementCollection;
        private ScreenArrangementBase? _arrangement;
        private Screen? _screen;

        /// <summary>
        /// Two arrangements give true, as does one arrangement with three screens; an empty
        /// collection or one arrangement with one screen gives false.
        /// </summary>
        public bool IsComplex => _arrangementCollection.Count > 1 || (_arrangement?.Screens.Length ?? 0) > 1;

        public ArrangmentMainHardwareRectangleSelector(ScreenArrangementCollectionBase arrangementCollection)
        {
            _arrangementCollection = arrangementCollection;
            _arrangementCollection.CollectionChanged += ArrangementCollection_CollectionChanged;

            UpdateArrangment();
        }

        private void ArrangementCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => UpdateArrangment();

        private void UpdateArrangment()
        {
            var changeNotifications = new HashSet<string>();

            // Unhooks the previous arrangement before dropping it, so a stale arrangement can no
            // longer raise MainOutput changes here.
            if (_arrangement != null)
            {
                _arrangement.PropertyChanged -= Arrangement_ScreensChanged;
                _arrangement = null;
                _screen = null;
                changeNotifications.Add(nameof(MainOutput));
            }

            // Only a single arrangement is tracked; with zero or several, MainOutput stays null.
            if (_arrangementCollection.Count == 1)
            {
                _arrangement = _arrangementCollection.First();
                _arrangement.PropertyChanged += Arrangement_ScreensChanged;
                UpdateScreen(changeNotifications);
            }

            changeNotifications.Add(nameof(IsConfigured));
            changeNotifications.Add(nameof(IsComplex));
            NotifyChanges(changeNotifications);
        }

        /// <summary>
        /// Any property change on the arrangement re-evaluates the screen, not only changes to its
        /// screens.
        /// </summary>
        private void Arrangement_ScreensChanged(object? sender, PropertyChangedEventArgs e)
        {
            var changeNotifications = new HashSet<string>();
            UpdateScreen(changeNotifications);
            NotifyChanges(changeNotifications);
        }

        private void UpdateScreen(ISet<string> changeNotifications)
        {
            if (_screen != null)
            {
                _screen.MainOutput.PropertyChanged -= MainOutput_PropertyChanged;
                _screen = null;
            }

            // The null-conditional comparison is false when no arrangement is held, so _screen
            // stays null.
            if (_arrangement?.Screens.Length == 1)
            {
                _screen = _arrangement.Screens[0];
                _screen.MainOutput.PropertyChanged += MainOutput_PropertyChanged;
            }

            // Added even when nothing changed, so listeners re-read MainOutput and IsComplex after
            // every re-evaluation.
            changeNotifications.Add(nameof(MainOutput));
            changeNotifications.Add(nameof(IsComplex));
        }

        private void MainOutput_PropertyChanged(object? sender, PropertyChangedEventArgs e)
            => OnPropertyChanged(nameof(MainOutput));

        /// <summary>
        /// The set holds each name once, so a property touched by both update steps is raised a
        /// single time.
        /// </summary>
        private void NotifyChanges(ISet<string> changeNotifications)
        {
            foreach (var property in changeNotifications)
            {
                OnPropertyChanged(property);
            }
        }
    }
}
