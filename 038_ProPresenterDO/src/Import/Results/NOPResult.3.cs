/*
 * Result that completes at once without doing anything; bundle handling uses it to close the
 * parent request.
 */
namespace ProPresenter.DO.Import.Results;

using System.Threading.Tasks;
using ProPresenter.DO.Import;
using Pro.Common.Dispatcher;

public class NOPResult : IImportResult
{
    public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
    {
        return Task.CompletedTask;
    }
}
