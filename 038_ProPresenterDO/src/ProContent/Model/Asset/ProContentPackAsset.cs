/*
 * Positional record describing a content pack asset: its display data, subscription type, formats
 * and counts of loops, images and countdowns. Its Type is always Pack.
 */
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.DO.ProContent.Model.Asset;

public record ProContentPackAsset(
    string Id,
    string DisplayName,
    Uri ThumbnailUrl,
    Uri PreviewUrl,
    bool IsNavigable,
    SubscriptionType SubscriptionType,
    IProContentFormat[] Formats,
    int LoopCount,
    int ImageCount,
    int CountdownCount)
    : IProContentPackAsset
{
    public ProContentAssetType Type => ProContentAssetType.Pack;
}
