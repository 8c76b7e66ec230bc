/*
 * A panel that stacks its children vertically at full width and stretches the last child to fill
 * any height left over. When the content is taller than the panel, it scrolls the content with its
 * own vertical ScrollBar, which it holds as an extra internal child. Measuring decides the scroll
 * bar's visibility and range. Arranging shifts the children up by the scroll bar's Value, and the
 * mouse wheel and the scroll bar's own events both change that value and re-arrange.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Pro.Common.Collections;
using Pro.Common.Mathematics;

namespace Pro.UI.Controls;

public class LastItemExpander : Panel
{
	private const double LineHeight = 18;
	private const double MouseWheelBaseValue = 120;
	private const double ScrollBarVisibleTolerance = 5;
	private const double ScrollBarCollapsedTolerance = 15D;

	/// <summary>
	/// Treated as whole-viewport scrolling when the system wheel-lines setting is zero or less.
	/// Otherwise one wheel notch scrolls that many lines of LineHeight.
	/// </summary>
	private static readonly bool ScrollScreen = SystemParameters.WheelScrollLines <= 0;
	private static readonly double ScrollScale = ScrollScreen == false ? SystemParameters.WheelScrollLines * LineHeight : 0;

	private bool _scrollBarVisible;

	private readonly ScrollBar _scrollBar;

	public LastItemExpander()
	{
		// Clipping hides the parts of children scrolled above or below the panel.
		ClipToBounds = true;

		_scrollBar = new()
		{
			Orientation = Orientation.Vertical,
			Minimum = 0,
			SmallChange = LineHeight * 2,
			LargeChange = LineHeight * 6,
			Visibility = Visibility.Hidden,
		};

		// Scrolling only moves children, so arranging again is enough and no measure is needed.
		_scrollBar.Scroll += (s, e) => InvalidateArrange();
		_scrollBar.ValueChanged += (s, e) => InvalidateArrange();

		InternalChildren.Add(_scrollBar);
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		var size = MeasureChildren(availableSize);
		var spaceLeft = availableSize.Height - size;

		var scrollBarVisible = _scrollBarVisible;

		// Hysteresis: the bar appears when less than 5 units are spare and disappears only at 15
		// or more. In between, it keeps its previous state. Showing the bar narrows the children
		// and can change their heights, so a single threshold could make it switch back and forth.
		if (spaceLeft < ScrollBarVisibleTolerance)
			scrollBarVisible = true;
		else if (spaceLeft >= ScrollBarCollapsedTolerance)
			scrollBarVisible = false;

		_scrollBar.Measure(availableSize);

		if (_scrollBarVisible != scrollBarVisible)
		{
			_scrollBarVisible = scrollBarVisible;
			_scrollBar.Visibility = _scrollBarVisible ? Visibility.Visible : Visibility.Hidden;
			// A change in visibility changes the width offered to the children, so they are
			// measured again.
			size = MeasureChildren(availableSize);
		}

		// The scroll range is the overflow. Example: 400 of content in a 300-high panel gives
		// Maximum 100. Content that fits gives Maximum 0.
		_scrollBar.Maximum = Math.Max(size - availableSize.Height, 0);
		_scrollBar.ViewportSize = availableSize.Height;

		// With unbounded height the panel asks for its content height. Otherwise it takes all the
		// height it is offered.
		return new Size(availableSize.Width, double.IsInfinity(availableSize.Height) ? size : availableSize.Height);
	}

	private double MeasureChildren(Size availableSize)
	{
		var totalHeight = 0d;
		var veryLastHeight = availableSize.Height;
		var availableSizeChild = new Vector2<double>(
			availableSize.Width - (_scrollBarVisible ? _scrollBar.DesiredSize.Width : 0),
			double.PositiveInfinity);

		var children = GetLayoutChildren();

		foreach (var child in children)
		{
			// let the child find its desired height
			// even if it is inadequate for the available height
			child.Height = double.NaN;
			child.Measure(availableSizeChild);

			// accumulate total height
			var childDesiredSize = child.DesiredSize.Height;
			// The total counts natural heights only, so stretching the last child never pushes it
			// toward overflow.
			totalHeight += childDesiredSize;

			// Don't let the last element be smaller than the available height
			if (!double.IsInfinity(veryLastHeight) && veryLastHeight > child.DesiredSize.Height && child == children.Last())
			{
				// Make the last child occupy remaining height
				child.Height = veryLastHeight;
				child.Measure(availableSizeChild);
			}
			else
			{
				veryLastHeight -= child.DesiredSize.Height;
			}
		}

		return totalHeight;
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		// Children start at -Value, so scrolling by 40 moves the first child 40 above the top
		// edge.
		var offset = -_scrollBar.Value;
		var childWidth = finalSize.Width - (_scrollBarVisible ? _scrollBar.DesiredSize.Width : 0);

		foreach (var child in GetLayoutChildren())
		{
			var childHeight = child.DesiredSize.Height;
			child.Arrange(new Rect<double>(0, offset, childWidth, childHeight));
			offset += childHeight;
		}

		// The scroll bar is always placed along the right edge at full height. When Hidden, it is
		// arranged but not drawn.
		_scrollBar.Arrange(new Rect<double>(
			finalSize.Width - _scrollBar.DesiredSize.Width,
			0,
			_scrollBar.DesiredSize.Width,
			finalSize.Height));

		return finalSize;
	}

	protected override void OnMouseWheel(MouseWheelEventArgs e)
	{
		if (IsMouseOver == false)
			return;

		e.Handled = true;
		// Each 120 units of Delta is one notch. Example: with 3 wheel lines, ScrollScale is 54, so
		// one notch down (Delta -120) adds 54 to Value. The ScrollBar keeps Value within Minimum
		// and Maximum.
		_scrollBar.Value += -e.Delta / MouseWheelBaseValue * (ScrollScreen ? _scrollBar.ViewportSize : ScrollScale);
		InvalidateArrange();
	}

	/// <summary>
	/// Every FrameworkElement child except the scroll bar takes part in stacking.
	/// </summary>
	private FrameworkElement[] GetLayoutChildren()
		=> InternalChildren
			.OfType<FrameworkElement>()
			.Except([_scrollBar])
			.NonNull()
			.ToArray();
}
