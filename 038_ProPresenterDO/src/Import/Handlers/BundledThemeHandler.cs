/*
 * Unpacks a bundled theme archive and queues each top-level folder inside it as its own import
 * request. For each request, the archive is unzipped into a fresh temp directory. Each direct
 * subfolder is copied into another fresh temp directory under its original name, and a child
 * FileImportRequest for that copy is added through addRequest. The parent request is then
 * completed with a no-op result. Any exception is logged and completes the parent with a null
 * result.
 */
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Common.FileSystem;
using Pro.Common.Utility.Zip;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Import.Requests;
using Pro.DO.Storage;
using ProPresenter.DO.Themes;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers;

public class BundledThemeHandler : IRequestHandler
{
    private readonly IFileSystem _fileSystem;
    private readonly IZipService _zipService;
    private readonly IFileService _fileService;

    public BundledThemeHandler(IFileSystem fileSystem, IFileService fileService, IZipService zipService)
    {
        _fileSystem = fileSystem;
        _fileService = fileService;
        _zipService = zipService;
    }

    public bool CanHandle(IImportRequest request)
    {
        // Only file requests whose name passes IsProThemeFile are claimed.
        return request is FileImportRequest req && req.Filename.IsProThemeFile();
    }

    public ValueTask HandleAsync(ImportProcess process, IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
		HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
	{
        // The work runs synchronously, so the returned task is already complete.
        Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
		return ValueTask.CompletedTask;
    }

	private void Handle(ImportProcess process, IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
		HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // Cast is lazy, so a request that is not a FileImportRequest throws as the loop enumerates
        // it, outside the try block.
        foreach (var request in requests.Cast<FileImportRequest>())
        {
            // Cancellation returns at once, and the remaining requests are never completed.
            if (process.ImportCanceled)
                return;

            try
            {
                updateStatus(request, ImportStatus.Importing);
                var unzippedFolder = _fileService.GetTempDirectory();
                _zipService.UnzipFile(request.FullName, unzippedFolder);

                // GetDirectories lists only direct children, so each top-level archive folder
                // becomes one theme and loose files at the archive root are not queued.
                var directories = _fileSystem.Directory.GetDirectories(unzippedFolder).Select(d => new RelativePath(d, false));
                foreach (var tempFolder in directories)
                {
                    var unusedOldThemeFile = _fileService.GetTempFile(".proTheme");
                    var unzippedTempThemeFolder = _fileService.GetTempDirectory();

                    // The folder name is kept, so archive folder "Blue" becomes <new temp
                    // dir>/Blue and the child request carries that name.
                    var movedThemeFolder = _fileSystem.Path.Combine(unzippedTempThemeFolder, tempFolder.Name);

                    _fileSystem.Directory.CreateDirectory(movedThemeFolder);

                    _fileService.CopyFiles(tempFolder, movedThemeFolder, true);

                    // The child links back through ParentRequest and inherits Source and
                    // OverWriteOnConflict from the parent.
                    addRequest(request, new FileImportRequest(movedThemeFolder)
                    {
                        Source = request.Source, ParentRequest = request, OverWriteOnConflict = request.OverWriteOnConflict
                    });
                }

                // The parent finishes with nothing of its own to import; the themes travel in the
                // child requests.
                handlingComplete(request, RequestHandlerType.Unknown, new NOPResult());
            }
            catch (Exception e)
            {
                Log.Error(e);
                // Child requests already added before the exception are not withdrawn here.
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
}
