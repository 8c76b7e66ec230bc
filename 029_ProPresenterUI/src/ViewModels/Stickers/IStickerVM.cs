/*
 * Describes one sticker for binding: identity and collection, an artwork bitmap, a downloadable
 * asset, a free flag, an optional aspect ratio and animation frames, with separate asynchronous
 * methods for loading artwork and animation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

using Pro.Common.Animation;

using ProPresenter.DO.ProContent.Model.Asset;



namespace ProPresenter.UI.ViewModels.Stickers
{
	public interface IStickerVM : INotifyPropertyChanged, DO.PanelSourcing.IUniformViewSource
	{
		public string Id			{ get; }
		public string DisplayName	{ get; }
		public string Collection	{ get; }

		public DO.Analytics.Events.Stickers.StickerDiscoveryMethod DiscoveryMethod { get; set; }

		public BitmapSource Artwork           { get; }
		public IProContentDownloadableAsset DownloadableAsset { get; }

		public bool IsFree { get; }

		/// <summary>
		/// Nullable, so implementers can report that no aspect ratio is known and bindings must
		/// handle that case.
		/// </summary>
		public double? AspectRatio { get; }

		public IReadOnlyList<IAnimationFrame> Animation { get; }

		// loading
		public Task LoadArtworkAsync();
		public Task LoadAnimationAsync();
	}
}
