using CoreStartupPhase = Pro.CoreApplication.CoreInteraction.CoreStartupPhase;

namespace ProPresenter.Services;

/// <summary>
/// Decides which modal startup window the loading sequence should have open as core
/// startup progress arrives.
/// </summary>
public sealed class StartupProgressWindowPolicy
{
    /// <summary>
    /// The window the loading sequence opened for this launch.
    /// </summary>
    public StartupProgressWindow Open { get; private set; }

    /// <summary>
    /// True only while the Migration window is recorded as open, and false again after Closed.
    /// </summary>
    public bool ShowsMigrationPhases => Open == StartupProgressWindow.Migration;

    /// <summary>
    /// The window state to reach for a phase, or <see cref="StartupProgressWindowChange.None"/>.
    /// </summary>
    public StartupProgressWindowChange Report(CoreStartupPhase phase, bool mayOpenWindow)
    {
        // When opening is not allowed, no change is reported whatever the phase, and Open is left
        // as it is.
        if (!mayOpenWindow)
        {
            return StartupProgressWindowChange.None;
        }

        // Migration outranks Loading. A migration phase replaces an open Loading window, while
        // WorkspaceReady never replaces Migration or opens a second Loading. Report never updates
        // Open; the caller must call Opened or Closed.
        return (phase, Open) switch
        {
            (CoreStartupPhase.MigrationStarted or CoreStartupPhase.WorkspaceMigrationStarted, StartupProgressWindow.None) =>
                StartupProgressWindowChange.OpenMigration,
            (CoreStartupPhase.MigrationStarted or CoreStartupPhase.WorkspaceMigrationStarted, StartupProgressWindow.Loading) =>
                StartupProgressWindowChange.ReplaceLoadingWithMigration,
            (CoreStartupPhase.WorkspaceReady, StartupProgressWindow.None) =>
                StartupProgressWindowChange.OpenLoading,
            _ => StartupProgressWindowChange.None,
        };
    }

    /// <summary>
    /// The workspace's display name, as last reported.
    /// </summary>
    public string? WorkspaceName { get; private set; }

    /// <summary>
    /// The message the Loading window displays: announcing which workspace is loading
    /// once the name is known, empty until then.
    /// </summary>
    public string LoadingStatus => WorkspaceName is { } name
        ? Pro.Localization.LocalizedStrings.Get("WORKSPACE_LOADING_PROGRESS_message", name)
        : string.Empty;

    /// <summary>
    /// Records the workspace's display name. Reports whether the name changed while the
    /// Loading window is open — the only time the message is shown, so the only time a
    /// change needs pushing onto a window.
    /// </summary>
    public bool ReportWorkspaceName(string? workspaceName)
    {
        // Ordinal comparison, so null to null counts as unchanged.
        var changed = workspaceName != WorkspaceName;
        WorkspaceName = workspaceName;
        return changed && Open == StartupProgressWindow.Loading;
    }

    /// <summary>
    /// Records that the window <paramref name="window"/> is on screen.
    /// </summary>
    public void Opened(StartupProgressWindow window) => Open = window;

    /// <summary>
    /// Records that the open window was closed.
    /// </summary>
    public void Closed() => Open = StartupProgressWindow.None;
}
