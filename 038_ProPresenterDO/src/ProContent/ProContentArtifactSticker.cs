/*
 * Holds an imported sticker's media and the pending outcome of its download.
 */
using System.Threading.Tasks;
using Pro.Common.Mathematics;
using Pro.Common.HTTP.Results;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.ProContent;

public sealed record StickerDownloadResult(IRequestResult Failure = null)
{
    /// <summary>
    /// A result built with no failure argument counts as available.
    /// </summary>
    public bool IsAvailable => Failure == null;
}

public sealed record ImportedSticker(
    VisualMedia Media,
    Vector2<int>? NaturalSize,
    Task<StickerDownloadResult> DownloadResolved,
    string WorkspacePath = "");
