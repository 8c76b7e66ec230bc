/*
 * Contract for building an archive under a given file name, cancellable, asynchronously yielding a
 * string.
 */
namespace ProPresenter.Data.DocumentData;

public interface IDocumentDataArchiveService
{
    Task<string> CreateArchiveAsync(
        string archiveFileName,
        CancellationToken token
    );
}
