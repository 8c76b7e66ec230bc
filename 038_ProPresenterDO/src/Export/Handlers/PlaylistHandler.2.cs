/*
 * Exports a set of playlists as a single zip bundle. It first rebuilds a temp folder from scratch
 * and copies each file the playlists reference into it: media goes to Media, PDFs to PDF, and
 * presentations to the root. Next, StageCorePresentationsAsync fills in presentations whose source
 * file is missing on disk. Then the whole playlist tree is written to a "data" file and the folder
 * is zipped to the destination. Cancellation is checked between items, and status is reported for
 * each file and again before archiving.
 */
using System.IO.Abstractions;
using Pro.Common.FileSystem;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Utility;
using Pro.Serialization.Utility;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Export.Requests;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Cues;
using Pro.Common.Components;
using Pro.CoreApplication.Workspace;
using Pro.Presentation.Database;

namespace ProPresenter.DO.Export.Handlers;

public class PlaylistHandler : IRequestHandler
{
  private readonly IFileSystem _fileSystem;
  private readonly IFileService _fileService;
  private readonly CorePresentationStage _stage;

  public PlaylistHandler(IFileSystem fileSystem, IFileService fileService, ICloudWorkspaceService cloudWorkspaceService)
  {
    _fileSystem = fileSystem;
    _fileService = fileService;
    _stage = new CorePresentationStage(fileSystem, cloudWorkspaceService);
  }

  public bool CanHandle(IExportRequest request) => request is PlaylistExportRequest;

  public async Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict)
  {
    // This is the same temp folder name PresentationBundleHandler uses; it is wiped at the start
    // of every export.
    string exportPath = _fileSystem.Path.Combine(CommonPaths.Temp, "BundleExport");
    string mediaSub = _fileSystem.Path.Combine(exportPath, "Media");
    string pdfSub = _fileSystem.Path.Combine(exportPath, "PDF");

    // Clearing it first keeps leftovers from an earlier export out of this zip.
    _fileService.DeleteDirectory(exportPath);
    _fileSystem.Directory.CreateDirectory(exportPath);
    _fileSystem.Directory.CreateDirectory(mediaSub);
    _fileSystem.Directory.CreateDirectory(pdfSub);

    PlaylistExportRequest exportRequest = (PlaylistExportRequest)request;

    string dataFilename = "data";
    // From here on, searching, staging and serialization all work on these clones.
    IPlaylist<ProPresenterCue>[] playlists = exportRequest.Playlists.Select(p => p.Clone()).ToArray();

    List<string> files = [];
    // FindMedia reports each referenced path through the callback, and IncludeMedia is passed
    // along to it.
    PlaylistHelper.FindMedia(playlists, files.Add, exportRequest.IncludeMedia);

    foreach (string file in files)
    {
      if (process.ExportCanceled)
        break;

      string filename = _fileSystem.Path.GetFileName(file);
      // Files that are not media, PDF or presentation get an empty dir and are skipped, as are
      // paths that no longer exist.
      string dir = filename.IsMediaFile() ? mediaSub
                 : filename.IsPDFFile()   ? pdfSub
                 : filename.IsProPresentationFile() ? exportPath
                 : string.Empty;

      if (!string.IsNullOrWhiteSpace(dir) && _fileSystem.File.Exists(file))
      {
        string dst = _fileSystem.Path.Combine(dir, filename);
        // If the destination cannot be accessed, the file is skipped without any error.
        if (FileHelper.WaitForFileAccess(dst, false))
        {
          request.CurrentItemName = _fileSystem.Path.GetFileName(file);
          await updateStatus(request);
          // Presentations go through the legacy export copy; every other file is copied byte for
          // byte and overwrites any existing file.
          if (filename.IsProPresentationFile())
          {
            PresentationHandler.CopyPresentationForLegacyExport(_fileSystem, file, dst);
          }
          else
          {
            _fileSystem.File.Copy(file, dst, true);
          }
        }
      }
    }

    // This runs after the copy loop, so presentations already copied from disk are not staged
    // again.
    await StageCorePresentationsAsync(process, request, playlists, exportPath, updateStatus);

    RVProtoData.PlaylistDocument proto = new RVProtoData.PlaylistDocument
    {
      ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
      Type = RVProtoData.PlaylistDocument.Types.Type.Presentation,
      RootNode = new RVProtoData.Playlist
      {
        Uuid = Guid.NewGuid().ToUUID(),
        Type = RVProtoData.Playlist.Types.Type.RootNode,
        Playlists = new RVProtoData.Playlist.Types.PlaylistArray()
      }
    };
    // All exported playlists become children of one freshly created root node.
    proto.RootNode.Playlists.Playlists.AddRange(playlists.Select(p => p.ProtoSerialize()));

    // A cancelled export stops before the data file or the zip is written, and the temp folder is
    // left as it is.
    if (process.ExportCanceled)
      return;

    ProtoHelper.WriteFile(_fileSystem.Path.Combine(exportPath, dataFilename), proto);

    request.CurrentItemName = process.Destination;
    request.Archiving = true;
    await updateStatus(request);

    // The old destination is deleted only when access is confirmed; a null result from the wait
    // counts as no access.
    if (_fileSystem.File.Exists(process.Destination) && _fileService.WaitForFileAccess(process.Destination).GetValueOrDefault())
      _fileSystem.File.Delete(process.Destination);
    ZipHelper.ZipFolder(exportPath, process.Destination);
  }

  private async Task StageCorePresentationsAsync(IExportProcess process, IExportRequest request, IEnumerable<IPlaylist<ProPresenterCue>> playlists, string exportPath, UpdateStatusDelegate updateStatus)
  {
    // When the core does not own the presentation files, nothing needs staging and the copies from
    // the main loop are all there is.
    if (!_stage.CoreOwnsPresentationFiles)
      return;

    HashSet<Guid> staged = [];
    foreach (var presentation in PlaylistHelper.FindPresentations(playlists))
    {
      if (process.ExportCanceled)
        return;

      string filename = _fileSystem.Path.GetFileName(presentation.SourceFile);
      // This skips entries with no filename, entries whose source file exists (the main loop
      // already handled those), and IDs seen before, so a presentation used in several playlists
      // is staged once.
      if (string.IsNullOrWhiteSpace(filename) || _fileSystem.File.Exists(presentation.SourceFile) || !staged.Add(presentation.ID))
        continue;

      request.CurrentItemName = presentation.Name;
      await updateStatus(request);
      try
      {
        string staged_path = await _stage.StageAsync(presentation);
        _fileSystem.File.Copy(staged_path, _fileSystem.Path.Combine(exportPath, filename), true);
      }
      finally
      {
        // The staged copy is removed even if staging or copying throws.
        _stage.Delete(presentation);
      }
    }
  }
}
