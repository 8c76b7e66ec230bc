using System.Diagnostics;

namespace Pro.Common.Concurrency;

public interface IStopwatchFactory
{
    /// <summary>A new stopwatch, already running.</summary>
    Stopwatch StartNew();
}
