/*
 * Exposes Rx's shared thread-pool scheduler instance through IThreadPoolScheduler.
 */
using Pro.Common.Concurrency;

namespace ProPresenter.Services;

public class ThreadPoolScheduler : IThreadPoolScheduler
{
    public System.Reactive.Concurrency.IScheduler Scheduler => System.Reactive.Concurrency.ThreadPoolScheduler.Instance;
}
