using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// What the user chose on the "couldn't fully convert" dialog.
/// </summary>
public enum LegacyMigrationShortfallChoice
{
    /// <summary>
    /// Keep the partly converted workspace.
    /// </summary>
    Continue,

    /// <summary>
    /// Discard it and begin a new workspace.
    /// </summary>
    StartFresh
}

/// <summary>
/// The "couldn't fully convert this file" dialog.
/// </summary>
public interface ILegacyMigrationShortfallPrompt
{
    /// <summary>
    /// Blocks until the user picks a choice.
    /// </summary>
    LegacyMigrationShortfallChoice Show(LegacyMigrationShortfall shortfall);

    void ShowStartFreshFailed();

    void ShowMigratedWorkspaceNotRemoved();

    void ShowConvertedFolderNotRestored();

    void ShowMigratedWorkspaceNotListed();
}
