/*
 * Converts legacy Pro4, Pro5 and Pro6 playlist files into a temporary file through the cloud
 * workspace service, then points each request at that file. A converted request is marked as a
 * playlist and is not completed here. Only a failed conversion reports the request, with a null
 * result.
 */
using ProPresenter.DO.Import.Requests;
using Pro.CoreApplication.Workspace;
using Pro.Common.FileSystem;
using Pro.Common.Logging;
using ProPresenterCore.ProCore.Interop;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
  public class LegacyPlaylistHandler : IRequestHandler
  {
    private readonly ICloudWorkspaceService _cloudWorkspaceService;

    public LegacyPlaylistHandler(ICloudWorkspaceService cloudWorkspaceService)
    {
      _cloudWorkspaceService = cloudWorkspaceService;
    }

    public bool CanHandle(IImportRequest request)
    {
      string filename = (request as FileImportRequest)?.Filename;
      // A non-file request gives a null filename and is refused.
      return filename != null && (filename.IsPro4PlaylistFile() || filename.IsPro5PlaylistFile() || filename.IsPro6PlaylistFile());
    }

    public async ValueTask HandleAsync(
      ImportProcess process,
      IProCoreInstance proCore,
      IImportRequest[] requests,
      UpdateStatusDelegate updateStatus,
      HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest)
    {
      foreach (FileImportRequest fileRequest in requests.Cast<FileImportRequest>())
      {
        if (process.ImportCanceled)
          return;

        updateStatus(fileRequest, ImportStatus.Migrating);

        try
        {
          // Each request gets its own temp file. The request switches to it only after conversion
          // succeeds, so a failure leaves the request on its original file.
          string tempFile = ImportHelper.GetTempFile(string.Empty);
          await _cloudWorkspaceService.ConvertLegacyPlaylistAsync(fileRequest.FullName, tempFile).ConfigureAwait(false);
          fileRequest.ChangeFile(tempFile);
          fileRequest.IsPlaylist = true;
        }
        catch (Exception ex)
        {
          Log.Error(ex);
          handlingComplete(fileRequest, RequestHandlerType.Unknown, null);
        }
      }
    }
  }
}
