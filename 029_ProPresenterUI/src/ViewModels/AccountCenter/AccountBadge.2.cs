namespace ProPresenter.UI.ViewModels.AccountCenter;

/// <summary>
/// At most one badge at a time, so the view needs a precedence when several states apply.
/// </summary>
public enum AccountBadge
{
	/// <summary>No badge.</summary>
	None,

	/// <summary>A workspace warning.</summary>
	Warning,

	/// <summary>Sync paused.</summary>
	SyncPaused,

	/// <summary>Sync offline.</summary>
	SyncOffline,
}
