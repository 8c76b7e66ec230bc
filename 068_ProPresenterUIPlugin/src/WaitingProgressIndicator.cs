/*
 * Nonzero values 1, 2 and 4 each occupy a separate bit; None is 0.
 */
namespace ProPresenter.UI.Plugin
{
    public enum WaitingProgressIndicator
    {
        None = 0,
        PCORefresh = 1,
        PCOUpdate = 2,
        PCOFileDownloadUpload = 4
    }
}
