namespace ProPresenter.DO.ProContent.Model.Asset;

/// <summary>
/// Represents a general asset type
/// </summary>
public enum ProContentAssetType
{
	/// <summary>
	/// Represents an <see cref="IProContentPackAsset"/>
	/// </summary>
	Pack,

	/// <summary>
	/// Represents an individual, downloadable asset
	/// </summary>
	File,
}
