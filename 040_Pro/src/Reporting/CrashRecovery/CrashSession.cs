namespace Pro.Reporting.CrashRecovery;

/// <summary>
/// The running application's crash session: its id, the startup or shutdown phase it has reached
/// and whether the user allows crash reports. Created by the first phase or setting it is given.
/// </summary>
public sealed class CrashSession
{
    static readonly Lock Sync = new();

    public static CrashSession? Current { get; private set; }

    public CrashSessionData Data { get; } = new() { SessionId = Guid.NewGuid().ToString() };

    public static void SetPhase(string phase)
    {
        lock (Sync)
        {
            (Current ??= new CrashSession()).Data.Phase = phase;
        }
    }

    public static void SetReportingEnabled(bool enabled)
    {
        lock (Sync)
        {
            (Current ??= new CrashSession()).Data.ReportingEnabled = enabled;
        }
    }
}
