/*
 * Items control whose item containers are always StickerTile instances. The TileViewData property
 * is the single source of tile sizing. New containers get its current value when they are created.
 * When the value changes, it is pushed to every container that already exists. Each tile's
 * DataContext is set to its item before base preparation runs.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Stickers
{
	public class StickerTileList : ItemsControl
	{
		public static readonly DependencyProperty TileViewDataProperty = DependencyProperty.Register(nameof(TileViewData), typeof(StickerTileViewData), typeof(StickerTileList), new(StickersLayout.UNMEASURED_TILE_VIEW_DATA, TileViewDataChanged));

		public StickerTileViewData TileViewData	{ get => (StickerTileViewData)GetValue(TileViewDataProperty); set => SetValue(TileViewDataProperty, value); }

		private static void TileViewDataChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e) { if (callerObject is StickerTileList list) list.ResizeRealizedTiles((StickerTileViewData)e.NewValue); }
		/// <summary>
		/// New tiles take the current sizing at creation, so tiles realized after a resize are
		/// sized correctly without the change callback.
		/// </summary>
		protected override DependencyObject GetContainerForItemOverride() { var tile = new StickerTile(); tile.SetTileViewData(TileViewData); return tile; }
		protected override bool IsItemItsOwnContainerOverride(object item) => item is StickerTile;
		/// <summary>
		/// The DataContext is assigned before base preparation, so the tile's Sticker lookups
		/// already see the item.
		/// </summary>
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item) { if (element is StickerTile tile) tile.DataContext = item; base.PrepareContainerForItemOverride(element, item); }
		private void ResizeRealizedTiles(StickerTileViewData viewData) { foreach (var tile in RealizedTiles()) tile.SetTileViewData(viewData); }
		/// <summary>
		/// Items whose container is not currently generated give no StickerTile and are skipped.
		/// Those tiles get sizing at creation instead.
		/// </summary>
		private IEnumerable<StickerTile> RealizedTiles() { foreach (var item in Items) if (ItemContainerGenerator.ContainerFromItem(item) is StickerTile tile) yield return tile; }
	}
}
