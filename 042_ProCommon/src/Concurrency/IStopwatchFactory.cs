using System.Diagnostics;

namespace Pro.Common.Concurrency;

public interface IStopwatchFactory
{
    /// <summary>A new stopwatch, not yet running.</summary>
    Stopwatch Create();
}
