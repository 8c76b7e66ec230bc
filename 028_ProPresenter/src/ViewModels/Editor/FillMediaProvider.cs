using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO;
using Pro.UI.Utility;
using ProPresenter.DO;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;

namespace ProPresenter.ViewModels.Editor
{
	/// <summary>
	/// Imports picked or given files into the media root, validates them, registers them with the
	/// media service and reports each one through a callback.
	/// </summary>
	public class FillMediaProvider : IMediaProvider
	{
		/* *** FIELDS ************************************************** */

		private readonly IMediaValidator _mediaValidator;

		private readonly IImportProcessFactory _importProcessFactory;

		private readonly IMediaFactory _mediaFactory;

		/// <summary>
		/// Read at call time, so a changed filter or root takes effect without rebuilding the
		/// provider.
		/// </summary>
		private readonly Func<string> _getFileFilter;
		private readonly Func<string> _getMediaRoot;

		/* *** CONSTRUCTORS ******************************************** */

		public FillMediaProvider(IMediaValidator mediaValidator, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, Func<string> getFileFilter, Func<string> getMediaRoot)
		{
			_mediaValidator = mediaValidator;
			_importProcessFactory = importProcessFactory;
			_mediaFactory = mediaFactory;
			_getFileFilter = getFileFilter;
			_getMediaRoot = getMediaRoot;
		}

		/* *** METHODS ************************************************* */

		public void GetMedia(Action<MediaBase> mediaCallback)
		{
			// The callback gets null when the dialog is dismissed or the import is cancelled. A
			// file that fails validation gets no callback at all.
			if (DialogHelper.SelectFile(out var file, _getFileFilter.Invoke()) is false || GetMediaCore(null, file.ToEnumerable(), (media, _) => mediaCallback.Invoke(media)) is false)
				mediaCallback.Invoke(null);
		}

		public void GetMedia(MediaBase currentMedia, Action<MediaBase> mediaCallback)
		{
			if (DialogHelper.SelectFile(out var file, _getFileFilter.Invoke()) is false || GetMediaCore(currentMedia, file.ToEnumerable(), (media, _) => mediaCallback.Invoke(media)) is false)
				mediaCallback.Invoke(null);
		}

		/// <summary>
		/// These overloads ignore the cancel result, so nothing reports a cancelled import.
		/// </summary>
		public void GetMedia(IEnumerable<string> files, Action<MediaBase> mediaCallback)
		{
			GetMediaCore(null, files, mediaCallback);
		}

		public void GetMedia(MediaBase currentMedia, IEnumerable<string> files, Action<MediaBase> mediaCallback)
		{
			GetMediaCore(currentMedia, files, mediaCallback);
		}

		public void GetMedia(IEnumerable<string> files, Action<MediaBase, string> mediaCallback)
		{
			GetMediaCore(null, files, mediaCallback);
		}

		/// <summary>
		///     Imports a file and calls a function that can store it to a variable.
		/// </summary>
		/// <param name="files">The files names to be imported.</param>
		/// <param name="mediaCallback">The callback that can store the file variable created too.</param>
		private void GetMediaCore(MediaBase? currentMedia, IEnumerable<string> files, Action<MediaBase?> mediaCallback)
		{
			GetMediaCore(currentMedia, files, (media, _) => mediaCallback?.Invoke(media));
		}

		/// <summary>
		///     Imports a file and calls a function that can store it to a variable.
		/// </summary>
		/// <param name="files">The files names to be imported.</param>
		/// <param name="mediaCallback">The callback that can store the media and the original file path for each import.</param>
		private bool GetMediaCore(MediaBase? currentMedia, IEnumerable<string> files, Action<MediaBase?, string> mediaCallback)
		{
			var requests = new List<FileImportRequest>();

			var factory = _mediaFactory;
			// A null list counts as empty. An empty request list still creates and starts a
			// process.
			foreach (var filename in files ?? Enumerable.Empty<string>())
			{
				requests.Add(
					new FileImportRequest(filename, imported => ImportCallback(imported, factory, filename)) { TargetFolder = _getMediaRoot.Invoke(), ImportIntent = MediaImportIntent.ReferenceOnly }
				);
			}

			var process = _importProcessFactory.Create(requests, true);
			process.StartImport();

			// True unless cancelled, even when files failed validation or produced no media.
			return process.WasCancelled is false;

			void ImportCallback(ImportedItem imported, IMediaFactory mediaFactory, string filename)
			{
				// Runs once per imported item. Items that are not media are dropped silently.
				if (imported is not ImportedMedia importedMedia)
					return;

				// A null validator accepts every file.
				if (_mediaValidator != null && _mediaValidator.IsValid(importedMedia.File) is false)
				{
					return;
				}

				// When the importer made no media object, an empty one is built from the file and
				// its source is set below.
				var newMedia = importedMedia.Created ?? mediaFactory.CreateEmptyFileMedia(importedMedia.File);

				if (importedMedia.Created is null)
					newMedia.UpdateSource(true, importedMedia.File, true);

				// Registered before properties are transposed and before the caller sees it.
				newMedia.AddToMediaService(true);

				// Take on the properties of the current media.
				if (currentMedia != null)
					newMedia.TransposeProperties(currentMedia);

				// The path passed in, not importedMedia.File, is reported alongside the media.
				mediaCallback?.Invoke(newMedia, filename);
			}
		}
	}
}
