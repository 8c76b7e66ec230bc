/*
 * Bundles the inputs of one drawing pass: fill and mask geometry, a mask brush, the source bezier
 * path, the drawer set, full-size bitmaps keyed by arbitrary objects, and the rendering mode. The
 * constructor sets every value once, and the properties expose them read-only.
 */
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.Rendering.Drawing;

public class DrawingParams
{
	public Geometry FillGeometry { get; }
	public Geometry MaskGeometry { get; }
	public Brush MaskBrush { get; }
	public BezierPath Path { get; }
	public DrawerSet Drawers { get; }
	public IReadOnlyDictionary<object, BitmapSource> FullSizeMedia { get; }
	public RenderingMode RenderingMode { get; }

	public DrawingParams(Geometry fillGeometry, Geometry maskGeometry, Brush maskBrush, BezierPath path, DrawerSet drawers,
		IReadOnlyDictionary<object, BitmapSource> fullSizeMedia, RenderingMode renderingMode)
	{
		FillGeometry = fillGeometry;
		MaskGeometry = maskGeometry;
		MaskBrush = maskBrush;
		Path = path;
		Drawers = drawers;
		FullSizeMedia = fullSizeMedia;
		RenderingMode = renderingMode;
	}
}
