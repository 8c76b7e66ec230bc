/*
 * Enumerates control commands (sync variants, logout, settings reload, state request) and status
 * or sync-outcome notifications; values are implicit, so inserting a member shifts every later
 * one.
 */
namespace ProPresenter.DO
{
	public enum AppMessages
	{
		//ProPresenter control messages
		FocusWindow,
		InstallStarted,
		InstallFinished,
		Control_StartSync,
		Control_StartSync_PC,
		Control_StartSync_Cloud,
		Control_StartSync_MergeLatest,
		Control_StartSync_MergePC,
		Control_StartSync_MergeCloud,
		Control_StopSync,
		Control_Logout_Pro7,
		Control_Logout_SyncApp,
		Control_ReloadSettings_Pro7,
		Control_ReloadSettings_SyncApp,
		Control_RequestState,

		//ProPresenter status updates
		Status_Running,
		Status_Stopped,
		Event_SyncStarted,
		Event_SyncCompleted,
		Event_SyncAborted,
		Event_SyncFailed
	}
}
