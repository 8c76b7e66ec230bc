namespace Pro.Common.Background;

/// <summary>The application's one job queue and the workers that run it.</summary>
public static class SharedWorkerPool
{
    private static int _started;

    public static JobQueue Queue { get; } = new();

    /// <summary>Starts the workers, one per processor (at least two); later calls do nothing.</summary>
    public static void StartupWorkers()
    {
        if (Interlocked.Exchange(ref _started, 1) == 1)
        {
            return;
        }

        for (int index = 0; index < Math.Max(2, Environment.ProcessorCount); index++)
        {
            _ = new Worker(Queue, $"Shared worker {index}");
        }
    }
}
