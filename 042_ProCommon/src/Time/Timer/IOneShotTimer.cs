namespace Pro.Common.Time.Timer;

/// <summary>
/// Runs its callback once, a delay after <see cref="Start"/>; starting it again while it runs
/// starts the delay over.
/// </summary>
public interface IOneShotTimer : IDisposable
{
    bool IsRunning();

    void Start();

    void Stop();
}
