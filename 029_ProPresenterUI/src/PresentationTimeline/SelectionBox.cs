using System.Windows;
using System.Windows.Media;
using Pro.Common.Mathematics;

namespace ProPresenter.UI.PresentationTimeline
{
	/// <summary>
	/// The rubber-band rectangle drawn while items are selected by dragging; it covers its panel and
	/// draws SelectionBounds (panel coordinates), in the colours of the
	/// presentation timeline's selection adorner. It takes no mouse input.
	/// </summary>
	public class SelectionBox : FrameworkElement
	{
		private static readonly Brush FillBrush = CreateFill();
		private static readonly Pen BorderPen = CreateBorder();
		private Rect<double> _selectionBounds;

		public SelectionBox()
		{
			IsHitTestVisible = false;
			Visibility = Visibility.Hidden;
		}

		public Rect<double> SelectionBounds
		{
			get => _selectionBounds;
			set
			{
				_selectionBounds = value;
				InvalidateVisual();
			}
		}

		protected override void OnRender(DrawingContext drawingContext) =>
			drawingContext.DrawRectangle(FillBrush, BorderPen, new Rect(_selectionBounds.Position.X, _selectionBounds.Position.Y, _selectionBounds.Size.X, _selectionBounds.Size.Y));

		private static Brush CreateFill()
		{
			var brush = new SolidColorBrush(Colors.AliceBlue) { Opacity = 0.25 };
			brush.Freeze();
			return brush;
		}

		private static Pen CreateBorder()
		{
			var pen = new Pen(new SolidColorBrush(Colors.LightBlue) { Opacity = 0.5 }, 0.5);
			pen.Freeze();
			return pen;
		}
	}
}
