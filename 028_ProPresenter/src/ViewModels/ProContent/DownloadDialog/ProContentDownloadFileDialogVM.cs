/*
 * Sets up the download dialog for a single asset. The asset's thumbnail URL, preview URL and
 * formats are passed unchanged to the thumbnail base class, which handles loading, format
 * selection and the remembered playlist. No pack filter and no default new-playlist name are set,
 * so the user must choose an existing playlist or type a name before the download can start.
 */
using System.Windows.Media;
using Pro.UI.Controls.Images;
using ProPresenter.DO;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;

namespace ProPresenter.ViewModels.ProContent.DownloadDialog;

public class ProContentDownloadFileDialogVM : ProContentDownloadDialogWithThumbnailVMBase, IProContentDownloadFileDialogVM
{
	public ProContentDownloadFileDialogVM(IProPresenterResourceService resources, IApp app, IUriCacheService<ImageSource>? thumbnailCacheService, IUriCacheService<AnimatedImage>? previewCacheService, IProContentDownloadableAsset downloadableAsset)
		: base(resources, app, thumbnailCacheService, previewCacheService, downloadableAsset.ThumbnailUrl, downloadableAsset.PreviewUrl, downloadableAsset.Formats)
	{
	}
}
