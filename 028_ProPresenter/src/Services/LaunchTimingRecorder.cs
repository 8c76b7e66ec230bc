/*
 * Measures how long a launch takes on the Stopwatch clock, from process start to the main window
 * appearing and then to the app becoming responsive, and separates out time spent waiting on the
 * user. Callers record the launch kind and whether a file was opened, bracket core bootstrap with
 * its start and completion calls, and bracket user waits and setup work with nested Begin/End
 * pairs or Measure scopes. MarkWindowShown must succeed before MarkResponsive, which closes any
 * open intervals, freezes the recorder and builds the single Timing record. One lock guards all
 * instance state, and the static helpers classify the launch, detect a crash in the previous run
 * and convert ticks to milliseconds.
 */
using System.Diagnostics;
using System.Globalization;
using Pro.Common.Logging;
using static Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types;
using Types = Pro.SerializationInterop.RVProtoData.Analytics.Startup.Types.Timing.Types;

namespace ProPresenter.Services;

public sealed class LaunchTimingRecorder
{
    /// <summary>
    /// Every public instance method that reads or writes the fields below holds this lock for its
    /// whole body.
    /// </summary>
    private readonly Lock _lock = new();
    /// <summary>
    /// Source of Stopwatch-tick timestamps; it must be on the same clock as _processStart, or every
    /// elapsed value is meaningless.
    /// </summary>
    private readonly Func<long> _now;
    private readonly long _processStart;
    private Types.LaunchKind _launchKind;
    private bool _openedWithFile;
    private long? _coreBootstrapStart;
    private long? _coreBootstrapEnd;

    /// <summary>
    /// Nesting count, so only the outermost Begin/End pair opens and closes an interval and
    /// overlapping waits are counted once; _userWait sums closed intervals in ticks.
    /// </summary>
    private int _userWaitDepth;
    private long? _userWaitStart;
    private long _userWait;
    /// <summary>
    /// Setup work nests the same way, but its interval opens only when a user wait is already
    /// active at the moment depth first reaches 1.
    /// </summary>
    private int _setupWorkDepth;
    private long? _setupWorkStart;
    private long _setupWork;

    /// <summary>
    /// Stays null until MarkWindowShown; while it is null, MarkResponsive returns null and builds
    /// nothing.
    /// </summary>
    private long? _windowShown;
    /// <summary>
    /// Set once by MarkResponsive; after that the Begin/End calls and window marking do nothing.
    /// </summary>
    private bool _isFinished;

    /// <summary>
    /// Creates a recorder timed against the process start.
    /// </summary>
    public LaunchTimingRecorder()
        : this(Stopwatch.GetTimestamp, CurrentProcessStartTimestamp())
    {
    }

    public LaunchTimingRecorder(Func<long> now, long processStart)
    {
        _now = now;
        _processStart = processStart;
    }

    public void RecordLaunchKind(Types.LaunchKind kind)
    {
        lock (_lock)
        {
            _launchKind = kind;
        }
    }

    public void RecordOpenedWithFile()
    {
        lock (_lock)
        {
            _openedWithFile = true;
        }
    }

    public void CoreBootstrapStarted()
    {
        lock (_lock)
        {
            // ??= keeps the first start, so repeated calls do not move it later.
            _coreBootstrapStart ??= _now();
        }
    }

    public void CoreBootstrapCompleted()
    {
        lock (_lock)
        {
            // A completion with no recorded start is ignored, so an end never exists without a
            // start; the first end is kept.
            if (_coreBootstrapStart is not null)
            {
                _coreBootstrapEnd ??= _now();
            }
        }
    }

    public void BeginUserWait()
    {
        lock (_lock)
        {
            if (_isFinished)
            {
                return;
            }

            // Example: Begin, Begin, End, End opens the interval at the first Begin and closes it
            // only at the last End.
            _userWaitDepth++;
            if (_userWaitDepth == 1)
            {
                _userWaitStart = _now();
            }
        }
    }

