using ProPresenter.DO.ProContent.Consumer.Model.Content;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.DO.ProContent.Model.Asset;

/// <summary>
/// Asset that can be downloaded in one or more formats.
/// </summary>
public interface IProContentDownloadableAsset : IProContentAsset
{
    /// <summary>
    /// Whether this asset is premium for each application.
    /// </summary>
    SubscriptionType SubscriptionType { get; }

    /// <summary>
    /// All the available formats for this asset.
    /// </summary>
    IProContentFormat[] Formats { get; }
}
