/*
 * Handles file import requests for zip archives. Each archive is extracted into a folder beside
 * it, named after the archive. Every extracted file is fed back into the import as a child
 * request. The work runs synchronously and then returns a completed ValueTask. Each archive is
 * handled on its own: a failure or an empty archive completes that request with an ErrorResult,
 * and the loop moves on to the next one. A successful parent completes with a NOPResult after its
 * children are added, so the real import work happens in whichever handlers pick up the child
 * requests.
 */
using System.IO.Abstractions;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Localization.Services;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Import.Requests;
using Pro.Common.Collections;
using Pro.Common.Utility.Zip;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers
{
    public class ZipHandler : IRequestHandler
    {
        private readonly IZipService _zipService;
        private readonly IFileSystem _fileSystem;
        private readonly ILogger _logger;
        private readonly ILocalization _localization;

        public ZipHandler(IZipService zipService, IFileSystem fileSystem, ILogger logger, ILocalization localization)
        {
            _zipService = zipService;
            _fileSystem = fileSystem;
            _logger = logger;
            _localization = localization;
        }

        public bool CanHandle(IImportRequest request) => 
            request is FileImportRequest cr && cr.FullName.IsZipFile();

        public ValueTask HandleAsync(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
            return ValueTask.CompletedTask;
        }

        private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
        {
            // Requests whose file no longer exists are skipped here, so neither addRequest nor
            // handlingComplete is called for them.
            var allRequests = requests
                .Cast<FileImportRequest>()
                .Where(r => _fileSystem.File.Exists(r.FullName));

            foreach (var request in allRequests)
            {
                try
                {
                    // Shows the Extracting status before any disk work, so the user sees it even
                    // if extraction then fails.
                    updateStatus(request, ImportStatus.Extracting);

                    var zipFile = request.FullName;
                    var fileName = _fileSystem.Path.GetFileNameWithoutExtension(zipFile);

                    // For C:\In\Songs.zip the target is C:\In\Songs.
                    var targetFolder = _fileSystem.Path.GetDirectoryName(zipFile);
                    targetFolder     = _fileSystem.Path.Combine(targetFolder, fileName);

                    _zipService.UnzipFile(zipFile, targetFolder);

                    // Searches recursively, so files in nested folders of the archive also become
                    // requests, and each extracted file becomes exactly one child.
                    var files = _fileSystem.Directory.GetFiles(targetFolder, "*.*", SearchOption.AllDirectories);
                    if(files.Any())
                    {
                        files.ForEach(f =>
                        {
                            // Each child keeps the parent's target folder and completion callback
                            // and links back to the parent.
                            var r = new FileImportRequest(f)
                            {
                                TargetFolder = request.TargetFolder,
                                CompleteCallback = request.CompleteCallback,
                                ParentRequest = request
                            };

                            addRequest(request, r);
                        });
                        // The parent completes only after all of its children have been added.
                        handlingComplete(request, RequestHandlerType.Unknown, new NOPResult());
                    }
                    else
                    {
                        // An archive that yields no files is reported as an error that names the
                        // zip.
                        handlingComplete(request, RequestHandlerType.Unknown, new ErrorResult(_localization.Get("IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description"),
                          String.Format(_localization.Get("IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info"), request.FullName)));
                    }
                }
                catch (Exception e)
                {
                    // Any exception from extraction, listing or adding children is logged and
                    // turned into an unzip error for this archive alone.
                    _logger.Error("[{0}] Failed to extract zip file:\n{1}", GetType().Name, e);
                    handlingComplete(request, RequestHandlerType.Unknown, new ErrorResult(_localization.Get("IMPORT_ERROR_UNZIP_description"),
                        String.Format(_localization.Get("IMPORT_ERROR_UNZIP_info"), request.FullName)));
                }
            }
        }
    }
}
