/*
 * Relays an update install request to any InstallUpdateRequested subscriber; with none subscribed,
 * nothing happens.
 */
using ProPresenter.DO.Updates;
using System;

namespace ProPresenter
{
	public static class AppControl
	{
		public static event Action<UpdateDownload>? InstallUpdateRequested;

		public static void InstallUpdate(UpdateDownload updateDownload)
		{
			InstallUpdateRequested?.Invoke(updateDownload);
		}
	}
}
