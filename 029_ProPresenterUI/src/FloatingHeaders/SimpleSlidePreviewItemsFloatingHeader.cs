/*
 * Scrolls a floating header's list of slide containers to the container holding a requested slide.
 */
using System.Linq;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.UI.SlideEditor;

namespace ProPresenter.UI.FloatingHeaders;

public class SimpleSlidePreviewItemsFloatingHeader : SlidePreviewItemsFloatingHeaderControlBase<SlideContainerBase>
{
    protected override void ScrollToSlide(CustomSlide slide)
    {
        // If Items is null or no container matches, null is passed to ScrollIntoView.
        ScrollIntoView(Items?.FirstOrDefault(c => c.Slide == slide));
    }
}
