/*
 * Handles import requests for zip files by extracting each archive beside itself and feeding every
 * extracted file back into the import process as a child request. The async entry point does all
 * its work synchronously and returns an already completed task. Each archive is reported complete
 * with a no-op result once its children are queued. It instead gets a localized error if it holds
 * no files or extraction throws.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.Collections;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using Pro.Common.Utility.Zip;
using Pro.Localization.Services;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;

namespace ProPresenter.DO.Import.Handlers
{
    public class ZipHandler : IRequestHandler
    {
        private readonly IZipService        _zipService;
        private readonly IFileSystem        _fileSystem;
        private readonly ILogger            _logger;
        private readonly ILocalization      _localization;
        
        public ZipHandler(IZipService zipService, IFileSystem fileSystem, ILogger logger, ILocalization localization)
        {
            _zipService   = zipService;
            _fileSystem   = fileSystem;
            _logger       = logger;
            _localization = localization;
        }
        
        public bool CanHandle(IImportRequest request)
        {
            // Only file requests whose path passes IsZipFile are accepted; Handle relies on this
            // when it casts every request to FileImportRequest.
            return request is FileImportRequest fileImportRequest && fileImportRequest.FullName.IsZipFile();
        }
        
        public ValueTask HandleAsync(ImportProcess process,
                                     ProPresenterCore.ProCore.Interop.IProCoreInstance proCore,
                                     IImportRequest[] requests,
                                     UpdateStatusDelegate updateStatus,
                                     HandlingCompleteDelegate handlingComplete,
                                     AddRequestDelegate addRequest)
        {
            // All work finishes before the completed task is returned, so every added request and
            // completion call has already happened.
            Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
            return ValueTask.CompletedTask;
        }
        
        private void Handle(ImportProcess process,
                            ProPresenterCore.ProCore.Interop.IProCoreInstance proCore,
                            IImportRequest[] requests,
                            UpdateStatusDelegate updateStatus,
                            HandlingCompleteDelegate handlingComplete,
                            AddRequestDelegate addRequest)
        {
            // Requests whose file no longer exists are skipped and get no completion call.
            foreach (var request in requests.Cast<FileImportRequest>().Where(r => _fileSystem.File.Exists(r.FullName)))
            {
                try
                {
                    updateStatus(request, ImportStatus.Extracting);
                    var fileNameWithExt   = request.FullName;
                    var fileNameWithoutExt = _fileSystem.Path.GetFileNameWithoutExtension(fileNameWithExt);
                    var newDestination     = _fileSystem.Path.GetDirectoryName(fileNameWithExt);
                    // For example, folder\songs.zip extracts into folder\songs, next to the
                    // archive.
                    newDestination = _fileSystem.Path.Combine(newDestination, fileNameWithoutExt);
                    _zipService.UnzipFile(fileNameWithExt, newDestination);
                    // Lists every file under the destination, including any that were already in
                    // that folder before this extraction.
                    var files = _fileSystem.Directory.GetFiles(newDestination, "*.*", SearchOption.AllDirectories);
                    if (files.Any())
                    {
                        files.ForEach(f =>
                        {
                            // Each child inherits the parent's target folder, callback and
                            // documents-only flag, and points back to the parent through
                            // ParentRequest.
                            var newFileRequest = new FileImportRequest(f)
                            {
                                TargetFolder     = request.TargetFolder,
                                CompleteCallback = request.CompleteCallback,
                                ParentRequest    = request,
                                DocumentsOnly    = request.DocumentsOnly,
                            };
                            addRequest(request, newFileRequest);
                        });
                        // The archive itself is marked done with a no-op result; importing is left
                        // to the queued child requests.
                        handlingComplete(request, RequestHandlerType.Unknown, new NOPResult());
                    }
                    else
                    {
                        // An archive that yields no files reports an error naming the zip path.
                        handlingComplete(request, RequestHandlerType.Unknown,
                                         new ErrorResult(_localization.Get("IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_description"),
                                                         string.Format(_localization.Get("IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info"),
                                                                       request.FullName)));
                    }
                }
                catch (Exception e)
                {
                    // Failures in extraction, listing or queuing are logged and reported for this
                    // request only, and the loop moves on to the next archive.
                    _logger.Error("[{0}] Failed to extract zip file:\n{1}", GetType().Name, e);
                    handlingComplete(request, RequestHandlerType.Unknown,
                                     new ErrorResult(_localization.Get("IMPORT_ERROR_UNZIP_description"),
                                                     string.Format(_localization.Get("IMPORT_ERROR_UNZIP_info"),
                                                                   request.FullName)));
                }
            }
        }
    }
}
