namespace Pro.Common.Background;

/// <summary>
/// Jobs waiting for a worker, taken by priority and, within one priority, in the order added.
/// </summary>
public class JobQueue
{
    private readonly PriorityQueue<IJob, (JobPriority Priority, long Sequence)> _jobs = new();
    private readonly object _lock = new();
    private long _sequence;

    public void AddJob(IJob job)
    {
        lock (_lock)
        {
            _jobs.Enqueue(job, (job.Priority, _sequence++));
            Monitor.Pulse(_lock);
        }
    }

    public void AddJob(Action action, string name = "", JobPriority priority = JobPriority.Normal) =>
        AddJob(new CallbackJob(action, name, priority));

    public void AddJobs(IEnumerable<IJob> jobs)
    {
        foreach (IJob job in jobs)
        {
            AddJob(job);
        }
    }

    /// <summary>Waits until a job is queued and takes it.</summary>
    internal IJob Take()
    {
        lock (_lock)
        {
            IJob? job;
            while (!_jobs.TryDequeue(out job, out _))
            {
                Monitor.Wait(_lock);
            }

            return job;
        }
    }
}
