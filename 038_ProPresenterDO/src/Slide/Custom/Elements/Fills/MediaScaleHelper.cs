using System;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.ssAPI;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public static class MediaScaleHelper
{
    /// <summary>
    /// Fit, scale-and-blur and stretch share the fit computation; CustomFit throws.
    /// </summary>
    public static Vector2<double> Scale(Vector2<double> originalSize, Vector2<double> targetSize, ScaleBehavior scaleType)
    {
        switch (scaleType)
        {
            case ScaleBehavior.ScaleToFit:
            case ScaleBehavior.ScaleAndBlur:
            case ScaleBehavior.StretchToFill:
                return ScaleHelper.ScaleToFitSize(originalSize, targetSize);

            case ScaleBehavior.ScaleToFill:
                return ScaleHelper.ScaleToFillSize(originalSize, targetSize);

            default:
                throw new NotSupportedException();
        }
    }
}
