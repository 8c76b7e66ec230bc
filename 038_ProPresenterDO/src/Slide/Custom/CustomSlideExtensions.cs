/*
 * Installs on a custom slide a deferred sampler that, when called, reads the given media's current
 * drawing settings and preview image and bundles them into a SampleMediaInfo; null media clears
 * the sampler instead.
 */
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System.Windows.Media.Imaging;
using Pro.ssAPI;
using Pro.Common.Collections;
using Pro.Text;
using Pro.Text.Fills;

namespace ProPresenter.DO.Slide.Custom
{
    public static class CustomSlideExtensions
    {
        public static void SetupSlideBackgroundSampler(this CustomSlide slide, IDrawMedia media)
        {
            if (media is null)
            {
                slide.BackgroundMediaSampler = null;
                return;
            }

            // The lambda captures media, so Drawing is read on every call rather than once here; a
            // null Drawing falls back to scale-to-fit, middle-center and no flipping.
            slide.BackgroundMediaSampler = () =>
            {
                var mediaDrawing = media.Drawing;
                var scaleBehavior = mediaDrawing?.ScaleBehavior ?? ScaleBehavior.ScaleToFit;
                var scaleAlignment = mediaDrawing?.ScaleAlignment ?? ScaleAlignment.MiddleCenter;
                var flipH = mediaDrawing?.FlipHorizontally ?? false;
                var flipV = mediaDrawing?.FlipVertically ?? false;

                // HLS stream media supply their Thumbnail; other media use the drawing's preview,
                // which is null when Drawing is null.
                BitmapSource image = media is HlsStreamMedia streamMedia ? streamMedia.Thumbnail : mediaDrawing?.PreviewImage;

                return new SampleMediaInfo(image,
                    scaleBehavior, scaleAlignment, flipH, flipV);
            };
        }
    }
}
