using ProPresenter.DO.Workspaces;
using ProPresenter.UI.ViewModels.Workspaces;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.ViewModels.Settings.Pages.General;

/// <summary>
/// Dialogs and windows for managing local and cloud workspaces.
/// </summary>
public interface IManageWorkspacesWindowProvider
{
    void ShowManageWorkspacesWindow(IWorkspacesVM workspacesVm);
    void ShowManageCloudWorkspacesWindow(IWorkspacesVM workspacesVm);

    /// <summary>
    /// Returns true only when the user confirms; isCloud picks the cloud wording.
    /// </summary>
    bool ConfirmDeletion(string workspaceName, bool isCloud = false);
    /// <summary>
    /// Returns false when the user cancels; isCloudWorkspace is always assigned, as C# requires of
    /// an out parameter, but is meaningful only on true. IsInvalid, when given, rejects a name for
    /// which it returns true.
    /// </summary>
    bool ShowNameWorkspaceDialog(string title, IWorkspace workspace, out bool isCloudWorkspace, System.Func<string, bool>? IsInvalid = null);
    /// <summary>
    /// IsInvalid, when given, is asked about each candidate name, and a true result rejects it;
    /// null means no extra name check.
    /// </summary>
    bool ShowImportWorkspaceDialog(
        string title,
        IWorkspace workspace,
        out bool isCloudWorkspace,
        System.Func<string, bool>? IsInvalid = null,
        string? defaultName = null
    );
    /// <summary>
    /// Same name rules as the import dialog, without the cloud choice.
    /// </summary>
    bool ShowDuplicateWorkspaceDialog(
        string title,
        IWorkspace workspace,
        System.Func<string, bool>? IsInvalid = null,
        string? defaultName = null
    );
    bool ShowRenameWorkspaceDialog(
        string title,
        IWorkspace workspace, 
        System.Func<string, bool>? IsInvalid = null,
        string? defaultName = null
    );

    void ShowWorkspaceErrorDialog(string message, string submessage);
    
    void ShowWorkspaceAlreadyExistsMessage();
    void ShowWorkspaceFolderKeptMessage(string folderPath);

    void ShowSeatDoesNotAllowCloudWorkspaceMessage();

    void ShowCloudSyncTerminatedMessage();

    /// <summary>
    /// Shown after an import that finished with diagnostics, so the user sees what did not carry
    /// over.
    /// </summary>
    void ShowLegacyWorkspaceImportCompletionWarning(System.Collections.Generic.IReadOnlyList<LegacyWorkspaceImportDiagnostic> diagnostics);

    void ShowLegacyWorkspaceExportShortfallWarning(LegacyWorkspaceExportShortfall shortfall);

    /// <summary>
    /// The window stays open until the returned handle is disposed; report through progress only
    /// before disposing. With onCancel the window offers Cancel and calls it when the user cancels.
    /// </summary>
    System.IDisposable ShowImportProgressWindow(string workspaceName, out System.IProgress<LegacyWorkspaceImportProgress> progress, System.Action? onCancel = null);
    /// <summary>
    /// The export's progress window: open until the returned handle is disposed; updates go through
    /// progress.
    /// </summary>
    System.IDisposable ShowExportProgressWindow(string title, string status, out System.IObserver<LegacyWorkspaceExportProgress> progress);
    void ShowMessageDialog(string message);
}