    public void EndUserWait()
    {
        lock (_lock)
        {
            // Without the depth-zero guard, an unmatched End would drive the depth negative and
            // break later pairing.
            if (_isFinished || _userWaitDepth == 0)
            {
                return;
            }

            _userWaitDepth--;
            if (_userWaitDepth == 0)
            {
                CloseOpenUserWait(_now());
            }
        }
    }

    public IDisposable MeasureUserWait()
    {
        BeginUserWait();
        // Scope runs EndUserWait on Dispose at most once, so disposing twice does not end an outer
        // wait.
        return new Scope(EndUserWait);
    }

    public void BeginSetupWork()
    {
        lock (_lock)
        {
            if (_isFinished)
            {
                return;
            }

            _setupWorkDepth++;
            // Outside a user wait the depth still counts but no start is set, so the matching End
            // adds nothing to _setupWork.
            if (_setupWorkDepth == 1 && _userWaitDepth > 0)
            {
                _setupWorkStart = _now();
            }
        }
    }

    public void EndSetupWork()
    {
        lock (_lock)
        {
            if (_isFinished || _setupWorkDepth == 0)
            {
                return;
            }

            _setupWorkDepth--;
            if (_setupWorkDepth == 0)
            {
                CloseOpenSetupWork(_now());
            }
        }
    }

    public IDisposable MeasureSetupWork()
    {
        BeginSetupWork();
        return new Scope(EndSetupWork);
    }

    /// <summary>
    /// Records that the main window is onscreen. Returns <c>false</c> when the launch is
    /// already finished or the window was already marked.
    /// </summary>
    public bool MarkWindowShown()
    {
        lock (_lock)
        {
            // Only the first call succeeds, so the logged window_shown milestone and the later
            // TimeToWindowMs both come from that first mark.
            if (_isFinished || _windowShown is not null)
            {
                return false;
            }

            _windowShown = _now();
            Log.Info("Startup milestone=window_shown elapsed_ms={0}",
                Milliseconds(_windowShown.Value - _processStart));
            return true;
        }
    }

    public Timing? MarkResponsive()
    {
        lock (_lock)
        {
            if (_isFinished || _windowShown is not { } windowShown)
            {
                return null;
            }

            // Setting the flag first makes every later call return null, so only one Timing is
            // ever built and logged.
            _isFinished = true;
            var responsive = _now();
            // Intervals still open are cut at the responsive timestamp, so a wait that never ended
            // still counts up to that point.
            if (_userWaitDepth > 0)
            {
                CloseOpenUserWait(responsive);
                _userWaitDepth = 0;
            }

            if (_setupWorkDepth > 0)
            {
                CloseOpenSetupWork(responsive);
                _setupWorkDepth = 0;
            }

            // The bootstrap duration is passed only when both ends were recorded; otherwise
            // BuildTiming reports 0 ms.
            var timing = BuildTiming(_processStart, windowShown, responsive, _userWait,
                _coreBootstrapStart is { } start && _coreBootstrapEnd is { } end ? (start, end) : null,
                _launchKind, _openedWithFile, _setupWork);
#pragma warning disable CA1863
            Log.Info(
                "Startup milestone=responsive window_ms={0} responsive_ms={1} user_wait_ms={2} active_ms={3} onboarding_setup_ms={4} core_bootstrap_ms={5} launch_kind={6} opened_with_file={7}",
                timing.TimeToWindowMs, timing.TimeToResponsiveMs, timing.UserWaitMs, timing.ActiveMs,
                timing.OnboardingSetupMs, timing.CoreBootstrapMs, timing.LaunchKind, timing.OpenedWithFile);
#pragma warning restore CA1863
            return timing;
        }
    }

