/*
 * Import result with nothing left to do; BundleHandler completes bundle requests with it once
 * their child requests have been queued.
 */
using Pro.Common.Dispatcher;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Results
{
    public class NOPResult : IImportResult
    {
        public Task CompleteImportAsync( IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher )
        {
            return Task.CompletedTask;
        }
    }
}
