/*
 * Exposes a read-only source mode for a slide image link and a command that takes the mode to
 * apply. Unlike its sibling link interfaces, it does not extend INotifyPropertyChanged.
 */
using ProPresenter.DO.Slide.Links;
using Pro.UI.Components;

namespace ProPresenter.UI.ViewModels.Editor;

public interface ISlideImageLinkVM
{
    SlideTargetSourceMode SlideTargetSourceMode { get; }
    ICommand<SlideTargetSourceMode> SlideImageFillCommand { get; }
}
