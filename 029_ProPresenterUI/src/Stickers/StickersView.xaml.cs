/*
 * Coordinates one floating preview popup for the sticker tiles inside this view. Tiles bubble
 * preview-request and dismissal events up to here. A dismissal is queued on the dispatcher, so
 * moving straight onto a neighbouring tile cancels it before the popup closes. Window moves,
 * resizes, deactivation, hiding, drag starts, unloading and the anchor tile leaving the visual
 * tree all hide the preview. The popup position comes from Win32 window and monitor-work-area
 * rectangles, converted to DIPs for placement and back to device pixels. The custom placement
 * callback then returns that position.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using ProPresenter.UI.ViewModels.Stickers;
using Pro.Common.Win32;
using Pro.UI;
using Pro.UI.Utility;
using DragDropHelper = Pro.UI.DragDropHelper;
using static Pro.Common.Win32.WindowsFunctions;
using Point = System.Windows.Point;
using Rect = System.Windows.Rect;

namespace ProPresenter.UI.Stickers
{
	public partial class StickersView : UserControl
	{
		public StickersView()
		{
			InitializeComponent();
			// Setting an explicit null stops the card from inheriting the view's DataContext, so
			// it shows nothing until a sticker is assigned.
			PreviewCard.DataContext = null;
			AddHandler(StickerTile.PreviewRequestedEvent, new EventHandler<StickerPreviewEventArgs>(OnPreviewRequested));
			AddHandler(StickerTile.PreviewDismissedEvent, new RoutedEventHandler(OnPreviewDismissed));
			AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnScrollChanged));
			PreviewPopup.CustomPopupPlacementCallback = PlacePreview;
			PreviewPopup.Opened += OnPreviewOpened;
			Loaded +=OnLoaded;
			Unloaded +=OnUnloaded;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			// This guard keeps a second Loaded from subscribing twice. Unloaded clears _window, so
			// the next load subscribes again.
			if (_window != null) return;
			_window = Window.GetWindow(this); if (_window == null) return;
			// The popup is placed relative to the whole window, matching the window-origin offset
			// computed in ChoosePreviewOffset.
			PreviewPopup.PlacementTarget = _window;
			DragDropHelper.DragSource.DragStarted += OnDragStarted;
			_window.LocationChanged += OnWindowChanged;
			_window.SizeChanged += OnWindowSizeChanged;
			_window.Deactivated += OnWindowChanged;
			_window.IsVisibleChanged += OnWindowVisibilityChanged;
		}

		private void OnUnloaded(object sender, RoutedEventArgs e)
		{
			HidePreview();
			DragDropHelper.DragSource.DragStarted -= OnDragStarted;
			if (_window == null) return;
			_window.LocationChanged -= OnWindowChanged;
			_window.SizeChanged -= OnWindowSizeChanged;
			_window.Deactivated -= OnWindowChanged;
			_window.IsVisibleChanged -= OnWindowVisibilityChanged;
			_window = null;
		}

		#region Preview coordination
		private void OnWindowChanged(object sender, EventArgs e) => HidePreview();
		private void OnWindowSizeChanged(object sender, SizeChangedEventArgs e) => HidePreview();
		private void OnWindowVisibilityChanged(object sender, DependencyPropertyChangedEventArgs e)
		{ if (!(bool)e.NewValue) HidePreview(); }

		// scrolling lifts the mouse off the grid behind a motionless pointer, and with it the tile's
		// own mouse exit: force that reconciliation when the document moves
		private void OnScrollChanged(object sender, ScrollChangedEventArgs e)
		{ if (e.HorizontalChange != 0 || e.VerticalChange != 0) Mouse.Synchronize(); }

		private void OnDragStarted(DependencyObject source) => HidePreview();

		private void OnPreviewRequested(object sender, StickerPreviewEventArgs e)
		=> ShowPreview(e.Sticker, e.Tile);

		private void OnPreviewDismissed(object sender, RoutedEventArgs e)
		=> QueueHidePreview();
		private void ShowPreview(IStickerVM sticker, UIElement tile)
		{
			// A pending dismissal from the tile just left is cancelled, so moving from tile to
			// tile keeps the popup open.
			_queuedHide?.Abort();
			// A repeated request for the sticker already shown changes nothing.
			if (ReferenceEquals(_previewSticker, sticker)) return;
			_previewSticker = sticker; if (ChoosePreviewOffset(tile) is not { } offset) { ClosePreview(); return; }
			// The moved flag is computed before _previewOffset is overwritten. An already open
			// popup is only re-placed when the offset actually differs.
			var moved = offset != _previewOffset; _previewOffset = offset; _previewAnchor = tile;
			PreviewCard.DataContext = sticker;
			// The layout watch is attached only on the first open and is removed in ClosePreview,
			// so it is never attached twice.
			if (!PreviewPopup.IsOpen) { LayoutUpdated += OnLayoutUpdatedWhilePreviewing; PreviewPopup.IsOpen = true; }
			else if (moved) RepositionPreview();
		}

		private void QueueHidePreview()
		{
			// At Input priority, the hide runs after queued input. A MouseEnter on the next tile
			// therefore reaches ShowPreview first and aborts it.
			_queuedHide?.Abort(); _queuedHide = Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(HidePreview));
		}

		private void HidePreview()
		{
			_queuedHide?.Abort();
			// Clearing _previewSticker makes the next request for the same sticker show the
			// preview again.
			_previewSticker = null; ClosePreview();
		}

		private void ClosePreview()
		{
			if (!PreviewPopup.IsOpen) return;
			LayoutUpdated -= OnLayoutUpdatedWhilePreviewing; PreviewCard.DataContext = null; PreviewPopup.IsOpen = false; _previewAnchor = null;
		}

		private void OnLayoutUpdatedWhilePreviewing(object sender, EventArgs e)
		{ if (_previewAnchor == null || PresentationSource.FromVisual(_previewAnchor) == null) HidePreview(); }

		private void RepositionPreview()
		{
			// Changing HorizontalOffset and setting it back makes the popup run its placement
			// again, which calls PlacePreview with the new _previewOffset.
			var trigger = PreviewPopup.HorizontalOffset; PreviewPopup.HorizontalOffset = trigger + 1; PreviewPopup.HorizontalOffset = trigger;
		}

		/// <summary>
		/// The callback ignores the sizes and offset it is given and returns the single stored
		/// offset with no preferred axis.
		/// </summary>
		private CustomPopupPlacement[] PlacePreview(Size popupSize, Size targetSize, Point offset) => [new CustomPopupPlacement(_previewOffset, PopupPrimaryAxis.None)];

		/// <summary>
		/// Returns null when the window has no HwndSource or composition target, a Win32 query
		/// fails, or Choose finds no position. Any null closes the preview.
		/// </summary>
		private Point? ChoosePreviewOffset(UIElement tile)
		{
			if (_window == null || PresentationSource.FromVisual(_window) is not HwndSource source || source.CompositionTarget is not { } compositionTarget) return null;
			// TransformFromDevice turns physical screen pixels into DIPs. The owner, tile and
			// monitor rectangles are all compared in DIPs, and the chosen centre is turned back
			// with TransformToDevice.
			var fromDevice = compositionTarget.TransformFromDevice;
			if (WorkArea(source.Handle, fromDevice) is not { } monitor || WindowBounds(source.Handle, fromDevice) is not { } owner) return null;
			return StickerPreviewPlacement.Choose(owner, ElementBounds(tile, fromDevice), StickersLayout.PREVIEW_SIZE, monitor, 8) is not { } center ? null
			: StickerPreviewPlacement.DevicePixelOffset(center, 12, compositionTarget.TransformToDevice, _window.PointToScreen(new Point(0, 0)));
		}

		private void OnPreviewOpened(object sender, EventArgs e)
		{
			// Once the popup has its own HwndSource, that handle is passed to
			// WindowHelper.MakeClickThrough.
			if (PresentationSource.FromVisual(PreviewCard) is HwndSource source) WindowHelper.MakeClickThrough(source.Handle);
		}

		private static Rect ElementBounds(UIElement element, System.Windows.Media.Matrix fromDevice) => new(fromDevice.Transform(element.PointToScreen(new Point(0, 0))), element.RenderSize);
		private static Rect? WindowBounds(nint handle, System.Windows.Media.Matrix fromDevice) => GetWindowRect(handle, out var rect) ? ToDips(rect, fromDevice) : null;
		private static Rect? WorkArea(nint handle, System.Windows.Media.Matrix fromDevice)
		{
			var monitor = MonitorFromWindow(handle, MONITOR.MONITOR_DEFAULTTONEAREST); var info = MONITORINFO.Empty;
			return GetMonitorInfoW(monitor, ref info) ? ToDips(info.RcWork, fromDevice) : null;
		}
		/// <summary>
		/// For example, at 150% scaling the matrix divides by 1.5, so the RECT 0,0,1920,1080
		/// becomes a DIP rect from 0,0 to 1280,720.
		/// </summary>
		private static Rect ToDips(Pro.Common.Win32.RECT rect, System.Windows.Media.Matrix fromDevice) => new(fromDevice.Transform(new Point(rect.Left, rect.Top)), fromDevice.Transform(new Point(rect.Right, rect.Bottom)));
		#endregion

		/// <summary>
		/// This is compared by reference to skip repeated requests for the sticker already shown.
		/// </summary>
		private IStickerVM _previewSticker;
		private UIElement _previewAnchor;
		/// <summary>
		/// The offset is read by PlacePreview every time the popup re-runs placement.
		/// </summary>
		private Point _previewOffset;
		/// <summary>
		/// The pending dismissal is aborted by any newer show, queue or hide.
		/// </summary>
		private DispatcherOperation _queuedHide;
		private Window _window;
	}
}
