/*
 * Declares an asynchronous callback that reports status for an export request.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Export {
  public delegate Task UpdateStatusDelegate(IExportRequest request);
}
