/*
 * Links workspaces to the core. It sends a workspace's documents, binds the launch workspace by
 * local ID and root path, and opens a remote workspace with an optional operation ID. It can also
 * open a local copy or start fresh with a blank workspace.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ProPresenter.DO.ChangeDirectory;
using Pro.CoreApplication.Workspace;

namespace ProPresenter.DO.Workspaces;

public interface IWorkspaceDocumentOrchestrator
{
	Task SendWorkspaceDocumentsToCoreAsync(IWorkspace workspace);
	Task BindCoreLaunchWorkspaceAsync(Guid localId, string rootPath);
	Task<RemoteWorkspace> OpenRemoteWorkspaceAsync(IWorkspace workspace, Guid? operationId = null, CancellationToken cancellationToken = default);
	Task OpenAsLocalCopyAsync(IWorkspace copy, LocalCopyActivation activation);
	Task StartFreshAsync(IWorkspace blank, StartFreshActivation activation);
}
