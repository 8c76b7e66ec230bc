/*
 * An equality converter for closed bezier paths; all of its comparison logic comes from the
 * generic base.
 */
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.UI.Converters;

namespace ProPresenter.UI.SlideEditor.Converters
{
    public class SlideObjectLinkEqualityConverter : EqualityConverterBase<ClosedBezierPath>
    {
    }
}
