/*
 * Adds an ignore-loop setting view model to the timer text link contract.
 */
namespace ProPresenter.UI.ViewModels
{
    public interface IAudioCountdownVM : ITimerTextLinkVM
    {
        IIgnoreLoopVM IgnoreLoopVM { get; }
    }
}
