using Pro.CoreApplication.CoreInteraction;

namespace ProPresenter.Services;

// Which startup-progress window is visible, and how a reported phase changes it. The loading
// window (Components) opens only when no window is open, and the migration window (Migrate)
// opens on an upgrade, replacing the loading window if that is open. Once the migration window
// is open it owns the launch, so a later phase changes nothing. Pure, no UI.
public sealed class StartupProgressWindowPolicy
{
    /// <summary>
    /// Changes only through Opened and Closed, never through Report, so it tracks what the
    /// dispatcher actually did rather than what was asked.
    /// </summary>
    public StartupProgressWindow Open { get; private set; } = StartupProgressWindow.None;

    public bool ShowsMigrationPhases => Open == StartupProgressWindow.Migration;

    // The change a phase report implies, given the window that is open right now and whether this
    // thread is the one that may mutate windows. The off-thread no-op is decided first.
    public StartupProgressWindowChange Report(CoreStartupPhase phase, bool mayOpenWindow)
    {
        if (!mayOpenWindow)
        {
            return StartupProgressWindowChange.None;
        }

        // Components opens the loading window only when nothing is open; the migration phases open
        // the migration window, or swap it in for an open loading window.
        return (phase, Open) switch
        {
            (CoreStartupPhase.Components, StartupProgressWindow.None) => StartupProgressWindowChange.OpenLoading,
            (CoreStartupPhase.Migrate or CoreStartupPhase.LegacyMigrate, StartupProgressWindow.None) => StartupProgressWindowChange.OpenMigration,
            (CoreStartupPhase.Migrate or CoreStartupPhase.LegacyMigrate, StartupProgressWindow.Loading) => StartupProgressWindowChange.ReplaceLoadingWithMigration,
            _ => StartupProgressWindowChange.None,
        };
    }

    // The dispatcher reports back the change it performed.
    public void Opened(StartupProgressWindow window) => Open = window;

    /// <summary>
    /// Returning to None lets a later Components or migration phase open a window again.
    /// </summary>
    public void Closed() => Open = StartupProgressWindow.None;
}
