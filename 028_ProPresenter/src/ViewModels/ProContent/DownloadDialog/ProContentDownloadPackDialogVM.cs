/*
 * Sets up the download dialog for a content pack. On top of the thumbnail base, it offers a list
 * of what the pack contains, built by ToContains with localization. It also defaults the
 * new-playlist name to the pack's display name and exposes the asset-type filter. The dialog
 * service reads that filter after confirmation to limit which parts of the pack are downloaded.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Pro.Localization.Services;
using Pro.UI.Controls.Images;
using ProPresenter.DO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Preferences;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using ProPresenter.ViewModels.ProContent.Asset;

namespace ProPresenter.ViewModels.ProContent.DownloadDialog;

public class ProContentDownloadPackDialogVM : ProContentDownloadDialogWithThumbnailVMBase, IProContentDownloadPackDialogVM
{
	private readonly IApp _app;

	public IReadOnlyList<IProContentPackAssetContainsVM> Contains { get; }

	public string PackTitle { get; }

	/// <summary>
	/// The preference is read again on every access and cast straight to the enum, so the value
	/// reflects any change made while the dialog is open.
	/// </summary>
	public ProContentDownloadAssetType AssetTypesToDownload => (ProContentDownloadAssetType)_app.ProContentPackDownloadPreferences;
	
	public ProContentDownloadPackDialogVM(IProPresenterResourceService resources, IApp app, ILocalization localization, IUriCacheService<ImageSource>? thumbnailCacheService, IUriCacheService<AnimatedImage>? previewCacheService, IProContentPackAsset pack)
		: base(resources, app, thumbnailCacheService, previewCacheService, pack.ThumbnailUrl, pack.PreviewUrl, pack.Formats)
	{
		PackTitle = pack.DisplayName;
		// With the name filled in, the download can start without an existing playlist, once a
		// format is found.
		NewPlaylistName = pack.DisplayName;
		_app = app;
		Contains = pack.ToContains(localization, app);
	}
}
