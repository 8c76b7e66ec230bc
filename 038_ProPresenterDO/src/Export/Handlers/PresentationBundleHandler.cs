/*
 * Builds a zipped legacy presentation bundle for a DocumentExportRequest whose option is Bundle. A
 * fixed temp folder is cleared and each document name is reported as progress. The cloud workspace
 * service then stages all selected document IDs in one call. The staged output loses its .procore
 * folder, archiving is reported, any existing destination file is removed and the folder is
 * zipped.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Workspace;
using Pro.Common.Extensions;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenter.DO.Export.Requests;

namespace ProPresenter.DO.Export.Handlers;

public class PresentationBundleHandler : IRequestHandler
{
    private readonly IFileSystem _fileSystem;
    private readonly IFileService _fileService;
    private readonly ICloudWorkspaceService _cloudWorkspaceService;

    public PresentationBundleHandler(IFileSystem fileSystem, IFileService fileService,
        ICloudWorkspaceService cloudWorkspaceService)
    {
        _fileSystem = fileSystem;
        _fileService = fileService;
        _cloudWorkspaceService = cloudWorkspaceService;
    }

    public bool CanHandle(IExportRequest request)
    {
        return request is DocumentExportRequest { DocumentExportOption: DocumentExportOption.Bundle };
    }

    public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus,
        ResolveConflictDelegate resolveConflict)
    {
        // Every bundle export uses this fixed staging path, so it is deleted first to drop a
        // previous export's files.
        var exportPath = _fileSystem.Path.Combine(CommonPaths.Temp, "BundleExport");

        if (_fileSystem.Directory.Exists(exportPath))
            _fileSystem.Directory.Delete(exportPath, true);

        if (request is DocumentExportRequest exportBundleRequest)
        {
            foreach (var document in exportBundleRequest.Documents)
            {
                if (process.ExportCanceled)
                    break;

                // This loop only reports progress and checks cancellation; no document is exported
                // inside it.
                request.CurrentItemName = document.Name;
                await updateStatus(request);
            }

            if (process.ExportCanceled)
                return;

            var export = await _cloudWorkspaceService.ExportLegacyPresentationBundleAsync(exportPath,
                exportBundleRequest.Documents.Select(document => document.ID).ToArray());

            // Later steps work on the path the service reports, not on the folder that was
            // requested.
            exportPath = export.TargetPath;
        }

        var proCorePath = _fileSystem.Path.Combine(exportPath, ".procore");

        if (_fileSystem.Directory.Exists(proCorePath))
            _fileSystem.Directory.Delete(proCorePath, true);

        request.CurrentItemName = process.Destination;
        request.Archiving = true;
        await updateStatus(request);

        if (_fileSystem.File.Exists(process.Destination))
        {
            // The destination is deleted only once it becomes accessible; if the wait fails, the
            // file is left in place before zipping.
            if (FileHelper.WaitForFileAccess(process.Destination))
                _fileSystem.File.Delete(process.Destination);
        }

        _fileService.ZipFolder(exportPath, process.Destination);
    }
}
