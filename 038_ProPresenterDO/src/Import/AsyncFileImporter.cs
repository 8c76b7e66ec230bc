/*
 * Runs single-file media imports through import processes from the factory and turns their
 * callback-based completion into awaitable tasks. It also resolves clashing same-name media for a
 * file list. For an import, whichever of the request callback and the process's ImportComplete
 * handler reports first decides the task's outcome, because both use the Try methods of one
 * completion source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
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

        /// <summary>
        ///  Reports the imported path, the file the import now serves from and its media item. A canceled run cancels the task;
        ///  a run that ends without an imported item reports an empty path with no media.
        /// </summary>
        public Task<(string OriginalPath, string Path, ProPresenter.DO.Media.FileMediaBase Media)> ImportMediaFileAsync(
            string file, Action<FileImportRequest> configureRequest = null)
        {
            var completionSource = new TaskCompletionSource<(string, string, FileMediaBase)>();
            // The request callback supplies the real result: the original path, the imported file
            // (empty when the item is not ImportedMedia) and its created media.
            var fileImportRequest = new FileImportRequest(
                file,
                imported => completionSource.TrySetResult((
                    file,
                    (imported as ImportedMedia)?.File ?? RelativePath.Empty(),
                    (imported as ImportedMedia)?.Created)));
            // This is set before configureRequest runs, so a caller can replace this default
            // intent.
            fileImportRequest.ImportIntent = MediaImportIntent.NewOccurrence;
            configureRequest?.Invoke(fileImportRequest);

            var process = _processFactory.Create(fileImportRequest);
            // This is subscribed before StartImport so a fast completion is not missed. If the
            // request callback already set a result, the TrySet calls here do nothing.
            process.ImportComplete += ended =>
            {
                if (ended.WasCancelled || ended.ImportCanceled)
                    completionSource.TrySetCanceled();
                else
                    completionSource.TrySetResult((file, string.Empty, null));
            };
            process.StartImport();
            return completionSource.Task;
        }

        public async Task<ISameNameMediaResolution> ResolveSameNameMediaAsync(IReadOnlyList<string> files)
        {
            // Relative entries are expanded against the current directory before the resolver sees
            // them.
            IReadOnlyList<string> absolutePaths = [.. files.Select(Path.GetFullPath)];
            var result = await _processFactory.SameNameMediaResolver.FindAsync(absolutePaths, false);
            return result.Ask();
        }
    }
}
