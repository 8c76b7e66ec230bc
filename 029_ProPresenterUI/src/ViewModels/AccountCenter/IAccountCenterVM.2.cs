/*
 * Declares the view-model contract behind an account center pop-up. It has one settable flag for
 * whether the pop-up is open, read-only reactive properties a view can bind to, and three relay
 * commands. The reactive properties cover the icon, registration, list titles, media status, cloud
 * sync state, paused-sync countdown, migration progress and cloud transfer progress. Every value
 * except IsPopUpOpen is read-only to consumers, so state reaches the view only through these
 * reactive properties and never by the view writing it back.
 */
using System.Collections.Generic;
using System.Windows.Media;
using CommunityToolkit.Mvvm.Input;
using Reactive.Bindings;

namespace ProPresenter.UI.ViewModels.AccountCenter;

public interface IAccountCenterVM
{
	bool IsPopUpOpen { get; set; }

	IReadOnlyReactiveProperty<ImageSource?> Icon { get; }
	IReadOnlyReactiveProperty<bool> IsRegistered { get; }
	IReadOnlyReactiveProperty<string?> ListItemTitle { get; }
	IReadOnlyReactiveProperty<string?> ListItemSubscript { get; }
	IReadOnlyReactiveProperty<string?> MediaManagementProgressStatus { get; }
	IReadOnlyReactiveProperty<SyncStatus> CloudSyncStatus { get; }
	IReadOnlyReactiveProperty<bool> IsCloudSyncPaused { get; }

	IReadOnlyReactiveProperty<bool> ShowCloudSyncPausedControls { get; }
	IReadOnlyReactiveProperty<string?> PausedSyncCountdown { get; }

	IReadOnlyReactiveProperty<bool> IsCloudSyncMigrating { get; }
	IReadOnlyReactiveProperty<uint> MigrationPercent { get; }
	IReadOnlyReactiveProperty<bool> IsMigrationIndeterminate { get; }
	IReadOnlyReactiveProperty<string?> LastActiveSync { get; }

	IReadOnlyReactiveProperty<bool> IsCloudTransferring { get; }
	IReadOnlyReactiveProperty<bool> ShowCloudTransferRing { get; }
	IReadOnlyReactiveProperty<double> CloudTransferOverallFraction { get; }
	IReadOnlyReactiveProperty<IReadOnlyList<CloudTransferRowViewModel>> CloudTransferRows { get; }

	IRelayCommand CloudTroubleShootingLinkCommand { get; }
	IRelayCommand CloudTeaseSignUpForEarlyAccessCommand { get; }
	IRelayCommand CloudTeaseLearnMoreCommand { get; }
}
