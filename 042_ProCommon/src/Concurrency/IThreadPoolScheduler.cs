using System.Reactive.Concurrency;

namespace Pro.Common.Concurrency;

/// <summary>The scheduler for background work on the thread pool.</summary>
public interface IThreadPoolScheduler
{
    IScheduler Scheduler { get; }
}
