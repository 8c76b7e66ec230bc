using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;
using static Pro.CoreApplication.CoreInteraction.IApplicationFailureMessageService;

namespace ProPresenter.Services;

/// <summary>
/// Decorates the presentation layer's failure message service so startup can tell
/// whether a failure message has been shown through it.
/// </summary>
public sealed class StartupFailureTracker : IApplicationFailureMessageService
{
    private readonly IApplicationFailureMessageService inner;
    /// <summary>
    /// Holds 0 or 1 and is accessed only through Volatile, so a flag set on one thread is seen by a
    /// reader on another.
    /// </summary>
    private int _failureReported;

    public StartupFailureTracker(IApplicationFailureMessageService inner)
    {
        this.inner = inner;
    }

    /// <summary>
    /// True when a failure message was shown or the failure was marked directly.
    /// </summary>
    public bool FailureReported => Volatile.Read(in _failureReported) != 0;

    public StartupUserSelection ShowMediaServiceStartupFailure(string error)
    {
        // Marked before the inner call, so the flag is set even if showing the message throws or
        // blocks on the user.
        MarkFailed();
        return inner.ShowMediaServiceStartupFailure(error);
    }

    public VersionMismatchUserSelection ShowMediaServiceApiVersionMismatch()
    {
        MarkFailed();
        return inner.ShowMediaServiceApiVersionMismatch();
    }

    public void ShowServiceBootstrapError()
    {
        MarkFailed();
        inner.ShowServiceBootstrapError();
    }

    public LegacyMigrationFailureUserSelection ShowLegacyMigrationFailure()
    {
        MarkFailed();
        return inner.ShowLegacyMigrationFailure();
    }

    public void ShowInsufficientDiskSpace(ulong shortfallBytes)
    {
        MarkFailed();
        inner.ShowInsufficientDiskSpace(shortfallBytes);
    }

    public WorkspaceRegistryUserSelection ShowUnreadableWorkspaceRegistry()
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
    /// Once set, the flag is never cleared.
    /// </summary>
    public void MarkFailed() => Volatile.Write(ref _failureReported, 1);
}
