/*
 * Declares the final asynchronous step of an import result, given the process, request, name and a
 * UI dispatcher.
 */
using System.Threading.Tasks;
using Pro.Common.Dispatcher;

namespace ProPresenter.DO.Import {
  public interface IImportResult {
    Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher);
  }
}
