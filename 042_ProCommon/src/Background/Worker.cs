using Pro.Common.Logging;

namespace Pro.Common.Background;

/// <summary>A background thread that runs the jobs of a <see cref="JobQueue"/> one at a time.</summary>
public class Worker
{
    private static readonly TimeSpan SuspendTime = TimeSpan.FromMilliseconds(100);

    private readonly JobQueue _queue;

    internal Worker(JobQueue queue, string name)
    {
        _queue = queue;
        new Thread(Run) { IsBackground = true, Name = name }.Start();
    }

    /// <summary>False once the process is shutting down; long-running jobs stop then.</summary>
    public bool ShouldRun => !Environment.HasShutdownStarted;

    /// <summary>Pauses the calling worker for a short while, for jobs waiting on more input.</summary>
    public static void Suspend() => Thread.Sleep(SuspendTime);

    private void Run()
    {
        while (ShouldRun)
        {
            IJob job = _queue.Take();
            try
            {
                job.ExecuteJobAsync(this).AsTask().GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                // A failed job is logged; the worker goes on with the next one.
                Log.Error(e, "Job {0} failed.", job.Name);
            }
        }
    }
}
