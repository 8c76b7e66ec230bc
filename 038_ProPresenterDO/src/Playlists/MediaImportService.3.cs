/*
 * Turns media into FileImportRequests and runs them through a process from the injected factory.
 * Import is fire-and-forget: it creates one request per path, and each request's callback forwards
 * only ImportedMedia results. ImportExistingMediaAsync wraps an import of already-known media in a
 * Task that finishes when the process raises ImportComplete. That Task faults when the import is
 * canceled or any request does not succeed.
 */
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using Pro.DO.Storage;
using ProPresenter.DO.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ProPresenter.DO.Playlists;

public class MediaImportService : IMediaImportService
{
    private readonly IImportProcessFactory _importProcessFactory;

    public MediaImportService(IImportProcessFactory importProcessFactory)
    {
        _importProcessFactory = importProcessFactory;
    }

    public void Import(IEnumerable<RelativePath> filenames, bool manageMedia, Action<ImportedMedia> importCallback, PlaylistType playlistType)
    {
        // CreateRequests is an iterator, so requests are built lazily whenever the process
        // enumerates the sequence, and filenames is read at that time.
        IEnumerable<IImportRequest> CreateRequests()
        {
            foreach (var file in filenames)
            {
                var filename = file.FullPath;

                // Results that are not ImportedMedia are dropped, so importCallback can run fewer
                // times than there are files.
                Action<ImportedItem> callback = (imported) =>
                {
                    if (imported is ImportedMedia media)
                        importCallback(media);
                };

                // Only Download playlists get a target folder (CommonPaths.MediaDownload), and
                // only Smart playlists skip the file-exists check.
                yield return new FileImportRequest(filename, callback)
                {
                    TargetFolder = GetTargetFolder(),
                    ForceManageMedia = manageMedia,
                    ImportIntent = ProPresenter.DO.Import.Requests.MediaImportIntent.NewOccurrence,
                    SkipFileExistCheck = playlistType == PlaylistType.Smart
                };
            }
        }

        IImportProcess process = _importProcessFactory.Create(CreateRequests(), true);

        // Import returns as soon as the process starts, and results arrive only through the
        // per-request callbacks.
        process.StartImport();

        string GetTargetFolder()
        {
            if (playlistType == PlaylistType.Download)
                return CommonPaths.MediaDownload;

            return null;
        }
    }

    public async Task ImportExistingMediaAsync(IReadOnlyCollection<ProPresenter.DO.Media.FileMediaBase> media)
    {
        // Empty input returns a completed task without creating a process.
        if (media.Count == 0)
            return;

        // The requests are materialized with ToArray so the same request objects can be checked
        // for Status after completion.
        var requests = media
            .Select(item => new FileImportRequest(item.Url)
            {
                ExistingMedia = item,
                ForceManageMedia = true,
                ImportIntent = ProPresenter.DO.Import.Requests.MediaImportIntent.NewOccurrence
            })
            .ToArray();

        var process = _importProcessFactory.Create(requests, hideSkippedRequests: false);
        process.ShowProgressDialog = false;

        // RunContinuationsAsynchronously keeps the awaiting caller's code from running inline
        // inside the ImportComplete handler.
        var completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

        void OnImportComplete(IImportProcess completedProcess)
        {
            // The handler unsubscribes itself, so it runs at most once.
            completedProcess.ImportComplete -= OnImportComplete;

            var failedRequests = requests.Where(request => request.Status != ImportStatus.Succeeded).ToArray();

            // Cancellation is checked first, so a canceled import reports
            // OperationCanceledException even when some requests also failed.
            if (completedProcess.ImportCanceled)
            {
                completion.TrySetException(new OperationCanceledException("Core media import was canceled."));
            }
            else if (failedRequests.Length > 0)
            {
                // Takes the first non-blank message among the ErrorResults of failed requests. If
                // there is none, for example three failures without messages, the fallback reads
                // "failed for 3 item(s)."
                var errorMessage = failedRequests
                    .Select(completedProcess.GetResultOfRequest)
                    .OfType<ErrorResult>()
                    .Select(result => result.Message)
                    .FirstOrDefault(message => !string.IsNullOrWhiteSpace(message));

                completion.TrySetException(new InvalidOperationException(errorMessage ?? $"Core media import failed for {failedRequests.Length} item(s)."));
            }
            else
            {
                completion.TrySetResult();
            }
        }

        process.ImportComplete += OnImportComplete;

        try
        {
            process.StartImport();
        }
        catch
        {
            // If StartImport throws synchronously, the handler is removed and the exception is
            // rethrown to the caller.
            process.ImportComplete -= OnImportComplete;
            throw;
        }

        // ConfigureAwait(false) keeps the continuation from requiring the captured synchronization
        // context.
        await completion.Task.ConfigureAwait(false);
    }
}
