/*
 * Completes an import that resolved to an existing presentation by setting only the request's
 * final name to that presentation's name.
 */
using Pro.Common.Dispatcher;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO.Import.Results;

public sealed class ExistingPresentationResult(string presentationName) : IImportResult
{
	public string PresentationName { get; } = presentationName;

	public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
	{
		request.FinalName = PresentationName;
		return Task.CompletedTask;
	}
}
