/*
 * Stores and looks up presentation metadata by file name. It is disposable, so whoever owns the
 * cache must dispose it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ProPresenter.DO.Librarian;

public interface IPresentationMetadataCache : IDisposable
{
    void CacheMetadata(string filename, PresentationMetadata presentationMetadata);

    /// <summary>
    /// When this returns true, NotNullWhen marks the out metadata as non-null for callers.
    /// </summary>
    bool TryGetCachedMetadata(string filename, [NotNullWhen(true)] out PresentationMetadata presentationMetadata);
}
