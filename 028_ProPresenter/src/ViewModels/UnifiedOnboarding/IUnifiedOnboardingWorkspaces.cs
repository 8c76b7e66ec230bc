using System.Collections.Generic;
using System.Threading.Tasks;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// Enumerates the workspaces the Browse panel picks from.
/// </summary>
public interface IUnifiedOnboardingWorkspaces
{
    /// <summary>
    /// Local workspaces available to the Browse panel.
    /// </summary>
    IReadOnlyList<UnifiedOnboardingLocalWorkspace> All { get; }

    void Select(string path);

    /// <summary>
    /// Total size in bytes and last change time, which is null when unknown.
    /// </summary>
    Task<(long bytes, System.DateTime? lastModified)> MeasureAsync(string path);

    /// <summary>
    /// Null means the cloud list could not be fetched, as distinct from an empty list.
    /// </summary>
    Task<IReadOnlyList<UnifiedOnboardingCloudWorkspace>?> CloudAsync();
}
