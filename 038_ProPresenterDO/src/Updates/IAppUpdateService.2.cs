using System.ComponentModel;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Updates ;

/// <summary> Interface for ProPresenters App update service </summary>
public interface IAppUpdateService : INotifyPropertyChanged
{
    #region Properties

    /// <summary> The next version of the application waiting to be updated to </summary>
    BuildInformation BuildAvailable { get; }

    /// <summary> The next version of the beta application, if there is one, waiting to be updated to. </summary>
    BuildInformation BetaBuildAvailable { get; }

    /// <summary> The next release version, if downloading, waiting to be updated to. </summary>
    BuildInformation ReleaseBuildAvailable { get; }

    /// <summary> The latest release version, regardless of whether or not we can install it. </summary>
    BuildInformation ReleaseBuildAvailableForPurchase { get; }
    
    /// <summary> The latest beta version, regardless of whether or not we can install it. </summary>
    BuildInformation BetaBuildAvailableForPurchase { get; }

    /// <summary> Holds the users app updates and their release notes. </summary>
    string ReleaseNotes { get; }

    #endregion
    #region Methods

    /// <summary> Carries out update checking operations on a seperate thread. </summary>
    void InitiateCheckForUpgrades();

    /// <summary> Initiates an update check, and if an update is available, initiates it in the background before call the <paramref name="onInstallStarted"/> action.  Depending on timing, this can ask the user if they want to download. </summary>
    void InitiateCheckForUpgradesAndInstall(Action onInstallStarted, Action onNoInstall);

    /// <summary> Download and install the passed in <see cref="BuildInformation"/>. </summary>
    /// <param name="build"> The version we'll download an install. </param>
    void InstallVersion(BuildInformation build);

    /// <summary> Show a dialog showing the release notes for the new version. </summary>
    void ShowUpdateViewer();

    /// <summary> Opt out of being told about this new this release. </summary>
    void SkipVersion(BuildInformation build);

    /// <summary>
    /// Begins the service's update work.
    /// </summary>
    void Start();

    #endregion
}
