/*
 * Exposes a single settable SlideTargetSourceMode named TargetSource, with no change notification
 * declared.
 */
namespace ProPresenter.UI.ViewModels
{
    using DO.Slide.Links;

    public interface ISlideLabelTextLinkVM
    {
        /// <inheritdoc cref="SlideLabelTextLinkVM.TargetSource"/>
        SlideTargetSourceMode TargetSource { get; set; }
    }
}
