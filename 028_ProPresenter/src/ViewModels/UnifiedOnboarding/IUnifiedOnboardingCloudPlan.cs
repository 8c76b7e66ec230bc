using System.Threading.Tasks;

using System.Windows;

namespace ProPresenter.ViewModels.UnifiedOnboarding;

/// <summary>
/// Fetches the cloud plans offered while creating a new workspace.
/// </summary>
public interface IUnifiedOnboardingCloudPlan
{
    /// <summary>
    /// Completes with null when no plans are available; workspacePath and owner may be null.
    /// </summary>
    Task<DO.CloudOnboarding.Model.PricingOptionsResponse?> FetchAsync(string workspaceName, string? workspacePath, Window? owner);
}
