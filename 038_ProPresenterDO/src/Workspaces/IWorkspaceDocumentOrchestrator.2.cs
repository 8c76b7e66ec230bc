using System;
using System.Threading;
using System.Threading.Tasks;
using Pro.CoreApplication.Document;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.ChangeDirectory;

namespace ProPresenter.DO.Workspaces;

/// <summary>
/// Brings the Core documents and session into line with the chosen workspace.
/// </summary>
public interface IWorkspaceDocumentOrchestrator
{
    #region Methods

    /// <summary> Send the Library and Migration (if it exists) documents to core. </summary>
    Task SendWorkspaceDocumentsToCoreAsync(IWorkspace workspace);

    /// <summary> Tell Core to be in this workspace, where the root is on the passed in path. </summary>
    Task BindCoreLaunchWorkspaceAsync(Guid localId, string rootPath);

    /// <summary> Open a cloud workspace, either in local copy or editing live mode. This is specifically for cloud workspaces, since the document is a RemoteDocument. </summary>
    Task<RemoteWorkspace> OpenRemoteWorkspaceAsync(IWorkspace workspace, Guid? operationId = default,
        CancellationToken cancellationToken = default);

    /// <summary> Open an already downloaded (copied) cloud workspace in local mode, so that it can be synced to the cloud, working offline. </summary>
    Task OpenAsLocalCopyAsync(IWorkspace copy, LocalCopyActivation activation);

    /// <summary> Create a brand new document, and set its edit strategy to the API strategy encapsulated in the activation, telling the shell how to respond. </summary>
    Task StartFreshAsync(IWorkspace blank, StartFreshActivation activation);

    #endregion
}

/// <summary>
/// Lets callers tell whether Core is ready for the current workspace session.
/// </summary>
public interface IWorkspaceGenerationProvider
{
    #region Properties

    /// <summary>
    /// Changes to this are pushed through WhenReadyChanged.
    /// </summary>
    bool IsReady { get; }

    /// <summary> Monotonic token incremented when the session is in a fresh local-path workspace and Core has been told to go/keep live. </summary>
    ulong Generation { get; }

    /// <summary>
    /// Emits each time IsReady changes.
    /// </summary>
    IObservable<bool> WhenReadyChanged { get; }

    #endregion
}
