using System.Threading.Tasks;
using ProCoreInterop = ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Import {
  /// <summary>
  /// Import handler; receives every request, and can add follow-up requests and report results.
  /// </summary>
  public interface IRequestHandler {

    /// <summary>
    /// Returns whether or not the current RequestHandler can handle this request
    /// </summary>
    bool CanHandle(IImportRequest request);

    /// <summary>
    /// Handles the import requests
    /// </summary>
    ValueTask HandleAsync(ImportProcess process, ProCoreInterop.IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest);
  }
}
