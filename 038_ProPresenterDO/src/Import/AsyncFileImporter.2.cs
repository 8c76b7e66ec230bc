/*
 * Wraps the callback-driven import process in an awaitable task. A request is built for the file,
 * the caller may adjust it, and a process from the factory starts it. The task completes when the
 * request's callback hands back the imported item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using Pro.DO.Storage;

namespace ProPresenter.DO.Import
{
    public class AsyncFileImporter : IAsyncFileImporter
    {
        private IImportProcessFactory _processFactory;

        public AsyncFileImporter(IImportProcessFactory processFactory)
        {
            _processFactory = processFactory;
        }

        public Task<(string ExternalFile, string InternalFile, FileMediaBase Media)> ImportMediaFileAsync(string file, Action<FileImportRequest> configureRequest = null)
        {
            var task = new TaskCompletionSource<(string ExternalFile, string InternalFile, FileMediaBase Media)>();

            // The callback sets the result once, as (original path, imported file path, created
            // media). If the item is not ImportedMedia, the path becomes RelativePath.Empty() and
            // the media is null.
            var request = new FileImportRequest(file, imported => task.SetResult((file, (string)((imported as ImportedMedia)?.File ?? RelativePath.Empty()), (imported as ImportedMedia)?.Created)))
            {
                ImportIntent = MediaImportIntent.NewOccurrence
            };
            // The intent is set first, so configureRequest can still override it.
            configureRequest?.Invoke(request);

            _processFactory.Create(request).StartImport();

            return task.Task;
        }
    }
}
