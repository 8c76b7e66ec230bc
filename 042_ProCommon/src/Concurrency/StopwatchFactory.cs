/*
 * Returns a new, not yet started Stopwatch on each call.
 */
using System.Diagnostics;

namespace Pro.Common.Concurrency;

public class StopwatchFactory : IStopwatchFactory
{
    public Stopwatch Create() => new();
}
