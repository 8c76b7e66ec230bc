namespace ProPresenter.DO.Downloads.DependencyInjection;
using Jab;

/// <summary>
/// ServiceProvider module for the observers that import downloaded files.
/// </summary>
[ServiceProviderModule]
[Singleton<IFileDownloadObserverFactory, FileDownloadObserverFactory>]
public interface IDownloadsServiceProviderModule
{
}
