/*
 * Import handlers claim requests through CanHandle. HandleAsync receives the process, a ProCore
 * instance and the whole request array, and reports back through delegates: status updates,
 * completion with handler type and result, and adding a new request tied to an original one.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Import
{
    public delegate void UpdateStatusDelegate(IImportRequest request, ImportStatus status);
    public delegate void HandlingCompleteDelegate(IImportRequest request, RequestHandlerType handlerType, IImportResult result);
    public delegate void AddRequestDelegate(IImportRequest originalRequest, IImportRequest newRequest);

    public interface IRequestHandler
    {
        bool CanHandle(IImportRequest request);
        ValueTask HandleAsync(ImportProcess process, ProPresenterCore.ProCore.Interop.IProCoreInstance proCore, IImportRequest[] requests,
            UpdateStatusDelegate updateStatus, HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest);
    }
}
