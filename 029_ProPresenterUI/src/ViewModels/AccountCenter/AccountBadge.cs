/*
 * Lists the badge states an account indicator can show; None is the zero value.
 */
namespace ProPresenter.UI.ViewModels.AccountCenter
{
    public enum AccountBadge
    {
        None = 0,
        Warning = 1,
        SyncPaused = 2,
        SyncOffline = 3,
        Idle = 4,
        SignInNeeded = 5,
        Syncing = 6,
    }
}
