using System;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.ssAPI;

namespace ProPresenter.DO.Slide.Custom.Elements.Fills;

public static class MediaScaleHelper
{
    /// <summary>
    /// Fit and Stretch share the fit computation. None returns the target size unchanged, and
    /// Custom is among the values that throw.
    /// </summary>
    public static Vector2<double> Scale(Vector2<double> originalSize, Vector2<double> targetSize, ScaleBehavior scaleType)
    {
        switch (scaleType)
        {
            case ScaleBehavior.Fit:
            case ScaleBehavior.Stretch:
                return ScaleHelper.ScaleToFitSize(originalSize, targetSize);

            case ScaleBehavior.Fill:
                return ScaleHelper.ScaleToFillSize(originalSize, targetSize);

            case ScaleBehavior.None:
                return targetSize;

            default:
                throw new NotSupportedException();
        }
    }
}
