/*
 * Polls for plan updates while automatic plan updating is enabled and the consumer is authorized.
 * Any property change on the options or the consumer re-evaluates that condition, which starts or
 * stops a one-minute dispatched timer. Each timer tick runs CheckUpdates on the async executor. If
 * internet access is available, it walks every library playlist of type PCO. It fetches each
 * plan's last update time from the consumer and passes it to the playlist's CheckUpdates on the UI
 * dispatcher. Playlists are handled one at a time.
 */
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Nullability;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;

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

    public PCOUpdater(IPCOConsumer consumer, ITimerFactory timerFactory, IUiDispatcher uiDispatcher,
        IAsyncExecutor asyncExecutor, IProPresenterResourceService resourceService, IInternetAccess internetAccess,
        IStoredPcoOptions storedPcoOptions)
    {
        _consumer = consumer;
        _uiDispatcher = uiDispatcher;
        _asyncExecutor = asyncExecutor;
        _resourceService = resourceService;
        _internetAccess = internetAccess;
        _storedPcoOptions = storedPcoOptions;
        // The timer is created before ValidateTimerStatus runs, because the constructor calls
        // ValidateTimerStatus at once on the next line.
        _autoUpdateTimer = timerFactory.CreatePeriodicDispatched(TimeSlice.FromMinutes(1), RunCheck);
        ValidateTimerStatus();
        storedPcoOptions.PropertyChanged += (s, e) => ValidateTimerStatus();
        consumer.PropertyChanged += (s, e) => ValidateTimerStatus();
    }

    private void ValidateTimerStatus()
    {
        if (_storedPcoOptions.AutoPlanUpdate && _consumer.IsAuthorized)
        {
            if (!_autoUpdateTimer.IsRunning())
            {
                _autoUpdateTimer.Start();
                // Runs a check immediately when the timer starts, so the first check does not wait
                // a full minute.
                RunCheck();
            }
        }
        else
        {
            _autoUpdateTimer.Stop();
        }
    }

    private void RunCheck()
    {
        _asyncExecutor.ExecuteAsync(CheckUpdates);
    }

    private async Task CheckUpdates()
    {
        if (!_internetAccess.IsInternetAvailable())
        {
            return;
        }
        // Only playlists whose Type is PCO are selected, and each of them is cast to PCOPlaylist.
        foreach (PCOPlaylist pcoPlaylist in _resourceService.LibraryPlaylists.GetPlaylists(
                     p => p.Type == PlaylistType.PCO)
                     .Cast<PCOPlaylist>())
        {
            Pro.Common.Nullability.ObjectExtensions.ThrowWhenNull(pcoPlaylist.PCOPlan?.ID);
            DateTime? lastUpdateTime = await _consumer.GetLastUpdateTimeForPlanAsync(pcoPlaylist.PCOPlan!.ServiceTypeID!, pcoPlaylist.PCOPlan.ID!);
            // Awaiting this keeps playlist updates in order and on the UI thread, while the
            // network call stays off it.
            await _uiDispatcher.InvokeAsync(() => pcoPlaylist.CheckUpdates(lastUpdateTime));
        }
    }
}
