/*
 * Adds a read-only end-time flag to the timer view model contract.
 */
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels
{
    public interface IElapsedTimerVM : ITimerVM
    {
        bool HasEndTime { get; }
    }
}
