using Pro.Common.HTTP.Results;

namespace ProPresenter.DO.ProContent;

/// <param name="Failure">Non-null when the download did not produce the requested asset.</param>
/// <param name="IsStale">Set by the Pro Content flow when the cross-surface reservation that owns this download supersedes it (cancel-and-replace): the asset never entered the library, so the canvas flow must remove its placeholder cue and leave the stage as it was. Always <see langword="false"/> for the synchronous overloads, which run to completion.</param>
public sealed record StickerDownloadResult(IRequestResult? Failure = null, bool IsStale = false)
{
    /// <summary>The file is on disk and the media's <c>FillMediaUri</c> points at it.</summary>
    public bool IsAvailable => Failure is null && !IsStale;
}
