using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Pro.Common.Logging;
using Pro.Common.Win32;

namespace Pro.Reporting;

/// <summary>
/// Both handlers are installed by the static constructor, so nothing is caught until this class is
/// first touched.
/// </summary>
public static class Dreamcatcher
{
    private const MINIDUMP_TYPE SmallMinidumpType = MINIDUMP_TYPE.MiniDumpWithIndirectlyReferencedMemory | MINIDUMP_TYPE.MiniDumpWithThreadInfo;
    private const MINIDUMP_TYPE FullMinidumpType = MINIDUMP_TYPE.MiniDumpWithFullMemory;

    /// <summary>
    /// Kept in a static field so the delegate handed to native code is never collected while
    /// installed.
    /// </summary>
    private static readonly LPTOP_LEVEL_EXCEPTION_FILTER _unhandledCB;

    public static event Action<Crash>? WakeUp;

    /// <summary>
    /// Whether or not to collect a full minidump on crashes. Normal
    /// minidumps only contain a copy of the stack and the module list. Full
    /// minidumps contain a copy of all of the used memory in the process.
    /// Defaults to false.
    /// </summary>
    public static bool CreateFullDumps { get; set; } = false;

    /// <summary>
    /// This object synchronizes access to the fields contained in the block below.
    /// </summary>
    private static readonly object _wakingLock = new ();
    private static volatile bool _isWaking = false;
    /// <summary>
    /// Field contains non-null value whenever <see cref="_isWaking"/> is true. Synchronized by <see cref="_wakingLock"/>.
    /// </summary>
    private static volatile Thread? _wakingThread = null;

    /// <summary>
    /// File path of last log file.
    /// </summary>
    public static string LastLogFileName { get; set; } = string.Empty;

    static Dreamcatcher()
    {
        // If ExceptionObject is not an Exception, "as" yields null and it is later wrapped as an
        // unmanaged exception.
        AppDomain.CurrentDomain.UnhandledException += (s, e) => OnUnhandledException(e.ExceptionObject as Exception, IntPtr.Zero);

        _unhandledCB = (exceptionInfo) =>
        {
            OnUnhandledException(null, exceptionInfo);
            // Tells Windows the exception is handled, so the process ends without the system error
            // dialog.
            return EXCEPTION_MODE.EXCEPTION_EXECUTE_HANDLER;
        };
        WindowsFunctions.SetUnhandledExceptionFilter(_unhandledCB);
    }

    /// <summary>
    /// Unhandled exceptions from Windows that are passed on from the native crash
    /// handling code will not get a stack trace because they are reported on a
    /// separate thread. We can easily get rid of the first few lines of the
    /// stack string which was taken on the wrong thread.
    /// </summary>
    private static readonly string[] StackLinesToTrimOff = new[]
    {
        "System.Environment.GetStackTrace(",
        "System.Environment.get_StackTrace(",
        "Pro.Reporting.Dreamcatcher."
    };

    /// <summary>
    /// Matches a marker anywhere in the line, not only at its start.
    /// </summary>
    private static bool ShouldTrimOffStackLine(string line) => Array.Exists(StackLinesToTrimOff, line.Contains);

    /// <summary>
    /// Only leading lines are dropped. The first non-matching line stops trimming, so lower
    /// matching frames stay.
    /// </summary>
    private static string TrimOffStackString(string? stackString)
    {
        if (string.IsNullOrEmpty(stackString))
            return string.Empty;

        var lines = stackString.Split('\n');
        var i = 0;
        while (i < lines.Length)
        {
            if (!ShouldTrimOffStackLine(lines[i]))
                break;

            i += 1;
        }

        // If every line matched, the count is 0 and the result is empty.
        return string.Join("\n", lines, startIndex: i, lines.Length - i);
    }

    /// <summary>
    /// Report an Unhandled Exception
    /// </summary>
    /// <param name="exception"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReportUnhandledException(Exception exception)
        => OnUnhandledException(exception, IntPtr.Zero);

