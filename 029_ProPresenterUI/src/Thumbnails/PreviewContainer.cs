using System.Windows;
using System.Windows.Controls;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.Thumbnails;

/// <summary>
/// A panel that gives each child the whole (filtered) size it is given and lays the children over one
/// another. Subclasses change the size it takes (FilterSize) and where a child goes (OnArrangeChild).
/// </summary>
public class PreviewContainer : Panel
{
	/// <summary>
	/// The size the container takes for the size it is offered; the offered size by default.
	/// </summary>
	protected virtual Vector2<double> FilterSize(Vector2<double> size) => size;

	protected override Size MeasureOverride(Size availableSize)
	{
		var desired = new Size();
		foreach (UIElement child in InternalChildren)
		{
			child.Measure(availableSize);
			desired.Width = System.Math.Max(desired.Width, child.DesiredSize.Width);
			desired.Height = System.Math.Max(desired.Height, child.DesiredSize.Height);
		}
		// An unbounded side takes the largest child's size.
		var offered = new Size(double.IsInfinity(availableSize.Width) ? desired.Width : availableSize.Width,
			double.IsInfinity(availableSize.Height) ? desired.Height : availableSize.Height);
		return FilterSize(offered);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		foreach (UIElement child in InternalChildren)
		{
			OnArrangeChild(child, finalSize);
		}
		return finalSize;
	}

	/// <summary>
	/// Places one child; it fills the container by default.
	/// </summary>
	protected virtual void OnArrangeChild(UIElement element, Size finalSize) => element.Arrange(new Rect(finalSize));
}
