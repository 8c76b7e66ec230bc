/*
 * Lists the cloud sync states a view can show, and tags each member with a LocalizedString
 * attribute whose key selects its display text.
 */
using Pro.Localization;

namespace ProPresenter.UI.ViewModels.AccountCenter;

/// <summary>
/// The members have no explicit values, so they are numbered from zero in declaration order, and
/// reordering them changes their integer values.
/// </summary>
public enum SyncStatus
{
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message")]
	Active,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_message")]
	Offline,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_PAUSED_message")]
	Paused,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_ERROR_message")]
	Error,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_SIGNED_OUT_message")]
	SignedOut,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message")]
	Migrating,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_NO_CLOUD_ACCESS_message")]
	NoCloudAccess,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message")]
	UpgradeRequired,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_CONNECTION_REFUSED_message")]
	ConnectionRefused,
	[LocalizedString("CLOUDWORKSPACE_SYNC_STATUS_CLOUD_TERMINATED_message")]
	CloudTerminated,
}
