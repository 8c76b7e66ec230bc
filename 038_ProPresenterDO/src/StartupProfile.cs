using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reactive.Disposables;
using Pro.Common.Logging;

namespace ProPresenter.DO;

/// <summary>
/// Startup timing helpers.
/// </summary>
public static class StartupProfile
{
    /// <summary>
    /// Ensures one load event (for example, a theme reload) reports only once.
    /// </summary>
    private static readonly ConcurrentDictionary<string, byte> FirstReloads = new();
    /// <summary>
    /// Stopwatch ticks taken at Initialize. Later times are measured from here.
    /// </summary>
    private static long _clockStart;
    /// <summary>
    /// How old the process already was at Initialize, in milliseconds.
    /// </summary>
    private static double _processAgeMs;
    /// <summary>
    /// Stays false if the start time can't be read, which turns every method into a no-op.
    /// </summary>
    private static bool _enabled;

    /// <summary>
    /// Anchors timestamps to the real process start.
    /// </summary>
    public static void Initialize()
    {
        try
        {
            using Process process = Process.GetCurrentProcess();
            // Converted to UTC so it can be subtracted from UtcNow without time-zone offsets.
            DateTime processStart = process.StartTime.ToUniversalTime();
            TimeSpan age = DateTime.UtcNow - processStart;

            _processAgeMs = age.TotalMilliseconds;
            _clockStart = Stopwatch.GetTimestamp();
            // Set only after both anchors exist, so no event is ever computed from a missing
            // anchor.
            _enabled = true;

            Mark("entry_logging_started", FormattableString.Invariant($" process_start_filetime={processStart.ToFileTimeUtc()}"));
        }
        catch (Exception ex) when (ex is InvalidOperationException or Win32Exception or NotSupportedException)
        {
            Log.Warning("Startup profiling disabled: cannot read the process start time: {0}", ex);
        }
    }

    /// <summary>
    /// Logs one instantaneous milestone.
    /// </summary>
    public static void Mark(string name, string fields = "")
    {
        if (!_enabled)
            return;

        double since = SinceProcessStartMs();
        // For an instant milestone, elapsed and since are the same value.
        Write(name, "end", since, since, fields);
    }

    /// <summary>
    /// Logs the elapsed time of the returned scope when it is disposed.
    /// </summary>
    public static IDisposable Begin(string name)
    {
        if (!_enabled)
            return Disposable.Empty;

        double start = SinceProcessStartMs();
        Write(name, "begin", elapsed: 0, start, fields: "");

        return Disposable.Create(() =>
        {
            double end = SinceProcessStartMs();
            // The end event reports the duration since begin, e.g. begin at 400 and end at 475
            // gives elapsed 75.
            Write(name, "end", end - start, end, fields: "");
        });
    }

    /// <summary>
    /// Logs the first request for a named one-shot load.
    /// </summary>
    internal static IDisposable BeginReload(string name)
    {
        // Only the first request per name is timed. When disabled, the name is not recorded,
        // because && short-circuits.
        return _enabled && FirstReloads.TryAdd(name, 0) ? Begin(name) : Disposable.Empty;
    }

    /// <summary>
    /// Logs the elapsed time of a synchronous operation.
    /// </summary>
    public static T Measure<T>(string name, Func<T> operation)
    {
        // The scope ends even if the operation throws, so an end event is still logged.
        using (Begin(name))
            return operation();
    }

    /// <summary>
    /// Calculates elapsed time after the process start estimate.
    /// </summary>
    private static double SinceProcessStartMs()
    {
        // Wall-clock age at Initialize plus monotonic elapsed time. Example: started 850 ms before
        // Initialize and 120 ms after it gives 970.
        return _processAgeMs + Stopwatch.GetElapsedTime(_clockStart).TotalMilliseconds;
    }

    /// <summary>
    /// Emits a greppable fixed-format event.
    /// </summary>
    private static void Write(string name, string phase, double elapsed, double since, string fields = "")
    {
        // Invariant "0.###" keeps the output culture-independent, e.g. 12.34567 becomes "12.346".
        Log.Info(
            "Startup profile event={0} phase={1} elapsed_ms={2} since_process_start_ms={3}{4}",
            name, phase,
            elapsed.ToString("0.###", CultureInfo.InvariantCulture),
            since.ToString("0.###", CultureInfo.InvariantCulture),
            fields);
    }
}
