/*
 * Reports each generated presentation request as a presentation import right away. The request's
 * in-memory presentation is wrapped with the process's selected library and playlist, with no
 * status update, file work or cancel check.
 */
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenterCore.ProCore.Interop;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Handlers
{
  internal class GeneratedPresentationHandler : IRequestHandler
  {
    public bool CanHandle(IImportRequest request)
    {
      if (!(request is GeneratedPresentationRequest))
        return false;
      return true;
    }

    public ValueTask HandleAsync(
      ImportProcess process,
      IProCoreInstance proCore,
      IImportRequest[] requests,
      UpdateStatusDelegate updateStatus,
      HandlingCompleteDelegate handlingComplete,
      AddRequestDelegate addRequest)
    {
      Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
      return default;
    }

    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
      // The cast holds because CanHandle admits only GeneratedPresentationRequest; any other type
      // would throw InvalidCastException.
      foreach (IImportRequest request in requests)
        handlingComplete(request, RequestHandlerType.Presentation, new MemoryImportResult(((GeneratedPresentationRequest) request).Presentation, process.SelectedLibrary, process.SelectedPlaylist));
    }
  }
}
