using System.Reactive.Concurrency;
using Pro.Common.ErrorReporting;
namespace ProPresenter.Controller.Triggering;
/// <summary>
/// Throttled export and send of an item.
/// </summary>
/// <typeparam name="T">The exported item type.</typeparam>
/// <param name="scheduler">The scheduler.</param>
/// <param name="export">The export delegate.</param>
/// <param name="send">The send delegate.</param>
/// <param name="errorReporter">The error reporter.</param>
/// <param name="interval">The minimum interval between exports.</param>
public sealed class ThrottledExport<T>(IScheduler scheduler, Func<Task<T>> export, Action<T> send, IErrorReporter errorReporter, TimeSpan interval) : IDisposable where T : class
{
    private readonly IScheduler _scheduler = scheduler;
    private readonly Func<Task<T>> _export = export;
    private readonly Action<T> _send = send;
    private readonly IErrorReporter _errorReporter = errorReporter;
    private readonly TimeSpan _interval = interval;
    /// <summary>
    /// _pending means a change arrived since the last export started. _scheduled stays true while
    /// an export is queued or running, and during that time SourceUpdated only sets _pending.
    /// </summary>
    private bool _pending;
    private bool _scheduled;
    private IDisposable? _scheduledExport;
    private bool _disposed;
    private static TimeSpan DefaultInterval { get; } = TimeSpan.FromMilliseconds(100);
    /// <summary>
    /// Initializes a new instance of the <see cref="ThrottledExport{T}" /> class.
    /// </summary>
    /// <param name="scheduler">The scheduler.</param>
    /// <param name="export">The export delegate.</param>
    /// <param name="send">The send delegate.</param>
    /// <param name="errorReporter">The error reporter.</param>
    public ThrottledExport(IScheduler scheduler, Func<Task<T>> export, Action<T> send, IErrorReporter errorReporter)
        : this(scheduler, export, send, errorReporter, DefaultInterval)
    {
    }
    private DateTimeOffset _nextExport = DateTimeOffset.MinValue;
    /// <summary>
    /// Indicates that the underlying data has been changed.
    /// </summary>
    public void SourceUpdated()
    {
        // This could be called after the object is disposed.
        if (_disposed)
            return;
        _pending = true;
        if (!_scheduled)
            ScheduleExport();
    }
    private void ScheduleExport()
    {
        _scheduled = true;
        // The delay is clamped to zero, and _nextExport starts at MinValue, so the first export
        // runs at once. With the 100 ms default, an export started at t=0 followed by a change at
        // t=30 runs again at t=100.
        var delay = _nextExport - _scheduler.Now;
        _scheduledExport = _scheduler.Schedule(delay > TimeSpan.Zero ? delay : TimeSpan.Zero, Export);
    }
    private void Export()
    {
        if (_disposed)
            return;
        _pending = false;
        // The interval is measured from the start of an export, not from its completion.
        _nextExport = _scheduler.Now + _interval;
        Task<T> exportTask;
        try
        {
            exportTask = _export();
        }
        catch (Exception exception)
        {
            // A synchronous throw becomes a faulted task, so Finish still runs, reports the error
            // and clears _scheduled.
            exportTask = Task.FromException<T>(exception);
        }
        // Completion hops back onto the scheduler, so Finish and the flags always run there rather
        // than on the task's thread.
        exportTask.ContinueWith(task => _scheduler.Schedule(() => Finish(task)), TaskContinuationOptions.ExecuteSynchronously);
    }
    private void Finish(Task<T> export)
    {
        if (_disposed)
            return;
        // Rescheduling happens before the error check, so a failed export does not stop later
        // changes from exporting.
        if (_pending)
            ScheduleExport();
        else
            _scheduled = false;
        if (!export.IsCompletedSuccessfully)
        {
            _errorReporter.Error(export.Exception?.GetBaseException() ?? new TaskCanceledException(export), "Could not export {0}", typeof(T).Name);
            return;
        }
        var item = export.Result;
        // A null result is skipped without sending.
        if (item != null)
            _send(item);
    }
    /// <summary>
    /// Stops the throttling so no further attempts are made to export or send.
    /// </summary>
    public void Dispose()
    {
        _disposed = true;
        _scheduledExport?.Dispose(); // Stop any scheduled export.
    }
}
