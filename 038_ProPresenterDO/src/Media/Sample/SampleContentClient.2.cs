/*
 * Downloads a set of sample contents one file at a time and reports overall progress, each
 * finished file and the finished batch through callbacks. DownloadContents sums the expected byte
 * size, flattens library items and then media-bin items into a queue of temp-file downloads, and
 * starts the first one. CompletedCallback records each result and starts the next, so only one
 * download runs at a time. Progress is measured in bytes when the total size is positive,
 * otherwise in finished items. GetSampleData separately fetches and parses the catalogue on a
 * background worker, and each new DownloadContents call replaces the queue and callbacks of the
 * previous batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.Logging;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Web;
using Newtonsoft.Json;
using RestSharp;

namespace ProPresenter.DO.Media.Sample
{
    public class SampleContentClient
    {
        /// <summary>
        /// Pending downloads in start order; library items come before media-bin items.
        /// </summary>
        private readonly Queue<DownloadData> _downloadQueue = new Queue<DownloadData>();
        /// <summary>
        /// Every finished download, successful or not, in completion order; this list is what the
        /// all-complete callback receives.
        /// </summary>
        private readonly List<DownloadData> _downloadedFiles = new List<DownloadData>();

        /// <summary>
        /// Bytes counted from finished files; together with the current file's received bytes it is
        /// the numerator of byte-based progress.
        /// </summary>
        private double _currentBytes;
        /// <summary>
        /// Sum of DownloadSize over all content items; when it is zero or less, progress switches
        /// to counting items instead.
        /// </summary>
        private double _totalDownloadSize;


        private readonly IWebSourceProvider _webSource;

        private Action<double> _totalProgressCallback;
        private Action<DownloadData> _completedCallback;
        private Action<IEnumerable<DownloadData>> _allCompleteCallback;

        /// <summary>
        /// The one download currently running; null after Cancel.
        /// </summary>
        private DownloadData _inProgress;
        private int _totalItemCount;
        private int _completedItemCount;
        private double _currentFileProgress;

        public SampleContentClient(IWebSourceProvider webSource)
        {
            this._webSource = webSource;
        }

        /// <summary>
        /// Starts a new batch and drops any downloads still queued from an earlier one. When
        /// nothing qualifies for download, allCompleteCallback receives the empty list at once and
        /// no download starts.
        /// </summary>
        public void DownloadContents(SampleContents contents,
            Action<double> progressCallback,
            Action<DownloadData> completedCallback,
            Action<IEnumerable<DownloadData>> allCompleteCallback,
            Dispatcher dispatcher = null)
        {
            this._downloadQueue.Clear();

            this._totalProgressCallback = progressCallback;
            this._completedCallback = completedCallback;
            this._allCompleteCallback = allCompleteCallback;

            this._totalDownloadSize = 0;
            this._downloadedFiles.Clear();

            // Sizes are summed before enqueuing, so byte-based progress has its denominator from
            // the very first callback.
            this._totalDownloadSize += this.GetDownloadSize(contents.LibraryData);
            this._totalDownloadSize += this.GetDownloadSize(contents.MediaData);

            this.EnqueueDownload(contents.LibraryData, PlaylistLocation.Library, dispatcher);
            this.EnqueueDownload(contents.MediaData, PlaylistLocation.MediaBin, dispatcher);

            // The count is taken from the flattened queue, so item-based progress counts files,
            // not groups.
            this._totalItemCount = this._downloadQueue.Count;
            this._completedItemCount = 0;

            if (this._downloadQueue.Count == 0)
            {
                allCompleteCallback?.Invoke(this._downloadedFiles);
                return;
            }

            this._inProgress = this._downloadQueue.Dequeue();
            this._inProgress.FileDownload.StartDownload();
        }

        /// <summary>
        /// Sums DownloadSize over content items, recursing into group children at any depth; a null
        /// array or null children count as zero, and other types add nothing.
        /// </summary>
        private double GetDownloadSize(SampleData[] data)
        {
            double size = 0;
            if (data != null)
            {
                foreach (SampleData reDownloadData in data)
                {
                    switch (reDownloadData.Type)
                    {
                        case SampleType.Group:
                            size += this.GetDownloadSize(reDownloadData.Children ?? Array.Empty<SampleData>());
                            break;
                        case SampleType.Content:
                            size += reDownloadData.DownloadSize;
                            break;
                    }
                }
            }
            return size;
        }

        /// <summary>
        /// Flattens items into the queue: content with a non-blank ResourceKey is enqueued, and a
        /// group's children are enqueued one level down when non-null with a non-blank ResourceKey,
        /// whatever their own type. Null or empty input adds nothing.
        /// </summary>
        public void EnqueueDownload(SampleData[] sampleData, PlaylistLocation location, Dispatcher dispatcher)
        {
            if (sampleData == null || !sampleData.Any())
            {
                return;
            }
            foreach (SampleData data in sampleData)
            {
                switch (data.Type)
                {
                    case SampleType.Group:
                        SampleData[] children = data.Children;
                        if (children != null)
                        {
                            foreach (SampleData child in children)
                            {
                                if (child != null && !string.IsNullOrWhiteSpace(child.ResourceKey))
                                {
                                    this.EnqueueDownload(child, location, dispatcher);
                                }
                            }
                        }

                        break;
                    case SampleType.Content:
                        if (!string.IsNullOrWhiteSpace(data.ResourceKey))
                        {
                            this.EnqueueDownload(data, location, dispatcher);
                        }
                        break;
                }
            }
        }

        public void EnqueueDownload(SampleData data, PlaylistLocation location, Dispatcher dispatcher)
        {
            // Library items are saved with a ".proPlaylist" extension, and every other location
            // uses ".sampleContent".
            var tempFile = ImportHelper.GetTempFile(location == PlaylistLocation.Library ? ".proPlaylist" : ".sampleContent");
            // The download is only created here and starts when it is dequeued; its three
            // callbacks feed this client's progress and completion handling.
            var download = new WebFileDownload(this._webSource.GenerateSampleContentDownloadLink(data.ResourceKey ?? string.Empty).ToString(), tempFile,this.BytesReceivedCallback, this.FileProgressCallback, this.CompletedCallback, dispatcher);
            this._downloadQueue.Enqueue(new DownloadData(data, download, location, tempFile));
        }

        private void FileProgressCallback(double percentage)
        {
            this._currentFileProgress = percentage;
            // Item-based progress, used only when no byte size is known: with 2 items, 1 finished
            // and the current file at 0.5, this reports (1 + 0.5) / 2 = 0.75.
            if (this._totalDownloadSize <= 0 && this._totalItemCount > 0)
            {
                this._totalProgressCallback?.Invoke((this._completedItemCount + this._currentFileProgress) / this._totalItemCount);
            }
        }

        private void BytesReceivedCallback(double bytesIn)
        {
            // Byte-based progress: with 200 bytes expected, 100 from finished files and 50
            // received for the current one, this reports 150 / 200 = 0.75.
            if (this._totalDownloadSize > 0)
            {
                this._totalProgressCallback?.Invoke((this._currentBytes + bytesIn) / this._totalDownloadSize);
            }
        }

        /// <summary>
        /// Runs when the current download ends: it records and announces the result, then starts
        /// the next queued download or, once the queue is empty, reports the whole batch.
        /// </summary>
        private void CompletedCallback(string fileDestination, bool success)
        {
            if (this._inProgress != null)
            {
                this._inProgress.Success = success;
                this._completedItemCount++;
                this._currentFileProgress = 0;
                this._downloadedFiles.Add(this._inProgress);
                this._completedCallback?.Invoke(this._inProgress);
                // A success adds the file's size to the finished bytes; a failure takes it out of
                // both the finished bytes and the total, so later ratios use the reduced total.
                if (success)
                {
                    this._currentBytes += this._inProgress.Data.DownloadSize;
                }
                else
                {
                    this._currentBytes -= this._inProgress.Data.DownloadSize;
                    this._totalDownloadSize -= this._inProgress.Data.DownloadSize;
                }
            }

            if (this._downloadQueue.Any())
            {
                this._inProgress = this._downloadQueue.Dequeue();
                this._inProgress.FileDownload.StartDownload();
            }
            else
            {
                // all done
                this._allCompleteCallback?.Invoke(this._downloadedFiles);
            }
        }

        /// <summary>
        /// Clears the queue, results, counters and callbacks without stopping the running download;
        /// when that download completes it finds no current item, an empty queue and no callbacks,
        /// so nothing is reported.
        /// </summary>
        public void Cancel()
        {
            this._downloadQueue.Clear();
            this._downloadedFiles.Clear();
            this._currentBytes = 0;
            this._totalItemCount = 0;
            this._completedItemCount = 0;
            this._currentFileProgress = 0;
            this._inProgress = null;
            this._totalProgressCallback = null;
            this._completedCallback = null;
            this._allCompleteCallback = null;
        }

        public void GetSampleData(Action<SampleContents> contentsCallback, Dispatcher dispatcher = null)
        {
            // Captured on the calling thread before the job is queued, so the result is handed
            // back there rather than to the worker thread's dispatcher.
            dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;

            void WorkerAction()
            {
                var restClient = new RestClient(this._webSource.SampleContentData);
                var request = new RestRequest();
                var response = restClient.Execute(request);
                // Any status other than 200 OK is logged and reported to the callback as a null
                // result.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    Log.Error("Error trying to get sample contents with code: {0}", response.StatusCode);
                    if (response.StatusDescription != null)
                    {
                        Log.Error("Sample content error description: {0}", response.StatusDescription);
                    }

                    dispatcher?.InvokeAsync(() => contentsCallback?.Invoke(null));
                    return;
                }

                var returnData = JsonConvert.DeserializeObject<SampleContents>(response.Content ?? string.Empty);
                dispatcher?.InvokeAsync(() => contentsCallback?.Invoke(returnData));
            }

            // The fetch runs as a background job on the shared worker pool, so this method returns
            // before the callback fires.
            SharedWorkerPool.Queue.AddJob(WorkerAction, string.Empty, JobPriority.Background);
        }
    }
}
