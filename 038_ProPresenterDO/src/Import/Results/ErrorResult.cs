/*
 * Holds a title and message for a failed import; completing it does nothing and returns an already
 * completed task.
 */
using Pro.Common.Dispatcher;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import.Results {
	public class ErrorResult : IImportResult {
		public ErrorResult(string title, string message) {
			Title = title;
			Message = message;
		}

		public string Title { get; }

		public string Message { get; }

		public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher) => Task.CompletedTask;
	}
}
