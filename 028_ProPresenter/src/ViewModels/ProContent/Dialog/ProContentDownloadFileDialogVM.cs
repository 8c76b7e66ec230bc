/*
 * Gives a single downloadable asset its download dialog by passing the asset, the bitmap thumbnail
 * cache and the animation-frame preview cache unchanged to the thumbnail-capable dialog base; it
 * adds no state or behavior of its own.
 */
using ProPresenter.DO;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.UI.ViewModels.ProContent.Dialog;
using Pro.Imaging;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace ProPresenter.ViewModels.ProContent.Dialog
{
	public class ProContentDownloadFileDialogVM : ProContentDownloadDialogWithThumbnailVMBase, IProContentDownloadFileDialogVM
	{
		public ProContentDownloadFileDialogVM(IProPresenterResourceService resources, IApp app, IUriCacheService<BitmapSource> thumbnailCacheService, IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService, IProContentDownloadableAsset downloadableAsset) : base(resources, app, thumbnailCacheService, previewCacheService, downloadableAsset)
		{
		}
	}
}
