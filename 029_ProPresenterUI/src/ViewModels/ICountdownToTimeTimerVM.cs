/*
 * Adds a settable time format to the shared timer view model contract.
 */
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels
{
    public interface ICountdownToTimeTimerVM : ITimerVM
    {
        TimeFormat TimeFormat { get; set; }
    }
}
