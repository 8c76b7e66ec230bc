/*
 * Exports documents as a bundle. It clears the shared temp folder, reports each document's name,
 * and has the cloud workspace service write a legacy bundle for all document IDs at once. It then
 * removes the ".procore" folder from the result and zips it to the destination. A cancellation
 * during the name loop ends the export before anything is written.
 */
using System.IO.Abstractions;
using Pro.Common.FileSystem;
using Pro.Common.Time;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.Export.Requests;

namespace ProPresenter.DO.Export.Handlers;

public class PresentationBundleHandler : IRequestHandler
{
  private readonly IFileSystem _fileSystem;
  private readonly IFileService _fileService;
  private readonly Pro.CoreApplication.Workspace.ICloudWorkspaceService _cloudWorkspaceService;

  public PresentationBundleHandler(IFileSystem fileSystem, IFileService fileService, Pro.CoreApplication.Workspace.ICloudWorkspaceService cloudWorkspaceService)
  {
    _fileSystem = fileSystem;
    _fileService = fileService;
    _cloudWorkspaceService = cloudWorkspaceService;
  }

  /// <summary>
  /// Only document requests with the Bundle option are taken here.
  /// </summary>
  public bool CanHandle(IExportRequest request) => request is DocumentExportRequest documentExportRequest && documentExportRequest.DocumentExportOption == DocumentExportOption.Bundle;

  public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict)
  {
    string exportPath = _fileSystem.Path.Combine(CommonPaths.Temp, "BundleExport");
    if (_fileSystem.Directory.Exists(exportPath))
      _fileSystem.Directory.Delete(exportPath, true);

    if (request is DocumentExportRequest documentRequest)
    {
      // This loop only reports progress; the actual export happens in a single call after it.
      foreach (var document in documentRequest.Documents)
      {
        if (process.ExportCanceled)
          break;

        request.CurrentItemName = document.Name;
        await updateStatus(request);
      }

      if (process.ExportCanceled)
        return;

      LegacyWorkspaceExport legacyExport = await _cloudWorkspaceService.ExportLegacyPresentationBundleAsync(exportPath, documentRequest.Documents.Select(document => document.ID).ToArray());
      // Later steps use the path the service returns, not the requested one.
      exportPath = legacyExport.TargetPath;
    }

    // The ".procore" folder is removed so it is not part of the zip.
    string dotCorePath = _fileSystem.Path.Combine(exportPath, ".procore");
    if (_fileSystem.Directory.Exists(dotCorePath))
      _fileSystem.Directory.Delete(dotCorePath, true);

    request.CurrentItemName = process.Destination;
    request.Archiving = true;
    await updateStatus(request);

    // If the existing destination cannot be accessed, it is not deleted and zipping goes ahead
    // anyway.
    if (_fileSystem.File.Exists(process.Destination) && FileHelper.WaitForFileAccess(process.Destination, false))
      _fileSystem.File.Delete(process.Destination);
    _fileService.ZipFolder(exportPath, process.Destination);
  }
}
