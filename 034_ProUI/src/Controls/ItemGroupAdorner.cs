/*
 * Draws a highlight outline around groups of rectangles on top of the element it adorns. Callers
 * pass a sequence of groups to UpdateBounds, which stores them and requests a redraw, and Hide
 * clears them. OnRender merges each group's padded rectangles into one union geometry, so edges
 * shared by overlapping rectangles leave no inner lines. It then strokes only that union's
 * outline.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using Pro.UI.Utility;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

public class ItemGroupAdorner : Adorner
{
	public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register(
		nameof(BorderBrush),
		typeof(Brush),
		typeof(ItemGroupAdorner),
		new FrameworkPropertyMetadata(Brushes.White, FrameworkPropertyMetadataOptions.AffectsRender));

	public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register(
		nameof(BorderThickness),
		typeof(double),
		typeof(ItemGroupAdorner),
		new FrameworkPropertyMetadata(2D, FrameworkPropertyMetadataOptions.AffectsRender));

	private const double Padding = 0.25;

	private IEnumerable<IEnumerable<Rect<double>>>? _groupedRects;

	public ItemGroupAdorner(UIElement adornedElement)
		: base(adornedElement)
	{
		// Clipping is switched on once the adorner is initialized, so strokes that fall outside
		// the adorned element are cut off.
		Initialized += (s, e) => {
			IsClipEnabled = true;
		};
	}

	public Brush BorderBrush
	{
		get => (Brush)GetValue(BorderBrushProperty);
		set => SetValue(BorderBrushProperty, value);
	}

	public double BorderThickness
	{
		get => (double)GetValue(BorderThicknessProperty);
		set => SetValue(BorderThicknessProperty, value);
	}

	public void Hide() => UpdateBounds(null);
	public void UpdateBounds(IEnumerable<IEnumerable<Rect<double>>>? rects)
	{
		// A null value is stored as is and makes OnRender draw nothing, which is how Hide works.
		_groupedRects = rects;
		InvalidateVisual();
	}

	protected override void OnRender(DrawingContext dc)
	{
		CombinedGeometry newGeometry() => new() { GeometryCombineMode = GeometryCombineMode.Union };

		if (_groupedRects == null) return;

		// Each group gets its own union and its own stroke, so separate groups stay separately
		// outlined even if they touch.
		foreach (var g in _groupedRects)
		{
			var root = newGeometry();
			CombinedGeometry? last = null;
			// Every rectangle is widened by Padding through Pad before it is combined, so the
			// outline sits just outside the items.
			var rects = g.Select(r => r.Pad(Padding));

			// Builds a right-leaning chain: root = r1 ∪ c1, c1 = r2 ∪ c2, and so on. The last link
			// is a fresh CombinedGeometry with no operands, which closes the chain.
			foreach (var rect in rects)
			{
				if (last == null)
				{
					last = newGeometry();
					root.Geometry1 = new RectangleGeometry(rect);
					root.Geometry2 = last;
				}
				else
				{
					last.Geometry1 = new RectangleGeometry(rect);
					var next = newGeometry();
					last.Geometry2 = next;
					last = next;
				}
			}

			// The pen is twice BorderThickness wide and centred on the outline, and the clip to
			// the union keeps only its inner half. The visible border is therefore BorderThickness
			// wide and lies fully inside the shape.
			dc.PushClip(root);
			dc.DrawGeometry(null, new Pen(BorderBrush, BorderThickness * 2), root);
			dc.Pop();
		}
	}
}
