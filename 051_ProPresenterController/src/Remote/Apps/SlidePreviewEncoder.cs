/*
 * Renders a custom slide to a bitmap and returns it as Base64 JPEG through the image encoder.
 * Non-positive quality, or a slide that is not a custom slide, yields an empty string without
 * rendering.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.Rendering;

namespace ProPresenter.Controller.Remote.Apps;

public class SlidePreviewEncoder : ISlidePreviewEncoder
{
    private readonly IImageEncoder _imageEncoder;
    
    public SlidePreviewEncoder(IImageEncoder? imageEncoder = null) =>
        _imageEncoder = imageEncoder ?? new ImageEncoder();

    public string Encode(SlideCue slide, int slideQuality)
    {
        if ((slideQuality <= 0) || slide.SlideAction?.Slide is not CustomSlide customSlide)
            return string.Empty;

        var size = customSlide.Size;
        // The background is included when the slide uses its own background color. It is also
        // included when the parent presentation uses one and the slide opts in. Otherwise the
        // fallback color is transparent.
        var includeBackground = customSlide.UseBackgroundColor || ((slide.ParentPresentation?.UseBackgroundColor ?? false) && slide.GetIncludeBackground());
        // Scaling by slideQuality over the slide width makes slideQuality the preview width. For
        // example, a 1920x1080 slide at quality 480 scales by 0.25 to 480x270 before the cast to
        // integers.
        var bitmapHandle = SlidePreviewRenderer.RenderSlidePreview(customSlide,
                new((size * (slideQuality / size.X)).Cast<int>(), includeBackground, true, slide.ParentPresentation?.BackgroundColor ?? System.Windows.Media.Colors.Transparent),
                null);

        return _imageEncoder.Encode(bitmapHandle.BitmapSource);
    }
}
