using System.IO.Abstractions;
using System.IO.Compression;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.Data.DocumentData;

/// <summary>
/// Zips the active workspace's document store (the live document data a workspace zip leaves
/// out) for a support attachment.
/// </summary>
public class DocumentDataArchiveService : IDocumentDataArchiveService
{
    private const string DocumentStoreDirectory = "DocumentStore";

    private readonly IFileSystem _fileSystem;
    private readonly IWorkspaceService _workspaceService;

    public DocumentDataArchiveService(IFileSystem fileSystem, IWorkspaceService workspaceService)
    {
        _fileSystem = fileSystem;
        _workspaceService = workspaceService;
    }

    public async Task<string> CreateArchiveAsync(string archiveFileName, CancellationToken token)
    {
        var workspace = _workspaceService.ActiveWorkspace ?? throw new InvalidOperationException("No workspace is active.");
        var documentStore = _fileSystem.Path.Combine(workspace.Path, DocumentStoreDirectory);

        // The caller deletes the archive's parent folder afterwards, so every archive gets a
        // random folder of its own.
        var tempFolder = _fileSystem.Path.Combine(_fileSystem.Path.GetTempPath(), _fileSystem.Path.GetRandomFileName());
        _fileSystem.Directory.CreateDirectory(tempFolder);
        var archivePath = _fileSystem.Path.Combine(tempFolder, archiveFileName);

        try
        {
            await ZipFile.CreateFromDirectoryAsync(documentStore, archivePath, CompressionLevel.Optimal, false, token);
        }
        catch
        {
            _fileSystem.Directory.Delete(tempFolder, true);
            throw;
        }

        return archivePath;
    }
}
