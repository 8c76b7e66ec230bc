/*
 * An audio countdown link view model is a timer text link view model that also exposes an
 * IIgnoreLoopVM.
 */
namespace ProPresenter.UI.ViewModels.Editor.Links;

public interface IAudioCountdownVM : ITimerTextLinkVM
{
    IIgnoreLoopVM IgnoreLoopVM { get; }
}
