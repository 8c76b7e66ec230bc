/*
 * A workspace activation carrying the migrated local id and a callback that reports StartedFresh.
 */
using Pro.CoreApplication.Workspace;

namespace ProPresenter.DO.ChangeDirectory;

public sealed record StartFreshActivation(
    Guid MigratedLocalId,
    Action<StartedFresh> ReportStarted)
    : WorkspaceActivation;
