/*
 * Describes a downloadable asset whose Type is always File, with identity, preview links,
 * navigability, subscription tier and optional formats.
 */
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.DO.ProContent.Model.Asset;

public record ProContentFileAsset(
    string               Id,
    string               DisplayName,
    Uri?                 ThumbnailUrl,
    Uri?                 PreviewUrl,
    bool                 IsNavigable,
    SubscriptionType     SubscriptionType,
    IProContentFormat[]? Formats)
    : IProContentDownloadableAsset
{
    public ProContentAssetType Type => ProContentAssetType.File;
}
