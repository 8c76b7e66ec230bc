/*
 * Caches media metadata and a preview image keyed by a MediaMetadataRequest. Per NotNullWhen, a
 * true result from TryGetCachedMetadata guarantees both out values are non-null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.Media
{
	public interface IMediaMetadataCacheService
	{
		bool TryGetCachedMetadata(MediaMetadataRequest metadataRequest,
			[NotNullWhen(true)]out String previewImagePath, [NotNullWhen(true)]out MediaMetadata mediaMetadata);
		void CacheMetadata(MediaMetadataRequest metadataRequest, MediaMetadata mediaMetadata,
			BitmapSource previewImage, Guid? thumbnail = null);
		void RemoveOrphanedThumbnailFiles();
	}
}
