/*
 * Defines the startup phases reported during launch and the messages shown when startup fails.
 * Each Show method that returns a nested enum hands the user's choice, such as retry or quit, back
 * to the caller; the others return nothing. ShowInsufficientDiskSpace takes the shortfall in
 * bytes.
 */
namespace Pro.CoreApplication.CoreInteraction;

public enum CoreStartupPhase
{
    Preparing,
    Migrating,
    Downloading,
    Loading,
    Converting,
    Finalizing,
    EncryptDocuments,
    CacheContent,
    MigrationStarted,
    WorkspaceMigrationStarted,
    WorkspaceReady,
}

public interface IApplicationFailureMessageService
{
    IApplicationFailureMessageService.StartupUserSelection ShowMediaServiceStartupFailure(string error);
    IApplicationFailureMessageService.VersionMismatchUserSelection ShowMediaServiceApiVersionMismatch();
    void ShowServiceBootstrapError();
    IApplicationFailureMessageService.LegacyMigrationFailureUserSelection ShowLegacyMigrationFailure();
    void ShowInsufficientDiskSpace(ulong shortfallBytes);
    IApplicationFailureMessageService.WorkspaceRegistryUserSelection ShowUnreadableWorkspaceRegistry();
    void ShowWorkspaceRegistryResetFailed();

    public enum StartupUserSelection
    {
        Retry,
        Quit,
    }

    public enum VersionMismatchUserSelection
    {
        Update,
        Quit,
    }

    public enum LegacyMigrationFailureUserSelection
    {
        Quit,
        StartWithNewWorkspace,
        Retry,
    }

    public enum WorkspaceRegistryUserSelection
    {
        Quit,
        ResetAndRestart,
    }
}
