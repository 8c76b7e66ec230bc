/*
 * Turns the first unhandled failure in the process, managed or native, into a text report, a
 * minidump and a WakeUp event. The static constructor, which runs on first use of any member,
 * hooks both the AppDomain unhandled-exception event and a native top-level exception filter, so
 * both routes end in OnUnhandledException. That method lets one thread through under _wakingLock;
 * later callers wait for it and then sleep forever. The reporting thread logs, writes the .crash
 * and .mdmp files named from Stargazer's app info, and hands both paths to WakeUp subscribers in a
 * Crash.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Pro.Common.Win32;

namespace Pro.Reporting
{
  using static Pro.Common.Win32.WindowsFunctions;

  public static class Dreamcatcher
  {
    public static event Action<Crash>? WakeUp;
    public static bool CreateFullDumps { get; set; } = false;

    private const MINIDUMP_TYPE SmallMinidumpType = MINIDUMP_TYPE.MiniDumpWithIndirectlyReferencedMemory | MINIDUMP_TYPE.MiniDumpWithThreadInfo;
    private const MINIDUMP_TYPE FullMinidumpType = MINIDUMP_TYPE.MiniDumpWithFullMemory;

    private static readonly object _wakingLock = new object();
    private static volatile bool _isWaking = false;
    private static volatile Thread? _wakingThread = null;

    /// <summary>
    /// Kept in a static field so the delegate handed to native code stays reachable while the
    /// filter is registered.
    /// </summary>
    private static readonly LPTOP_LEVEL_EXCEPTION_FILTER _unhandledCB;
    private static readonly string[] StackLinesToTrimOff = ["System.Environment.GetStackTrace(", "System.Environment.get_StackTrace(", "Pro.Reporting.Dreamcatcher."];

    static Dreamcatcher()
    {
      AppDomain.CurrentDomain.UnhandledException += (s, e) => Dreamcatcher.OnUnhandledException(e.ExceptionObject as Exception, IntPtr.Zero);
      // The native route supplies only exception pointers, so the managed exception is passed as
      // null and built later from those pointers.
      _unhandledCB = exceptionInfo =>
      {
        Dreamcatcher.OnUnhandledException(null, exceptionInfo);
        return EXCEPTION_MODE.EXCEPTION_EXECUTE_HANDLER;
      };
      SetUnhandledExceptionFilter(_unhandledCB);
    }
    private static bool ShouldTrimOffStackLine(string line) => Array.Exists(StackLinesToTrimOff, trimLine => line.Contains(trimLine));

    /// <summary>
    /// Drops leading lines that contain any marker in StackLinesToTrimOff and stops at the first
    /// line that does not; later matching lines stay. Lines "at
    /// System.Environment.get_StackTrace()", "at Pro.Reporting.Dreamcatcher.X()", "at App.Main()"
    /// leave just "at App.Main()", and if every line matches the result is empty.
    /// </summary>
    private static string TrimOffStackString(string stackString)
    {
      if (string.IsNullOrEmpty(stackString))
        return string.Empty;
      var stackLines = stackString.Split('\n');
      int i = 0;
      for (; i < stackLines.Length; i++)
      {
        if (!ShouldTrimOffStackLine(stackLines[i]))
        {
          break;
        }
      }
      return string.Join("\n", stackLines, i, stackLines.Length - i);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReportUnhandledException(Exception exception) => OnUnhandledException(exception, IntPtr.Zero);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void OnUnhandledException(Exception? exception, nint exceptionInfo)
    {
      bool isOtherThreadWaking = false;

      // _isWaking is never cleared, so only the first call in the process produces a report; the
      // thread is recorded under the same lock so later callers have a thread to wait on.
      lock (_wakingLock)
      {
        if (!_isWaking)
        {
          _isWaking = true;
          _wakingThread = Thread.CurrentThread;
        }
        else
          isOtherThreadWaking = true;
      }

      // Later callers block until the reporting thread ends, then sleep forever, so they neither
      // carry on running nor write a second report.
      if (isOtherThreadWaking)
      {
        _wakingThread?.Join();
        Thread.Sleep(Timeout.Infinite);
        return; // never reached (except if the other thread fails to kill the app)
      }

      // Calls from the managed event or ReportUnhandledException pass zero, so the pointers of the
      // exception currently being handled are fetched here.
      if (exceptionInfo == IntPtr.Zero)
      {
        exceptionInfo = Marshal.GetExceptionPointers();
      }

      // A null exception from the native route, or an SEHException, is wrapped so the report
      // carries the native exception information, with the original passed along.
      if (exception is null || exception is SEHException)
      {
        exception = new UnmanagedException(exceptionInfo, exception);
      }

      try
      {
        Common.Logging.Log.FatalError(exception.ToString());
        WriteHandleCountsToLog();

        Stargazer.GetAppInfo(out string fileDir, out string _, out string appId);
        string filenameBase = Stargazer.GetReportName(appId);

        // Both files share one base name and differ only by extension, which is how Crash's
        // ReportFile and MiniDumpFile find them.
        string reportFileName = Path.Combine(fileDir, filenameBase + ".crash");
        string miniDumpFileName = Path.Combine(fileDir, filenameBase + ".mdmp");

        File.WriteAllText(reportFileName, exception.ToString());
        Common.Logging.Log.Info("Saved a crash report in \"{0}\"", reportFileName);

        var thisProcess = Process.GetCurrentProcess();
        using (FileStream miniDumpfile = new FileStream(miniDumpFileName, FileMode.Create))
        {
          var minidumpInfo = new MINIDUMP_EXCEPTION_INFORMATION
          {
            ThreadID = GetCurrentThreadId(),
            ExceptionInfo = exceptionInfo,
            ClientPointers = false
          };
          // CreateFullDumps selects full memory over the smaller dump with indirectly referenced
          // memory and thread info; ClientPointers false means the exception pointers are read in
          // this process.
          var success = MiniDumpWriteDump(thisProcess.Handle, thisProcess.Id, miniDumpfile.SafeFileHandle,
                        CreateFullDumps ? FullMinidumpType : SmallMinidumpType,
                        ref minidumpInfo, IntPtr.Zero, IntPtr.Zero
                      );
          // A failed dump is only logged; the .mdmp path still goes into the Crash and may point
          // at an empty file left by FileMode.Create.
          if (success == false)
          {
            Common.Logging.Log.Error("Failed to save a minidump");
          }
        }

        // Any failure while reporting, including one thrown by a WakeUp handler, is swallowed by
        // the catch below, so this method itself never throws from here.
        WakeUp?.Invoke(new Crash(exception, reportFileName, miniDumpFileName));
      }
      catch (Exception) { }
    }

    /// <summary>
    /// Logs current and peak GDI and user handle counts; any failure becomes a warning so the crash
    /// report continues.
    /// </summary>
    private static void WriteHandleCountsToLog()
    {
      try
      {
        using var process = System.Diagnostics.Process.GetCurrentProcess();
        Common.Logging.Log.Info("Currently: {0} GDI handles, {1} user handles",
          GetGuiResources(process.Handle, GR.GDI_COUNT), GetGuiResources(process.Handle, GR.USER_COUNT));
        Common.Logging.Log.Info("Peak: {0} GDI handles, {1} user handles",
          GetGuiResources(process.Handle, GR.GDI_PEAK), GetGuiResources(process.Handle, GR.USER_PEAK));
      }
      catch (Exception e)
      {
        Common.Logging.Log.Warning($"Failed to log current handle count information: {e}");
      }
    }
  }
}
