namespace ProPresenter.DO.Updates.DependencyInjection;
using Jab;

/// <summary>
/// ServiceProvider module for the application update check and download.
/// </summary>
[ServiceProviderModule]
[Singleton<IAppUpdateService, AppUpdateService>]
[Singleton<IAppUpgradeFeedClient, AppUpgradeFeedClient>]
[Singleton<IAppDownloadFactory, AppDownloadFactory>]
public interface IUpdatesServiceProviderModule
{
}
