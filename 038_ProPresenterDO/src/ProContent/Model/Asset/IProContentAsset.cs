using System;
using System.ComponentModel;

using ProPresenter.DO.ProContent.Consumer.Model.Content;
using ProPresenter.DO.ProContent.Model.Format;

namespace ProPresenter.DO.ProContent.Model.Asset;

/// <summary>
/// Represents a ProContent asset.
/// </summary>
public interface IProContentAsset
{
    /// <summary>
    /// The id of this asset.
    /// </summary>
    /// <remarks>
    /// This can be used to lookup the asset after being restarted.
    /// </remarks>
    string Id { get; }

    /// <summary>
    /// The display name of this asset.
    /// </summary>
    string DisplayName { get; }

    /// <summary>
    /// The thumbnail Url of this asset.
    /// </summary>
    /// <remarks>
    /// Uri can be "file://" for paying customers with files available.
    /// </remarks>
    Uri? ThumbnailUrl { get; }

    /// <summary>
    /// The preview Url of this asset.
    /// </summary>
    /// <remarks>
    /// Uri can be "file://" for paying customers with files available.
    /// </remarks>
    Uri? PreviewUrl { get; }

    /// <summary>
    /// Whether or not this asset can be navigated into.
    /// </summary>
    bool IsNavigable { get; }

    /// <summary>
    /// The type of asset being represented.
    /// </summary>
    ProContentAssetType Type { get; }
}
