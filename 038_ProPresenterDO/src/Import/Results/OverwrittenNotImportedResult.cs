/*
 * An error result carrying a title and message, adding nothing to ErrorResult.
 */
using Pro.Common.Dispatcher;
using ProPresenter.DO.Import.Requests;

namespace ProPresenter.DO.Import.Results;

public sealed class OverwrittenNotImportedResult(string title, string message) : ErrorResult(title, message)
{
}
