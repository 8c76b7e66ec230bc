/*
 * Download dialog for a single asset. It takes all of its behavior from the thumbnail base class,
 * which receives the resources, the app, the thumbnail cache, the animation-frame preview cache
 * and the downloadable asset. The constructor adds nothing of its own; it only forwards these
 * arguments to the base class.
 */
using System.Collections.Generic;
using Pro.Common.Animation;
using ProPresenter.DO;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.Dialog.Download;

public class ProContentDownloadFileDialogVM : ProContentDownloadDialogWithThumbnailVMBase, IProContentDownloadFileDialogVM, IProContentDownloadDialogWithThumbnailVM, IProContentDownloadDialogVM
{
	public ProContentDownloadFileDialogVM(IProPresenterResourceService resources, IApp app, ProPresenter.DO.Cache.IUriCacheService<NullableBitmapSource> thumbnailCacheService, ProPresenter.DO.Cache.IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService, IProContentDownloadableAsset downloadableAsset)
		: base(resources, app, thumbnailCacheService, previewCacheService, downloadableAsset)
	{
	}
}
