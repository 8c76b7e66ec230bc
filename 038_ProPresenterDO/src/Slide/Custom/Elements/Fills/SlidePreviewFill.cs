/*
 * A fill that previews another slide. It is fixed at construction by the target slide, whether
 * that slide's background is included, and an optional secondary background color.
 */
using System.Windows.Media;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public class SlidePreviewFill : FillBase
{
    public override FillType Type => FillType.SlidePreview;

    public override string DisplayName => string.Empty;

    public CustomSlide TargetSlide { get; }

    public bool IncludeBackground { get; }

    public Color? SecondaryBackgroundColor { get; }

    public SlidePreviewFill(CustomSlide targetSlide, bool includeBackground, Color? secondaryBackgroundColor)
    {
        TargetSlide = targetSlide;
        IncludeBackground = includeBackground;
        SecondaryBackgroundColor = secondaryBackgroundColor;
    }

    /// <summary>
    /// A fill of this kind before a slide is chosen: it previews no slide, with the background.
    /// </summary>
    public SlidePreviewFill() : this(null!, true, null)
    {
    }

    public override IFill Clone()
    {
        // The clone is given the same TargetSlide value and flags rather than a copy of the slide.
        return new SlidePreviewFill(TargetSlide, IncludeBackground, SecondaryBackgroundColor);
    }

    public override Color Sample()
    {
        // Sampling a single color is not supported for a slide preview.
        throw new System.NotSupportedException();
    }
}
