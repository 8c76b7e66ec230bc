/*
 * Wraps another failure-message service and records that a startup failure was reported before
 * forwarding each dialog call to it unchanged. The flag is only ever set, never cleared, so
 * `FailureReported` stays true after the first failure. Volatile reads and writes make the flag
 * visible across threads.
 */
using System.Threading;
using Pro.CoreApplication.CoreInteraction;

namespace ProPresenter.Services;

public sealed class StartupFailureTracker : IApplicationFailureMessageService
{
    private readonly IApplicationFailureMessageService inner;
    /// <summary>
    /// An int rather than a bool so it works with `Volatile.Read` and `Volatile.Write`; 0 means no
    /// failure has been reported.
    /// </summary>
    private int _failureReported;

    public StartupFailureTracker(IApplicationFailureMessageService _inner)
    {
        this.inner = _inner;
    }

    public bool FailureReported => Volatile.Read(ref _failureReported) != 0;

    public IApplicationFailureMessageService.StartupUserSelection ShowMediaServiceStartupFailure(string error)
    {
        // Marked before delegating, so the flag is already set while the dialog is blocking and
        // even if the inner call throws.
        MarkFailed();
        return inner.ShowMediaServiceStartupFailure(error);
    }

    public IApplicationFailureMessageService.VersionMismatchUserSelection ShowMediaServiceApiVersionMismatch()
    {
        MarkFailed();
        return inner.ShowMediaServiceApiVersionMismatch();
    }

    public void ShowServiceBootstrapError()
    {
        MarkFailed();
        inner.ShowServiceBootstrapError();
    }

    public IApplicationFailureMessageService.LegacyMigrationFailureUserSelection ShowLegacyMigrationFailure()
    {
        MarkFailed();
        return inner.ShowLegacyMigrationFailure();
    }

    public void ShowInsufficientDiskSpace(ulong shortfallBytes)
    {
        MarkFailed();
        inner.ShowInsufficientDiskSpace(shortfallBytes);
    }

    public IApplicationFailureMessageService.WorkspaceRegistryUserSelection ShowUnreadableWorkspaceRegistry()
    {
        MarkFailed();
        return inner.ShowUnreadableWorkspaceRegistry();
    }

    public void ShowWorkspaceRegistryResetFailed()
    {
        MarkFailed();
        inner.ShowWorkspaceRegistryResetFailed();
    }

    /// <summary>
    /// Public so a failure can be recorded without showing any dialog.
    /// </summary>
    public void MarkFailed() => Volatile.Write(ref _failureReported, 1);
}
