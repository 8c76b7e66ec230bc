/*
 * Extends the timer view-model with a read-only flag for whether an end time is set.
 */
namespace ProPresenter.UI.ViewModels;

public interface IElapsedTimerVM : ITimerVM
{
	bool HasEndTime { get; }
}
