using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ProPresenter.DO.PanelSourcing;
using ProPresenter.DO;
using ProPresenter.UI.Thumbnails;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Collection;

namespace ProPresenter.UI.ProContent
{
	/// <summary>
	/// One ProContent asset in a panel: its thumbnail (with the animated preview in grid layouts)
	/// over its display name. The asset view model is the DataContext.
	/// </summary>
	public class ProContentAssetView : UserControl, IUniformViewControl
	{
		public static readonly DependencyProperty ContentViewTypeProperty = DependencyProperty.Register(nameof(ContentViewType), typeof(LayoutType), typeof(ProContentAssetView),
			new PropertyMetadata(LayoutType.CarouselSmall, (s, _) => ((ProContentAssetView)s).ApplyViewType()));

		/// <summary>The layout the asset is shown in; the grid plays the preview when one is available.</summary>
		public LayoutType ContentViewType
		{
			get => (LayoutType)GetValue(ContentViewTypeProperty);
			set => SetValue(ContentViewTypeProperty, value);
		}

		private readonly ProContentThumbnail _thumbnail = new();

		public ProContentAssetView()
		{
			Margin = ProContentAssetList.THUMBNAIL_MARGIN;
			_thumbnail.SetBinding(ProContentThumbnail.ThumbnailProperty, new Binding(nameof(IProContentAssetVM.Thumbnail)));
			_thumbnail.SetBinding(ProContentThumbnail.PreviewProperty, new Binding(nameof(IProContentAssetVM.Preview)));
			_thumbnail.SetBinding(ProContentThumbnail.AspectRatioProperty, new Binding(nameof(IProContentAssetVM.ThumbnailAspectRatio)));
			var name = new TextBlock { TextTrimming = TextTrimming.CharacterEllipsis, Margin = new Thickness(0, 4, 0, 0) };
			name.SetBinding(TextBlock.TextProperty, new Binding(nameof(IProContentAssetVM.DisplayName)));
			var layout = new DockPanel();
			DockPanel.SetDock(name, Dock.Bottom);
			layout.Children.Add(name);
			layout.Children.Add(_thumbnail);
			Content = layout;
			ApplyViewType();
		}

		public int Index { get; set; }
		public IUniformViewSource Source { get => (IUniformViewSource)DataContext; set => DataContext = value; }
		public bool IsSelected { get; set; }
		public IPanelViewSettings ViewSettings { get; set; } = null!;
		public void TearDown() => DataContext = null;

		private void ApplyViewType() => _thumbnail.ShouldShowPreviewIfAvailable = ContentViewType == LayoutType.Grid;
	}
}
