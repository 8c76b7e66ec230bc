/*
 * Carries what an element's drawers share in one draw call: the fill geometry, optional clip
 * geometry and opacity-mask brush, the source path, the drawer set used to find other drawers,
 * full-size media bitmaps and the rendering mode.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering.Drawing;

public class DrawingParams(Geometry fillGeometry, Geometry? maskGeometry, Brush? maskBrush, BezierPath path, DrawerSet drawers, IReadOnlyDictionary<object, BitmapSource> fullSizeMedia, RenderingMode renderingMode)
{
    public Geometry FillGeometry { get; } = fillGeometry;
    public Geometry? MaskGeometry { get; } = maskGeometry;
    public Brush? MaskBrush { get; } = maskBrush;
    public BezierPath Path { get; } = path;
    public DrawerSet Drawers { get; } = drawers;
    public IReadOnlyDictionary<object, BitmapSource> FullSizeMedia { get; } = fullSizeMedia;
    public RenderingMode RenderingMode { get; } = renderingMode;
}
