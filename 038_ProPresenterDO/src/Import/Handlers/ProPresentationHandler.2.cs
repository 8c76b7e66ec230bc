/*
 * Turns presentation files and presentation bundles into Core import results whose destinations
 * lie inside the workspace's Libraries folder. For each request, Handle first makes sure a
 * destination library is chosen, asking through a dialog on the process dispatcher when none is
 * set. It then resolves a target folder and derives a path for it relative to the Libraries root,
 * rejecting any path that escapes that root. Finally it completes the request with a bundle result
 * or a single-document result, each of which carries the current snapshot generation and the
 * request's operation ID.
 */
using ProPresenter.DO.CommonPathsWrapper;
using Pro.CoreApplication.Workspace;
using Pro.Common.FileSystem;
using Pro.Entity.Persistence;
using Pro.Localization;
using System.IO.Abstractions;
using Pro.Serialization.Utility;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
    public class ProPresentationHandler : IRequestHandler
    {
        #region Fields

        private readonly ProPresenter.DO.Import.Results.IImportLocationSelectionDialogService _importLocationSelectionDialogService;
        private readonly ICloudWorkspaceService _workspaceService;
        private readonly ICorePresentationImportProjector _projector;
        private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
        private readonly ICommonPathsWrapper _commonPaths;
        private readonly IFileSystem _fileSystem;
        #endregion

        #region Constructors

        public ProPresentationHandler(
            ProPresenter.DO.Import.Results.IImportLocationSelectionDialogService importLocationSelectionDialogService,
            ICloudWorkspaceService workspaceService,
            ICorePresentationImportProjector projector,
            IAuthoritativeDocumentSnapshotProvider snapshotProvider,
            ICommonPathsWrapper commonPaths,
            IFileSystem fileSystem)
        {
            _importLocationSelectionDialogService = importLocationSelectionDialogService;
            _workspaceService = workspaceService;
            _projector = projector;
            _snapshotProvider = snapshotProvider;
            _commonPaths = commonPaths;
            _fileSystem = fileSystem;
        }
        #endregion


        #region IRequestHandler implementation

        /// <inheritdoc />
        public bool CanHandle(IImportRequest request)
        {
            // The check uses only the file name: it matches either a presentation document or a
            // document bundle.
            return request is FileImportRequest fir && (fir.Filename.IsProDocumentFile() || fir.Filename.IsDocumentBundleFile());
        }

        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
            return ValueTask.CompletedTask;
        }

        /// <inheritdoc />
        private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            // Every request must be a FileImportRequest, because Cast throws for any other type,
            // and it does so outside the try block.
            foreach (FileImportRequest request in requests.Cast<FileImportRequest>())
            {
                if (process.ImportCanceled)
                {
                    return;
                }

                updateStatus(request, ImportStatus.Importing);

                try
                {
                    if (process.SelectedLibrary is null)
                    {
                        // The dialog runs through the dispatcher. The return on cancel only leaves
                        // the lambda, so the ImportCanceled check below is what stops the loop. If
                        // Dispatcher is null, no dialog appears and SelectedLibrary stays null.
                        process.Dispatcher?.Invoke(() =>
                        {
                            var selection = _importLocationSelectionDialogService.ShowImportLocationSelectionDialog(process);
                            if (selection.IsCancel)
                            {
                                process.CancelImport();
                                return;
                            }
                            process.SelectedLibrary = selection.Library;
                            if (process.AllowSelectPlaylist)
                            {
                                process.SelectedPlaylist = selection.Playlist;
                            }
                        });
                    }

                    // This check sees a cancel made in the dialog, so nothing further is done once
                    // the user backs out.
                    if (process.ImportCanceled)
                    {
                        return;
                    }

                    // An explicit TargetFolder wins. Otherwise the selected library's Location is
                    // read on the dispatcher, and if neither is set the target stays empty.
                    var target = request.TargetFolder ?? string.Empty;
                    if (string.IsNullOrWhiteSpace(target))
                    {
                        if (process.SelectedLibrary?.Location is not null)
                        {
                            process.Dispatcher?.Invoke(() => target = (string)process.SelectedLibrary.Location);
                        }
                    }

                    if (process.ImportCanceled)
                    {
                        return;
                    }

                    // A blank FinalName falls back to the sanitized file name before the document
                    // name is chosen.
                    if (string.IsNullOrWhiteSpace(request.FinalName))
                    {
                        request.FinalName = request.SanitizedFilename;
                    }

                    var relativeLibraryPath = _fileSystem.Path.GetRelativePath(_commonPaths.Libraries, target);
                    // For example, with Libraries at C:\Pro\Libraries, the target
                    // C:\Pro\Libraries\Sunday gives "Sunday" and is accepted. The target C:\Other
                    // gives "..\..\Other" and is rejected. A target on another drive comes back
                    // rooted and is rejected as well. The target equal to the root gives ".".
                    if (_fileSystem.Path.IsPathRooted(relativeLibraryPath)
                        || relativeLibraryPath == ".."
                        || relativeLibraryPath.StartsWith($"..{_fileSystem.Path.DirectorySeparatorChar}", System.StringComparison.Ordinal))
                    {
                        throw new System.InvalidOperationException("The selected library is outside the active Core workspace.");
                    }

                    var documentName = LibraryHelper.FirstUsableManagedDocumentName(request.FinalName, request.Filename);

                    if (request.FullName.IsDocumentBundleFile())
                    {
                        // A bundle needs a named library folder, so a target equal to the
                        // Libraries root itself (".") throws, and the catch reports that as an
                        // error result.
                        if (relativeLibraryPath == ".")
                        {
                            throw new System.InvalidOperationException("A presentation bundle requires a destination library.");
                        }

                        // The Core path always uses forward slashes, so "Worship\Sunday" becomes
                        // "Worship/Sunday".
                        var relativeLibraryCorePath = relativeLibraryPath
                            .Replace(_fileSystem.Path.DirectorySeparatorChar, '/')
                            .Replace(_fileSystem.Path.AltDirectorySeparatorChar, '/');

                        handlingComplete(request, RequestHandlerType.Presentation, new CorePresentationBundleImportResult(
                            request.FullName,
                            relativeLibraryCorePath,
                            _workspaceService,
                            _projector,
                            _snapshotProvider.Generation,
                            request.OperationId));
                        // A bundle produces only the bundle result, so the single-document result
                        // below is skipped.
                        continue;
                    }

                    // An ID supplied by the request is kept, and otherwise a fresh one is
                    // generated on each call.
                    var documentId = request.DocumentId ?? Guid.NewGuid();
                    // At the library root the path is just the document name, and otherwise the
                    // name is joined under the library, for example "Sunday\Song.pro".
                    var relativeDocumentPath = relativeLibraryPath == "."
                        ? documentName
                        : _fileSystem.Path.Combine(relativeLibraryPath, documentName);

                    handlingComplete(request, RequestHandlerType.Presentation, new CorePresentationImportResult(
                        request.FullName,
                        documentId,
                        relativeDocumentPath,
                        _workspaceService,
                        _projector,
                        _snapshotProvider.Generation,
                        request.OperationId,
                        request.BundleExtractionDirectory));
                }
                catch (System.Exception e)
                {
                    Pro.Common.Logging.Log.Error(e);
                    // The failure is logged and returned as an error result with the exception
                    // message, and the next request is still processed.
                    handlingComplete(request, RequestHandlerType.Presentation, new ErrorResult(LocalizedStrings.Get("IMPORT_ERROR_IMPORT_FAILED_description"), e.Message));
                }
            }
        }

        #endregion
    }
}
