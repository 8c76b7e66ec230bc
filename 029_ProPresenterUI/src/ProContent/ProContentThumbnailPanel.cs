/*
 * Lays out ProContent asset view models as a uniform grid of ProContentAssetView items and lets
 * them be dragged. A left click on an asset, but not on a button inside it, runs
 * SelectAssetCommand. The row capacity is the grid's column count. It is recomputed from the
 * panel's width and a thumbnail aspect ratio bound from the DataContext, both when the DataContext
 * changes and when the panel is resized.
 */
using ProPresenter.UI.Thumbnails;
using System.Windows;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using System.Windows.Input;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.ProContent.Collection;
using System.Windows.Data;
using ProPresenter.UI.Utility;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ProContent
{
    public class ProContentThumbnailPanel : UniformViewPanel<IProContentAssetVM, ProContentAssetView>
    {
        public static readonly DependencyProperty SelectAssetCommandProperty = DependencyProperty.Register(nameof(SelectAssetCommand), typeof(IAsyncRelayCommand<IProContentAssetVM>), typeof(ProContentThumbnailPanel));
        
        public IAsyncRelayCommand<IProContentAssetVM> SelectAssetCommand
        {
            get => (IAsyncRelayCommand<IProContentAssetVM>)GetValue(SelectAssetCommandProperty);
            set => SetValue(SelectAssetCommandProperty, value);
        }

        /// <summary>
        /// Defaults to 16:9 until the binding set on a DataContext change supplies a value.
        /// </summary>
        private static readonly DependencyProperty ThumbnailAspectRatioProperty = DependencyProperty.Register(nameof(ThumbnailAspectRatio), typeof(double), typeof(ProContentThumbnailPanel), new PropertyMetadata(16.0 / 9.0));
        
        private double ThumbnailAspectRatio
        {
            get => (double)GetValue(ThumbnailAspectRatioProperty);
            set => SetValue(ThumbnailAspectRatioProperty, value);
        }

        public ProContentThumbnailPanel()
        {
            DataContextChanged += ProContentThumbnailPanel_DataContextChanged;
            // The drag wrapper is created here and its reference is not kept.
            new DragItemWrapper<ProContentAssetView, IProContentAssetVM>(this).EnableDragging();
        }

        private void ProContentThumbnailPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Rebinds to the new DataContext's ThumbnailAspectRatio each time, then recomputes the
            // columns with the value the binding just supplied.
            SetBinding(ThumbnailAspectRatioProperty, new Binding(nameof(ThumbnailAspectRatio)) { Source = DataContext });
            SetRowCapacity();
        }

        protected override void OnSetupThumbnailControl(ProContentAssetView thumbnailControl, IProContentAssetVM item)
        {
            base.OnSetupThumbnailControl(thumbnailControl, item);
            // Forces each item into grid layout to match the grid column calculation used for
            // RowCapacity.
            thumbnailControl.ContentViewType = LayoutType.Grid;
        }

        /// <summary>
        /// The preview (tunnelling) override runs before child elements handle the release.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Avoid handling clicks if we clicked on a button.
            if (e.FindHitElement<System.Windows.Controls.Button>(this) is null)
            {
                var asset = e.FindHitElement<ProContentAssetView>(this);
                // A hit that is not inside an asset view, or a panel with no command set, selects
                // nothing.
                if (asset?.DataContext is IProContentAssetVM assetVM) SelectAssetCommand?.Invoke(assetVM);
            }
            // The base call runs whether or not an asset was selected, so other handling of the
            // event still happens.
            base.OnPreviewMouseLeftButtonUp(e);
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            SetRowCapacity();
            base.OnRenderSizeChanged(sizeInfo);
        }

        /// <summary>
        /// ProContentLayoutHelper turns the width and aspect ratio into grid view data, and only
        /// its column count is used, as the number of items per row.
        /// </summary>
        private void SetRowCapacity()
        {
            var viewData = ProContentLayoutHelper.GetAssetViewData(LayoutType.Grid, ActualWidth, ThumbnailAspectRatio);
            RowCapacity = viewData.ColumnCount;
        }
    }
}
