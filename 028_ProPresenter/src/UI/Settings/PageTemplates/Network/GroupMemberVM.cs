/*
 * Wraps a group member for display and exposes its fields as read-only properties. It forwards
 * change notifications from both the member and the network settings through the linked-property
 * base class.
 */
using Pro.Common.Components;
using Pro.DO.Application;
using ProPresenter.DO.NetworkLink;
using ProPresenter.DO.Settings;
using ProPresenter.UI.ViewModels;
using ProPresenter.ViewModels.NetworkLink;

namespace ProPresenter.UI.Settings.PageTemplates.Network;

public class GroupMemberVM : LinkedNotifyPropertyChangedBase, IGroupMemberVMInternal, IGroupMemberVM
{
    private readonly INetwork _network;
    public GroupMember Item { get; }
    public string Name => Item.Name;
    public string Version => Item.HostDescription;
    public string Ip => Item.Ip;
    /// <summary>
    /// A member without a port shows an empty string rather than null.
    /// </summary>
    public string Port => Item.Port?.ToString() ?? string.Empty;
    public ConnectionStatus Status => Item.ConnectionStatus;
    public PlatformType Platform => Item.Platform;

    /// <summary>
    /// Connection status is shown only while both networking and linking are enabled.
    /// </summary>
    public bool ShowConnectionStatus => _network.EnableNetwork && _network.EnableLink;

    public GroupMemberVM(GroupMember item, INetwork network)
    {
        Item = item;
        _network = network;

        LinkProperties(nameof(GroupMember.Name), nameof(Name));
        LinkProperties(nameof(GroupMember.OsVersion), nameof(Version));
        // Version is raised for either source property, so a change to OsVersion or
        // HostDescription refreshes it.
        LinkProperties(nameof(GroupMember.HostDescription), nameof(Version));
        LinkProperties(nameof(GroupMember.Ip), nameof(Ip));
        LinkProperties(nameof(GroupMember.Port), nameof(Port));
        LinkProperties(nameof(GroupMember.ConnectionStatus), nameof(Status));
        LinkProperties(nameof(GroupMember.Platform), nameof(Platform));
        // Either network flag changing raises ShowConnectionStatus once the network handler below
        // is attached.
        LinkProperties([ nameof(INetwork.EnableNetwork), nameof(INetwork.EnableLink) ], nameof(ShowConnectionStatus));

        // Both handlers are attached for the lifetime of this object and are never removed here.
        Item.PropertyChanged += RaiseLinkedValues;
        _network.PropertyChanged += RaiseLinkedValues;
    }
}
