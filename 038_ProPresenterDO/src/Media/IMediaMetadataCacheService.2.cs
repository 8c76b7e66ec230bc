/*
 * Caches media metadata and preview images for a request, and removes thumbnail files that no
 * entry uses.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Imaging;

namespace ProPresenter.DO.Media;

public interface IMediaMetadataCacheService
{
	bool TryGetCachedMetadata(MediaMetadataRequest metadataRequest, [NotNullWhen(returnValue: true)] out string previewImagePath, [NotNullWhen(returnValue: true)] out MediaMetadata mediaMetadata);
	/// <summary>
	/// thumbnail is an optional Guid that defaults to null.
	/// </summary>
	void CacheMetadata(MediaMetadataRequest metadataRequest, MediaMetadata mediaMetadata, BitmapSource previewImage, Guid? thumbnail = null);
	void RemoveOrphanedThumbnailFiles();
}
