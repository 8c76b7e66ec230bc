/*
 * Lets a fill pick media either through a file dialog or from a given list of paths, importing
 * each file into the media root and handing the resulting media to a callback. The four public
 * overloads all end in GetMediaCore, and the dialog ones call back with null when the user
 * cancels. Each file becomes its own import request, so the callback may run once per accepted
 * file and not at all for rejected ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProPresenter.DO.Import;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Media;
using ProPresenter.UI;
using Pro.Common.Collections;
using Pro.Localization;
using Pro.UI.Utility;

namespace ProPresenter.ViewModels.Editor {
	public class FillMediaProvider : IMediaProvider
	{
		private readonly IMediaValidator _mediaValidator;
		private readonly IImportProcessFactory _importProcessFactory;
		private readonly IMediaFactory _mediaFactory;
		private readonly Func<string> _getFileFilter;
		private readonly Func<string> _getMediaRoot;

		public FillMediaProvider(IMediaValidator mediaValidator, IImportProcessFactory importProcessFactory, IMediaFactory mediaFactory, Func<string> getFileFilter, Func<string> getMediaRoot)
		{
			_mediaValidator = mediaValidator;
			_importProcessFactory = importProcessFactory;
			_mediaFactory = mediaFactory;
			_getFileFilter = getFileFilter;
			_getMediaRoot = getMediaRoot;
		}

		public void GetMedia(Action<MediaBase> mediaCallback)
		{
			// The filter is fetched anew on each call.
			if (DialogHelper.SelectFile(out var selectedFile, _getFileFilter()))
			{
				GetMediaCore(null, selectedFile.ToEnumerable(), mediaCallback);
				return;
			}

			mediaCallback(null);
		}

		public void GetMedia(MediaBase currentMedia, Action<MediaBase> mediaCallback)
		{
			if (DialogHelper.SelectFile(out var selectedFile, _getFileFilter()))
			{
				GetMediaCore(currentMedia, selectedFile.ToEnumerable(), mediaCallback);
				return;
			}

			mediaCallback(null);
		}

		public void GetMedia(IEnumerable<string> files, Action<MediaBase> mediaCallback)
		{
			GetMediaCore(null, files, mediaCallback);
		}

		public void GetMedia(MediaBase currentMedia, IEnumerable<string> files, Action<MediaBase> mediaCallback)
		{
			GetMediaCore(currentMedia, files, mediaCallback);
		}

		private void GetMediaCore(MediaBase currentMedia, IEnumerable<string> files, Action<MediaBase> mediaCallback)
		{
			var requests = new List<FileImportRequest>();
			var mediaFactory = _mediaFactory;

			// A null list gives no requests, yet an import is still created and started with the
			// empty list.
			foreach (var file in files ?? Enumerable.Empty<string>())
			{
				requests.Add(new FileImportRequest(file, imported =>
				{
					// Results that are not imported media, or that the optional validator rejects,
					// are dropped without calling back.
					if (!(imported is ImportedMedia media))
						return;

					if (_mediaValidator != null && !_mediaValidator.IsValid((string)media.File))
						return;

					// When the import did not create media, an empty file media is made for the
					// path and its source is set from the imported file.
					var fileMedia = media.Created
						?? mediaFactory.CreateEmptyFileMedia((string)media.File);

					if (media.Created is null)
						fileMedia.UpdateSource(true, media.File);

					fileMedia.AddToMediaService();

					// Copies properties from the media being replaced onto the new one, only when
					// one was given.
					if (currentMedia != null)
						fileMedia.TransposeProperties(currentMedia);

					mediaCallback?.Invoke(fileMedia);
				})
				{
					// The media root is read when each request is built.
					TargetFolder = _getMediaRoot(),
					ImportIntent = MediaImportIntent.Normal
				});
			}

			_importProcessFactory.Create(requests).StartImport();
		}
	}
}
