using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Media
{
	/// <summary>
	/// The on-disk half of media metadata caching: persists metadata and thumbnail-file
	/// bookkeeping between sessions so re-imports skip the Media Service. Holds only plain
	/// values so the storage implementation can live one project boundary below the
	/// proto-entity vocabulary.
	/// </summary>
	public interface IMediaMetadataCacheRepository : IDisposable
	{
		/// <summary>
		/// On true, both thumbnail and mediaMetadata are non-null. On false, neither may be relied
		/// on.
		/// </summary>
		bool TryGetCachedMetadata(string key, string fingerprint,
			[NotNullWhen(true)]out string thumbnail, [NotNullWhen(true)]out MediaMetadata mediaMetadata);
		/// <summary>
		/// Entries are keyed by the key and fingerprint pair. Removal uses the same pair.
		/// </summary>
		void CacheMetadata(string key, string fingerprint, string thumbnail, MediaMetadata mediaMetadata);
		void RemoveCachedMetadata(string key, string fingerprint);
		/// <summary>
		/// Lists every stored thumbnail filename.
		/// </summary>
		IReadOnlyCollection<string> GetAllThumbnailFilenames();
	}
}
