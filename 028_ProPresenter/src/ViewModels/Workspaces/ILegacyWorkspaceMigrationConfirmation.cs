using System.Threading.Tasks;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>What the user chose at the migration confirmation prompt.</summary>
public enum LegacyWorkspaceMigrationChoice
{
    Migrate,
    CreateNewWorkspace,
    JoinWorkspace,
    Quit,
}

/// <summary>
/// Asks whether to migrate a legacy workspace.
/// </summary>
public interface ILegacyWorkspaceMigrationConfirmation
{
    /// <summary>
    /// measureDownloadSize is passed as a function so the size is computed only when the prompt
    /// needs it.
    /// </summary>
    Task<LegacyWorkspaceMigrationChoice> ConfirmMigratingLegacyWorkspaceAsync(
        string workspaceName,
        string workspacePath,
        System.Func<Task<string>> measureDownloadSize);
}
