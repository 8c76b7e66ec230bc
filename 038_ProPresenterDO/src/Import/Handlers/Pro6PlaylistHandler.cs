/*
 * Converts Pro6 playlist files into Pro7 playlists by handing each one to ProCore with the
 * Playlist migration type. HandleAsync runs synchronously and returns a completed ValueTask, and
 * each request is marked Migrating before it is processed. On success the request is redirected to
 * the migrated temp file and flagged as a playlist; only failures are reported through the
 * completion callback.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers;

/// <summary>
/// Handles requests to import Pro6 Playlist files.
/// </summary>
internal class Pro6PlaylistHandler : IRequestHandler
{
    /// <inheritdoc />
    public bool CanHandle(IImportRequest request) => request is FileImportRequest fileRequest && fileRequest.Filename.IsPro6PlaylistFile();

    /// <inheritdoc />
    public ValueTask HandleAsync(ImportProcess process,         IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                                 HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
        return ValueTask.CompletedTask;
    }

    /// <inheritdoc cref="HandleAsync(ImportProcess,IProCoreInstance?,IImportRequest[],UpdateStatusDelegate,HandlingCompleteDelegate,AddRequestDelegate)"/>
    #nullable disable
    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                        HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // Every request must be a FileImportRequest, since the cast runs outside the try.
        foreach (FileImportRequest request in requests.Cast<FileImportRequest>())
        {
            if (process.ImportCanceled)
                return;

            updateStatus(request, ImportStatus.Migrating);
            try
            {
                string tempFileName = ImportHelper.GetTempFile(string.Empty);
                // A missing ProCore instance and any result other than Success both throw, so both
                // end in the catch below.
                if (proCore is null || proCore.MigrateDocument(request.FullName, tempFileName, ProMigrationType.Playlist) != ProResult.Success)
                    throw new Exception("Failed to migrate Pro6 to Pro7 document");

                request.ChangeFile(tempFileName);
                // The flag is set only after a successful migration, so failed requests never
                // carry it.
                request.IsPlaylist = true;
            } catch (Exception ex)
            {
                Pro.Common.Logging.Log.Error(ex);
                // Errors are logged and reported with a null result, and the remaining requests
                // are still processed.
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
    #nullable restore
}
