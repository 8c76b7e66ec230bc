namespace Pro.Common.Time.Timer;

/// <summary>Runs its callback every interval while started.</summary>
public interface IPeriodicTimer : IDisposable
{
    bool IsRunning();

    void Start();

    void Stop();
}
