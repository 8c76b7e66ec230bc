/*
 * Import results finish asynchronously, given the process, the request, a name and a UI
 * dispatcher. The sub-interfaces add either the imported file's relative path or a flag that
 * defers completion.
 */
using Pro.Common.Dispatcher;
using Pro.DO.Storage;
using ProPresenter.DO.Presentation;
using System.Threading.Tasks;

namespace ProPresenter.DO.Import
{
    public interface IImportResult
    {
        Task CompleteImportAsync(IImportProcess process, IImportRequest request, string name, IUiDispatcher dispatcher);
    }

    public interface IImportedFileResult : IImportResult
    {
        RelativePath GetImportedFile(IImportProcess process, IImportRequest request);
    }

    /// <summary>
    /// Import result whose completion can be deferred.
    /// </summary>
    public interface IDeferredImportResult : IImportResult
    {
        /// <summary>
        /// Init-only, so the flag is fixed once the object has been initialized.
        /// </summary>
        bool DeferCompletion { get; init; }
    }
}
