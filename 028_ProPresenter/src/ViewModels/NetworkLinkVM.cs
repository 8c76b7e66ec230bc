/*
 * View model for the Network Link settings page, sitting between an INetworkLinkService and an
 * INetworkLinkPrompt. Commands ask the prompt for input or confirmation and then call the service.
 * The service's requests come back through OnRequestReceived, which closes the pending prompt and
 * may answer with a group name or a join decision. The last attempted IP and port are kept in
 * fields so that failure messages and retries can reuse them. Group members are wrapped as
 * GroupMemberVMs and filtered to hide the local machine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.DO.NetworkLink;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Web;
using Pro.Common.Extensions;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.Nullability;
using Pro.Localization.Services;
using ProPresenter.UI.ViewModels;
using Pro.UI.Components;
using Pro.UI.Themes;
using ProPresenter.UI.ViewModels.Navigation;
using ProPresenter.UI.ViewModels.Settings;
using ProPresenter.UI.ViewModels.Settings.Pages;
using ProPresenter.UI.ViewModels.Settings.Search;
using ProPresenter.ViewModels.Settings;
using ProPresenter.ViewModels.Settings.Pages;
using ProPresenter.ViewModels.Settings.Search;
using ProPresenter.DO.Analytics;
using ProPresenter.UI.Settings.PageTemplates.Network;
using System.Windows.Media;
using INetworkLinkVM = ProPresenter.UI.ViewModels.Settings.Pages.INetworkLinkVM;

namespace ProPresenter.ViewModels;

/// <summary>
/// Settings page model that also serves as a searchable settings item.
/// </summary>
public class NetworkLinkVM :
    LinkedNotifyPropertyChangedBase, INetworkLinkVM
{
    #region Members

    /// <summary>
    /// Member rows for the current group, with the local machine filtered out; refreshed whenever
    /// the group's collection changes.
    /// </summary>
    private readonly FilteredObservableCollection<IGroupMemberVM> _filteredMembers;

    private readonly INetworkLinkService _service;
    private readonly INetworkLinkPrompt _prompt;
    private IGroupMemberVM? _selectedMember;
    /// <summary>
    /// Target of the last successful AddConnection call. HandleGroupNameRequest and
    /// HandleAddConnectionFailure reuse it in error messages and to prefill a retry.
    /// </summary>
    private string _newConnectionIp = string.Empty;
    private int _newConnectionPort;
    private ISettingsItemVM? _parent;
    private readonly INetwork _network;
    private readonly ILocalization _localization;
    private readonly IHyperlinkService _hyperlinkService;
    private readonly IWebSourceProvider _webSourceProvider;

    /// <summary>
    /// A fresh value for each instance.
    /// </summary>
    public Guid ID { get; } = Guid.NewGuid();

    #endregion

    #region Constructors

    public NetworkLinkVM(
        INetworkLinkService networkLinkService,
        INetworkLinkPrompt prompt,
        INetwork network,
        ILocalization localization,
        IHyperlinkService hyperlinkService,
        IWebSourceProvider webSourceProvider,
        ISettingsSearchFactory settingsSearchFactory)
    {
        _service = networkLinkService;
        _prompt = prompt;
        _network = network;
        _localization = localization;

        _hyperlinkService = hyperlinkService;
        _webSourceProvider = webSourceProvider;

        // Each GroupMember of the group is paired with a GroupMemberVM built against the same
        // INetwork.
        PairedCollection<GroupMember, IGroupMemberVM>
            members = new PairedCollection<GroupMember, IGroupMemberVM>(Group, m => new GroupMemberVM(m, network), null);
        _filteredMembers = new FilteredObservableCollection<IGroupMemberVM>(members, Filter);

        LinkProperties(nameof(INetwork.EnableLink), nameof(Enabled));
        LinkProperties(nameof(INetwork.EnableNetwork), nameof(IsNavigable));
        LinkProperties(nameof(IGroupDefinition.Name), nameof(GroupName));

        Name = localization.Get("SETTINGS_PAGE_NETWORK_LINK_title");

        _network.PropertyChanged += RaiseLinkedValues;
        // The handlers attach only to the group definition that exists at construction time.
        if (_service.GroupDefinition is not null)
        {
            Group.PropertyChanged += RaiseLinkedValues;
            Group.CollectionChanged += (s, e) =>
            {
                _filteredMembers.Refresh();
                // After a change, the same member is kept selected by matching IP. If nothing was
                // selected, the first row is chosen. If the selected IP is gone, the selection
                // becomes null.
                SelectedMember = SelectedMember is null
                    ? GroupMembers.FirstOrDefault()
                    : GroupMembers.FirstOrDefault(g => g.Ip == SelectedMember.Ip);
            };
        }

        // Applies the filter to the members already present before any change event arrives.
        _filteredMembers.Refresh();

        // Routes every request from the service into OnRequestReceived.
        _service.AddRequestHandler(OnRequestReceived);

        PageField = settingsSearchFactory.CreatePageField(Name, this);

        // Search fields for the page are concatenated in this order. Only the first call passes
        // false and the PageField.
        Fields =
            settingsSearchFactory.GetFields("SETTINGS_PAGE_NETWORK_LINK_title", this, false, PageField)
                .Concat(
                    settingsSearchFactory.GetFields("SETTINGS_PAGE_NETWORK_LINK_ENABLE_title", this, true))
                .Concat(
                    settingsSearchFactory.GetFields("SETTINGS_PAGE_NETWORK_LINK_GROUP_title", this, true))
                .Concat(
                    settingsSearchFactory.GetFields("SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title", this, true))
                .Concat(
                    settingsSearchFactory.GetFields("SETTINGS_PAGE_NETWORK_LINK_MEMBER_VERSION_title", this, true))
                .Concat(
                    settingsSearchFactory.GetFields("SETTINGS_PAGE_NETWORK_LINK_MEMBER_IPADDRESS_title", this, true))
                .Concat(
                    settingsSearchFactory.GetFields("SETTINGS_PAGE_NETWORK_LINK_MEMBER_PORT_title", this, true));
    }

    private bool Filter(IGroupMemberVM member)
    {
        return member.Ip != _network.LocalIPAddress;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Each recognised request closes the pending prompt first. Only GroupNameRequest and
    /// GroupJoinConfirmationRequest produce a response. The other cases, and any unrecognised
    /// request, return null.
    /// </summary>
    private ILinkResponse? OnRequestReceived(
        ILinkRequest request)
    {
        switch (request)
        {
            case AddConnectionSuccess:
            case GroupUpdateRequest:
                _prompt.HidePending();
                break;
            case GroupNameRequest:
                _prompt.HidePending();
                return HandleGroupNameRequest();
            case AddConnectionFailure failure:
                _prompt.HidePending();
                HandleAddConnectionFailure(failure);
                break;
            case GroupJoinConfirmationRequest r:
                _prompt.HidePending();
                return HandleGroupJoinConfirmationRequest(r.GroupName);
            case GroupJoinPasswordRequest:
                _prompt.HidePending();
                break;
        }

        return null;
    }

    /// <summary>
    /// When the user names a new group, a pending prompt is shown and that name is returned.
    /// Otherwise the add-connection prompt reopens, prefilled with the last IP and port, which may
    /// start a new attempt; the service then receives an empty group name.
    /// </summary>
    private ILinkResponse HandleGroupNameRequest()
    {
        if (_prompt.CreateGroup(out string name))
        {
            _prompt.ShowPending(_localization.Get("SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message"),
                this);

            return new GroupNameResponse { GroupName = name };
        }

        (bool success, string ip, int port) = _prompt.AddConnection(_newConnectionIp, _newConnectionPort);
        AddConnection(success, ip, port);

        return new GroupNameResponse { GroupName = string.Empty };
    }

    /// <summary>
    /// The pending prompt appears only when the user accepts; the answer is returned either way.
    /// </summary>
    private ILinkResponse HandleGroupJoinConfirmationRequest(string name)
    {
        bool didAccept = _prompt.GroupJoinConfirm(name);
        if (didAccept)
        {
            _prompt.ShowPending(_localization.Get("SETTINGS_PAGE_NETWORK_LINK_JOINING_GROUP_message"),
                this);
        }

        return new GroupJoinResponse { DidAccept = didAccept };
    }

    /// <summary>
    /// Shows one error per failure type. AlreadyInKnownGroup returns at once, with no message and
    /// no retry. A type not listed shows nothing but still reaches the retry step.
    /// </summary>
    private void HandleAddConnectionFailure(AddConnectionFailure failure)
    {
        bool useRuthless = false;

        switch (failure.Type)
        {
            case FailureResultType.Unexpected:
                _prompt.ShowUnexpectedError(_newConnectionIp, _newConnectionPort);
                break;
            case FailureResultType.AlreadyInKnownGroup:
                return;
            case FailureResultType.InOtherGroup:
                _prompt.ShowInOtherGroupError(failure.MemberName!, failure.GroupName!);
                break;
            case FailureResultType.Timeout:
                _prompt.ShowTimeoutError(_newConnectionIp, _newConnectionPort);
                break;
            case FailureResultType.InvalidIpAddress:
                _prompt.ShowInvalidIpError();
                break;
            case FailureResultType.AlreadyInGroup:
                _prompt.ShowAlreadyInGroupError(failure.MemberName!, failure.GroupName!);
                break;
            case FailureResultType.LinkDisabled:
                _prompt.ShowLinkDisabledError(_newConnectionIp);
                break;
            case FailureResultType.CouldNotAdd:
                _prompt.ShowCouldNotAddMemberError(failure.MemberName!);
                break;
            case FailureResultType.CouldNotJoin:
                // The retry below goes straight to the service only if the user confirms this
                // dialog.
                useRuthless = _prompt.ShowCouldNotJoinGroupError(failure.GroupName!);
                break;
        }

        if (useRuthless)
        {
            // Unlike AddConnection, this passes the current group name, shows no pending prompt
            // and leaves the stored target unchanged.
            _service.AddConnection(_newConnectionIp, _newConnectionPort, Group.Name);
        }
        else
        {
            (bool success, string ip, int port) = _prompt.AddConnection(_newConnectionIp, _newConnectionPort);
            AddConnection(success, ip, port);
        }
    }

    private void OnRemoveCommand()
    {
        // RemoveMemberCommand's CanExecute already requires a selection; this throws if the method
        // is reached without one.
        SelectedMember.ThrowWhenNull(nameof(SelectedMember));
        
        if (_prompt.RemoveConnection(SelectedMember!.Name, Group.Name))
        {
            NetworkGroupRemoveEvent.Publish();
            // The port is stored as text on the member VM. "8080" is sent as 8080, while an empty
            // or non-numeric value is sent as 0.
            _service.RemoveConnection(SelectedMember!.Ip, int.TryParse(SelectedMember.Port, out var port) ? port : 0);

            SelectedMember = null;
        }
    }

    /// <summary>
    /// Opens the add prompt without a prefilled target.
    /// </summary>
    private void OnConnectCommand()
    {
        (bool success, string ipAddress, int port) = _prompt.AddConnection();
        AddConnection(success, ipAddress, port);
    }

    /// <summary>
    /// A discovered entity supplies its own address, so the prompt is skipped and the attempt is
    /// treated as accepted.
    /// </summary>
    private void OnConnectToCommand(INetworkEntity entity)
    {
        (string ipAddress, int port) info = entity.GetConnectionInfo();
        AddConnection(true, info.ipAddress, info.port);
    }

    /// <summary>
    /// Does nothing when the prompt was cancelled. Otherwise it records the target, publishes the
    /// add event, asks the service to connect with no group name and shows a pending prompt until a
    /// response request hides it.
    /// </summary>
    private void AddConnection(
        bool success,
        string ipAddress,
        int port)
    {
        if (success)
        {
            // A null address is stored as empty so later prompts and messages never receive null.
            _newConnectionIp = ipAddress ?? string.Empty;
            _newConnectionPort = port;

            NetworkGroupAddEvent.Publish();
            _service.AddConnection(_newConnectionIp, port, string.Empty);

            _prompt.ShowPending(
                _localization.Get("SETTINGS_PAGE_NETWORK_LINK_ESTABLISHING_CONNECTION_message"), this);
        }
    }

    private void OnLeaveGroupCommand()
    {
        if (_prompt.LeaveGroup(Group.Name))
        {
            NetworkGroupLeaveEvent.Publish();
            // Leaving the group is sent as a removal with an empty address and port 0.
            _service.RemoveConnection(string.Empty, 0);
        }
    }

    /// <summary>
    /// Groups and Devices are computed from the service environment on each read, so raising these
    /// notifications makes bindings query it again.
    /// </summary>
    private void OnRefreshEnvironmentCommand()
    {
        OnPropertyChanged(nameof(Groups));
        OnPropertyChanged(nameof(Devices));
    }

    #endregion

    #region INetworkLinkVM Members

    public IEnumerable<ISettingsSearchPage> SubPages { get; } = Enumerable.Empty<ISettingsSearchPage>();

    public bool Enabled
    {
        get => _network.EnableLink;
        set => _network.EnableLink = value;
    }

    public IEnumerable<INetworkEntity> AvailableConnections => _service.Environment;

    /// <summary>
    /// Filters by concrete type: only AvailableGroup entries here and only AvailableDevice entries
    /// below.
    /// </summary>
    public IEnumerable<INetworkEntity> Groups => AvailableConnections.OfType<AvailableGroup>();

    public IEnumerable<INetworkEntity> Devices => AvailableConnections.OfType<AvailableDevice>();

    /// <summary>
    /// Asserted non-null. GroupName uses a null check, so it yields an empty string when no group
    /// exists.
    /// </summary>
    private IGroupDefinition Group => _service.GroupDefinition!;

    /// <summary>
    /// An empty name is what the commands below treat as "not in a group".
    /// </summary>
    public string GroupName => Group?.Name ?? string.Empty;

    public INotifyEnumerableChanged<IGroupMemberVM> GroupMembers => _filteredMembers;

    public IGroupMemberVM? SelectedMember
    {
        get => _selectedMember;
        // SetValue is expected to raise the change notification for bindings.
        set => this.SetValue(nameof(SelectedMember), ref _selectedMember, value);
    }

    /// <summary>
    /// A new command object is created on every read.
    /// </summary>
    public ICommand ConnectCommand => new RelayCommand(OnConnectCommand);

    /// <summary>
    /// Devices can always be connected to; a discovered group only while this machine is not in a
    /// group.
    /// </summary>
    public ICommand<INetworkEntity> ConnectToCommand => new RelayCommand<INetworkEntity>(
        OnConnectToCommand,
        e => e is not AvailableGroup || string.IsNullOrEmpty(GroupName));

    public ICommand RemoveMemberCommand => new RelayCommand(
        OnRemoveCommand, () => SelectedMember is not null);

    /// <summary>
    /// Available only while a group name exists.
    /// </summary>
    public ICommand LeaveGroupCommand => new RelayCommand(
        OnLeaveGroupCommand, () => !string.IsNullOrEmpty(GroupName));

    public ICommand RefreshEnvironmentCommand => new RelayCommand(
        OnRefreshEnvironmentCommand);

    /// <summary>
    /// Stops the connection the pending prompt waits on and closes the prompt.
    /// </summary>
    public ICommand CancelPendingCommand => new RelayCommand(() =>
    {
        _service.Cancel();
        _prompt.HidePending();
    });

    public ICommand HelpCommand => new RelayCommand(
        () =>
        {
            // Opens the help page link that the web source provider builds for the network link
            // resource.
            _hyperlinkService.Open(_webSourceProvider.GenerateLink(ResourceType.HelpNetworkLink));
        });

    #endregion

    #region ISettingsItemVM members

    public ISettingsItemVM? Parent => _parent;
    public string Name { get; }
    /// <summary>
    /// Fixed styling used for the settings list entry.
    /// </summary>
    public Brush Background => SettingsListItemConstants.Gray;
    public ImageSource Icon => Icons.GetIcon(Icons.SettingsNetworkLinkSearchIcon);

    /// <summary>
    /// Follows EnableNetwork; linked in the constructor so changes to it are announced under this
    /// name.
    /// </summary>
    public bool IsNavigable => _network.EnableNetwork;
    public bool CanExit => true;

    /// <summary>
    /// Left empty: this page can always be left.
    /// </summary>
    public void PromptUnableToExit()
    {
    }
    #endregion

    /// <summary>
    /// Called by the settings tree to attach this page under its parent item.
    /// </summary>
    public void SetParent(ISettingsItemVM parent)
    {
        _parent = parent;
    }
    
    #region ISettingsSearchVM members

    /// <summary>
    /// Built once in the constructor and never reassigned.
    /// </summary>
    public IEnumerable<ISettingsSearchPageField> Fields { get; }

    public ISettingsSearchPageField PageField { get; }
    #endregion
}
