/*
 * A sync status that reports syncing as running, never paused.
 */
namespace Pro.CoreApplication.Workspace;

public record ActiveSync : ISyncStatus
{
    public bool IsPaused => false;
}
