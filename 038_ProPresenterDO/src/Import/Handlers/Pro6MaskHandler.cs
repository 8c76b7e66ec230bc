/*
 * Migrates Pro6 document files whose base name is exactly "Mask" (a case-sensitive match) into
 * Pro7 form through ProCore, one request at a time. HandleAsync runs the loop synchronously and
 * returns an already-completed task. A successful migration only points the request at the
 * migrated temp file, and the completion callback is called here only when migration fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers;

/// <summary>
/// Handles migration requests for files named "Mask" with the Pro6 document extension.
/// </summary>
internal class Pro6MaskHandler : IRequestHandler
{
    /// <inheritdoc />
    public bool CanHandle(IImportRequest request) => (request as FileImportRequest)?.Filename is { } filename
                                                && !string.IsNullOrWhiteSpace(filename)
                                                && filename.IsPro6DocumentFile()
                                                && Path.GetFileNameWithoutExtension(filename).Equals("Mask");

    #nullable disable
    /// <inheritdoc />
    public ValueTask HandleAsync(ImportProcess        process,         IProCoreInstance       proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                                 HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
        return ValueTask.CompletedTask;
    }
    #nullable restore

    // We don't need the addRequest function for data migration.
    /// <inheritdoc cref="HandleAsync(ImportProcess,IProCoreInstance?,IImportRequest[],UpdateStatusDelegate,HandlingCompleteDelegate,AddRequestDelegate)"/>
    #nullable disable
    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                        HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // Every request must be a FileImportRequest: the cast happens while enumerating, outside
        // the try, so any other request type throws out of this method instead of being logged.
        foreach (FileImportRequest request in requests.Cast<FileImportRequest>())
        {
            // Cancellation is checked before each request, so requests after the cancel point get
            // no status update and no report.
            if (process.ImportCanceled)
                return;

            updateStatus(request, ImportStatus.Migrating);
            try
            {
                // The temp path is reserved with an empty extension and receives ProCore's output.
                // A null ProCore is treated the same as a failed migration.
                string tempFileName = ImportHelper.GetTempFile(string.Empty);
                // Masks go through the Presentation migration type; there is no mask-specific
                // type.
                if (proCore is null || proCore.MigrateDocument(request.FullName, tempFileName, ProMigrationType.Presentation) != ProResult.Success)
                    throw new Exception("Failed to migrate Pro6 to Pro7 document");

                request.ChangeFile(tempFileName);
            } catch (Exception ex)
            {
                Pro.Common.Logging.Log.Error(ex);
                // Failures are logged and reported with a null result, and the loop then goes on
                // to the next request.
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
    #nullable restore
}
