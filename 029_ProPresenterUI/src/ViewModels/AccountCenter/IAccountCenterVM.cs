/*
 * Defines the account center's bindable surface: a settable pop-up flag, reactive properties for
 * account, payment, cloud sync, migration and transfer state, and relay commands for payment,
 * troubleshooting and cloud tease links. Every state member except IsPopUpOpen is an
 * IReadOnlyReactiveProperty, so views can subscribe to changes but cannot write values back
 * through this interface.
 */
using CommunityToolkit.Mvvm.Input;
using Reactive.Bindings;
using System.Collections.Generic;
using System.Windows.Media;

namespace ProPresenter.UI.ViewModels.AccountCenter
{
    public interface IAccountCenterVM
    {
        /// <summary>
        /// This is the only settable member, so opening and closing the pop-up is the one piece of
        /// state a view can push in.
        /// </summary>
        bool IsPopUpOpen { get; set; }
        IReadOnlyReactiveProperty<ImageSource> Icon { get; }
        IReadOnlyReactiveProperty<bool> IsRegistered { get; }
        IReadOnlyReactiveProperty<string> ListItemTitle { get; }
        IReadOnlyReactiveProperty<string> ListItemSubscript { get; }
        IReadOnlyReactiveProperty<bool> HasPaymentAlert { get; }
        IReadOnlyReactiveProperty<string> MediaManagementProgressStatus { get; }
        IReadOnlyReactiveProperty<SyncStatus> CloudSyncStatus { get; }
        IReadOnlyReactiveProperty<bool> IsCloudSyncPaused { get; }
        IReadOnlyReactiveProperty<bool> ShowCloudSyncPausedControls { get; }
        IReadOnlyReactiveProperty<string> PausedSyncCountdown { get; }
        IReadOnlyReactiveProperty<bool> IsCloudSyncMigrating { get; }
        /// <summary>
        /// The type is unsigned, so the reported migration percent cannot be negative.
        /// </summary>
        IReadOnlyReactiveProperty<uint> MigrationPercent { get; }
        IReadOnlyReactiveProperty<bool> IsMigrationIndeterminate { get; }
        IReadOnlyReactiveProperty<string> LastActiveSync { get; }
        IReadOnlyReactiveProperty<bool> IsCloudTransferring { get; }
        IReadOnlyReactiveProperty<bool> ShowCloudTransferRing { get; }
        IReadOnlyReactiveProperty<double> CloudTransferOverallFraction { get; }
        /// <summary>
        /// The rows come as one reactive value holding a read-only list, so consumers cannot add or
        /// remove rows through this property.
        /// </summary>
        IReadOnlyReactiveProperty<IReadOnlyList<CloudTransferRowViewModel>> CloudTransferRows { get; }

        IRelayCommand UpdatePaymentMethodCommand { get; }
        IRelayCommand CloudTroubleShootingLinkCommand { get; }
        IRelayCommand CloudTeaseSignUpForEarlyAccessCommand { get; }
        IRelayCommand CloudTeaseLearnMoreCommand { get; }
    }
}
