/*
 * Extends the timer view-model with a settable TimeFormat for a countdown-to-time timer.
 */
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels;

public interface ICountdownToTimeTimerVM : ITimerVM
{
	TimeFormat TimeFormat { get; set; }
}
