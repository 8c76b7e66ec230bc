/*
 * Pop-in window for picking stickers. ShowOrActivate stores the callback that places a sticker and
 * caps the window size to the visible slide canvas. On a fresh show, it also positions the window
 * beside its owner; in every case it asks the view model to load. Double-click placement events
 * from tiles are routed to the stored callback. On deactivation, a deferred check hides the window
 * unless it was reactivated, is resizing, is dragging a sticker from inside itself, or has an
 * active owned window. Maximizing is turned back into the normal state.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Logging;
using Pro.Common.Mathematics;
using Pro.Common.Win32;
using Pro.UI;
using ProPresenter.UI.ViewModels.Stickers;
using static Pro.Common.Win32.WindowsFunctions;
using static Pro.Common.Utility.WindowExtensions;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;
using ProPresenter.UI.SlideEditor;
using DragDropHelper = Pro.UI.DragDropHelper;
using static System.Math;
using Log = Pro.Common.Logging.Log;

namespace ProPresenter.UI.Stickers
{
	public partial class StickersWindow : ChromedWindow
	{
		public StickersWindow()
		{
			InitializeComponent();
			AddHandler(StickerTile.PlacementRequestedEvent, new EventHandler<StickerPlacementEventArgs>(OnPlacementRequested));
			DragDropHelper.DragSource.DragStarted += OnDragStarted;
			DragDropHelper.DragSource.DragCompleted += OnDragCompleted;
		}

		/// <summary>
		/// The callback is replaced on every call. The method returns true only when the window was
		/// hidden before the call.
		/// </summary>
		public bool ShowOrActivate(Action<IStickerVM> placeSticker)
		{
			_placeSticker = placeSticker;
			ApplyCanvasSizeLimit();
			var wasClosed = !IsVisible;
			if (IsVisible) Activate();
			else { PositionAlongsideOwner(); Show(); }
			if (DataContext is IStickersWindowVM vm) vm.EnsureLoadedCommand.Execute(null);
			return wasClosed;
		}

		/// <summary>Places the pop-in beside its owner, on the owner's monitor, once per opening (later moves keep the user's placement).</summary>
		private void PositionAlongsideOwner()
		{
			// Without an owner, a handle or the owner's rectangle, the method leaves the window
			// where it is.
			var owner = Owner; var ownerHandle = owner is null ? nint.Zero : new WindowInteropHelper(owner).Handle;
			if (owner is null || ownerHandle == nint.Zero || !GetWindowRect(ownerHandle, out var ownerRect)) return;
			// EnsureHandle creates the window handle before the first Show, so the current size
			// can be read in pixels.
			var helperHandle = new WindowInteropHelper(this).EnsureHandle();
			if (!GetWindowRect(helperHandle, out var helperRect)) return;
			// The divisor converts this window's pixels to the owner's scale. For example, owner
			// 1.5 and this window 1.0 give 1.5, so a width of 400 becomes 600.
			var ownerScale = owner.GetDpiScaleFactor(); var divisor = ownerScale.ComponentwiseQuotient(this.GetDpiScaleFactor());
			var width = (int)Round(helperRect.Width * divisor.X); var height = (int)Round(helperRect.Height * divisor.Y);
			IsPositionSaved = true; LastWindowState = SW.SW_SHOWNORMAL;
			// The left edge is inset from the owner by the scaled LEADING_INSET, 30 pixels at a
			// scale of 1.5. The top centres the window vertically: an owner of height 1000 and a
			// window of 600 give the owner top plus 200.
			LastWindowRect = new(ownerRect.Left + LeadingInset(ownerScale), ownerRect.Top + (ownerRect.Height - height) / 2, width, height);
			LoadWindowDimensions();
		}

		private static int LeadingInset(Vector2<double> ownerScale) => (int)Round(LEADING_INSET * ownerScale.X);
		private void ApplyCanvasSizeLimit()
		{
			var canvas = FindActiveSlideCanvas(); if (canvas == null) return;
			// Max with the minimums keeps the maximum size from ever falling below MinWidth or
			// MinHeight.
			var maxWidth = Max(MinWidth, canvas.ActualWidth); var maxHeight = Max(MinHeight, canvas.ActualHeight);
			if (MaxWidth != maxWidth) MaxWidth = maxWidth;
			if (MaxHeight != maxHeight) MaxHeight = maxHeight;
		}
		private static SlideCanvas? FindActiveSlideCanvas()
		{
			if (Application.Current is not { } application || application.MainWindow is not { } mainWindow) return null;
			// The first visible SlideCanvas with a non-zero size in the main window is used. With
			// none, the size limits are left unchanged.
			return mainWindow.FindVisualChildren<SlideCanvas>().FirstOrDefault(slideCanvas => slideCanvas.IsVisible && slideCanvas.ActualWidth > 0 && slideCanvas.ActualHeight > 0);
		}

		private void OnPlacementRequested(object sender, StickerPlacementEventArgs e) => _placeSticker?.Invoke(e.Sticker);

		/// <summary>
		/// Only drags whose source lies inside this window count as sticker drags.
		/// </summary>
		private void OnDragStarted(DependencyObject source) { if (source is Visual visual && IsAncestorOf(visual)) _isDraggingSticker = true; }
		/// <summary>
		/// The flag is cleared at ApplicationIdle, after the Normal-priority hide check queued by a
		/// deactivation during the drop, so that check still sees the drag.
		/// </summary>
		private void OnDragCompleted(DragDropHelper.DragResult result) => Dispatcher.BeginInvoke(new Action(() => _isDraggingSticker = false), DispatcherPriority.ApplicationIdle);

		/// <summary>
		/// A maximize request is turned back to Normal and the base handler is not called for it.
		/// </summary>
		protected override void OnStateChanged(EventArgs e) { if (WindowState == WindowState.Maximized) WindowState = WindowState.Normal; else base.OnStateChanged(e); }
		protected override void OnDeactivated(EventArgs e) { base.OnDeactivated(e); CheckToHideAsync(); }
		private void CheckToHideAsync() => Dispatcher.InvokeAsync(new Action(() =>
{
	try
	{
		// The check runs later through the dispatcher, so activation has settled by then. If focus
		// moved to an owned window, or back to this one, the window stays visible.
		if	(IsActive || IsResizing || _isDraggingSticker || OwnedWindows.AnyOf<Window>(w => w.IsActive)) return;
		Hide();
	}
	catch (Exception exception) { Log.Debug("Exception occurred when hiding StickersWindow: {0}", exception); }
}));
		/// <summary>
		/// The inset is in DIPs and is scaled by the owner's DPI factor in LeadingInset.
		/// </summary>
		private const double LEADING_INSET = 20;

		private bool _isDraggingSticker;
		private Action<IStickerVM>? _placeSticker;
	}
}
