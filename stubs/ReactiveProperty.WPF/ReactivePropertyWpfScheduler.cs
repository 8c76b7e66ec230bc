// Stand-in for ReactiveProperty.WPF's scheduler (the package is not served): the one class the program uses.
using System.Reactive.Concurrency;
using System.Windows.Threading;

namespace Reactive.Bindings.Schedulers;

/// <summary>
/// Schedules ReactiveProperty's notifications on a WPF dispatcher; work due now that is asked for
/// on the dispatcher's own thread runs at once.
/// </summary>
public class ReactivePropertyWpfScheduler : LocalScheduler
{
    private readonly Dispatcher _dispatcher;
    private readonly DispatcherScheduler _scheduler;

    public ReactivePropertyWpfScheduler(Dispatcher dispatcher)
    {
        _dispatcher = dispatcher;
        _scheduler = new DispatcherScheduler(dispatcher);
    }

    public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action) =>
        dueTime <= TimeSpan.Zero && _dispatcher.CheckAccess()
            ? action(this, state)
            : _scheduler.Schedule(state, dueTime, action);
}
