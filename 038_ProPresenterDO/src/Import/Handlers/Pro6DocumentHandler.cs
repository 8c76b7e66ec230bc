using System;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import.Handlers;

/// <summary>
/// Handles requests to import Pro6 Document files.
/// The underlying migration logic varies depending on the type of document, so this class also acts like an Abstract Factory.
/// The underlying concrete implementations determine what can be handled and what cannot be.
/// </summary>
internal class Pro6DocumentHandler : IRequestHandler
{
    /// <summary>
    /// The <see cref="ProMigrationType"/> to be passed to ProCore.MigrateDocument()
    /// </summary>
    protected virtual ProMigrationType MigrationType => ProMigrationType.Presentation;

    /// <summary>
    /// The file extension for the document being processed. Typically just ".pro" unless different migration types require other extensions.
    /// </summary>
    protected virtual string FileExtension => ".pro";

    /// <inheritdoc />
    public bool CanHandle(IImportRequest request) => CanHandleDocument(request);

    /// <inheritdoc />
    public ValueTask HandleAsync(ImportProcess        process,         IProCoreInstance?      proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                                 HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // All work runs synchronously on the caller's thread; the returned task is already
        // complete, so callers never get a point to interleave.
        Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
        return ValueTask.CompletedTask;
    }

    /// <inheritdoc cref="HandleAsync(ImportProcess,IProCoreInstance?,IImportRequest[],UpdateStatusDelegate,HandlingCompleteDelegate,AddRequestDelegate)"/>
    #nullable disable
    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                        HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // Requests are processed one at a time; a failure on one is logged and reported, and the
        // loop moves on to the next.
        foreach (IImportRequest request in requests)
        {
            // Cancellation is checked only between requests, so a migration already in progress
            // runs to completion before the loop exits.
            if (process.ImportCanceled)
                return;

            updateStatus(request, ImportStatus.Migrating);
            try
            {
                // The cast assumes every request passed here satisfied CanHandle; any other
                // request type throws and lands in the catch as a failed request.
                FileImportRequest fileRequest = (FileImportRequest)request;
                // The ".pro6x" extension is rejected outright and reported as unknown rather than
                // passed to the migrator.
                if (fileRequest.Filename.HasExtension(".pro6x"))
                    throw new NotSupportedException();

                string tempFileName = ImportHelper.GetTempFile(FileExtension);
                // A missing ProCore instance and any result other than kSuccess are treated the
                // same, as a failed migration.
                if (proCore is null || proCore.MigrateDocument(fileRequest.FullName, tempFileName, MigrationType) != ProResult.Success)
                    throw new Exception("Failed to migrate Pro6 to Pro7 document");

                // On success the request is redirected to the migrated temp file, and
                // handlingComplete is not called here, so later handlers can process the new file.
                fileRequest.ChangeFile(tempFileName);
            }
            catch (Exception ex)
            {
                Pro.Common.Logging.Log.Error(ex);
                // Completing with Unknown and no result marks this request as finished without an
                // imported file.
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
    #nullable restore

    /// <inheritdoc cref="CanHandle(IImportRequest)"/>
    protected virtual bool CanHandleDocument(IImportRequest request) => request is FileImportRequest fileRequest && fileRequest.Filename.IsPro6DocumentFile();
}
