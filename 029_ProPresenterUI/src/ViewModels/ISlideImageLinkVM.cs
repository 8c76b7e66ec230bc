/*
 * Exposes the current SlideTargetSourceMode as read-only, and SlideImageFillCommand, which takes a
 * SlideTargetSourceMode parameter, is the only member here that accepts one.
 */
namespace ProPresenter.UI.ViewModels
{
    using Commands;
    using DO.Slide.Links;
    using Pro.UI.Components;

    public interface ISlideImageLinkVM
    {
        /// <inheritdoc cref="SlideImageLinkVM.SlideTargetSourceMode"/>
        SlideTargetSourceMode SlideTargetSourceMode { get; }

        /// <inheritdoc cref="SlideImageLinkVM.SlideImageFillCommand"/>
        ICommand<SlideTargetSourceMode> SlideImageFillCommand { get; }
    }
}
