/*
 * Declares an observable collection of installed Bibles under InstallPath. Install and uninstall
 * calls take an AvailableBibleBase. Progress is reported through started, failed and completed
 * events, an optional callback and IsInstalling.
 */
using Pro.Common.Collections;
using System;

namespace ProPresenter.DO.Bibles
{
	public interface IInstalledBibleCollection : INotifyEnumerableChanged<InstalledBible>
	{
		string InstallPath { get; }

		event Action<AvailableBibleBase> BibleInstallStarted;
		event Action<AvailableBibleBase> BibleInstallFailed;
		event Action<InstalledBible> BibleInstallCompleted;
		event Action<InstalledBible> BibleUninstallCompleted;
		bool IsInstalling(AvailableBibleBase bible);
		void InstallBible(AvailableBibleBase bible, Action<InstalledBible>? completedCallback);
		void UninstallBible(AvailableBibleBase bible);
	}
}
