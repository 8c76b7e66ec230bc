using Pro.Common.Background;
using Pro.Common.Dispatcher;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.SourceGenerator.Attributes;
namespace ProPresenter.Controller.Triggering;
/// <summary>
/// Throttles trigger requests for stage updates.
/// </summary>
[Disposable(nameof(_stageDataUpdateTimer))]
public sealed partial class ThrottledStageLayoutTriggerer
{
    private readonly TimeSlice StageLayoutUpdateThrottle = TimeSlice.FromSeconds(0.5);
    private readonly IOneShotTimer _stageDataUpdateTimer;
    private readonly IUiDispatcher _dispatcher;
    private readonly Action<StageDataUpdateSource> _doTrigger;
    /// <summary>
    /// StageDataUpdateSource flags are OR-ed together here and swapped back to zero when delivered,
    /// so one trigger covers every source since the last one.
    /// </summary>
    private int _stageDataUpdateSources;
    private int _requestSuppressionLevel;
    /// <summary>
    /// Initializes a new instance of the <see cref="ThrottledStageLayoutTriggerer" /> class.
    /// </summary>
    /// <param name="timerFactory">The timer factory.</param>
    /// <param name="dispatcher">The dispatcher.</param>
    /// <param name="doTrigger">The trigger function to be called.</param>
    public ThrottledStageLayoutTriggerer(ITimerFactory timerFactory, IUiDispatcher dispatcher, Action<StageDataUpdateSource> doTrigger)
    {
        _dispatcher = dispatcher;
        _doTrigger = doTrigger;
        _stageDataUpdateTimer = timerFactory.CreateOneShotDispatched(StageLayoutUpdateThrottle, () => DoTrigger());
    }
    /// <summary>
    /// Requests a trigger to happen if not throttled.
    /// </summary>
    /// <param name="source">The source of the change.</param>
    public void RequestTrigger(StageDataUpdateSource source)
    {
        // Requests made while suppressed are dropped, not deferred; their sources are never
        // recorded.
        if (Volatile.Read(ref _requestSuppressionLevel) > 0)
            return;
        // Sources are recorded before dispatching, so concurrent requests merge into a single
        // trigger.
        Interlocked.Or(ref _stageDataUpdateSources, (int)source);
        if (_dispatcher.CheckAccess())
        {
            TriggerUnlessThrottled();
        }
        else
        {
            _dispatcher.InvokeAsync(TriggerUnlessThrottled).ExecuteAsync();
        }
    }
    /// <summary>
    /// Requests a trigger; with <paramref name="immediate"/> the recorded sources are delivered at
    /// once rather than after the throttle window. Requests made while suppressed are dropped.
    /// </summary>
    /// <param name="source">The source of the change.</param>
    /// <param name="immediate">Whether to deliver without waiting for the throttle.</param>
    public void RequestTrigger(StageDataUpdateSource source, bool immediate)
    {
        if (!immediate)
        {
            RequestTrigger(source);
            return;
        }
        if (Volatile.Read(ref _requestSuppressionLevel) > 0)
            return;
        Interlocked.Or(ref _stageDataUpdateSources, (int)source);
        if (_dispatcher.CheckAccess())
            DoTrigger();
        else
            _dispatcher.InvokeAsync(() => { DoTrigger(); }).ExecuteAsync();
    }
    /// <summary>
    /// A theme slide changed: the stage layouts are sent again, throttled like any stage change.
    /// </summary>
    public void TriggerThemeChangedUpdate(ProPresenter.DO.Themes.Theme theme, ProPresenter.DO.Themes.TemplateSlide slide)
        => RequestTrigger(StageDataUpdateSource.StagePresentationChanged);
    private void TriggerUnlessThrottled()
    {
        // This is a leading-edge throttle. An idle timer means trigger now and open a 0.5 s
        // window, and requests inside the window accumulate until the timer callback delivers
        // them.
        if (!_stageDataUpdateTimer.IsRunning() && DoTrigger())
        {
            // The window opens only when something was actually delivered.
            _stageDataUpdateTimer.Start();
        }
    }
    /// <summary>
    /// Starts suppression of trigger requests for as long as the returned object is held.
    /// Suppression nests, so requests made while any number of suppressions are held are ignored.
    /// </summary>
    /// <returns>An object whose disposal resumes trigger requests.</returns>
    public IDisposable StartTriggerSupression()
        => new TriggerRequestSuppression(this);
    private bool DoTrigger()
    {
        var sources = (StageDataUpdateSource)Interlocked.Exchange(ref _stageDataUpdateSources, 0);
        // Nothing is delivered when no sources were recorded.
        if (sources == StageDataUpdateSource.None)
            return false;
        _doTrigger(sources);
        return true;
    }
    private sealed class TriggerRequestSuppression : IDisposable
    {
        private readonly ThrottledStageLayoutTriggerer _owner;
        public TriggerRequestSuppression(ThrottledStageLayoutTriggerer owner)
        {
            _owner = owner;
            // A counter rather than a flag, so overlapping suppressions nest and requests resume
            // only when the last one is disposed.
            Interlocked.Increment(ref owner._requestSuppressionLevel);
        }
        public void Dispose()
        {
            Interlocked.Decrement(ref _owner._requestSuppressionLevel);
        }
    }
}
