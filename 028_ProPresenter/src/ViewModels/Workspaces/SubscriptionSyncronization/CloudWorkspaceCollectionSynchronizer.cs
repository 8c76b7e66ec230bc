/*
 * Reconciles the workspace service's collection with a remote workspace list in two passes. The
 * first pass matches each remote entry to a local workspace by cloud id, refreshing its name, size
 * and date, or creates a Remote workspace in a new folder. The second pass handles local
 * workspaces whose cloud id has vanished remotely.
 */
using System.IO;
using System.Linq;
using Pro.CoreApplication.Workspace;
using Pro.Common.FileSystem;
using System.IO.Abstractions;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.ViewModels.Workspaces.SubscriptionSyncronization
{
    public class CloudWorkspaceCollectionSynchronizer : ICloudWorkspaceCollectionSynchronizer
    {
        private readonly IWorkspaceService _workspaceService;
        private readonly IFileSystem _fileSystem;
        private readonly ICommonPathsWrapper _commonPathsWrapper;

        public CloudWorkspaceCollectionSynchronizer(
            IWorkspaceService workspaceService,
            IFileSystem fileSystem,
            ICommonPathsWrapper commonPathsWrapper)
        {
            _workspaceService = workspaceService;
            _fileSystem = fileSystem;
            _commonPathsWrapper = commonPathsWrapper;
        }

        public void SyncRemoteWorkspaces(IAvailableWorkspaces availableWorkspaces)
        {
            // Any other IAvailableWorkspaces implementation is ignored, so nothing is created,
            // updated or removed.
            if (!(availableWorkspaces is AvailableWorkspaces concreteAvailableWorkspaces))
                return;
            // A null list returns before the removal pass, while an empty list reaches it and
            // strips every cloud-linked workspace.
            if (concreteAvailableWorkspaces.Workspaces == null)
                return;

            // Keyed by cloud id for lookup, so two local workspaces sharing one cloud id make
            // ToDictionary throw.
            var localWorkspacesById = _workspaceService
                .Workspaces
                .Where(w => w.CloudId.HasValue)
                .ToDictionary(w => w.CloudId!.Value);

            foreach (RemoteWorkspace remoteWorkspace in concreteAvailableWorkspaces.Workspaces)
            {
                if (!localWorkspacesById.TryGetValue(remoteWorkspace.Id, out var existing))
                {
                    // find an appropriate path for the new workspace
                    var workspaceFolderName = FileHelper.SanitizeFilename(remoteWorkspace.Name, "_");
                    var workspacePath = _fileSystem.Path.Combine(_commonPathsWrapper.DefaultManagedWorkspaces, workspaceFolderName);
                    var counter = 1;
                    // Checks both paths the service already tracks and folders already on disk.
                    // For the name "Songs" with "Songs" taken, it tries "Songs (1)", then "Songs
                    // (2)", and so on.
                    while (_workspaceService.DoesWorkspacePathExist(workspacePath) || _fileSystem.Directory.Exists(workspacePath))
                    {
                        // The suffix is added before sanitizing, so it goes through the same
                        // character replacement as the name.
                        workspaceFolderName = FileHelper.SanitizeFilename($"{remoteWorkspace.Name} ({counter})", "_");
                        workspacePath = _fileSystem.Path.Combine(_commonPathsWrapper.DefaultManagedWorkspaces, workspaceFolderName);
                        ++counter;
                    }
                    var newWorkspace = _workspaceService.Workspaces.Create(
                        remoteWorkspace.Name,
                        workspacePath,
                        WorkspaceType.Remote,
                        remoteWorkspace.Id,
                        remoteWorkspace.WorkspaceSizeInBytes,
                        remoteWorkspace.UpdatedDate);
                    _workspaceService.Workspaces.Add(newWorkspace, false);
                }
                else
                {
                    existing.Name = remoteWorkspace.Name;
                    existing.WorkspaceSizeInBytes = remoteWorkspace.WorkspaceSizeInBytes;
                    existing.LastModified = remoteWorkspace.UpdatedDate;
                }
            }

            var remoteIds = concreteAvailableWorkspaces.Workspaces
                .Select(r => r.Id)
                .ToHashSet();
            // Iterates a snapshot because the loop may remove items from the collection it reads.
            foreach (var ws in _workspaceService.Workspaces.ToArray())
            {
                if (ws.CloudId is { } id && !remoteIds.Contains(id))
                {
                    // Cloud-type workspaces are kept and turned into local ones. Any other type
                    // with a vanished cloud id, including Remote ones created above, is removed.
                    if (ws.WorkspaceType == WorkspaceType.Cloud)
                        ws.ConvertToLocalWorkspace();
                    else
                        _workspaceService.Workspaces.Remove(ws);
                }
            }
        }
    }
}
