using ProPresenter.DO.Downloads;

using System.Threading.Tasks;

namespace ProPresenter.DO.ProContent.Downloads;

/// <summary>
/// Represents a ProContent download operation.
/// </summary>
public interface IProContentDownloadProcess
{
    /// <summary>
    /// Starts to download the given <paramref name="downloadInfo"/>
    /// </summary>
    /// <param name="downloadInfo">Download to start.</param>
    Task StartDownloadAsync(IProContentDownloadInfo downloadInfo);

    /// <summary>
    /// Starts to download an asset identified by the given <paramref name="identifier"/>
    /// </summary>
    /// <param name="identifier">The identify of the asset to download.</param>
    Task StartDownloadAsync(string identifier);
}
