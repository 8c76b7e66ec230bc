namespace Pro.Common.Concurrency;

/// <summary>Limits how many callers may run a section at once.</summary>
public interface ISemaphore
{
    Task WaitAsync();

    void Release();

    /// <summary>Waits for entry; disposing the result releases it.</summary>
    Task<IDisposable> AquireAsync(CancellationToken cancellationToken = default);
}