    /// <summary>
    /// Converts to milliseconds first, then clamps so the parts stay consistent. Example:
    /// responsive 5000 ms, user wait 6000 ms and setup 7000 ms become user wait 5000, active 0 and
    /// setup 5000.
    /// </summary>
    public static Timing BuildTiming(long processStart, long windowShown, long responsive,
        long userWait, (long Start, long End)? coreBootstrap, Types.LaunchKind launchKind,
        bool openedWithFile, long setupWork = 0)
    {
        var time = new Timing
        {
            TimeToWindowMs = Milliseconds(windowShown - processStart),
            TimeToResponsiveMs = Milliseconds(responsive - processStart),
            UserWaitMs = Milliseconds(userWait),
            OnboardingSetupMs = Milliseconds(setupWork),
            CoreBootstrapMs = coreBootstrap is { } bootstrap
                ? Milliseconds(bootstrap.End - bootstrap.Start)
                : 0,
            LaunchKind = launchKind,
            OpenedWithFile = openedWithFile,
        };
        time.UserWaitMs = Math.Min(time.UserWaitMs, time.TimeToResponsiveMs);
        // Safe as unsigned arithmetic only because the line above caps UserWaitMs at
        // TimeToResponsiveMs.
        time.ActiveMs = time.TimeToResponsiveMs - time.UserWaitMs;
        time.OnboardingSetupMs = Math.Min(time.OnboardingSetupMs, time.UserWaitMs);
        return time;
    }

    public static Types.LaunchKind ClassifyLaunch(bool isFirstLaunch, Version? lastVersion,
        Version currentVersion, bool lastRunCrashed)
    {
        // Checks run in order, so a first launch wins over an upgrade and an upgrade wins over a
        // crash.
        if (isFirstLaunch)
        {
            return Types.LaunchKind.FirstLaunch;
        }

        // A missing last version counts as an upgrade; Build is not compared, so versions that
        // differ only in Build are treated as the same.
        if (lastVersion is null ||
            lastVersion.Major != currentVersion.Major ||
            lastVersion.Minor != currentVersion.Minor ||
            lastVersion.Revision != currentVersion.Revision)
        {
            return Types.LaunchKind.Upgrade;
        }

        return lastRunCrashed ? Types.LaunchKind.AfterCrash : Types.LaunchKind.Normal;
    }

    /// <summary>
    /// Records this launch's UTC start time as raw ticks and returns whether the previous
    /// launch ended in a crash. The last launch's start time is read, and this launch's is
    /// written, on every call. A crash report whose embedded timestamp is at or after that
    /// start time belongs to a crash of the previous run.
    /// </summary>
    public static bool PreviousRunCrashed(string feedbackDirectory, string lastLaunchPath, Func<DateTime> thisLaunchStartUtc)
    {
        // Stays null when the file is missing or its trimmed text is not a plain unsigned integer,
        // since NumberStyles.None rejects signs and inner spaces.
        long? previousLaunchStartTicks = null;
        try
        {
            if (File.Exists(lastLaunchPath) &&
                long.TryParse(File.ReadAllText(lastLaunchPath).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out var ticks))
            {
                previousLaunchStartTicks = ticks;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(lastLaunchPath)!);
            // The new start is written before the scan, even when the old value could not be
            // parsed, so the next launch compares its crash reports against this launch.
            File.WriteAllText(lastLaunchPath, thisLaunchStartUtc().Ticks.ToString(CultureInfo.InvariantCulture));
        }
        catch (Exception e)
        {
            Log.Warning("Startup timing could not read or record the last launch's start, so this launch is not marked after a crash: {0}", e);
            return false;
        }

        try
        {
            // A missing report directory means no crash, not an error.
            if (!Directory.Exists(feedbackDirectory))
            {
                return false;
            }

            return CrashedSince(
                Directory.EnumerateFiles(feedbackDirectory, "*.crash").Select(Path.GetFileNameWithoutExtension),
                previousLaunchStartTicks);
        }
        catch (Exception e)
        {
            Log.Warning("Startup timing could not read staged crash reports, so this launch is not marked after a crash: {0}", e);
            return false;
        }
    }

