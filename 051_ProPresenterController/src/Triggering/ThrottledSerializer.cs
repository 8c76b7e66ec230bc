using System.Windows.Threading;
using Pro.Common.Logging;
namespace ProPresenter.Controller.Triggering;
/// <summary>
/// Takes the given data source, serializes it, and throttles how often it updates the target data.
/// </summary>
/// <typeparam name="S">The type of item to serialize.</typeparam>
/// <typeparam name="T">The type of item produced by serialization.</typeparam>
internal class ThrottledSerializer<S, T>
{
    private const DispatcherPriority Priority = DispatcherPriority.Background;
    private readonly Dispatcher _dispatcher;
    private readonly Func<S, T> _serialize;
    private readonly TimeSpan _interval;
    private readonly S _source;
    private T _target;
    private bool _updatePending;
    private static TimeSpan DefaultUpdateInterval { get; } = TimeSpan.FromMilliseconds(100);
    public event Action<T>? TargetUpdated;
    /// <summary>
    /// Initializes a new instance of the <see cref="ThrottledSerializer{S, T}" /> class.
    /// </summary>
    /// <param name="source">The source to be serialized.</param>
    /// <param name="serializeFunc">The serialize function.</param>
    public ThrottledSerializer(S source, Func<S, T> serializeFunc) : this(source, serializeFunc, DefaultUpdateInterval) { }
    /// <summary>
    /// The timer binds to the dispatcher of the constructing thread, the same one captured for the
    /// event.
    /// </summary>
    private readonly DispatcherTimer _timer = new(DispatcherPriority.Background);
    /// <summary>
    /// This is captured at the first change of a batch, so toggling UpdateEventEnabled mid-batch
    /// does not affect that batch.
    /// </summary>
    private bool _fireNextEvent = true;
    /// <summary>
    /// Initializes a new instance of the <see cref="ThrottledSerializer{S, T}" /> class.
    /// </summary>
    /// <param name="source">The source to be serialized.</param>
    /// <param name="serializeFunc">The serialize function.</param>
    /// <param name="updateInterval">The update interval.</param>
    public ThrottledSerializer(S source, Func<S, T> serializeFunc, TimeSpan updateInterval)
    {
        _serialize = serializeFunc;
        _source = source; // Mutable source assumption, reference is kept.
        // The initial serialization raises no event.
        _target = _serialize(source);
        _interval = updateInterval;
        _timer.Interval = updateInterval;
        _timer.Tick += TimerTick;
        _dispatcher = Dispatcher.CurrentDispatcher;
        UpdateEventEnabled = true;
    }
    /// <summary>
    /// Indicates that the underlying structure has been changed.
    /// </summary>
    public void SourceUpdated() => OnSourceUpdated();
    /// <summary>
    /// Indicates that the underlying structure has been changed.
    /// </summary>
    /// <param name="arg0">Unused.</param>
    public void SourceUpdated(object arg0) => OnSourceUpdated();
    /// <summary>
    /// Indicates that the underlying structure has been changed.
    /// </summary>
    /// <param name="arg0">Unused.</param>
    /// <param name="arg1">Unused.</param>
    public void SourceUpdated(object arg0, object arg1) => OnSourceUpdated();
    /// <summary>
    /// Indicates that the underlying structure has been changed.
    /// </summary>
    /// <param name="arg0">Unused.</param>
    /// <param name="arg1">Unused.</param>
    /// <param name="arg2">Unused.</param>
    public void SourceUpdated(object arg0, object arg1, object arg2) => OnSourceUpdated();
    /// <summary>
    /// Gets or sets a value indicating whether the update event is enabled.
    /// This is enabled by default, this can be disabled if it will be manually triggered.
    /// </summary>
    public bool UpdateEventEnabled { get; set; }
    /// <summary>
    /// Gets the current item, ignoring throttling.
    /// </summary>
    public T Target
    {
        get
        {
            // Immediately serialize. This will cancel pending throttled updates.
            TimerTick(_timer, EventArgs.Empty);
            return _target;
        }
    }
    private void OnSourceUpdated()
    {
        if (!_updatePending)
        {
            _updatePending = true;
            _fireNextEvent = UpdateEventEnabled;
        }
        if (!_timer.IsEnabled)
        {
            // Don't wait an interval for first update.
            _timer.Interval = TimeSpan.Zero;
            _timer.Start();
        }
    }
    private void TimerTick(object? sender, EventArgs e)
    {
        if (_updatePending)
        {
            // We have an update to do. Serialize it, and schedule another.
            _timer.Interval = _interval;
            _updatePending = false;
            Flush();
        }
        else
        {
            // Enough time has passed with no updates. This will stop the timer and ensure the next update is serialized immediately.
            if (_timer.IsEnabled)
                _timer.Stop();
        }
    }
    private void Flush()
    {
        _target = _serialize(_source);
        if(_fireNextEvent)
        {
            // The lambda reads _target when it runs, so it delivers the latest serialization, not
            // necessarily this one.
            _dispatcher.InvokeAsync(() => TargetUpdated?.Invoke(_target), Priority);
        }
    }
}
