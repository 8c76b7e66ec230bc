/*
 * Holds two read-write settings, a PCOLiveTheme and a PCOLiveCountdownType, without change
 * notification.
 */
using ProPresenter.DO.PCO;

namespace ProPresenter.UI.ViewModels
{
    public interface IPCOLinkVM
    {
        PCOLiveTheme PCOLiveTheme { get; set; }
        PCOLiveCountdownType PCOLiveCountdownType { get; set; }
    }
}
