/*
 * Declares the user-facing side of the update flow: status messages, yes/no questions that return
 * bool, a progress view fed by an IAppDownload, and a checking indicator handed back as an
 * IDisposable.
 */
using JetBrains.Annotations ;

namespace ProPresenter.DO.Updates ;

[PublicAPI]
public interface IAppUpdateUserDialogService
{
    #region Methods

    bool CheckIfUserReallyWantsToDowngrade();
    void EnsureUpdateViewerIsShown(IAppUpdateService appUpdateService);
    IDisposable ShowCheckingForUpdates();
    void ShowInternetUnavailable();
    void ShowUpdateCheckFailed();
    void ShowNoUpdatesAvailable();
    void ShowRevertToProduction();
    void ShowUpdateProgress(IAppDownload appDownload);
    void ShowLicenseDoesNotCoverCurrentVersion();
    void ShowOnlyLicensesNotCoveredByLicenseAvailable();
    bool ShowNotAllLicesnesAvailableForLicense(string latestAvailableVersion, int availableUpdates);

    #endregion
}
