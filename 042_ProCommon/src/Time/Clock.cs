using System.Diagnostics;

namespace Pro.Common.Time;

/// <summary>A stopwatch that reads out in <see cref="TimeSlice"/>.</summary>
public class Clock
{
    private readonly Stopwatch _stopwatch = new();

    public Clock(bool autoStart)
    {
        if (autoStart)
        {
            _stopwatch.Start();
        }
    }

    public bool IsRunning => _stopwatch.IsRunning;

    public TimeSlice ElapsedTime => TimeSlice.FromSeconds(_stopwatch.Elapsed.TotalSeconds);

    public void Start() => _stopwatch.Start();

    public void Stop() => _stopwatch.Stop();

    /// <summary>Starts counting again from zero and returns the time counted until now.</summary>
    public TimeSlice Restart()
    {
        TimeSlice elapsed = ElapsedTime;
        _stopwatch.Restart();
        return elapsed;
    }
}
