/*
 * Exposes the shared Rx thread-pool scheduler instance through `IThreadPoolScheduler`.
 */
using System.Reactive.Concurrency;
using Pro.Common.Concurrency;

namespace ProPresenter.Services;


public class ThreadPoolScheduler : IThreadPoolScheduler
{
    public IScheduler Scheduler => System.Reactive.Concurrency.ThreadPoolScheduler.Instance;
}
