/*
 * Caches and retrieves presentation metadata by a key paired with a fingerprint. A true lookup
 * marks the out metadata as non-null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Librarian;

public interface IPresentationMetadataRepository : IDisposable
{
    bool TryGetCachedMetadata(string key, string fingerprint, [NotNullWhen(true)] out PresentationMetadata presentationMetadata);

    void CacheMetadata(string key, string fingerprint, PresentationMetadata presentationMetadata);
}
