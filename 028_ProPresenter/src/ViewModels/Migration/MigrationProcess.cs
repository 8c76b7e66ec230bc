/*
 * Migrates ProPresenter 6 data into a new legacy workspace, then imports its media and audio bins.
 * StartMigration runs MigrateAsync in the background with a fresh cancellation token, which
 * AbortMigration cancels. MigrateAsync stages the selected libraries, playlists, templates and
 * configuration files into a temporary folder, and ImportAsync turns that folder into a managed
 * workspace, registers it and activates it. Only after that succeeds does ImportMediaAsync feed
 * the media files through an import process. CompletedPercentage tracks progress, and
 * MigrateComplete fires when the run ends. RefreshFolders must run first so that Pro6Settings is
 * loaded and Libraries is filled.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Strings;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Migration;
using ProPresenter.DO.Workspaces;
using ProPresenter.ViewModels.Settings.Pages.General;

namespace ProPresenter.ViewModels.Migration;

public class MigrationProcess : NotifyPropertyChangedBase
{
    /// <summary>
    /// Subfolder names joined onto Pro6Settings.MediaFolder to find the image, video and audio
    /// files.
    /// </summary>
    private const string ImagePostfix = "Images";
    private const string VideoPostfix = "Video";
    private const string AudioPostfix = "Audio";

    private readonly ICloudWorkspaceService _cloudWorkspaceService;
    private readonly IWorkspaceService _workspaceService;
    private readonly IChangeWorkspaceHandler _changeWorkspaceHandler;
    private readonly IManageWorkspacesWindowProvider _windowProvider;
    private readonly ICommonPathsWrapper _commonPaths;
    private readonly IFileSystem _fileSystem;
    private readonly IFileService _fileService;
    private readonly IFileFilterProvider _fileFilterProvider;
    private readonly Pro.Localization.Services.ILocalization _localization;
    private readonly ILogger _logger;
    private readonly IImportProcessFactory _importProcessFactory;
    private readonly LegacyWorkspaceSourceStager _stager;

    /// <summary>
    /// Shared by StartMigration, which replaces it for each run, and AbortMigration, which cancels
    /// it; null until the first run.
    /// </summary>
    private CancellationTokenSource? _cancellation;
    private double _completedPercentage;

    private IPro6Settings Pro6Settings { get; }

    public bool Pro6Available { get; set; }

    /// <summary>
    /// Set to 0 when a run starts and to 1 when it ends; in between it follows the workspace
    /// import's OverallFraction updates.
    /// </summary>
    public double CompletedPercentage
    {
        get => _completedPercentage;
        set => SetValue(nameof(CompletedPercentage), ref _completedPercentage, value);
    }

    /// <summary>
    /// Raised from MigrateAsync's outer finally, so it fires after success, cancellation or failure
    /// alike.
    /// </summary>
    public event Action? MigrateComplete;

    public MigrationLibraryCollection Libraries { get; } = new();

    public MigrationProcess(
        ICloudWorkspaceService cloudWorkspaceService,
        IWorkspaceService workspaceService,
        IChangeWorkspaceHandler changeWorkspaceHandler,
        IManageWorkspacesWindowProvider windowProvider,
        ICommonPathsWrapper commonPaths,
        IFileSystem fileSystem,
        IFileService fileService,
        IFileFilterProvider fileFilterProvider,
        Pro.Localization.Services.ILocalization localization,
        ILogger logger,
        IImportProcessFactory importProcessFactory,
        IPro6Settings pro6Settings)
    {
        _cloudWorkspaceService = cloudWorkspaceService;
        _workspaceService = workspaceService;
        _changeWorkspaceHandler = changeWorkspaceHandler;
        _windowProvider = windowProvider;
        _commonPaths = commonPaths;
        _fileSystem = fileSystem;
        _fileService = fileService;
        _fileFilterProvider = fileFilterProvider;
        _localization = localization;
        _logger = logger;
        _importProcessFactory = importProcessFactory;
        _stager = new LegacyWorkspaceSourceStager(fileSystem);
        Pro6Settings = pro6Settings;
    }

    /// <summary>
    /// Records whether the Pro6 settings loaded, then rebuilds Libraries from scratch from the
    /// general preference folders; GeneralPref may be null, in which case null is passed on.
    /// </summary>
    public void RefreshFolders()
    {
        Pro6Available = Pro6Settings.Load();
        Libraries.RemoveAll();
        Libraries.AddFolders(Pro6Settings.GeneralPref?.Folders);
    }

    public void StartMigration(
        bool migrateLibraries,
        bool migratePlaylists,
        bool migrateMediaBin,
        bool migrateAudioBin,
        bool migrateSettings,
        bool showProgressDialog = true)
    {
        // The previous run's token source is disposed and replaced, so a later AbortMigration
        // cancels only the newest run.
        _cancellation?.Dispose();
        _cancellation = new CancellationTokenSource();
        // Not awaited; a failure that escapes MigrateAsync is logged by the callback given to
        // ExecuteAsync.
        MigrateAsync(
                migrateLibraries,
                migratePlaylists,
                migrateMediaBin,
                migrateAudioBin,
                migrateSettings,
                showProgressDialog,
                _cancellation.Token
            )
            .ExecuteAsync(exception => _logger.Error("The Pro6 migration failed: {0}", exception));
    }

    private async Task MigrateAsync(
        bool migrateLibraries,
        bool migratePlaylists,
        bool migrateMediaBin,
        bool migrateAudioBin,
        bool migrateSettings,
        bool showProgressDialog,
        CancellationToken cancellationToken)
    {
        try
        {
            CompletedPercentage = 0;

            // Libraries are taken only when library migration is chosen, and then only those
            // marked ShouldImport.
            var selectedLibraries = migrateLibraries
                ? Libraries.Where(l => l.ShouldImport).ToArray()
                : Array.Empty<MigrationLibrary>();
            var workspaceName = WorkspaceName(selectedLibraries);

            // The library playlist folder needs both the library and playlist options; the
            // settings option brings the templates folder and seven configuration documents.
            var request = new LegacyWorkspaceStagingRequest
            {
                Libraries = selectedLibraries,
                LibraryPlaylistFolder =
                    migrateLibraries && migratePlaylists ? Pro6Settings.PlaylistFolder : null,
                MediaBinPlaylist = migrateMediaBin ? Pro6Settings.MediaPlaylist : null,
                AudioBinPlaylist = migrateAudioBin ? Pro6Settings.AudioPlaylist : null,
                TemplatesFolder = migrateSettings ? Pro6Settings.TemplatesFolder : null,
                ConfigurationDocuments = migrateSettings
                    ? new[]
                    {
                        Pro6Settings.Stage,
                        Pro6Settings.Props,
                        Pro6Settings.Timers,
                        Pro6Settings.Messages,
                        Pro6Settings.RALVAVIA,
                        Pro6Settings.LabelsPreferencesFile,
                        Pro6Settings.GeneralPreferencesFile
                    }
                    : Array.Empty<string>()
            };
            // Each run stages into its own temp folder named by a new GUID in "N" format, 32 hex
            // digits with no hyphens.
            var stagedRoot = _fileSystem.Path.Combine(
                _fileSystem.Path.GetTempPath(),
                $"LegacyWorkspaceImport-{Guid.NewGuid():N}");

            try
            {
                // Staging runs off the UI thread. The token only stops the task from starting,
                // which makes the await throw; cancellation during staging is caught by the check
                // below.
                await Task.Run(() => _stager.StageSourceTree(request, stagedRoot), cancellationToken).ConfigureAwait(true);
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Import the staged documents so that the workspace is registered
                // and becomes the application's current workspace on success.
                var imported = await ImportAsync(
                        stagedRoot,
                        workspaceName,
                        showProgressDialog,
                        cancellationToken)
                    .ConfigureAwait(true);
                // When the workspace import failed or was cancelled, the media import is skipped
                // entirely.
                if (!imported)
                {
                    return;
                }
            }
            finally
            {
                // The staged copy of the Pro6 source tree is transient and is always swept.
                _fileService.DeleteDirectory(stagedRoot);
            }

            // Media is read straight from the Pro6 folders, so it does not depend on the staged
            // copy deleted above.
            await ImportMediaAsync(
                    migrateMediaBin,
                    migrateAudioBin,
                    showProgressDialog,
                    cancellationToken)
                .ConfigureAwait(true);
        }
        finally
        {
            CompletedPercentage = 1;
            MigrateComplete?.Invoke();
        }
    }

    /// <summary>
    /// Wraps the event-driven import process in a Task that completes when ImportComplete is
    /// raised.
    /// </summary>
    private async Task ImportMediaAsync(
        bool migrateMediaBin,
        bool migrateAudioBin,
        bool showProgressDialog,
        CancellationToken cancellationToken)
    {
        var requests = MediaRequests(migrateMediaBin, migrateAudioBin).ToArray();
        // With no files to import, no import process is created.
        if (requests.Length == 0)
        {
            return;
        }

        var importProcess = _importProcessFactory.Create(requests);
        importProcess.ShowProgressDialog = showProgressDialog;

        // Continuations run asynchronously so that the code after the await does not run inside
        // the ImportComplete callback.
        var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        void OnImportComplete(IImportProcess completedProcess)
        {
            // The handler detaches itself; the finally below detaches it again in case StartImport
            // throws before completion.
            completedProcess.ImportComplete -= OnImportComplete;
            completion.TrySetResult();
        }

        importProcess.ImportComplete += OnImportComplete;
        // Cancelling asks the process to stop, but the await still waits for ImportComplete; the
        // registration is disposed when the method returns.
        using var cancellationRegistration = cancellationToken.Register(importProcess.CancelImport);
        try
        {
            importProcess.StartImport();
            await completion.Task.ConfigureAwait(true);
        }
        finally
        {
            importProcess.ImportComplete -= OnImportComplete;
        }
    }

    /// <summary>
    /// Lazy sequence: images, video and purchased media first, then audio. The ToArray call in
    /// ImportMediaAsync performs the directory reads.
    /// </summary>
    private IEnumerable<IImportRequest> MediaRequests(bool migrateMediaBin, bool migrateAudioBin)
    {
        if (migrateMediaBin)
        {
            foreach (var file in FilesInMediaFolder(ImagePostfix)
                         .Concat(FilesInMediaFolder(VideoPostfix))
                         .Concat(FilesInFolder(Pro6Settings.PurchasedMediaFolder)))
            {
                yield return CreateMediaRequest(file);
            }
        }

        if (migrateAudioBin)
        {
            foreach (var file in FilesInMediaFolder(AudioPostfix))
            {
                yield return CreateMediaRequest(file);
            }
        }
    }

    private IEnumerable<string> FilesInMediaFolder(string childFolder) =>
        !string.IsNullOrEmpty(Pro6Settings.MediaFolder)
            ? FilesInFolder(_fileSystem.Path.Combine(Pro6Settings.MediaFolder!, childFolder))
            : Array.Empty<string>();

    /// <summary>
    /// GetFiles lists only the folder's top level; missing or empty folder paths yield nothing, and
    /// only importable media or PDF files pass the filter.
    /// </summary>
    private IEnumerable<string> FilesInFolder(string? folder) =>
        string.IsNullOrEmpty(folder) || !_fileSystem.Directory.Exists(folder)
            ? Array.Empty<string>()
            : _fileSystem.Directory.GetFiles(folder)
                .Where(file => _fileFilterProvider.IsImportableMediaFile(file) || file.IsPDFFile());

    /// <summary>
    /// Every file goes into the media assets folder as managed media.
    /// </summary>
    private static FileImportRequest CreateMediaRequest(string file) =>
        new(file)
        {
            TargetFolder = CommonPaths.MediaAssets,
            ForceManageMedia = true,
            ImportIntent = MediaImportIntent.ManageExistingOccurrence
        };

    /// <summary>
    /// Returns true only when the import finished uncancelled, the workspace was registered and
    /// activation succeeded; every failure path rolls back and returns false.
    /// </summary>
    private async Task<bool> ImportAsync(
        string stagedRoot,
        string workspaceName,
        bool showProgressDialog,
        CancellationToken cancellationToken)
    {
        // A new id gives the managed target path. The workspace object is created here but is not
        // added to the service until the import succeeds.
        var workspaceId = Guid.NewGuid();
        var targetPath = _commonPaths.ManagedWorkspacePath(workspaceId);

        var workspace = _workspaceService.Workspaces.Create(
            workspaceName,
            targetPath,
            WorkspaceType.LegacyPresentation);
        var registered = false;

        // Assigned through the out parameter only when a progress window is shown; otherwise
        // updates go to CompletedPercentage alone.
        IProgress<LegacyWorkspaceImportProgress>? progressWindowReport = null;
        using var progressDialog = showProgressDialog
            ? _windowProvider.ShowImportProgressWindow(workspaceName, out progressWindowReport)
            : null;

        // Filtering on LocalId keeps updates from other imports out; the subscription ends when
        // the method returns.
        using var progressSubscription = _cloudWorkspaceService.WhenImportProgressChanged
            .Where(update => update.LocalId == workspaceId)
            .Subscribe(update =>
            {
                CompletedPercentage = update.OverallFraction;
                progressWindowReport?.Report(update);
            });

        try
        {
            var imported = await _cloudWorkspaceService
                .ImportLegacyWorkspaceAsync(
                    stagedRoot,
                    targetPath,
                    workspaceId,
                    workspaceName)
                .ConfigureAwait(true);

            // The token is not passed to the import, so a cancelled run lets the import finish and
            // then deletes what it produced.
            if (cancellationToken.IsCancellationRequested)
            {
                await _cloudWorkspaceService.DeleteLocalWorkspaceAsync(targetPath).ConfigureAwait(true);
                return false;
            }

            // The path reported by the import result replaces the path chosen before the import.
            workspace.Path = imported.TargetPath;
            // Added without being made active, and flagged so that a rollback removes it from the
            // service instead of only deleting files.
            _workspaceService.Workspaces.Add(workspace, makeActive: false);
            registered = true;
            if (!await _changeWorkspaceHandler.ChangeWorkspaceAsync(
                    workspace)
                .ConfigureAwait(true))
            {
                // Caught by the general handler below, which rolls back the registered workspace.
                throw new WorkspaceApplicationException(
                    "The migrated workspace could not be activated.");
            }
            ReportDiagnostics(imported.Diagnostics);
            return true;
        }
        catch (InsufficientDiskSpaceException exception)
        {
            await RollbackWorkspaceAsync().ConfigureAwait(true);
            _logger.Error(
                "Cannot migrate into workspace '{0}': {1}",
                workspaceName,
                exception.Message);
            // The shortfall is clamped so the cast to long cannot exceed long.MaxValue before it
            // is formatted as a readable size.
            _windowProvider.ShowWorkspaceErrorDialog(
                _localization.Get("MIGRATION_IMPORT_FAILED_ERROR_title"),
                _localization.Get(
                    "WORKSPACE_INSUFFICIENT_DISK_ERROR_description",
                    FormatByteHelper.BytesToCeilingReadableSizeFormat(
                        (long)Math.Min(exception.ShortfallBytes, long.MaxValue))));
            return false;
        }
        catch (Exception exception)
        {
            // Handles every other failure, including the activation exception thrown above.
            await RollbackWorkspaceAsync().ConfigureAwait(true);
            _logger.Error("Failed to migrate the Pro6 workspace: {0}", exception);
            _windowProvider.ShowWorkspaceErrorDialog(
                _localization.Get("MIGRATION_IMPORT_FAILED_ERROR_title"),
                _localization.Get("MIGRATION_IMPORT_FAILED_ERROR_description"));
            return false;
        }

        // Errors during rollback are logged and swallowed, so the caller still shows its error
        // dialog and returns false.
        async Task RollbackWorkspaceAsync()
        {
            try
            {
                // The workspace is registered only after the import succeeds, so a
                // registered workspace here means the final activation step failed.
                if (registered)
                {
                    await _workspaceService.RemoveWorkspaceAsync(workspace).ConfigureAwait(true);
                    return;
                }

                // Otherwise drop a possibly partial managed workspace created by the
                // import itself.
                await _cloudWorkspaceService.DeleteLocalWorkspaceAsync(targetPath).ConfigureAwait(true);
            }
            catch (Exception e)
            {
                _logger.Error("Failed to roll back the migrated workspace: {0}", e);
            }
        }
    }

    private void ReportDiagnostics(IReadOnlyList<LegacyWorkspaceImportDiagnostic> diagnostics)
    {
        foreach (var diagnostic in diagnostics)
        {
            _logger.Warning(
                "Migrated Pro6 item skipped: path={0} kind={1} severity={2} reason={3}",
                diagnostic.Path ?? "<none>",
                diagnostic.Kind,
                diagnostic.Severity,
                diagnostic.Description);
        }
    }

    // A single selected library contributes its own name; otherwise the
    // default library name is used.
    private string WorkspaceName(
        IReadOnlyList<MigrationLibrary> libraries) =>
        libraries.Count == 1 && !string.IsNullOrEmpty(libraries[0].SourceName)
            ? libraries[0].SourceName
            : _localization.Get("LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name");

    /// <summary>
    /// Does nothing before the first StartMigration. Otherwise the run stops at its next
    /// cancellation check and still raises MigrateComplete.
    /// </summary>
    public void AbortMigration()
    {
        _cancellation?.Cancel();
    }
}
