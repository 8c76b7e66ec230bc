namespace Pro.Common.Background;

public class CallbackJob : IJob
{
    private readonly Func<Worker, ValueTask> _callback;

    public CallbackJob(Func<Worker, ValueTask> callback, string name, JobPriority priority)
    {
        _callback = callback;
        Name = name;
        Priority = priority;
    }

    public CallbackJob(Action<Worker> callback, string name, JobPriority priority)
        : this(worker =>
        {
            callback(worker);
            return default;
        }, name, priority)
    {
    }

    public CallbackJob(Action callback, string name = "", JobPriority priority = JobPriority.Normal)
        : this(_ => callback(), name, priority)
    {
    }

    public JobPriority Priority { get; }

    public string Name { get; }

    public ValueTask ExecuteJobAsync(Worker worker) => _callback(worker);
}
