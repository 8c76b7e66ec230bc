namespace Pro.Common.Background;

/// <summary>Runs asynchronous work whose caller does not wait for it.</summary>
public interface IAsyncExecutor
{
    /// <summary>The returned task never faults: a failure of the work is logged.</summary>
    Task ExecuteAsync(Func<Task> action);
}
