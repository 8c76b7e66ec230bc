using System.ComponentModel;
using JetBrains.Annotations ;
using ProPresenter.DO.Registration.Model ;

namespace ProPresenter.DO.Updates;

/// <summary>
/// Progress of one update download; the percentage is derived from BytesDownloaded and TotalBytes.
/// </summary>
public interface IAppDownload : INotifyPropertyChanged
{
    #region Properties

    bool DownloadFinished { get; }
    bool DownloadSuccessful { get; }
    int DownloadPercentComplete { get; }
    long BytesDownloaded { get; }
    long TotalBytes { get; }

    #endregion
    #region Methods

    /// <summary> Gets a new installer.  Is only valid if <see cref="DownloadFinished"/> is true and <see cref="DownloadSuccessful"/> is true. </summary>
    [Pure]
    IAppInstaller GetInstaller();

    /// <summary>
    /// Stops an in-progress download.
    /// </summary>
    void CancelDownload();
    #endregion
}

/// <summary>
/// Starts a download for the given build.
/// </summary>
public interface IAppDownloadFactory
{
    IAppDownload Create(BuildInformation downloadVersion);
}

public interface IAppInstaller
{
    /// <summary>
    /// Runs the installer that has been downloaded.
    /// </summary>
    void Install();
}

public interface IAppInstallerFactory
{
    /// <summary>
    /// Wraps the installer file at the given path.
    /// </summary>
    IAppInstaller Create(string fileName);
}
