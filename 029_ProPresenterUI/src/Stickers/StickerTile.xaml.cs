/*
 * Shows one sticker in a grid cell and reports pointer and double-click activity to its ancestors
 * as three bubbling routed events: preview requested, preview dismissed and placement requested.
 * The sticker view model comes from DataContext. Artwork loading starts when the tile loads, and
 * animation loading starts when the pointer enters. Sizing is pushed in from outside through
 * SetTileViewData. Until real measurements arrive, the tile uses the shared unmeasured layout data
 * so its XAML parts have sizes from construction on.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Background;
using ProPresenter.DO;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.Stickers;
using IStickerVM = ProPresenter.UI.ViewModels.Stickers.IStickerVM;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using StickerPlacement = System.EventHandler<ProPresenter.UI.Stickers.StickerPlacementEventArgs>;
using StickerPreview = System.EventHandler<ProPresenter.UI.Stickers.StickerPreviewEventArgs>;
using StickerRouting = System.Windows.RoutingStrategy;
using TaskExtensions = Pro.Common.Background.TaskExtensions;

namespace ProPresenter.UI.Stickers
{
	public partial class StickerTile : UserControl, IUniformViewControl
	{
		public StickerTile()
		{
		// The unmeasured data is applied before Loaded is attached, so the root, artwork area and
		// clip are sized even if no real layout data ever arrives.
		InitializeComponent(); ApplyTileViewData(); Loaded += OnLoaded;
		}

		public int Index	{ get; set; }
		/// <summary>
		/// Source reads and writes DataContext. When the context is not an IUniformViewSource, the
		/// getter returns null.
		/// </summary>
		public IUniformViewSource Source { get => DataContext as IUniformViewSource; set => DataContext = value; }
		public bool IsSelected	{ get; set; }
		public IPanelViewSettings ViewSettings	{ get; set; }
		public void TearDown() { }

		private StickerTileViewData _viewData = StickersLayout.UNMEASURED_TILE_VIEW_DATA;

		/// <summary>
		/// Only TileWidth decides whether to reapply. New view data whose width equals the current
		/// width returns early and leaves _viewData as it was.
		/// </summary>
		public void SetTileViewData(StickerTileViewData viewData) { if (_viewData.TileWidth == viewData.TileWidth) return; _viewData = viewData; ApplyTileViewData(); }

		private void ApplyTileViewData()
		{
		// The artwork area is square, and its clip is rebuilt for the new size so artwork stays
		// inside the resized area.
		TileRoot.Width = _viewData.TileWidth; ArtworkArea.Width = ArtworkArea.Height = _viewData.ArtworkSize; ArtworkArea.Clip = StickersLayout.CreateArtworkClip(_viewData.ArtworkSize);
		}

		/// <summary>
		/// The load is started and not awaited, so Loaded returns right away. A tile without a
		/// sticker context loads nothing.
		/// </summary>
		private void OnLoaded(object sender, RoutedEventArgs e) { if (Sticker is { } sticker) sticker.LoadArtworkAsync().ExecuteAsync(); }

		/// <summary>Warms the animation media as soon as the pointer arrives and asks for the preview of this tile.</summary>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
		// The animation load starts before the preview event is raised, so the media can begin
		// loading while the preview opens.
		base.OnMouseEnter(e); if (Sticker is not { } sticker) return; sticker.LoadAnimationAsync().ExecuteAsync();
		// TileRoot travels with the event as the element the preview is placed against.
		RaiseEvent(new StickerPreviewEventArgs(PreviewRequestedEvent, this, sticker, TileRoot));
		}

		/// <summary>
		/// Every exit raises a dismissal. The handler decides whether it really closes, since the
		/// pointer may go straight into another tile.
		/// </summary>
		protected override void OnMouseLeave(MouseEventArgs e) { base.OnMouseLeave(e); RaiseEvent(new RoutedEventArgs(PreviewDismissedEvent, this)); }
		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
		// Only an unhandled left-button double-click on a tile with a sticker counts.
		base.OnMouseDoubleClick(e); if (e.Handled || e.ChangedButton != System.Windows.Input.MouseButton.Left || Sticker is not { } sticker) return;
		// Marking the click handled keeps outer double-click handlers from acting on it as well.
		e.Handled = true; RaiseEvent(new StickerPlacementEventArgs(PlacementRequestedEvent, this, sticker));
		}

		/// <summary>The view model behind this tile, for the preview popup and double-click placement.</summary>
		private IStickerVM Sticker => DataContext as IStickerVM;

		/// <summary>
		/// All three events bubble, so any ancestor can handle every tile through one AddHandler
		/// call.
		/// </summary>
		public static readonly RoutedEvent PreviewRequestedEvent = EventManager.RegisterRoutedEvent("PreviewRequested", StickerRouting.Bubble, typeof(StickerPreview), typeof(StickerTile));
		public static readonly RoutedEvent PreviewDismissedEvent = EventManager.RegisterRoutedEvent("PreviewDismissed", StickerRouting.Bubble, typeof(RoutedEventHandler), typeof(StickerTile));
		public static readonly RoutedEvent PlacementRequestedEvent = EventManager.RegisterRoutedEvent("PlacementRequested", StickerRouting.Bubble, typeof(StickerPlacement), typeof(StickerTile));
	}
}
