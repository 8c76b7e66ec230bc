using System;
using System.Net;

using Pro.Common.Background;
using Pro.Common.Logging;

namespace ProPresenter.DO.SocialMedia
{
	/// <summary>
	/// Downloads an individual social media image over the internet
	/// </summary>
	internal class SocialMediaDownloadJob : IJob
	{
		#region Internal Parameters

		private string _downloadPath;
		private string _url;
		private Action _completedCallback;

		#endregion Internal Parameters

		#region Properties

		/// <summary>
		/// Gets the priority of the job
		/// </summary>
		public JobPriority Priority => JobPriority.Normal;

		/// <summary>
		/// Gets the name of the job
		/// </summary>
		public string Name => "SocialMediaDownloadJob";

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Create a new <see cref="SocialMediaDownloadJob"/>
		/// </summary>
		/// <param name="downloadPath">The path where the downloaded image is stored</param>
		/// <param name="url">The url to the image</param>
		/// <param name="completedCallback">The callback invoked when the image as been downloaded successfully</param>
		public SocialMediaDownloadJob(string downloadPath, string url, Action completedCallback)
		{
			_downloadPath = downloadPath;
			_url = url;
			_completedCallback = completedCallback;
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Downloads the image from the specified url
		/// </summary>
		/// <param name="worker">The worker running the job</param>
		public void ExecuteJob(Worker worker)
		{
			// Every failure is logged and swallowed, so the callback runs only after a successful
			// download and the job never reports an error to the worker.
			try
			{
				// The WebClient is not disposed; DownloadFile overwrites any existing file at the
				// download path.
				var webClient = new WebClient();
				webClient.DownloadFile(new Uri(_url), _downloadPath);
				_completedCallback?.Invoke();
			}
			catch
			{
				Log.Error($@"Failed to download image {_url}");
			}
		}

		#endregion Methods
	}
}
