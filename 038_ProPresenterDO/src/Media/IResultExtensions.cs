/*
 * Pulls the media metadata out of a metadata-loader result, accepting both the bitmap and the
 * metadata-only success kinds.
 */
using System;

namespace ProPresenter.DO.Media;

public static class IResultExtensions
{
    /// <summary>
    /// Any other result kind, null included, falls to the discard arm and throws.
    /// </summary>
    public static MediaMetadata GetMetadataFromResult(this IMetadataLoader.IResult result) => result switch
    {
        IMetadataLoader.SuccessfulBitmapResult(var metadata, _) => metadata,
        IMetadataLoader.SuccessfulMetadataOnlyResult(var metadata) => metadata,
        _ => throw new InvalidOperationException("IResult implementation without Metadata support provided")
    };
}
