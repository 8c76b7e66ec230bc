/*
 * Stores media metadata and thumbnails under a key and a fingerprint, and lists all thumbnail file
 * names.
 */
using Pro.Data.Entities;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Media;

public interface IMediaMetadataCacheRepository : IDisposable
{
	/// <summary>
	/// When this returns true, both out values are non-null.
	/// </summary>
	bool TryGetCachedMetadata(string key, string fingerprint, [NotNullWhen(returnValue: true)] out string thumbnail, [NotNullWhen(returnValue: true)] out MediaMetadata mediaMetadata);
	void CacheMetadata(string key, string fingerprint, string thumbnail, MediaMetadata mediaMetadata);
	void RemoveCachedMetadata(string key, string fingerprint);
	IReadOnlyCollection<string> GetAllThumbnailFilenames();
}
