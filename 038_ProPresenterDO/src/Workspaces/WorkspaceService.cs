using Pro.Common.Background;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.MessageService.AppMessages;
using Pro.Common.MessageService;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Utility.Zip;
using Pro.CoreApplication.Media;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.CoreApplication.Media.V2;
using ProPresenter.DO.Analytics.Events.TrackedEvents.LocalWorkspaces;
using ProPresenter.DO.CommonPathsWrapper;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ProPresenter.DO.Workspaces;

/// <summary>
/// Client-side workspace service. Provides in-memory workspace data structuring and keeps the workspace
/// collection synced with Media Management.
/// </summary>
[Disposable]
public partial class WorkspaceService : IWorkspaceService
{
    private readonly ICommonPathsWrapper _commonPathsWrapper;
    private readonly IMediaServiceV2 _mediaService;
    private readonly IFileSystem _fileSystem;
    private readonly IZipHelper _zipHelper;
    private readonly IDisposable _mediaConnectionSubscription;
    private int _workspaceSwitchCount;
    /// <summary>
    /// Set to 1 when a Media Management update throws, and cleared to 0 after an OK response. A
    /// later Connected status retries only while it is 1.
    /// </summary>
    private int _mediaWorkspaceReconciliationPending;

    private static readonly string[] LiveStoreDirectories = { "DocumentStore", "MediaStore" };

    /// <summary>
    /// The full workspace collection this client holds.
    /// </summary>
    public IWorkspaceCollection Workspaces { get; }

    /// <summary>
    /// The workspace this client is currently using.
    /// </summary>
    /// <exception cref="InvalidOperationException">No workspace is marked active.</exception>
    public IWorkspace ActiveWorkspace =>
        Workspaces.FirstOrDefault(w => w.Active) ??
        throw new InvalidOperationException(
            $"No workspace is marked active out of the {Workspaces.Count()} the client holds.");

    // Mostly to prevent cases whenever the user first adds a workspace and then removes the last one very fast, it can cause a mismatch in the 2 updates sent
    private readonly SemaphoreSlim _updateWorkspacesSemaphore = new SemaphoreSlim(1, 1);

    /// <summary>
    /// Creates a new workspace service.
    /// </summary>
    /// <param name="commonPathsWrapper">Workspace-path helpers, including the <see cref="ICommonPathsWrapper.Workspaces"/> collection.</param>
    /// <param name="mediaService">Media-management facade carrying workspace updates and connection-state notifications.</param>
    /// <param name="localStatsEventPuplisher">Local workspace-session statistics analytics publisher.</param>
    /// <param name="messageService">Application lifecycle message bus.</param>
    /// <param name="fileSystem">Filesystem abstraction used in place of direct static access.</param>
    /// <param name="zipHelper">Zip abstraction used in place of direct filesystem zip calls.</param>
    public WorkspaceService(
        ICommonPathsWrapper commonPathsWrapper,
        IMediaServiceV2 mediaService,
        ILocalWorkspaceStatsEventPublisher localStatsEventPuplisher,
        IMessageService messageService,
        IFileSystem fileSystem,
        IZipHelper zipHelper)
    {
        _commonPathsWrapper = commonPathsWrapper;
        _mediaService = mediaService;
        _fileSystem = fileSystem;
        _zipHelper = zipHelper;
        Workspaces = _commonPathsWrapper.Workspaces;

        // On main-window close, publishes the current workspace count and the number of switches
        // made this session.
        messageService.SubscribeToMessage<MainWindowClosingMessage>(message =>
        {
            localStatsEventPuplisher.Publish(Workspaces.Count(), _workspaceSwitchCount);
        });

        // Remove changes are skipped by this handler, because RemoveWorkspaceAsync sends its own
        // update under the semaphore.
        Workspaces.CollectionChanged += UpdateLocalWorkspaces;
        Workspaces.DataModified += OnWorkspacesDataModified;
        _mediaConnectionSubscription = _mediaService.WhenConnectionStatusChanged.Subscribe(OnMediaConnectionStatusChanged);
        // Fire-and-forget reconciliation at startup. If it fails, the pending flag is set so that
        // the next Connected status retries it.
        _ = UpdateMediaManagementWithWorkspacesAsync().ExecuteAsync();
    }

