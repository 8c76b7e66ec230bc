/*
 * View model for the dialog that downloads a ProContent pack. The thumbnail and preview caches are
 * handed to the shared base class. It keeps the pack's title and a list of what the pack contains,
 * built once from the pack. The set of asset types to download is read from the app preferences
 * each time it is asked for.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using ProPresenter.DO;
using ProPresenter.DO.Cache;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Dialog;
using ProPresenter.ViewModels.ProContent.Asset;

using Pro.Localization.Services;
using Pro.Imaging;

namespace ProPresenter.ViewModels.ProContent.Dialog
{
	public class ProContentDownloadPackDialogVM : ProContentDownloadDialogWithThumbnailVMBase, IProContentDownloadPackDialogVM
	{
		private readonly IApp _app;
		
		public IReadOnlyList<IProContentPackAssetContainsVM> Contains { get; }
		public string PackTitle { get; }

		/// <summary>
		/// The preference value is cast straight to the enum on every read, so changes to the
		/// preference show up without rebuilding the view model.
		/// </summary>
		public ProContentDownloadAssetType AssetTypesToDownload => (ProContentDownloadAssetType)_app.ProContentPackDownloadPreferences;

		public ProContentDownloadPackDialogVM(
			IProPresenterResourceService resources,
			IApp app,
			ILocalization localization,
			IUriCacheService<NullableBitmapSource> thumbnailCacheService,
			IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService,
			IProContentPackAsset pack)
			: base(resources, app, thumbnailCacheService, previewCacheService, pack)
		{
			PackTitle	 = pack.DisplayName;
			_app = app;
			// Built once here with localization and app settings. Later changes are not reflected
			// in this list.
			Contains = pack.ToContains(localization, app);
		}
	}
}
