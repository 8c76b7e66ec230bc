/*
 * Keeps a shared workspace collection, obtained from the common paths wrapper, in step with the
 * media service. The constructor makes sure the base show directory is listed and is the only
 * active workspace. It then subscribes to the collection's change event, so each change resends
 * the full list of workspace paths; Dispose removes that subscription. The query methods test a
 * folder for the required subfolders, or look for an existing workspace by normalized path or by
 * name.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Media;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Workspaces;
using UpdateWorkspaces = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.UpdateWorkspaces;
using MediaManagementWorkspace = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.Workspace;

namespace ProPresenter.ViewModels.Workspaces;

public class WorkspaceService : IWorkspaceService, IDisposable
{
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly IMediaService _mediaService;
    public IWorkspaceCollection Workspaces { get; }

    public WorkspaceService(
        ICommonPathsWrapper commonPathsWrapper,
        IMediaService mediaService
    )
    {
        _commonPathsWrapper = commonPathsWrapper;
        _mediaService = mediaService;

        Workspaces = _commonPathsWrapper.Workspaces;

        //Setup default workspace named after the current show
        var showDir = _commonPathsWrapper.Base;
        // Trimming trailing separators first makes the last folder become the file name, e.g.
        // "/Shows/Sunday/" gives "Sunday".
        var splitFolders = Path.GetFileName(
            Path.GetFullPath(showDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
        );
        if (string.IsNullOrEmpty(splitFolders)) // required for root paths, as slash will break up the whole path and we end up with an empty string
        {
            splitFolders = Path.GetFileName(Path.TrimEndingDirectorySeparator(showDir));
        }

        // Matches by exact string equality, so "/Shows/Sunday/" and "/Shows/Sunday" count as
        // different paths here.
        var existingWorkspace = Workspaces.FirstOrDefault(p => p.Path == showDir);
        // Iterates a copied list, so clearing every Active flag does not walk the collection while
        // it is being changed.
        Workspaces.ToList().ForEach(w => w.Active = false);

        if (existingWorkspace == null)
        {
            // This addition happens before the handler is attached below, so it raises no update;
            // the explicit call at the end sends the initial list instead.
            Workspaces.Add(new Workspace(splitFolders) { Path = showDir, Active = true });
        }
        else
        {
            existingWorkspace.Active = true;
        }

        Workspaces.CollectionChanged += UpdateLocalWorkspaces;

        //Send initial workspaces to MediaManagement
        UpdateMediaManagementWithWorkspaces();
    }

    public bool IsValidWorkspace(string selectedFolder)
    {
        if (string.IsNullOrEmpty(selectedFolder))
        {
            return false;
        }

        // All six subfolders must exist under the selected folder; the first missing one returns
        // false.
        var postFixes = new string[]
        {
            _commonPathsWrapper.LibraryPostfix,
            _commonPathsWrapper.MediaPostfix,
            _commonPathsWrapper.ThemesPostfix,
            _commonPathsWrapper.ConfigurationPostfix,
            _commonPathsWrapper.PlaylistPostfix,
            _commonPathsWrapper.PresetsPostFix,
        };

        foreach (var postFix in postFixes)
        {
            var path = Path.Combine(selectedFolder, postFix);
            if (!Directory.Exists(path))
            {
                return false;
            }
        }
        return true;
    }

    public bool DoesWorkspacePathExist(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return false;
        }

        // Both sides are trimmed and made absolute, so "/a/b/" equals "/a/b", and a relative path
        // resolves against the current directory; the comparison is case-sensitive.
        var normalizedPath = Path.GetFullPath(path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
        return Workspaces.Any(p => !string.IsNullOrEmpty(p.Path) &&
            Path.GetFullPath(p.Path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)) == normalizedPath);
    }

    public bool DoesWorkspaceNameExist(string workspaceName)
    {
        if (string.IsNullOrEmpty(workspaceName))
        {
            return false;
        }

        // Ordinal and case-insensitive, so "Sunday" matches "SUNDAY"; workspaces with empty names
        // never match.
        return Workspaces.Any(workspace => !string.IsNullOrEmpty(workspace.Name) &&
            string.Equals(workspace.Name, workspaceName, System.StringComparison.OrdinalIgnoreCase));
    }

    private void UpdateLocalWorkspaces(object? sender, NotifyCollectionChangedEventArgs e)
    {
        //Send updated workspaces to Media Management
        UpdateMediaManagementWithWorkspaces();
    }

    /// <summary>
    /// Only each workspace's Path is sent; names and Active flags are not part of the message.
    /// </summary>
    private async Task UpdateMediaManagementWithWorkspaces()
    {
        var mediaManagmentWorkspaces = new UpdateWorkspaces();
        foreach (var workspace in Workspaces)
        {
            var newMMWorkspace = new MediaManagementWorkspace() { Path = workspace.Path };
            mediaManagmentWorkspaces.Workspaces.Add(newMMWorkspace);
        }

        await _mediaService.UpdateWorkspacesAsync(mediaManagmentWorkspaces);
    }

    public void Dispose()
    {
        Workspaces.CollectionChanged -= UpdateLocalWorkspaces;
    }
}
