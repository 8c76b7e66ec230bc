using System.Reactive.Concurrency;

namespace Pro.Common.Dispatcher;

/// <summary>The UI thread as a reactive scheduler.</summary>
public interface IUiScheduler
{
    IScheduler Scheduler { get; }
}
