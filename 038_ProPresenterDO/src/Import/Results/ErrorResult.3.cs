/*
 * Import result that only carries an error title and message; completing it does nothing and
 * returns an already finished task.
 */
using Pro.Common.Dispatcher;
using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO.Import.Results;

public class ErrorResult : IImportResult
{
    public ErrorResult(string title, string message)
    {
        Title = title;
        Message = message;
    }

    public string Title { get; }

    public string Message { get; }

    public Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher)
    {
        return Task.CompletedTask;
    }
}
