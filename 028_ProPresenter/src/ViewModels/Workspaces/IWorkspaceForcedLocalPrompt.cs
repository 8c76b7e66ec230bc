using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Workspaces;

/// <summary>
/// Tells the user why a cloud workspace has been switched to a local copy.
/// </summary>
public interface IWorkspaceForcedLocalPrompt
{
    /// <summary>
    /// reason selects the explanation shown for the forced switch.
    /// </summary>
    void Show(string workspaceName, ForcedLocalConversionReason reason, bool mediaDemotionRefused);
    void ShowMediaStoreRepaired(string workspaceName);
}
