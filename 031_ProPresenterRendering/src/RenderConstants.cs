/*
 * Builds a white color and a frozen brush of it once, in the static constructor, for shared reuse.
 */
using System.Windows.Media;

namespace ProPresenter.Rendering;

internal static class RenderConstants
{
    static RenderConstants()
    {
        MaskColor = Colors.White;
        MaskBrush = new SolidColorBrush(MaskColor);
        MaskBrush.Freeze();
    }

    public static SolidColorBrush MaskBrush { get; }

    public static Color MaskColor { get; }
}
