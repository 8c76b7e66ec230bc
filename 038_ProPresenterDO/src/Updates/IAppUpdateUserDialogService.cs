/*
 * Shows the dialogs of the update flow: progress, checking, no network, failure, no updates,
 * license limits and downgrade confirmation. ShowCheckingForUpdates returns an IDisposable, and
 * OfferBetaUpdates reports the user's answer through a callback.
 */
using System;

namespace ProPresenter.DO.Updates;

public interface IAppUpdateUserDialogService
{
	bool CheckIfUserReallyWantsToDowngrade();
	void EnsureUpdateViewerIsShown(IAppUpdateService appUpdateService);
	IDisposable ShowCheckingForUpdates();
	void ShowInternetUnavailable();
	void ShowUpdateCheckFailed();
	void ShowNoUpdatesAvailable();
	void ShowRevertToProduction();
	void OfferBetaUpdates(Action<bool> answered);
	void ShowUpdateProgress(IAppDownload appDownload);
	void ShowLicenseDoesNotCoverCurrentVersion();
	void ShowOnlyLicensesNotCoveredByLicenseAvailable();
	bool ShowNotAllLicesnesAvailableForLicense(string latestAvailableVersion, int availableUpdates);
}
