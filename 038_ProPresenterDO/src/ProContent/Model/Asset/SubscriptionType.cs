using Type=ProPresenter.DO.ProContent.Consumer.Model.Content.SubscriptionType;

namespace ProPresenter.DO.ProContent.Model.Asset;

/// <summary>
/// Represents an <see cref="IProContentDownloadableAsset"/>'s subscription type.
/// </summary>
public enum SubscriptionType
{
	/// <summary>
	/// Represents an asset that is free for an active <see cref="IProContentProvider"/> session
	/// </summary>
	Free,

	/// <summary>
	/// Represents an asset that requires an active, paid subscription.
	/// </summary>
	Premium,
	None,
}
