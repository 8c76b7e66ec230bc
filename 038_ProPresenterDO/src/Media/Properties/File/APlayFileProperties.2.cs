/*
 * Holds the identifiers of a remote file whose source is reported as APlay: an item id plus an
 * asset id, download URL, parent id and content version. All five values are fixed at
 * construction, and Clone copies each of them into a new instance.
 */
using Pro.Common.Components;
using Pro.Common.Downloads;
using RemoteProperties = Pro.SerializationInterop.RVProtoData.FileProperties.Types.RemoteProperties;

namespace ProPresenter.DO.Media.Properties.File;

public class APlayFileProperties : IRemoteFileProperties
{
    public string ItemId { get; }

    public string AssetId { get; }

    public string? DownloadUrl { get; }

    public string ParentId { get; }

    public string ContentVersion { get; }

    /// <summary>
    /// Only itemId is required. The other strings default to empty and downloadUrl defaults to
    /// null, so a caller can build an instance from an item id alone.
    /// </summary>
    public APlayFileProperties(string itemId, string assetId = "", string? downloadUrl = null, string parentId = "", string contentVersion = "")
    {
        ItemId = itemId;
        AssetId = assetId;
        DownloadUrl = downloadUrl;
        ParentId = parentId;
        ContentVersion = contentVersion;
    }

    public RemoteProperties Serialize()
    {
        return new RemoteProperties();
    }

    public IRemoteFileProperties Clone()
    {
        return new APlayFileProperties(ItemId, AssetId, DownloadUrl, ParentId, ContentVersion);
    }

    public string GetManufacture()
    {
        return "APlay";
    }

    public bool Matches(IDownloadItem item)
    {
        return false;
    }
}
