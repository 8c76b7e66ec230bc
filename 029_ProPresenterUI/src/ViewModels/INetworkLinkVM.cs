using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.Settings.Pages;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// Interface for the Network Link settings page.
/// </summary>
public interface INetworkLinkVM : IChildPageSettingsVM
{
    /// <summary>Gets or sets whether network link is enabled.</summary>
    bool Enabled { get; set; }

    /// <summary>Gets the name of the group this device belongs to.</summary>
    string GroupName { get; }

    /// <summary>Gets whether discovery is active.</summary>
    bool IsDiscoveryActive { get; }

    /// <summary>Gets the title of the discovery status.</summary>
    string DiscoveryStatusTitle { get; }

    /// <summary>Gets the discovery failure message.</summary>
    string DiscoveryFailureMessage { get; }

    /// <summary>Gets the title shown when no groups are available.</summary>
    string NoGroupsTitle { get; }

    /// <summary>Gets the title shown when no devices are available.</summary>
    string NoDevicesTitle { get; }

    /// <summary>Gets the group members.</summary>
    INotifyEnumerableChanged<IGroupMemberVM> GroupMembers { get; }

    /// <summary>Gets or sets the selected member.</summary>
    IGroupMemberVM SelectedMember { get; set; }

    /// <summary>Removes the selected member.</summary>
    ICommand RemoveMemberCommand { get; }

    /// <summary>Leaves the current group.</summary>
    ICommand LeaveGroupCommand { get; }

    /// <summary>Connects to a group.</summary>
    ICommand ConnectCommand { get; }

    /// <summary>Cancels a pending request.</summary>
    ICommand CancelPendingCommand { get; }

    /// <summary>Refreshes the network environment.</summary>
    ICommand RefreshEnvironmentCommand { get; }

    /// <summary>Opens help.</summary>
    ICommand HelpCommand { get; }
}
