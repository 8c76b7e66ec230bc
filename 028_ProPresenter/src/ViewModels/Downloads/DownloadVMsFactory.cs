/*
 * Builds download item view models, handing each one the localization, thumbnail cache and UI
 * scheduler captured once at construction.
 */
using ProPresenter.DO.Cache;
using ProPresenter.UI.ViewModels.Downloads;
using Pro.Common.Downloads;
using Pro.Common.Dispatcher;
using Pro.Localization.Services;

namespace ProPresenter.ViewModels.Downloads;

public class DownloadVMsFactory : IDownloadVMsFactory
{
	private readonly ILocalization _localization;
	private readonly IUriCacheService<NullableBitmapSource> _thumbnailCacheService;
	private readonly IUiScheduler _uiScheduler;

	public DownloadVMsFactory(ILocalization localization, IUriCacheService<NullableBitmapSource> thumbnailCacheService, IUiScheduler uiScheduler)
	{
		_localization = localization;
		_thumbnailCacheService = thumbnailCacheService;
		_uiScheduler = uiScheduler;
	}

	/// <summary>
	/// Returns a new instance on every call, so the caller owns its disposal; DownloadsVM disposes
	/// them when the item list is replaced.
	/// </summary>
	public IDownloadItemVM Create(IDownloadItem item)
	{
		return new DownloadItemVM(item, _localization, _thumbnailCacheService, _uiScheduler);
	}
}
