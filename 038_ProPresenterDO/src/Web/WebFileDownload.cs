/*
 * Downloads one file asynchronously with WebClient and relays progress and completion to caller
 * callbacks on a dispatcher. The client is disposed when it completes or fails to start.
 */
using System;
using System.Net;
using System.Windows.Threading;
using Pro.Common.Logging;

namespace ProPresenter.DO.Web
{
	public class WebFileDownload
	{
		public Dispatcher Dispatcher;

		public string FileSource { get; }

		string FileDestination { get; }

		Action<double> BytesReceivedCallback { get; }

		Action<double> ProgressCallback { get; }

		Action<string, bool> CompletedCallback { get; }

		public WebFileDownload(string source,
								string destination,
								Action<double> bytesReceivedCallback,
								Action<double> progressCallback,
								Action<string, bool> completedCallback,
								Dispatcher dispatcher = null)
		{
			// With no dispatcher given, callbacks run on the dispatcher of the constructing
			// thread.
			Dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;
			FileSource = source;
			FileDestination = destination;
			BytesReceivedCallback = bytesReceivedCallback;
			ProgressCallback = progressCallback;
			CompletedCallback = completedCallback;
		}

		public void StartDownload()
		{
			WebClient client = null;
			try
			{
				client = new WebClient();
				client.DownloadProgressChanged += (s, e) => {
					Dispatcher?.Invoke(() =>
					{
						var bytesReceived = (double)e.BytesReceived;
						var total = (double)e.TotalBytesToReceive;
						// The total is -1 when the size is unknown, and the guard reports 0 in
						// that case; 512 of 2048 bytes gives 0.25.
						var progress = total > 0 ? bytesReceived / total : 0;
						BytesReceivedCallback?.Invoke(bytesReceived);
						ProgressCallback?.Invoke(progress);
					});
				};

				client.DownloadFileCompleted += (s, e) => {
					// Completion is queued rather than awaited, so the client is disposed before
					// the callbacks run.
					Dispatcher?.InvokeAsync(() =>
					{
						ProgressCallback?.Invoke(1);
						// Progress is forced to 1 even on failure; success needs both no
						// cancellation and no error.
						CompletedCallback?.Invoke(FileDestination, !e.Cancelled && e.Error == null);
					});
					client.Dispose();
				};

				client.DownloadFileAsync(new Uri(FileSource), FileDestination);
			}
			catch (Exception ex)
			{
				// Start-up failures such as a malformed URI report false on the calling thread,
				// not through the dispatcher.
				client?.Dispose();
				CompletedCallback?.Invoke(FileDestination, false);
				Log.Error("Error download with URL: {0}", FileSource);
				Log.Error(ex);
			}

		}

	}
}
