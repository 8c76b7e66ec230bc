namespace Pro.Common.Background;

/// <summary>
/// Work for the shared worker pool. A job implements one of the two execute methods; each one's
/// default runs the other.
/// </summary>
public interface IJob
{
    JobPriority Priority { get; }

    string Name { get; }

    ValueTask ExecuteJobAsync(Worker worker)
    {
        ExecuteJob(worker);
        return default;
    }

    void ExecuteJob(Worker worker) => ExecuteJobAsync(worker).AsTask().GetAwaiter().GetResult();
}
