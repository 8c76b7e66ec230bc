/*
 * Exposes the live video inputs that can be chosen, and opens the setup for one given
 * LiveVideoInput.
 */
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.UI.ViewModels
{
    public interface ILiveVideoDialogService
    {
        IEnumerable<LiveVideoInput> AvailableInputs { get; }
        void OpenSetup(LiveVideoInput input);
    }
}
