namespace ProPresenter.DO.Registration.Model;

/// <summary>
/// Contains build information for a specific version of ProPresenter software.
/// </summary>
public record BuildInformation(
    int BuildNumber,
    string Version,
    string MinOsVersion,
    string DownloadUrl,
    bool IsBeta,
    bool IsAvailable,
    bool IsDowngrade);
