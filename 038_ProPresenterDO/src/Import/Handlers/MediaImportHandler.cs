/*
 * Base for import handlers that accept file requests naming media files; subclasses supply the
 * synchronous Handle, and the async entry point runs it inline.
 */
using Pro.Common.FileSystem;
using ProPresenter.DO.Import.Requests;


namespace ProPresenter.DO.Import.Handlers
{
  internal abstract class MediaImportHandler : IRequestHandler
  {
    public abstract void Handle(ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest);

    public System.Threading.Tasks.ValueTask HandleAsync(ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
      Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
      // The task is already complete because Handle has returned before this point.
      return System.Threading.Tasks.ValueTask.CompletedTask;
    }

    public bool CanHandle(IImportRequest request)
    {
      var asFile = request as FileImportRequest;
      // The type test comes first, so asFile, null for other request types, is never dereferenced.
      return request is FileImportRequest && FilenameExtensions.IsMediaFile(asFile.Filename);
    }
  }
}