    /// <summary>
    /// Determines whether a workspace with the given path already exists.
    /// </summary>
    /// <param name="path">The workspace path to search for.</param>
    /// <returns>True when a workspace exists at the path, otherwise false.</returns>
    public bool DoesWorkspacePathExist(string path)
    {
        if (String.IsNullOrEmpty(path))
            return false;

        // In accordance with Workspaces.Add, the argument path might need some processing
        var normalizedPath = NormalizeWorkspacePath(path);

        // Both sides are normalized, so a trailing separator, an extended prefix or a letter-case
        // difference still counts as a match.
        return Workspaces.Any(p => !String.IsNullOrEmpty(p.Path) &&
                                   String.Equals(NormalizeWorkspacePath(p.Path), normalizedPath,
                                                 StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Normalizes a working directory path, including handling the extended path prefix on it on Windows.
    /// </summary>
    /// <param name="path">Path to normalize.</param>
    /// <returns>Normalized path.</returns>
    private string NormalizeWorkspacePath(string path)
    {
        // The trailing separator is trimmed before GetFullPath, so "C:\W\" and "C:\W" give the
        // same result.
        return _fileSystem.Path.GetFullPath(
            _fileSystem.Path.TrimEndingDirectorySeparator(path.RemoveExtendedPathPrefix()));
    }

    /// <summary>
    /// Determines whether a workspace with the given workspace name already exists.
    /// </summary>
    /// <param name="workspaceName">The workspace name to search for.</param>
    /// <returns>True when a workspace exists, otherwise false.</returns>
    public bool DoesWorkspaceNameExist(string workspaceName)
    {
        if (String.IsNullOrEmpty(workspaceName))
            return false;

        return Workspaces.Any(workspace => !String.IsNullOrEmpty(workspace.Name) &&
                                           String.Equals(workspace.Name, workspaceName,
                                                         StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Removes the provided workspace from the workspace collection, and updates Media Management to reflect
    /// the up-to-date list of local workspaces, while keeping it thread-safe.
    /// </summary>
    public async Task RemoveWorkspaceAsync(IWorkspace workspace)
    {
        // The remove happens while the semaphore is held. The CollectionChanged handler ignores
        // Remove, so this call sends the update itself.
        await _updateWorkspacesSemaphore.WaitAsync().ConfigureAwait(false);
        try
        {
            Workspaces.Remove(workspace);
            await UpdateMediaManagementWithWorkspacesInternalAsync().ConfigureAwait(false);
        }
        finally
        {
            _updateWorkspacesSemaphore.Release();
        }

    }

    /// <summary>
    /// Gets called whenever the workspace collection changes, and when called,
    /// will talk to Media Management and update MediaManagement with the new and up to date collection.
    /// </summary>
    private void UpdateLocalWorkspaces(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Removals are reconciled by RemoveWorkspaceAsync, which avoids a second, unordered
        // update.
        if (e.Action == NotifyCollectionChangedAction.Remove)
            return;

        _ = UpdateMediaManagementWithWorkspacesAsync().ExecuteAsync();
    }

    private void OnWorkspacesDataModified(IWorkspaceCollection workspaces)
    {
        _ = UpdateMediaManagementWithWorkspacesAsync().ExecuteAsync();
    }

    private void OnMediaConnectionStatusChanged(ConnectionStatus status)
    {
        // The CompareExchange clears the flag atomically, so only one retry starts for each failed
        // update even when several Connected notifications arrive.
        if (status == ConnectionStatus.Connected &&
            Interlocked.CompareExchange(ref _mediaWorkspaceReconciliationPending, 0, 1) == 1)
        {
            _ = UpdateMediaManagementWithWorkspacesAsync().ExecuteAsync();
        }
    }

    private async Task UpdateMediaManagementWithWorkspacesAsync()
    {
        await _updateWorkspacesSemaphore.WaitAsync().ConfigureAwait(false);
        try
        {
            await UpdateMediaManagementWithWorkspacesInternalAsync().ConfigureAwait(false);
        }
        finally
        {
            _updateWorkspacesSemaphore.Release();
        }
    }

    /// <summary>
    /// The caller must already hold _updateWorkspacesSemaphore. Taking it again here would
    /// deadlock, because the capacity is 1.
    /// </summary>
    private async Task UpdateMediaManagementWithWorkspacesInternalAsync()
    {
        // Nothing is sent until the in-memory collection matches the projected registry. In that
        // case the pending flag is left unchanged.
        if (!_commonPathsWrapper.WorkspacesMatchProjectedRegistry)
            return;

        // Unconverted roots are local organization records. They remain visible in the
        // switcher, but authoritative Media Management is updated only for representable
        // managed workspace paths so one local unsupported value cannot reject the batch.
        var managedWorkspacesRoot = _commonPathsWrapper.DefaultManagedWorkspaces;
        var updates = Workspaces
            .Where(x => !Workspace.IsUnconvertedLegacyRoot(x, managedWorkspacesRoot))
            .Select(x => (x.CloudId, x.Path))
            .ToArray();

        // If every workspace is an unconverted legacy root, no request is made and the pending
        // flag stays as it is.
        if (updates.Length == 0)
            return;

        try
        {
            var result = await _mediaService.UpdateWorkspacesAsync(updates).ConfigureAwait(false);
            // Any response other than OK, including null, is turned into an exception so that the
            // catch below marks reconciliation as pending.
            if (result is not IMediaServiceOkResponse)
                throw new InvalidOperationException(
                    $"Media Management rejected workspace reconciliation with response {result?.ToString() ?? "null"}.");

            Interlocked.Exchange(ref _mediaWorkspaceReconciliationPending, 0);
        }
        catch
        {
            // The flag is set before rethrowing so that the next Connected status triggers a
            // retry. The exception still reaches the caller.
            Interlocked.Exchange(ref _mediaWorkspaceReconciliationPending, 1);
            throw;
        }
    }

    public int SwitchCount => _workspaceSwitchCount;

    /// <summary>
    /// Called whenever the current workspace is being switched for a new one.
    /// </summary>
    public void OnWorkspaceSwitch()
    {
        // This is a plain, non-atomic increment. It is read by SwitchCount and by the close-time
        // analytics.
        _workspaceSwitchCount++;
    }

    /// <summary>
    /// Asynchronously computes the size of a workspace's contents in bytes.
    /// </summary>
    /// <param name="workspace">Workspace whose contents to enumerate.</param>
    /// <param name="ct">Cancellation token; when cancelled the enumeration terminates promptly and the awaited task throws <see cref="OperationCanceledException"/>.</param>
    /// <returns>Total workspace size in bytes, computed on a background task without blocking the caller's thread.</returns>
    public Task<long> GetWorkspaceSizeBytesAsync(IWorkspace workspace, CancellationToken ct)
    {
        return Task.Run(() => GetWorkspaceSizeBytesInternal(workspace, ct), ct);
    }

    /// <summary>
    /// Computes the size of a workspace's folder contents in bytes.
    /// </summary>
    private long GetWorkspaceSizeBytesInternal(IWorkspace workspace, CancellationToken ct)
    {
        return GetFolderSizeBytes(_fileSystem, workspace.Path, ct);
    }

    /// <summary>
    /// Computes the size of a folder's contents in bytes.
    /// </summary>
    /// <param name="fileSystem">Filesystem abstraction to enumerate through.</param>
    /// <param name="path">Folder to enumerate; nothing when null, empty, or whitespace.</param>
    /// <param name="ct">Cancellation token; when cancelled the enumeration stops and throws <see cref="OperationCanceledException"/>.</param>
    /// <returns>Total size of the folder's contents in bytes.</returns>
    public static long GetFolderSizeBytes(IFileSystem fileSystem, string path, CancellationToken ct)
    {
        if (String.IsNullOrWhiteSpace(path))
            return 0;

        long size = 0;
        // The enumeration is recursive and checks for cancellation before each file. A missing
        // directory throws from the enumeration itself.
        foreach (var file in fileSystem.DirectoryInfo.New(path).EnumerateFiles("*", SearchOption.AllDirectories))
        {
            ct.ThrowIfCancellationRequested();
            size += file.Length;
        }

        return size;
    }

    /// <summary>
    /// Creates a zip of the provided workspace, to be uploaded
    /// </summary>
    /// <param name="workspace">Workspace to zip</param>
    /// <returns>Zip file path.</returns>
    public async Task<string> ZipWorkspaceAsync(IWorkspace workspace)
    {
        // A random subfolder keeps the zip name equal to the workspace name and avoids clashes
        // with earlier zips.
        var tempFolder = _fileSystem.Path.Combine(_fileSystem.Path.GetTempPath(), _fileSystem.Path.GetRandomFileName());
        _fileSystem.Directory.CreateDirectory(tempFolder);

        var tempZip = _fileSystem.Path.Combine(tempFolder, workspace.Name + ".zip");

        // The size is measured synchronously on the caller's thread before zipping, and it cannot
        // be cancelled.
        var workspaceSize = GetWorkspaceSizeBytesInternal(workspace, CancellationToken.None);
        
        await Task.Run(() =>
        {
            // Workspaces larger than 500 MiB (524,288,000 bytes) also leave out the media-assets
            // folder. The live store folders are always excluded.
            if(workspaceSize > MaxFileSize500Mb)
                _zipHelper.ZipFolderExcluding(workspace.Path, tempZip, LiveStoreDirectories.Append(_commonPathsWrapper.MediaAssets));
            else
                _zipHelper.ZipFolderExcluding(workspace.Path, tempZip, LiveStoreDirectories);
        });

        return tempZip;
    }

    private const long MaxFileSize500Mb = 500 * 1024 * 1024;
}
