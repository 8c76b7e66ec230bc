/*
 * Turns a media size and a target size into the displayed media size according to the chosen scale
 * behavior.
 */
using System;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.ssAPI;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public static class MediaScaleHelper
{
    /// <summary>
    /// Fit and scale-and-blur share the fit computation, stretch takes the target size; CustomFit throws.
    /// </summary>
    public static Vector2<double> Scale(Vector2<double> originalSize, Vector2<double> targetSize, ScaleBehavior scaleType)
    {
        switch (scaleType)
        {
            case ScaleBehavior.ScaleToFit:
            case ScaleBehavior.ScaleAndBlur:
                return ScaleHelper.ScaleToFitSize(originalSize, targetSize);

            case ScaleBehavior.StretchToFill:
                // Stretching ignores the original size, so the media's aspect ratio is not kept.
                return targetSize;

            case ScaleBehavior.ScaleToFill:
                return ScaleHelper.ScaleToFillSize(originalSize, targetSize);

            default:
                throw new NotSupportedException();
        }
    }
}
