/*
 * Computes where an item sits inside a space whose bottom-right corner is given, by scaling that
 * corner per axis by 0, 0.5 or 1 according to the alignment, then mirroring across an axis when
 * flipped.
 */
using Pro.Common.Mathematics;

namespace Pro.ssAPI;

public static class ScaleAlignmentHelper
{
    public static Vector2<double> GetAlignedPosition(ScaleAlignment alignment, bool flipHorizontally, bool flipVertically, Vector2<double> bottomRightPosition)
    {
        Vector2<double> alignedPosition = bottomRightPosition;
        
        switch (alignment)
        {
            case ScaleAlignment.TopLeft:
                // TopLeft ignores the corner entirely and always yields the origin.
                alignedPosition = Vector2<double>.Zero;
                break;
            case ScaleAlignment.TopCenter:
                // Example: with bottomRightPosition (200, 100), TopCenter gives (100, 0);
                // MiddleRight below gives (200, 50).
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(0.5, 0.0));
                break;
            case ScaleAlignment.TopRight:
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(1.0, 0.0));
                break;
            case ScaleAlignment.MiddleLeft:
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(0.0, 0.5));
                break;
            case ScaleAlignment.MiddleCenter:
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(0.5, 0.5));
                break;
            case ScaleAlignment.MiddleRight:
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(1.0, 0.5));
                break;
            case ScaleAlignment.BottomLeft:
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(0.0, 1.0));
                break;
            case ScaleAlignment.BottomCenter:
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(0.5, 1.0));
                break;
            case ScaleAlignment.BottomRight:
                alignedPosition = bottomRightPosition;
                break;
            default:
                // Any alignment not listed is treated as MiddleCenter.
                alignedPosition = alignedPosition.ComponentwiseProduct(new Vector2<double>(0.5, 0.5));
                break;
        }
        
        // Flipping mirrors the offset within the same range: with corner (200, 100), a TopLeft
        // result (0, 0) flipped horizontally becomes (200, 0), the same as TopRight, while
        // centered values stay put.
        if (flipHorizontally)
        {
            alignedPosition.X = bottomRightPosition.X - alignedPosition.X;
        }

        if (flipVertically)
        {
            alignedPosition.Y = bottomRightPosition.Y - alignedPosition.Y;
        }

        return alignedPosition;
    }
}
