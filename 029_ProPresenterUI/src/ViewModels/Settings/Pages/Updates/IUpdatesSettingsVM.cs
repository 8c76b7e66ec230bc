/*
 * Updates page contract: installed version and date, a notification flag, the release channel with
 * a separate beta flag, check and release notes commands, the available updates, and Serialize,
 * which produces the preferences Updates message.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Settings.Pages.Updates;

public interface IUpdatesSettingsVM : ISettingsItemVM
{
	string InstalledVersion { get; }

	string UpdateDate { get; }

	bool NotifyUpdatesAvailable { get; set; }

	UpdateChannel ChannelSelected { get; set; }

	bool BetaChannelSelected { get; set; }

	IRelayCommand CheckUpdatesCommand { get; }

	IRelayCommand ShowInstalledReleaseNotesCommand { get; }

	IReadOnlyCollection<IAvailableUpdateVM> AvailableUpdates { get; }

	Pro.SerializationInterop.RVProtoData.Preferences.Types.Updates Serialize();
}
