using Pro.Common.Dispatcher;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO.Import.Results;

/// <summary>
/// This result will do nothing. It can be used when a union of ImportResult
/// is expected, but no action should be performed.
/// </summary>
public class NOPResult : IImportResult
{
	/// <summary>
	/// Completes at once without touching the process or the request, so FinalName keeps its
	/// earlier value.
	/// </summary>
	public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		return Task.CompletedTask;
	}
}
