/*
 * Produces text-fill media by asking the injected media factory for a visual or video item, then
 * switching off audio and scale-and-blur support before returning it.
 */
using ProPresenter.DO.Media;
using Pro.Text.Fills;

namespace ProPresenter.DO.Media;

public class TextFillMediaFactory : ITextFillMediaFactory
{
    private readonly IMediaFactory _mediaFactory;

    public TextFillMediaFactory(IMediaFactory mediaFactory)
    {
        _mediaFactory = mediaFactory;
    }

    public Pro.Text.ITextFillMedia CreateImageMedia()
    {
        var image = _mediaFactory.CreateVisualMedia();
        // Both flags are set before the object is returned, so callers receive it already
        // configured.
        image.SupportsAudio = false;
        image.SupportsScaleAndBlur = false;
        return image;
    }

    public Pro.Text.ITextFillMedia CreateVideoMedia()
    {
        var video = _mediaFactory.CreateVideoMedia();
        video.SupportsAudio = false;
        video.SupportsScaleAndBlur = false;
        return video;
    }
}
