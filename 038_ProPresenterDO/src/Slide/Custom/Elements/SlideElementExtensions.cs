/*
 * Decides whether a slide element counts as text, by its Text flag or, for the domain object only,
 * by a closed Bezier path whose Text holds content.
 */
namespace ProPresenter.DO.Slide.Custom.Elements
{
    public static class SlideElementExtensions
    {
        public static bool IsTextElement(this SlideElementBase element)
        {
            if (!element.AdditionalInfo.HasFlag(AdditionalInfo.Text))
            {
                return element is ClosedBezierPath { Text.HasText: true };
            }

            return true;
        }

        public static bool IsTextElement(this Pro.Entity.ISlide.Types.IElement element)
        {
            return ((AdditionalInfo)element.Info.Value).HasFlag(AdditionalInfo.Text);
        }
    }
}
