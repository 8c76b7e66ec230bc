/*
 * Lays out sticker tiles in a uniform grid whose column count and tile size follow the panel's
 * width. On each render-size change it gets new tile view data from StickersLayout, sets
 * RowCapacity to its column count and pushes it to realized tiles. Drag support is enabled at
 * construction.
 */
using System.Windows;
using Pro.Common.Collections;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.Utility;
using ProPresenter.UI.ViewModels.Stickers;

namespace ProPresenter.UI.Stickers;

/// <summary>
/// Columns are sized so they tile the viewport exactly.
/// </summary>
public class StickerGridPanel : UniformViewPanel<IStickerVM, StickerTile> {
    /// <summary>
    /// Starts as the one-column minimum-size data until the first size change.
    /// </summary>
    private StickerTileViewData _viewData = StickersLayout.UNMEASURED_TILE_VIEW_DATA;

    public StickerGridPanel() {
        new DragItemWrapper<StickerTile, IStickerVM>(this).EnableDragging();
    }

    protected override void OnSetupThumbnailControl(StickerTile thumbnailControl, IStickerVM item) {
        base.OnSetupThumbnailControl(thumbnailControl, item);
        thumbnailControl.SetTileViewData(_viewData);
    }

    protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
        ApplyTileViewData();
        base.OnRenderSizeChanged(sizeInfo);
    }

    private void ApplyTileViewData() {
        _viewData = StickersLayout.GetTileViewData(ActualWidth);
        RowCapacity = _viewData.ColumnCount;
        // Only thumbnails that currently have a control are updated; tiles created later get
        // _viewData in OnSetupThumbnailControl.
        Thumbnails.Where(t => t.HasControl).ForEach(t => t.Control.SetTileViewData(_viewData));
    }
}
