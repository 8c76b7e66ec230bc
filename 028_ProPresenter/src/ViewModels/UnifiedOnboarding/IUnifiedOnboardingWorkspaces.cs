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
    /// Total size in bytes, folder plus linked media (a task that may finish later; null when
    /// unknown), and last change time, which is null when unknown.
    /// </summary>
    Task<(Task<long?> LinkedMediaBytes, System.DateTime? Modified)> MeasureAsync(string path);

    /// <summary>
    /// Null means the cloud list could not be fetched, as distinct from an empty list.
    /// </summary>
    Task<IReadOnlyList<UnifiedOnboardingCloudWorkspace>?> CloudAsync();
}
