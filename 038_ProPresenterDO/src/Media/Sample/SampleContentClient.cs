/*
 * Downloads sample content files one at a time and reports combined progress, along with per-file
 * and all-done notifications. It also fetches the sample content listing. DownloadContents totals
 * the expected byte sizes, queues library items before media items, and starts the first download.
 * Every WebFileDownload is wired to this instance's callbacks, and CompletedCallback records each
 * finished file and starts the next one. All run state lives in shared fields, so only one
 * DownloadContents run can be active at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Web;
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using System.Windows.Threading;
using Pro.Common.Background;
using Pro.Common.Logging;

namespace ProPresenter.DO.Media.Sample
{
	/// <summary>
	/// One queued file: the listing item, its download, the playlist location it is for, and its
	/// temp file path. Success is set only when the download reports completion.
	/// </summary>
	public class DownloadData
	{
		public SampleData Data { get; }
		public WebFileDownload FileDownload { get; }
		public PlaylistLocation Location { get; }
		public string FileDestination { get; }
		public bool Success { get; set; }

		public DownloadData(SampleData data, WebFileDownload fileDownload, PlaylistLocation location,
			string fileDestination)
		{
			Data = data;
			FileDownload = fileDownload;
			Location = location;
			FileDestination = fileDestination;
		}
	}

	public class SampleContentClient
	{
		/// <summary>
		/// Sum of DownloadSize for files that finished successfully. Bytes of the running file are
		/// added only when progress is reported.
		/// </summary>
		private double _currentBytes;
		private readonly IWebSourceProvider _webSource;
		private readonly Queue<DownloadData> _downloadQueue = new Queue<DownloadData>();
		private readonly List<DownloadData> _downloadedFiles = new List<DownloadData>();
		private double _totalDownloadSize;
		private Action<double> _totalProgressCallback;
		private Action<DownloadData> _completedCallback;
		private Action<IEnumerable<DownloadData>> _allCompleteCallback;
		/// <summary>
		/// Completion callbacks are matched to this entry, not to the destination they report,
		/// because only one file downloads at a time.
		/// </summary>
		private DownloadData _inProgress;
		private int _totalItemCount;
		private int _completedItemCount;
		private double _currentFileProgress;

		public SampleContentClient(IWebSourceProvider webSource)
		{
			_webSource = webSource;
		}

		/// <summary>
		/// Downloads the given sample content, one file at a time.
		/// </summary>
		/// <param name="contents">The sample content data.</param>
		/// <param name="progressCallback">Receives the total fraction complete (0.0 - 1.0).</param>
		/// <param name="completedCallback">Fires when a single file finishes.</param>
		/// <param name="allCompleteCallback">Fires once when all files have finished.</param>
		/// <param name="dispatcher">Optional dispatcher handed to each file download.</param>
		public void DownloadContents(SampleContents contents, Action<double> progressCallback, Action<DownloadData> completedCallback, 
			Action<IEnumerable<DownloadData>> allCompleteCallback, Dispatcher? dispatcher = null)
		{
			_downloadQueue.Clear();
			_totalProgressCallback = progressCallback;
			_completedCallback = completedCallback;
			_allCompleteCallback = allCompleteCallback;
			_totalDownloadSize = 0;
			_currentBytes = 0;
			_downloadedFiles.Clear();

			_totalDownloadSize += GetDownloadSize(contents.LibraryData);
			_totalDownloadSize += GetDownloadSize(contents.MediaData);
			
			// Library items are queued first, so they download before media items.
			EnqueueDownload(contents.LibraryData, PlaylistLocation.Library, dispatcher!);
			EnqueueDownload(contents.MediaData, PlaylistLocation.MediaBin, dispatcher!);

			_totalItemCount = _downloadQueue.Count;
			_completedItemCount = 0;
			
			// When nothing is queued, the all-complete callback fires at once with an empty list,
			// and no progress is ever reported.
			if (_downloadQueue.Count == 0)
			{
				allCompleteCallback?.Invoke(_downloadedFiles);
				return;	// if we don't have any thing to download, call it done.
			}
			
			// Only the first file starts here. Each later file is started by CompletedCallback
			// when the one before it finishes.
			_inProgress = _downloadQueue.Dequeue();
			_inProgress.FileDownload.StartDownload();
		}

		/// <summary>
		/// Adds up DownloadSize of content items, recursing into groups at any depth. A null array
		/// or an item of another type adds 0.
		/// </summary>
		private double GetDownloadSize(SampleData[] data)
		{
			double result = 0;

			if (data != null)
			{
				foreach (var sampleData in data)
				{
					switch (sampleData.Type)
					{
						case SampleType.Group:
							result += GetDownloadSize(sampleData.Children ?? []);
							break;
						case SampleType.Content:
							result += sampleData.DownloadSize;
							break;
					}
				}
			}

			return result;
		}
		
		/// <summary>
		/// For a group, each non-null child with a non-blank ResourceKey is queued as one file,
		/// whatever that child's own Type is. Items with blank keys are skipped.
		/// </summary>
		public void EnqueueDownload(SampleData[] sampleData, PlaylistLocation location, Dispatcher dispatcher)
		{
			if (sampleData == null || !sampleData.Any())
			{
				return;
			}
			
			foreach (var data in sampleData)
			{
				switch (data.Type)
				{
					case SampleType.Group:
					{
						foreach (var groupData in data.Children ?? Enumerable.Empty<SampleData>())
						{
							if (groupData != null && !string.IsNullOrWhiteSpace(groupData.ResourceKey))
							{
								EnqueueDownload(groupData, location, dispatcher);
							}
						}

						break;
					}
					case SampleType.Content:
					{
						if (!string.IsNullOrWhiteSpace(data.ResourceKey))
						{
							EnqueueDownload(data, location, dispatcher);
						}
						break;
					}
				}
			}
		}

		public void EnqueueDownload(SampleData data, PlaylistLocation location, Dispatcher dispatcher)
		{
			// Library items get a .proPlaylist temp file and all others get .sampleContent.
			var fileDestination = ImportHelper.GetTempFile(location == PlaylistLocation.Library ? ".proPlaylist" : ".sampleContent");
			var fileDownload = new WebFileDownload(_webSource.GenerateSampleContentDownloadLink(data.ResourceKey ?? string.Empty).ToString(),
				fileDestination, BytesReceivedCallback, FileProgressCallback,
				CompletedCallback, dispatcher);
			
			_downloadQueue.Enqueue(new DownloadData(data, fileDownload, location, fileDestination));
		}

		/// <summary>
		/// Item-count fallback: with 4 items, 1 completed and the current file at 0.5, the result
		/// is (1 + 0.5) / 4 = 0.375.
		/// </summary>
		private void FileProgressCallback(double percentage)
		{
			_currentFileProgress = percentage;

			// fall back to per-file progress when no download sizes are available.
			if (_totalDownloadSize <= 0 && _totalItemCount > 0)
			{
				_totalProgressCallback?.Invoke((_completedItemCount + _currentFileProgress) / _totalItemCount);
			}
		}
		
		/// <summary>
		/// bytesIn is added to the bytes of finished files, so it is taken as the running file's
		/// bytes so far. For example, with 300 total, 100 finished and 50 received, the result is
		/// 150 / 300 = 0.5.
		/// </summary>
		private void BytesReceivedCallback(double bytesIn)
		{
			if (_totalDownloadSize > 0)
			{
				_totalProgressCallback?.Invoke((_currentBytes + bytesIn) / _totalDownloadSize);
			}
		}
		
		/// <summary>
		/// Records the result on the in-progress entry, notifies the caller, updates the byte
		/// counts, then either starts the next queued file or reports all files.
		/// </summary>
		private void CompletedCallback(string fileDestination, bool success)
		{
			if (_inProgress != null)
			{
				_inProgress.Success = success;
				_completedItemCount++;
				_currentFileProgress = 0;
				_downloadedFiles.Add(_inProgress);
				_completedCallback?.Invoke(_inProgress);

				// For example, with 300 total bytes, a failed 100-byte file lowers the total to
				// 200, so the remaining files can still bring progress to 1.0.
				if (success)
				{
					_currentBytes += _inProgress.Data.DownloadSize;
				}
				else
				{
					// drop a failed file from the progress denominator
					_totalDownloadSize -= _inProgress.Data.DownloadSize;
				}
			}

			if (_downloadQueue.Any())
			{
				_inProgress = _downloadQueue.Dequeue();
				_inProgress.FileDownload.StartDownload();
			}
			else
			{
				// last download done, send it all off
				_allCompleteCallback?.Invoke(_downloadedFiles);
			}
		}

		/// <summary>
		/// After this, a completion that arrives finds _inProgress null and an empty queue. With
		/// the callbacks cleared, nothing is reported.
		/// </summary>
		public void Cancel()
		{
			_downloadQueue.Clear();
			_downloadedFiles.Clear();
			_currentBytes = 0;
			_totalItemCount = 0;
			_completedItemCount = 0;
			_currentFileProgress = 0;
			_inProgress = null;
			_totalProgressCallback = null;
			_completedCallback = null;
			_allCompleteCallback = null;
		}
		
		public void GetSampleData(Action<SampleContents?> contentsCallback, Dispatcher? dispatcher = null)
		{
			// if no dispatcher passed just use the current one.
			dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;
			
			// The dispatcher is resolved on the calling thread before the job is queued, so the
			// callback is marshaled back to the caller's thread instead of the worker thread.
			SharedWorkerPool.Queue.AddJob(() =>
			{
				var request = new RestRequest();
				var webMount = new RestClient(_webSource.SampleContentData);
				var response = webMount.Execute(request);

				// Any status other than 200 is logged, and the callback receives null.
				if (response.StatusCode == HttpStatusCode.OK)
				{
					var contents = JsonConvert.DeserializeObject<SampleContents>(response.Content ?? string.Empty);
					dispatcher?.InvokeAsync(() => contentsCallback?.Invoke(contents));
				}
				else
				{
					Log.Error("Error trying to get sample contents with code: {0}", response.StatusCode);

					if (response.StatusDescription != null)
					{
						Log.Error("Sample content error description: {0}", response.StatusDescription);
					}
					dispatcher?.InvokeAsync(() => contentsCallback?.Invoke(null));
				}
			});
		}
	}
}
