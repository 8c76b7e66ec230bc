using Pro.Common.Mathematics;
using ProPresenter.DO.Media;
using Pro.Common.HTTP.Results;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// The hand-off bundle returned by the Pro Content sticker import flow: the new media, its
/// natural size (when known), and a task that resolves once the image's local
/// copy is on disk (or that download failed).
/// </summary>
public sealed record ImportedSticker(
    VisualMedia Media,
    Vector2<int>? NaturalSize,
    Task<StickerDownloadResult> DownloadResolved);
