/*
 * Common ProContent login and download steps, with the download work passed in as delegates.
 */
using System;
using System.Threading.Tasks;

using Pro.Common.HTTP.Results;
using ProPresenter.DO.Downloads;

namespace ProPresenter.DO.ProContent;

/// <summary>
/// Offers a common behavior for ProContent user interactions.
/// </summary>
public interface IProContentUserInteractionBehavior
{
    Task LoginLogoutAsync();

    /// <summary>
    /// Takes one delegate yielding nullable download info for the item, and another that downloads
    /// with that info.
    /// </summary>
    Task ExecuteDownloadAsync<T>(Func<T, IProContentDownloadInfo?> getDownloadInfo, Func<IProContentDownloadInfo, Task> performDownload, T toDownload);

    Task ExecuteDownloadAsync<T>(Func<T, Task> performDownload, T toDownload);
}
