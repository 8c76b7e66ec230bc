/*
 * Describes a remote file from ProContent by its download id, with an optional display name,
 * download and thumbnail URLs, relative path and asset type. Serialize writes only DownloadId into
 * the ProContent branch of RemoteProperties, so the other values are not written. Matches links a
 * download item to these properties when the item is a ProContent download whose asset identifier
 * equals DownloadId.
 */
using System;

using Pro.Common.Components;
using Pro.Common.Downloads;
using static Pro.SerializationInterop.RVProtoData.FileProperties.Types;
using ProPresenter.DO.ProContent.Downloads;
using ProPresenter.DO.ProContent.Model.Download;

namespace ProPresenter.DO.Media.Properties.File {
	public class ProContentFileProperties : IRemoteFileProperties {

		public const string Provider = "procontent";

		public string DownloadId { get; }
		public string? DisplayName { get; }
		public string? DownloadUrl { get; }
		public string? ThumbnailUrl { get; }
		public string? RelativePath { get; }
		public ProContentDownloadAssetType AssetType { get; }

		public ProContentFileProperties(string downloadId, string? displayName = null, string? downloadUrl = null, string? thumbnailUrl = null, string? relativePath = null, ProContentDownloadAssetType assetType = ProContentDownloadAssetType.Unknown) {

			this.DownloadId = downloadId;
			this.DisplayName = displayName;
			this.DownloadUrl = downloadUrl;
			this.ThumbnailUrl = thumbnailUrl;
			this.RelativePath = relativePath;
			this.AssetType = assetType;
		}

		public RemoteProperties Serialize() => new RemoteProperties {
			Procontent = new RemoteProperties.Types.ProContent {
				DownloadIdentifier = DownloadId,
			}
		};

		/// <summary>
		/// Copies all six values into a new instance, so changing the clone's source later does not
		/// affect it.
		/// </summary>
		public IRemoteFileProperties Clone() => new ProContentFileProperties(DownloadId, DisplayName, DownloadUrl, ThumbnailUrl, RelativePath, AssetType);

		public string GetManufacture() => "ProContent";

		public bool Matches(IDownloadItem item) {
			// Download items of any other type are rejected before the identifiers are compared.
			return item is IProContentDownloadItem proContentDownloadItem && proContentDownloadItem.AssetIdentifier.Equals(DownloadId);
		}
	}
}