    /// <summary>
    /// Whether any staged crash-report name ends, after its last dash, in a tick count at
    /// or after the previous launch's recorded UTC start time. A <c>null</c> previous start
    /// with at least one report present counts as crashed.
    /// </summary>
    public static bool CrashedSince(IEnumerable<string> reportNames, long? previousLaunchStartTicks)
    {
        // Empty names are skipped, and names with no dash or a non-numeric suffix never count.
        // Example: start 100 and "report-100" returns true, while "report-99" does not.
        foreach (var name in reportNames)
        {
            if (string.IsNullOrEmpty(name))
            {
                continue;
            }

            if (previousLaunchStartTicks is not { } start)
            {
                // With no recorded previous start, any non-empty report counts as a crash.
                return true;
            }

            // The last dash is used, so dashes earlier in the name do not matter.
            var dash = name.LastIndexOf('-');
            if (dash >= 0 &&
                long.TryParse(name.AsSpan(dash + 1), NumberStyles.None, CultureInfo.InvariantCulture, out var reportTicks) &&
                reportTicks >= start)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Truncated milliseconds for a duration measured in <see cref="Stopwatch"/> ticks,
    /// clamped to zero for negative durations and saturating at <see cref="uint.MaxValue"/>.
    /// </summary>
    public static uint Milliseconds(long ticks)
    {
        if (ticks <= 0)
        {
            return 0;
        }

        // Int128 keeps ticks * 1000 from overflowing for large tick counts. Example with a
        // frequency of 10,000,000: 25,000,000 ticks gives 2500 ms, and 9,999 ticks truncates to 0.
        var ms = (Int128)ticks * 1000 / Stopwatch.Frequency;
        return ms >= uint.MaxValue ? uint.MaxValue : (uint)ms;
    }

    private static long CurrentProcessStartTimestamp()
    {
        // now is read before the process query, so it and DateTime.UtcNow are taken close together
        // and the process's age maps onto the Stopwatch clock with little skew.
        var now = Stopwatch.GetTimestamp();
        try
        {
            using var process = Process.GetCurrentProcess();
            return ProcessStartTimestamp(now, DateTime.UtcNow, process.StartTime.ToUniversalTime());
        }
        catch (Exception ex) when (ex is InvalidOperationException or NotSupportedException or System.ComponentModel.Win32Exception)
        {
            // Process.StartTime can be unavailable; fall back to "now" so the
            // elapsed math degrades to ~0 rather than failing startup.
            Log.Warning("Startup timing could not read the process start time: {0}", ex.Message);
            return now;
        }
    }

    /// <summary>
    /// Maps a UTC process start time onto the <see cref="Stopwatch"/> clock. A start time
    /// in the future (a system clock adjustment between process start and this call)
    /// yields <paramref name="now"/>.
    /// </summary>
    public static long ProcessStartTimestamp(long now, DateTime utcNow, DateTime processStartUtc)
    {
        // The process age in seconds is turned into Stopwatch ticks and subtracted. Example with a
        // frequency of 10,000,000: an age of 1.5 s gives now minus 15,000,000.
        var age = utcNow - processStartUtc;
        return age < TimeSpan.Zero
            ? now
            : now - (long)(age.TotalSeconds * Stopwatch.Frequency);
    }

    /// <summary>
    /// Adds the open interval and clears its start but leaves the depth alone, so callers reset the
    /// depth themselves; a negative span counts as zero.
    /// </summary>
    private void CloseOpenUserWait(long end)
    {
        if (_userWaitStart is { } start)
        {
            _userWait += Math.Max(0, end - start);
            _userWaitStart = null;
        }
    }

    /// <summary>
    /// Works the same way for setup work: it adds nothing when no setup interval was opened inside
    /// a user wait.
    /// </summary>
    private void CloseOpenSetupWork(long end)
    {
        if (_setupWorkStart is { } start)
        {
            _setupWork += Math.Max(0, end - start);
            _setupWorkStart = null;
        }
    }

    private sealed class Scope : IDisposable
    {
        /// <summary>
        /// The action is cleared after it runs, so a second Dispose does nothing.
        /// </summary>
        private Action? _end;

        public Scope(Action end)
        {
            _end = end;
        }

        public void Dispose()
        {
            _end?.Invoke();
            _end = null;
        }
    }
}
