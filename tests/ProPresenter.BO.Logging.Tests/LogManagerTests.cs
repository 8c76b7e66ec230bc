/*
 * Tests the log manager's crash report, message hook and logger configuration. The constructor
 * points XDG_CONFIG_HOME at a unique temp name so reports land under temp. Dispose restores the
 * variable, clears the static RVUIServices hooks so one test's handler cannot catch another's
 * calls, and deletes temp files named after the folder.
 */
using System.Runtime.Serialization;
using ProPresenter.BO.Common.Enum;
using ProPresenter.BO.Logging;
using ProPresenter.Common;

namespace ProPresenter.BO.Logging.Tests;

public class LogManagerTests : IDisposable
{
    private readonly string _configHome = Path.Combine(Path.GetTempPath(), "bo-logging-" + Guid.NewGuid().ToString("N"));
    private readonly string _previousConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

    public LogManagerTests()
    {
        // The application data folder (Mono reads it from XDG_CONFIG_HOME), so reports land in temp.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _configHome);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _previousConfigHome);
        RVUIServices.ShowCrashReporter = null;
        RVUIServices.ShowMessage = null;
        // With '/' as the separator, the backslash-joined report path names a single file directly
        // in temp, starting with this folder's name.
        foreach (var file in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(_configHome) + "*"))
            File.Delete(file);
    }

    [Fact]
    public void A_crash_report_is_written_to_its_file_and_handed_to_the_crash_reporter()
    {
        Exception thrown;
        // Throwing fills in a stack trace, and the inner exception checks that nested causes reach
        // ErrorStack.
        try { throw new InvalidOperationException("outer", new IOException("inner cause")); }
        catch (Exception e) { thrown = e; }
        Exception reported = null;
        RVUIServices.ShowCrashReporter = e => reported = e;

        RVLogManager.ShowCrashReport("crash", thrown);

        // The hook receives the same exception object, not a copy or a wrapper.
        Assert.Same(thrown, reported);
        // The report path is the application data folder joined with Windows separators.
        string prefix = _configHome + "\\MelvoVio\\ProPresenter4\\CrashReport\\ProPresenter_";
        string file = Assert.Single(Directory.GetFiles(Path.GetTempPath()), f => f.StartsWith(prefix) && f.EndsWith(".pro4crash"));
        RVCrashInfo info;
        using (var stream = File.OpenRead(file))
            info = (RVCrashInfo)new DataContractSerializer(typeof(RVCrashInfo)).ReadObject(stream);
        // ErrorType holds the full type name as given by Type.ToString.
        Assert.Equal(typeof(InvalidOperationException).ToString(), info.ErrorType);
        Assert.Contains("outer", info.ErrorStack);
        Assert.Contains("inner cause", info.ErrorStack);
    }

    [Fact]
    public void A_message_is_shown_through_the_user_interface_hook_when_one_is_set()
    {
        string shown = null;
        RVUIServices.ShowMessage = m => shown = m;

        RVLogManager.ShowMessage("Disk full", RVMessageType.INFORMATION, false);

        Assert.Equal("Disk full", shown);
    }

    [Fact]
    public void The_logger_type_is_read_from_the_configuration_ignoring_case()
    {
        Assert.Equal(RVLoggerType.FILELOGGER, RVLogManager.GetLoggerObject().Type);
    }
}
