/*
 * Draws a translucent box over a timeline items control as an adorner, at the bounds a caller last
 * passed to UpdateBounds.
 */
using Pro.Common.Mathematics;
using Pro.UI.Utility;

using ProPresenter.UI.ViewModels.Timeline;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace ProPresenter.UI.PresentationView.PresentationTimeline;

public class TimelineSelectionBox : Adorner
{
	private Rect<double> _bounds = Rect<double>.Empty;

	public TimelineSelectionBox(ItemsControl timelineControl)
		: base(timelineControl)
	{

	}

	public void UpdateBounds(Rect<double> bounds)
	{
		_bounds = bounds;

		// OnRender reads _bounds only when WPF renders, so invalidating is what makes the new
		// rectangle appear.
		InvalidateVisual();
	}

	protected override void OnRender(DrawingContext drawingContext)
	{
		drawingContext.DrawRectangle(
			new SolidColorBrush(Colors.AliceBlue) { Opacity = 0.25 },
			pen: new Pen(new SolidColorBrush(Colors.LightBlue) { Opacity = 0.5 }, thickness: 0.5),
			rectangle: _bounds
		);

		base.OnRender(drawingContext);
	}
}
