/*
 * Turns PowerPoint slide images into file media one slide at a time. Each image is copied into the
 * media import folder under a new name, wrapped in empty file media and registered with the media
 * service. The next slide starts only after the current one reports metadata success or failure,
 * so onLoaded sees slides in input order and onComplete runs after the last one.
 */
namespace ProPresenter.DO.Import.Results;

using System;
using System.Collections.Generic;
using System.IO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.PowerPoint;
using Pro.Common.Logging;
using Pro.DO.Storage;

public class PowerPointImageLoader : IPowerPointImageLoader
{
	private readonly IMediaFactory _mediaFactory;

	public PowerPointImageLoader(IMediaFactory mediaFactory)
	{
		_mediaFactory = mediaFactory;
	}

	public void Load(IEnumerable<PowerPointSlideImportData> data, Action<MediaBase, PowerPointSlideImportData> onLoaded, Action onComplete)
	{
		var queue = new Queue<PowerPointSlideImportData>(data);
		LoadNext();

		void LoadNext()
		{
			// When no data is left, or none was given, onComplete runs immediately.
			if (queue.Count == 0)
			{
				onComplete();
				return;
			}

			var datum = queue.Dequeue();
			var imagePath = CopyToMediaImport(datum.ImagePath);
			if (!imagePath.IsValid)
			{
				LoadNext();
				return;
			}

			var media = _mediaFactory.CreateEmptyFileMedia((string)imagePath);
			Action<FileMediaBase>? loaded = null;
			Action<FileMediaBase>? failed = null;
			// Each handler detaches both handlers first, so neither runs again for this media;
			// they are attached before UpdateSource and AddToMediaService so no event raised by
			// those calls is missed.
			loaded = m =>
			{
				m.MetadataLoadSuccessful -= loaded;
				m.MetadataLoadFailed -= failed;
				onLoaded(m, datum);
				LoadNext();
			};
			failed = m =>
			{
				m.MetadataLoadSuccessful -= loaded;
				m.MetadataLoadFailed -= failed;
				m.WithdrawFromMediaService();
				Log.Warning("Skipped a PowerPoint slide whose image could not be loaded - {0}", imagePath);
				LoadNext();
			};
			media.MetadataLoadSuccessful += loaded;
			media.MetadataLoadFailed += failed;
			media.UpdateSource(true, imagePath);
			media.AddToMediaService(true);
		}
	}

    private static RelativePath CopyToMediaImport(string path)
    {
        try
        {
            // A fresh GUID name keeps the extension, so slide1.png becomes <guid>.png; on failure
            // the original path is returned instead.
            var destination = System.IO.Path.Combine(CommonPaths.MediaImport, Guid.NewGuid() + System.IO.Path.GetExtension(path));
            File.Copy(path, destination);
            return (RelativePath)destination;
        }
        catch (Exception ex)
        {
            Log.Warning("Failed to copy PowerPoint image to imports - {0}", ex.Message);
            return (RelativePath)path;
        }
    }
}
