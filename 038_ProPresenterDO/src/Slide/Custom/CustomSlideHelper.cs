/*
 * Reads and writes one blur strength shared across a slide's closed bezier paths, covering both
 * background-blur shape fills and background-blur text fills inside their text. GetBlurAmount
 * returns the first value found, preferring shape fills over text, while SynchronizeBlurAmount
 * pushes one value into every matching fill of every element so later reads agree.
 */
using Pro.Common.Collections;
using Pro.Text;
using Pro.Text.Fills;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;
using System.Linq;
using Range = Pro.Text.Range;

namespace ProPresenter.DO.Slide.Custom
{
    public static class CustomSlideHelper
    {
        public static double GetBlurAmount(this CustomSlide slide)
        {
            double? blurAmount = null;

            if (slide is not null)
            {
                var closedPaths = slide.Elements.OfType<ClosedBezierPath>();

                blurAmount = closedPaths.Select(e => e.Fill).OfType<BackgroundEffectBlurFill>().FirstOrDefault()?.BlurAmount;

                if (!blurAmount.HasValue)
                {
                    // Only the first path that has non-null text is searched; text on other paths
                    // is ignored.
                    var doc = closedPaths.Select(p => p.Text).NonNull().FirstOrDefault();

                    // Flattens paragraphs into runs and takes the blur of the first run whose fill
                    // is a background blur text fill.
                    blurAmount = doc?.SelectMany(p => p).Select<RunBase, TextFillBase>(r => r.Settings.Fill).OfType<BackgroundBlurTextFill>().FirstOrDefault()?.Blur;
                }
            }

            // Falls back to 0.5 for a null slide or when no blur fill exists.
            return blurAmount ?? 0.5;
        }

        public static void SynchronizeBlurAmount(this CustomSlide slide, double blurAmount)
        {
            if (slide is null)
                return;

            slide.Elements.ForEach(e => e.SynchronizeBlurAmount(blurAmount));
        }

        public static void SynchronizeBlurAmount(this SlideElementBase element, double blurAmount)
        {
            if (element is not ClosedBezierPath path)
                return;

            if (path.Fill is BackgroundEffectBlurFill fill)
                fill.BlurAmount = blurAmount;

            if (path.Text is not null)
            {
                path.Text.IterateRuns(Range.All, false, r =>
                {
                    if (r.Settings.Fill is BackgroundBlurTextFill textFill)
                        r.Settings.Fill = new BackgroundBlurTextFill(textFill.Saturation, blurAmount);
                });
            }
        }
    }
}
