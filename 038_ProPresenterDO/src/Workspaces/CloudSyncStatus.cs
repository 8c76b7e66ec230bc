/*
 * The four cloud sync states: active, paused, offline and error.
 */
namespace ProPresenter.DO.Workspaces;

public enum CloudSyncStatus
{
	Active,
	Paused,
	Offline,
	Error,
	}
