/*
 * Single settable IgnoreLooping flag, reached through IAudioCountdownVM.IgnoreLoopVM.
 */
namespace ProPresenter.UI.ViewModels
{
    public interface IIgnoreLoopVM
    {
        bool IgnoreLooping { get; set; }
    }
}
