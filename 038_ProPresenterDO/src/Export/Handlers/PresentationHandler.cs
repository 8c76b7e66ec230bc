using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.CoreApplication.Workspace;
using ProPresenter.DO.Export.Requests;

namespace ProPresenter.DO.Export.Handlers;

/// <summary>
/// Writes each selected presentation into the destination folder as "&lt;Name&gt;.pro". When Core owns the presentation
/// files each one is staged through it first; otherwise its own file is copied.
/// </summary>
public class PresentationHandler : IRequestHandler
{
    private readonly IFileSystem _fileSystem;
    private readonly IFileService _fileService;
    private readonly CorePresentationStage _stage;

    public PresentationHandler(IFileSystem fileSystem, IFileService fileService,
        ICloudWorkspaceService cloudWorkspaceService)
    {
        _fileSystem = fileSystem;
        _fileService = fileService;
        _stage = new CorePresentationStage(fileSystem, cloudWorkspaceService);
    }

    public bool CanHandle(IExportRequest request)
        => request is DocumentExportRequest { DocumentExportOption: DocumentExportOption.Document };

    public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus,
        ResolveConflictDelegate resolveConflict)
    {
        if (request is not DocumentExportRequest documentRequest)
        {
            process.CancelExport();
            return;
        }

        var documents = documentRequest.Documents.ToArray();
        _fileSystem.Directory.CreateDirectory(process.Destination);

        foreach (var document in documents)
        {
            if (process.ExportCanceled)
                return;

            request.CurrentItemName = document.Name;
            await updateStatus(request);

            var destination = _fileSystem.Path.Combine(process.Destination, document.Name + ".pro");
            // A destination that stays locked skips this document, and the export goes on.
            if (!_fileService.WaitForFileAccess(destination, false))
                continue;

            if (_stage.CoreOwnsPresentationFiles)
            {
                using var staged = await _stage.StageAsync(document);
                _fileSystem.File.Copy(staged.FilePath, destination, true);
            }
            else
            {
                CopyPresentationForLegacyExport(_fileSystem, (string)document.SourceFile, destination);
            }
        }
    }

    /// <summary>
    /// Copies a presentation file as it is stored, replacing an existing destination.
    /// </summary>
    public static void CopyPresentationForLegacyExport(IFileSystem fileSystem, string source, string destination)
        => fileSystem.File.Copy(source, destination, true);
}
