/*
 * Hosts one fixed container visual as the Canvas's only visual child and keeps a replaceable
 * drawing visual inside it, so ResetVisual can swap drawings without re-registering the Canvas's
 * children.
 */
using ProPresenter.BO.Common;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Media;

namespace ProPresenter.UI.Tools
{
	[SuppressMessage("Microsoft.Performance", "CA1812", Justification = "This is intantiated in RVCanvasImage.xaml")]
	internal class RVCanvasDrawingVisual : Canvas
	{
		private RVDrawingVisual _visualParent;

		private RVDrawingVisual _visual;

		public RVDrawingVisual Visual => _visual;

		/// <summary>
		/// Fixed at one to match GetVisualChild, which serves only the container at index 0.
		/// </summary>
		protected override int VisualChildrenCount => 1;

		public RVCanvasDrawingVisual()
		{
			_visualParent = new RVDrawingVisual();
			AddVisualChild(_visualParent);
			ResetVisual();
		}

		protected override Visual GetVisualChild(int index)
		{
			if (index != 0)
			{
				return null;
			}
			return _visualParent;
		}

		public void ResetVisual()
		{
			// Any reference taken earlier from Visual is no longer displayed once this replacement
			// runs.
			_visual = new RVDrawingVisual();
			_visualParent.Children.Clear();
			_visualParent.Children.Add(_visual);
		}
	}
}
