using System.Windows.Input;
using Pro.Common.Collections;

namespace ProPresenter.UI.ViewModels.Settings.Pages {
    /// <summary>
    /// Settings page for network link
    /// </summary>
    public interface INetworkLinkVM : IChildPageSettingsVM {
        /// <summary>
        /// Whether network link is enabled
        /// </summary>
        bool Enabled { get; set; }
        /// <summary>
        /// Network link group name
        /// </summary>
        string GroupName { get; }
        /// <summary>
        /// Members of the network link group
        /// </summary>
        INotifyEnumerableChanged<IGroupMemberVM> GroupMembers { get; }
        /// <summary>
        /// Reports/manages currently selected group member
        /// </summary>
        IGroupMemberVM SelectedMember { get; set; }
        /// <summary>
        /// Command to remove the <see cref="SelectedMember"/> from the group
        /// </summary>
        ICommand RemoveMemberCommand { get; }
        /// <summary>
        /// Command to leave the group
        /// </summary>
        ICommand LeaveGroupCommand { get; }
        /// <summary>
        /// Command to connect to the group
        /// </summary>
        ICommand ConnectCommand { get; }
        /// <summary>
        /// Command to cancel a pending connection request
        /// </summary>
        ICommand CancelPendingCommand { get; }
        /// <summary>
        /// Command to refresh network environment information
        /// </summary>
        ICommand RefreshEnvironmentCommand { get; }
        /// <summary>
        /// Opens help about network link
        /// </summary>
        ICommand HelpCommand { get; }
    }
}
