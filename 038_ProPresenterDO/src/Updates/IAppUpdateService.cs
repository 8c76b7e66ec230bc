/*
 * Checks for app upgrades, either alone or with an install and callbacks for both outcomes. It
 * installs or skips a build, shows the update viewer, and exposes release notes and the beta,
 * release and purchase-only builds it found.
 */
using System.ComponentModel;
using ProPresenter.DO.Registration.Model;

namespace ProPresenter.DO.Updates;

public interface IAppUpdateService: INotifyPropertyChanged
{
	string ReleaseNotes { get; }
	void InitiateCheckForUpgrades();
	void InitiateCheckForUpgradesAndInstall(Action onInstallStarted, Action onNoInstall);
	void InstallVersion(BuildInformation build);
	void ShowUpdateViewer();
	void SkipVersion(BuildInformation build);

	BuildInformation? BuildAvailable { get; }
	BuildInformation? BetaBuildAvailable { get; }
	BuildInformation? ReleaseBuildAvailable { get; }
	BuildInformation? ReleaseBuildAvailableForPurchase { get; }
	BuildInformation? BetaBuildAvailableForPurchase { get; }
	void Start(bool launchRunsOnboarding);
}
