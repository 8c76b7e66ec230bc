/*
 * Keeps Planning Center playlists current by checking them once a minute while auto plan update is
 * on and the consumer is authorized. A dispatched periodic timer starts CheckUpdates through the
 * async executor. CheckUpdates asks the consumer for each PCO playlist's plan update time and
 * hands it to the playlist on the UI dispatcher. ValidateTimerStatus starts or stops the timer,
 * and it runs at construction and again whenever the stored options or the consumer raise
 * PropertyChanged.
 */
using System.ComponentModel;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;

namespace ProPresenter.DO.PCO;

public class PCOUpdater : IPCOUpdater
{
    private readonly IPCOConsumer _consumer;
    private readonly IUiDispatcher _uiDispatcher;
    private readonly IAsyncExecutor _asyncExecutor;
    private readonly IProPresenterResourceService _resourceService;
    private readonly IInternetAccess _internetAccess;
    private readonly IStoredPcoOptions _storedPcoOptions;
    private readonly IPeriodicTimer _autoUpdateTimer;

    public PCOUpdater(IPCOConsumer consumer, ITimerFactory timerFactory, IUiDispatcher uiDispatcher, IAsyncExecutor asyncExecutor, IProPresenterResourceService resourceService, IInternetAccess internetAccess, IStoredPcoOptions storedPcoOptions)
    {
        _consumer = consumer;
        _uiDispatcher = uiDispatcher;
        _asyncExecutor = asyncExecutor;
        _resourceService = resourceService;
        _internetAccess = internetAccess;
        _storedPcoOptions = storedPcoOptions;
        // The timer is created stopped here; ValidateTimerStatus decides whether it runs. Each
        // tick only queues the async check, so a slow network call does not block the dispatcher
        // thread.
        _autoUpdateTimer = timerFactory.CreatePeriodicDispatched(
            TimeSlice.FromMinutes(1),
            () =>
            {
                _asyncExecutor.ExecuteAsync(async () => await CheckUpdates());
            });

        // Runs once at construction so the timer matches the current settings before any property
        // changes.
        ValidateTimerStatus();

        // Any property change re-evaluates the timer, not just AutoPlanUpdate, because
        // ValidateTimerStatus is cheap and idempotent.
        storedPcoOptions.PropertyChanged += (_, _) =>
        {
            ValidateTimerStatus();
        };

        ((INotifyPropertyChanged) _consumer).PropertyChanged += (_, _) =>
        {
            ValidateTimerStatus();
        };
    }

    /// <summary>
    /// The timer runs only when both conditions hold. For example, turning AutoPlanUpdate on while
    /// unauthorized still stops it. The IsRunning check avoids restarting a timer that is already
    /// ticking.
    /// </summary>
    private void ValidateTimerStatus()
    {
        if (_storedPcoOptions.AutoPlanUpdate && _consumer.IsAuthorized)
        {
            if (!_autoUpdateTimer.IsRunning())
            {
                _autoUpdateTimer.Start();
            }
        }
        else
        {
            _autoUpdateTimer.Stop();
        }
    }

    /// <summary>
    /// Returns without doing anything when offline, so a tick made without internet is simply
    /// skipped until the next minute.
    /// </summary>
    private async Task CheckUpdates()
    {
        if (!_internetAccess.IsInternetAvailable())
        {
            return;
        }

        // Playlists are handled one after another, each awaiting its own fetch. Every playlist of
        // type PCO must be a PCOPlaylist for the Cast to succeed.
        foreach (PCOPlaylist pcoPlaylist in PlaylistHelper.GetPlaylists(_resourceService.LibraryPlaylists, p => p.Type == PlaylistType.PCO).Cast<PCOPlaylist>())
        {
            ObjectExtensions.ThrowWhenNull(pcoPlaylist.PCOPlan?.ID);
            var lastUpdateTime = await _consumer.GetLastUpdateTimeForPlanAsync(pcoPlaylist.PCOPlan.ServiceTypeID, pcoPlaylist.PCOPlan.ID);

            // The playlist is updated on the UI dispatcher, since CheckUpdates changes the
            // playlist while the fetch above runs off that thread.
            await _uiDispatcher.InvokeAsync(() =>
            {
                pcoPlaylist.CheckUpdates(lastUpdateTime);
            });
        }
    }
}
