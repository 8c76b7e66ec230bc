/*
 * Download dialog for a pack. On top of the thumbnail base behavior, it lists the pack's contained
 * asset kinds, each with its own download toggle, and reads the asset types to fetch from the app
 * preferences. CanStartDownload combines the base rule with those toggles. Each entry's property
 * changes raise CanStartDownload again, so the view updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Animation;
using Pro.Common.Collections;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Localization.Services;
using ProPresenter.DO;
using ProPresenter.DO.Cache;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels.ProContent.Asset;
using ProPresenter.UI.ViewModels.ProContent.Dialog.Download;
using ProPresenter.ViewModels.ProContent.Asset;

namespace ProPresenter.ViewModels.ProContent.Dialog.Download;

[Disposable]
public partial class ProContentDownloadPackDialogVM : ProContentDownloadDialogWithThumbnailVMBase, IProContentDownloadPackDialogVM, IProContentDownloadDialogWithThumbnailVM, IProContentDownloadDialogVM, IDisposable
{
	/// <summary>
	/// These attributes tie the app's ProContentPackDownloadPreferences to AssetTypesToDownload and
	/// CanStartDownload; AddPropertyLinks in the constructor makes the connection.
	/// </summary>
	[PropertyLink("ProContentPackDownloadPreferences", "AssetTypesToDownload")]
	[PropertyLink("ProContentPackDownloadPreferences", "CanStartDownload")]
	private readonly IApp _app;

	public IReadOnlyList<IProContentPackAssetContainsDownloadEnableVM> Contains { get; }

	public string PackTitle { get; }

	public ProContentDownloadAssetType AssetTypesToDownload => (ProContentDownloadAssetType)_app.ProContentPackDownloadPreferences;

	public override bool CanStartDownload
	{
		get
		{
			// Requires both the base condition and at least one entry set to download, so an empty
			// Contains list gives false.
			if (base.CanStartDownload)
			{
				return Contains.Any((IProContentPackAssetContainsDownloadEnableVM c) => c.ShouldDownload);
			}
			return false;
		}
	}

	public ProContentDownloadPackDialogVM(IProPresenterResourceService resources, IApp app, ILocalization localization, ProPresenter.DO.Cache.IUriCacheService<NullableBitmapSource> thumbnailCacheService, ProPresenter.DO.Cache.IUriCacheService<IReadOnlyList<IAnimationFrame>> previewCacheService, IProContentPackAsset pack)
		: base(resources, app, thumbnailCacheService, previewCacheService, pack)
	{
		PackTitle = pack.DisplayName;
		_app = app;
		Contains = pack.ToContains(localization, app);
		Contains.ForEach(delegate(IProContentPackAssetContainsDownloadEnableVM c)
		{
			// A change to any property on an entry raises CanStartDownload again, not only a
			// change to ShouldDownload.
			c.PropertyChanged += delegate
			{
				OnPropertyChanged("CanStartDownload");
			};
		});
		// Runs last, after _app is assigned and Contains is built.
		AddPropertyLinks();
	}
}
