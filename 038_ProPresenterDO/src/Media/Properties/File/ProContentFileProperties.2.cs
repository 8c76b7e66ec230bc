/*
 * Describes a remote file from the ProContent download service, keyed by a download id with an
 * optional display name, URLs, relative path and asset type. Clone copies all six values.
 * Serialize turns the file into the protobuf remote-properties form. Matches links a download item
 * back to this file by comparing the item's asset identifier with the download id.
 */
using Pro.Common.Components;
using Pro.Common.Downloads;
using ProPresenter.DO.ProContent.Downloads;
using RemoteProperties = Pro.SerializationInterop.RVProtoData.FileProperties.Types.RemoteProperties;

namespace ProPresenter.DO.Media.Properties.File;

public class ProContentFileProperties : IRemoteFileProperties
{
    public const string Provider = "procontent";

    public string DownloadId { get; }

    public string? DisplayName { get; }

    public string? DownloadUrl { get; }

    public string? ThumbnailUrl { get; }

    public string? RelativePath { get; }

    public ProContent.Model.Download.ProContentDownloadAssetType AssetType { get; }

    public ProContentFileProperties(string downloadId, string? displayName = null, string? downloadUrl = null, string? thumbnailUrl = null, string? relativePath = null, ProContent.Model.Download.ProContentDownloadAssetType assetType = ProContent.Model.Download.ProContentDownloadAssetType.Unknown)
    {
        DownloadId = downloadId;
        DisplayName = displayName;
        DownloadUrl = downloadUrl;
        ThumbnailUrl = thumbnailUrl;
        RelativePath = relativePath;
        AssetType = assetType;
    }

    public RemoteProperties Serialize()
    {
        // Only DownloadId goes into the ProContent sub-message. The display name, URLs, path and
        // asset type are not written, so a round trip through this form keeps only the id.
        return new RemoteProperties
        {
            Procontent = new RemoteProperties.Types.ProContent { DownloadIdentifier = DownloadId }
        };
    }

    public IRemoteFileProperties Clone()
    {
        return new ProContentFileProperties(DownloadId, DisplayName, DownloadUrl, ThumbnailUrl, RelativePath, AssetType);
    }

    public string GetManufacture()
    {
        return "ProContent";
    }

    public bool Matches(IDownloadItem item)
    {
        // The pattern match returns false for any item that is not a ProContent download item,
        // before any comparison is made.
        return item is IProContentDownloadItem proContentItem && proContentItem.AssetIdentifier.Equals(DownloadId);
    }
}
