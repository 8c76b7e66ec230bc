/*
 * Download dialog that adds an asynchronously loaded thumbnail bitmap and animation preview
 * frames, both possibly null, plus the thumbnail aspect ratio.
 */
#nullable enable
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using Pro.Common.Animation;
using Pro.Common.Cache;

namespace ProPresenter.UI.ViewModels.ProContent.Dialog.Download
{
	public interface IProContentDownloadDialogWithThumbnailVM : IProContentDownloadDialogVM
	{
		IAsyncValue<BitmapSource?> Thumbnail { get; }
		IAsyncValue<IReadOnlyList<IAnimationFrame>?> Preview { get; }
		double ThumbnailAspectRatio { get; }
	}
}