    /// <summary>
    /// NoInlining keeps this method a distinct, named frame in traces and dumps.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void OnUnhandledException(Exception? exception, IntPtr exceptionInfo)
    {
        // Only the first crashing thread writes a report; any later or concurrent one takes the
        // conflict path.
        var reportConflict = false;
        lock (_wakingLock)
        {
            if (!_isWaking)
            {
                _isWaking = true;
                _wakingThread = Thread.CurrentThread;
            }
            else
            {
                reportConflict = true;
            }
        }

        if (reportConflict)
        {
            // Blocks until the reporting thread ends, then parks forever; this path never returns
            // normally.
            _wakingThread?.Join();
            Thread.Sleep(Timeout.Infinite); // Keep the crashing thread alive (terminating it breaks some minidump reports).
            return;
        }

        if (exceptionInfo == IntPtr.Zero)
            exceptionInfo = Marshal.GetExceptionPointers();

        // Convert structured and access violation exceptions to unmanaged exceptions.
        if (exception == null || exception is SEHException)
            exception = new UnmanagedException(exceptionInfo, exception!);

        // Every failure here is swallowed, so the handler itself never throws while the process is
        // failing.
        try
        {
            Log.FatalError(exception.ToString());

            WriteHandleCountsToLog();

            // One timestamped name gives three files that differ only by extension, which Crash
            // looks up by extension.
            Stargazer.GetAppInfo(out var reportPath, out _, out var now);
            var reportName = Stargazer.GetReportName(now);
            var reportFile = Path.Combine(reportPath, reportName + ".crash");
            var reportDump = Path.Combine(reportPath, reportName + ".mdmp");
            var reportLog = Path.Combine(reportPath, reportName + ".log");

            // Runs after the fatal entry and handle counts are logged, so the copied tail can
            // include them.
            WriteCrashLogExtraction(reportLog);

            WriteCrashDumpFile(exception, reportFile);

            var process = Process.GetCurrentProcess();
            WriteMinidumpFile(exceptionInfo, reportDump, process);

            // Paths are passed even if a write failed; listeners should check with GetValidFiles.
            WakeUp?.Invoke(new Crash(exception, reportFile, reportDump, reportLog));
        }
        catch (Exception _)
        {
        }
    }

    /// <summary>
    /// Copy the tail end of the last log file to the crash report folder.
    /// </summary>
    /// <param name="reportLog"></param>
    private static void WriteCrashLogExtraction(string reportLog)
    {
        try
        {
            if (string.IsNullOrEmpty(LastLogFileName) || !File.Exists(LastLogFileName))
                return;

            // ReadWrite sharing lets this open the log while the logger still holds it for
            // writing.
            using var logStream = new FileStream(LastLogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            const int lastLogBytesSize = 80 * 1024;
            // Copies at most 81,920 bytes: a 200,000-byte log yields its last 81,920, a
            // 30,000-byte log the whole file.
            logStream.Seek(-Math.Min((long)lastLogBytesSize, logStream.Length), SeekOrigin.End);
            using var destinationStream = new FileStream(reportLog, FileMode.Create, FileAccess.Write, FileShare.None);
            logStream.CopyTo(destinationStream);
        }
        catch (Exception _)
        {
        }
    }

    private static void WriteMinidumpFile(IntPtr exceptionInfo, string reportDump, Process process)
    {
        try
        {
            using var dumpFileStream = new FileStream(reportDump, FileMode.Create);
            // Minidump-write parameters
            var exInfo = new MINIDUMP_EXCEPTION_INFORMATION()
            {
                ThreadID = WindowsFunctions.GetCurrentThreadId(),
                ExceptionInfo = exceptionInfo,
                ClientPointers = false
            };
            // CreateFullDumps is read at crash time, so changing it later still takes effect.
            if (!WindowsFunctions.MiniDumpWriteDump(process.Handle, process.Id, dumpFileStream.SafeFileHandle, CreateFullDumps ? FullMinidumpType : SmallMinidumpType, ref exInfo, IntPtr.Zero, IntPtr.Zero))
                Log.Error("Failed to save a minidump");
        }
        catch (Exception _)
        {
        }
    }

    private static void WriteCrashDumpFile(Exception exception, string filePath)
    {
        try
        {
            File.WriteAllText(filePath, exception.ToString());
            Log.Info("Saved a crash report in \"{0}\"", filePath);
        }
        catch (Exception _)
        {
        }
    }

    private static void WriteHandleCountsToLog()
    {
        try
        {
            using var process = Process.GetCurrentProcess();
            // Reads the counts before the dump so the log shows them even if dumping fails.
            Log.Info("Currently: {0} GDI handles, {1} user handles", WindowsFunctions.GetGuiResources(process.Handle, GR.GR_GDIOBJECTS), WindowsFunctions.GetGuiResources(process.Handle, GR.GR_USEROBJECTS));
            Log.Info("Peak: {0} GDI handles, {1} user handles", WindowsFunctions.GetGuiResources(process.Handle, GR.GR_GDIOBJECTS_PEAK), WindowsFunctions.GetGuiResources(process.Handle, GR.GR_USEROBJECTS_PEAK));
        }
        catch (Exception ex)
        {
            Log.Warning($"Failed to log current handle count information: {ex}");
        }
    }
}
