using System.Threading.Tasks;

namespace ProPresenter.DO.Export {
  /// <summary>
  /// Export handler; the process hands each request to the handler whose CanHandle returns true.
  /// </summary>
  public interface IRequestHandler {

    /// <summary>
    /// Returns whether or not the current RequestHandler can handle this request
    /// </summary>
    bool CanHandle(IExportRequest request);

    /// <summary>
    /// Handles a single export request
    /// </summary>
    Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict);
  }
}
