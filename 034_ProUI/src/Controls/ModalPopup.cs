/*
 * Extends AnchoredPopup with an optional modal mode: when an IsModal popup opens, an adorner
 * covers the owning window with OverlayBrush, and OnClosed removes it. On a ChromedWindow the
 * adorner goes on its element named windowGrid and leaves the minimize, maximize/restore and close
 * buttons uncovered. Any other window gets the adorner on its Content. _overlay carries the
 * adorner from opening to closing and is null when none is shown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;

namespace Pro.UI.Controls;

public class ModalPopup : AnchoredPopup
{
	public static readonly DependencyProperty IsModalProperty = DependencyProperty.Register(
		nameof(IsModal), typeof(bool), typeof(ModalPopup));

	public static readonly DependencyProperty OverlayBrushProperty =
		DependencyProperty.Register(nameof(OverlayBrush), typeof(Brush), typeof(ModalPopup),
			new PropertyMetadata(Brushes.Transparent));

	public bool IsModal
	{
		get => (bool)GetValue(IsModalProperty);
		set => SetValue(IsModalProperty, value);
	}

	public Brush OverlayBrush
	{
		get => (Brush)GetValue(OverlayBrushProperty);
		set => SetValue(OverlayBrushProperty, value);
	}

	private OverlayAdorner? _overlay;

	public ModalPopup()
	{
		// Keeps the popup from closing on clicks outside it.
		StaysOpen = true;
	}

	protected override void OnOpened(EventArgs e)
	{
		base.OnOpened(e);
		if (!IsModal)
			return;

		if (TryGetAdornedChromedElement(out var windowGrid))
		{
			var inChromeElements = windowGrid.FindChildrenByNames("PART_MinimizeButton", "PART_MaximizeRestoreButton", "PART_CloseButton");
			_overlay = new OverlayAdorner(windowGrid, OverlayBrush, inChromeElements.ToArray());
		
			windowGrid.AddAdorner(_overlay);
		}
		else if (((ContentControl?)ParentWindow)?.Content is UIElement adornedWindow)
		{
			_overlay = new OverlayAdorner(adornedWindow, OverlayBrush);
			adornedWindow.AddAdorner(_overlay);
		}
		
	}

	protected override void OnClosed(EventArgs e)
	{
		base.OnClosed(e);
		if (_overlay is null)
			return;
		// The adorned element is looked up again the same way as on opening; if neither lookup
		// finds it, the adorner is not removed, but the reference is still dropped.
		if (!TryGetAdornedChromedElement(out var windowGrid))
		{
			windowGrid = ((ContentControl?)ParentWindow)?.Content as UIElement;
		}

		if (windowGrid is not null)
		{
			windowGrid.RemoveAdorner(_overlay);
		}
		_overlay = null;
	}

	private bool TryGetAdornedChromedElement([NotNullWhen(true)] out UIElement? windowGrid)
	{
		if (ParentWindow is ChromedWindow chromedWindow && chromedWindow.FindChildByName("windowGrid") is { } grid)
		{
			windowGrid = grid;
			return true;
		}

		windowGrid = null;
		return false;
	}

	private sealed class OverlayAdorner : Adorner
	{
		private readonly Brush _overlayBrush;
		private readonly UIElement[] _exclude;

		public OverlayAdorner(UIElement adornedElement, Brush? overlayBrush, params UIElement[] exclude) : base(adornedElement)
		{
			_overlayBrush = overlayBrush ?? Brushes.Transparent;
			_exclude = exclude;
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			// The Nonzero rule unions overlapping button rectangles, and Exclude subtracts them
			// from the whole area. For example, an 800x600 grid minus three 46x30 caption-button
			// rectangles leaves everything but that top-right strip painted.
			var windowPath = new GeometryGroup {FillRule = FillRule.Nonzero};
			foreach (var excluded in _exclude)
			{
				// Mapping bounds into the adorned element's coordinates requires each excluded
				// element to be its descendant, which holds for children found under windowGrid.
				windowPath.Children.Add(new RectangleGeometry(excluded.TransformToAncestor(AdornedElement)
					.TransformBounds(new Rect(excluded.RenderSize))));
			}

			var overlayGeometry = new CombinedGeometry(
				GeometryCombineMode.Exclude,
				new RectangleGeometry(new Rect(AdornedElement.RenderSize)),
				windowPath
			);

			drawingContext.PushClip(overlayGeometry);

			drawingContext.DrawRectangle(_overlayBrush, null, new Rect(AdornedElement.RenderSize));

			drawingContext.Pop();
		}
	}
}
