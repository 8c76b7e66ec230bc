/*
 * Chooses where each presentation or presentation bundle lands inside the libraries workspace, and
 * reports a result object that carries out the import. For every request it makes sure a
 * destination library is chosen, showing a dialog on the dispatcher while none is selected. It
 * then derives the target folder and turns it into a path relative to the libraries root,
 * rejecting anything outside that root. Bundles get a bundle import result with a forward-slash
 * library path. Single presentations get a logical path, an optional same-name check against the
 * snapshot provider, and one of four results depending on the choice. A failure in one request is
 * logged and reported as an error result; cancellation ends the loop.
 */
using System.Collections.Immutable;
using System.IO.Abstractions;
using ProPresenter.DO;
using ProPresenter.DO.CommonPathsWrapper;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Librarian;
using Pro.CoreApplication.Workspace;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Entity.Persistence;
using Pro.Localization;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
    /// <summary>
    /// Handles .pro and .pro6 presentations.
    /// </summary>
    public class ProPresentationHandler : IRequestHandler
    {
        /// <summary>
        /// The workspace service, projector and current snapshot generation are passed into each
        /// import result; the dialog service is used only to pick a destination.
        /// </summary>
        private readonly IImportLocationSelectionDialogService _importLocationSelectionDialogService;
        private readonly ICloudWorkspaceService _workspaceService;
        private readonly ICorePresentationImportProjector _projector;
        private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
        private readonly ICommonPathsWrapper _commonPaths;
        private readonly IFileSystem _fileSystem;

        public ProPresentationHandler(
            IImportLocationSelectionDialogService importLocationSelectionDialogService,
            ICloudWorkspaceService workspaceService,
            ICorePresentationImportProjector projector,
            IAuthoritativeDocumentSnapshotProvider snapshotProvider,
            ICommonPathsWrapper commonPaths,
            IFileSystem fileSystem
        )
        {
            _importLocationSelectionDialogService = importLocationSelectionDialogService;
            _workspaceService = workspaceService;
            _projector = projector;
            _snapshotProvider = snapshotProvider;
            _commonPaths = commonPaths;
            _fileSystem = fileSystem;
        }

        public bool CanHandle(IImportRequest request)
        {
            // The file name decides acceptance here, while Handle picks the bundle branch from
            // FullName.
            return request is FileImportRequest fileImportRequest
                   && (fileImportRequest.Filename.IsProDocumentFile()
                       || fileImportRequest.Filename.IsDocumentBundleFile());
        }

        public ValueTask HandleAsync(
            ImportProcess process,
            IProCoreInstance proCore,
            IImportRequest[] requests,
            UpdateStatusDelegate updateStatus,
            HandlingCompleteDelegate handlingComplete,
            AddRequestDelegate addRequest
        )
        {
            Handle(
                process,
                proCore,
                requests,
                updateStatus,
                handlingComplete,
                addRequest
            );
            return ValueTask.CompletedTask;
        }

        private void Handle(
            ImportProcess process,
            IProCoreInstance proCore,
            IImportRequest[] requests,
            UpdateStatusDelegate updateStatus,
            HandlingCompleteDelegate handlingComplete,
            AddRequestDelegate addRequest
        )
        {
            // Unlike OfType, Cast throws InvalidCastException for any element that is not a
            // FileImportRequest. That exception is raised by the loop itself, outside the
            // per-request try.
            foreach (FileImportRequest request in requests.Cast<FileImportRequest>())
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                try
                {
                    // The dialog appears only while no library is selected, so later requests in
                    // the same process reuse the first choice. Without a dispatcher, the dialog is
                    // skipped and SelectedLibrary stays null.
                    if (process.SelectedLibrary == null)
                    {
                        process.Dispatcher?.Invoke(() =>
                        {
                            ILibraryAndPlaylistDestinationSelection dialogResult = _importLocationSelectionDialogService.ShowImportLocationSelectionDialog(process);

                            if (dialogResult.IsCancel)
                            {
                                // Cancelling the dialog cancels the whole process, and the check
                                // that follows the dispatcher call then returns.
                                process.CancelImport();
                                return;
                            }

                            process.SelectedLibrary = dialogResult.Library;

                            // The playlist from the dialog is taken only when the process allows
                            // it; otherwise SelectedPlaylist is left unchanged.
                            if (process.AllowSelectPlaylist)
                            {
                                process.SelectedPlaylist = dialogResult.Playlist;
                            }
                        });
                    }

                    if (process.ImportCanceled)
                    {
                        return;
                    }

                    string target = request.TargetFolder ?? string.Empty;

                    if (string.IsNullOrWhiteSpace(target))
                    {
                        if (process.SelectedLibrary?.Location != null)
                        {
                            // The library location is read on the dispatcher thread. Without a
                            // dispatcher, the target keeps its previous value.
                            target = process.Dispatcher?.Invoke(() => target = process.SelectedLibrary.Location) ?? target;
                        }
                    }

                    if (process.ImportCanceled)
                    {
                        return;
                    }

                    // FinalName falls back to the sanitized file name.
                    if (string.IsNullOrWhiteSpace(request.FinalName))
                    {
                        request.FinalName = request.SanitizedFilename;
                    }

                    // With libraries root /L, a target of /L/Songs gives "Songs", /L itself gives
                    // ".", and /Other gives "../Other".
                    string directory = _fileSystem.Path.GetRelativePath(_commonPaths.Libraries, target);

                    // Three cases are rejected: a rooted result (such as another drive), exactly
                    // "..", or ".." followed by a separator. A folder named "..x" still passes
                    // because the separator is required.
                    if (_fileSystem.Path.IsPathRooted(directory)
                        || directory == ".."
                        || directory.StartsWith($"..{_fileSystem.Path.DirectorySeparatorChar}", StringComparison.Ordinal))
                    {
                        throw new InvalidOperationException("The selected library is outside the active Core workspace.");
                    }

                    string finalName = LibraryHelper.FirstUsableManagedDocumentName(request.FinalName, request.Filename);

                    // Bundles take a separate path, reported once here; `continue` then skips the
                    // single-document logic below.
                    if (request.FullName.IsDocumentBundleFile())
                    {
                        // "." means the target is the libraries root itself, and a bundle needs a
                        // library folder below that root.
                        if (directory == ".")
                        {
                            throw new InvalidOperationException("A presentation bundle requires a destination library.");
                        }

                        // Both separator kinds become '/', so on Windows "Songs\Hymns" becomes
                        // "Songs/Hymns".
                        string libraryPath = directory
                            .Replace(_fileSystem.Path.DirectorySeparatorChar, '/')
                            .Replace(_fileSystem.Path.AltDirectorySeparatorChar, '/');

                        // The same-name tracker is handed to the bundle result only when it asks
                        // about this request; no snapshot lookup happens here for bundles.
                        handlingComplete(
                            request,
                            RequestHandlerType.Presentation,
                            new CorePresentationBundleImportResult(
                                request.FullName,
                                libraryPath,
                                _workspaceService,
                                _projector,
                                _snapshotProvider.Generation,
                                request.OperationId,
                                process.SameNamePresentations.Asks(request.AsksAboutSameNamePresentation)
                                    ? process.SameNamePresentations
                                    : null
                            )
                        );
                        continue;
                    }

                    // A DocumentId supplied on the request is kept; otherwise each run creates a
                    // new id.
                    Guid documentId = request.DocumentId ?? Guid.NewGuid();
                    // At the libraries root, the logical path is just the final name; otherwise
                    // the name is joined to the directory with the platform separator.
                    string logicalPath = directory == "." ? finalName : _fileSystem.Path.Combine(directory, finalName);
                    // No same-name check is made for documents placed at the libraries root.
                    AuthoritativeDocumentSnapshot? sameNameSnapshot = directory == "."
                        ? null
                        : SameNamePresentation(process, request, logicalPath);
                    // When no existing snapshot matches, the choice is AddNewVersion without
                    // asking. Otherwise Ask receives the existing document's file name and the
                    // name of the folder that contains it.
                    SameNamePresentationChoice sameNameChoice = sameNameSnapshot is null
                        ? SameNamePresentationChoice.AddNewVersion
                        : process.SameNamePresentations.Ask(
                            LogicalPath.GetFileName(sameNameSnapshot.LogicalPath),
                            LogicalPath.GetFileName(LogicalPath.GetDirectory(sameNameSnapshot.LogicalPath)));

                    // Overwrite imports to the existing snapshot's logical path and passes its id,
                    // rather than the newly computed path.
                    if (sameNameChoice == SameNamePresentationChoice.Overwrite && sameNameSnapshot is not null)
                    {
                        handlingComplete(
                            request,
                            RequestHandlerType.Presentation,
                            new CorePresentationImportResult(
                                request.FullName,
                                documentId,
                                sameNameSnapshot.LogicalPath,
                                _workspaceService,
                                _projector,
                                _snapshotProvider.Generation,
                                request.OperationId,
                                request.BundleExtractionDirectory,
                                sameNameSnapshot.Id
                            )
                        );
                    }
                    else if (sameNameChoice == SameNamePresentationChoice.UseExisting && sameNameSnapshot is not null)
                    {
                        // UseExisting imports nothing and reports only the existing presentation's
                        // file name.
                        handlingComplete(
                            request,
                            RequestHandlerType.Presentation,
                            new ExistingPresentationResult(LogicalPath.GetFileName(sameNameSnapshot.LogicalPath))
                        );
                    }
                    else if (sameNameChoice == SameNamePresentationChoice.Cancel)
                    {
                        // Cancel keeps the item out of the playlist, reports a no-op result, and
                        // cancels the process, so the loop returns at its next check.
                        request.ShouldAddItemToPlaylist = false;
                        handlingComplete(request, RequestHandlerType.Presentation, new NOPResult());
                        process.CancelImport();
                    }
                    else
                    {
                        // This branch covers AddNewVersion and any other choice value: a new
                        // document is created at the computed logical path.
                        handlingComplete(
                            request,
                            RequestHandlerType.Presentation,
                            new CorePresentationImportResult(
                                request.FullName,
                                documentId,
                                logicalPath,
                                _workspaceService,
                                _projector,
                                _snapshotProvider.Generation,
                                request.OperationId,
                                request.BundleExtractionDirectory
                            )
                        );
                    }
                }
                catch (Exception ex)
                {
                    // The user sees a localized failure description, with the exception message as
                    // detail.
                    Log.Error(ex);
                    handlingComplete(
                        request,
                        RequestHandlerType.Presentation,
                        new ErrorResult(LocalizedStrings.Get("IMPORT_ERROR_IMPORT_FAILED_description"), ex.Message)
                    );
                }
            }
        }

        private AuthoritativeDocumentSnapshot? SameNamePresentation(ImportProcess process, FileImportRequest request, string logicalPath)
        {
            // A snapshot is returned only if the tracker asks about this request, the provider is
            // ready, a snapshot exists at that path, and that snapshot is a Presentation.
            // Short-circuiting means TryGetSnapshot is never called while the provider is not
            // ready.
            return process.SameNamePresentations.Asks(request.AsksAboutSameNamePresentation)
                   && _snapshotProvider.IsReady
                   && _snapshotProvider.TryGetSnapshot(DocumentType.Presentation, logicalPath, out AuthoritativeDocumentSnapshot? snapshot)
                   && snapshot is { DocumentType: DocumentType.Presentation }
                ? snapshot
                : null;
        }
    }
}
