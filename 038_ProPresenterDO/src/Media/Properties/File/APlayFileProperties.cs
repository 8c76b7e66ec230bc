/*
 * Holds the identifiers and optional download URL of a remote file reported under the APlay label.
 * All values are set once in the constructor and exposed read-only. Clone builds a fresh instance
 * from the same five values.
 */
using Pro.Common.Components;
using Pro.Common.Downloads;
using static Pro.SerializationInterop.RVProtoData.FileProperties.Types;

namespace ProPresenter.DO.Media.Properties.File {

	public class APlayFileProperties : IRemoteFileProperties {

		public string ItemId { get; }
		public string AssetId { get; }
		public string? DownloadUrl { get; }
		public string ParentId { get; }
		public string ContentVersion { get; }

		public APlayFileProperties(string itemId, string? assetId = "", string? downloadUrl = null, string? parentId = "", string? contentVersion = "") {
			this.ItemId = itemId;
			this.AssetId = assetId;
			this.DownloadUrl = downloadUrl;
			this.ParentId = parentId;
			this.ContentVersion = contentVersion;
		}

		public RemoteProperties Serialize() => new RemoteProperties {

		};

		public IRemoteFileProperties Clone() => new APlayFileProperties(ItemId, AssetId, DownloadUrl, ParentId, ContentVersion);

		public string GetManufacture() => "APlay";

		/// <summary>
		/// Returns false for every item, so no download item is ever linked to these properties.
		/// </summary>
		public bool Matches(IDownloadItem item) => false;
	}
}
