/*
 * Supplies the picker's data. Local workspaces come from the pending legacy registry, keeping only
 * entries whose directory exists. Sizes and newest write times come from a background file walk.
 * The cloud list is mapped from the core application.
 */
using System.IO;
using ProPresenter.DO;
using ProPresenter.DO.Workspaces;
using Pro.CoreApplication.CoreInteraction;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// Adapter for the workspace picker: local workspaces, their size and age, and cloud workspaces.
public sealed class UnifiedOnboardingWorkspaces : IUnifiedOnboardingWorkspaces
{
    private readonly ICoreApplication _coreApplication;
    public UnifiedOnboardingWorkspaces(ICoreApplication coreApplication) => _coreApplication = coreApplication;

    public IReadOnlyList<UnifiedOnboardingLocalWorkspace> All =>
        [.. LegacyWorkspaceMigration.LocalWorkspaces(CommonPaths.PendingLegacyRegistry, Directory.Exists)
            .Select(entry => new UnifiedOnboardingLocalWorkspace(entry.Name, entry.Path))];

    /// <summary>
    /// Records the chosen path through CommonPaths as the selected legacy workspace.
    /// </summary>
    public void Select(string path) => CommonPaths.SelectLegacyWorkspace(path);

    /// <summary>
    /// Runs on the thread pool and walks every subfolder, skipping entries it cannot access. It
    /// returns the total bytes and the newest UTC write time, which stays null when there are no
    /// files.
    /// </summary>
    public Task<(long, DateTime?)> MeasureAsync(string path) => Task.Run(() =>
    {
        long size = 0;
        DateTime? newest = null;
        var options = new EnumerationOptions { RecurseSubdirectories = true, IgnoreInaccessible = true };
        foreach (var file in new DirectoryInfo(path).EnumerateFiles("*", options))
        {
            size += file.Length;
            if (newest == null || file.LastWriteTimeUtc > newest) newest = file.LastWriteTimeUtc;
        }
        return (size, newest);
    });

    public async Task<IReadOnlyList<UnifiedOnboardingCloudWorkspace>?> CloudAsync()
    {
        var workspaces = await _coreApplication.ListLaunchCloudWorkspacesAsync();
        // A null result from the core application stays null and is not turned into an empty list.
        return workspaces == null ? null : [.. workspaces.Select(workspace => new UnifiedOnboardingCloudWorkspace(workspace.CloudId, workspace.Name, workspace.Modified, workspace.Size))];
    }
}
