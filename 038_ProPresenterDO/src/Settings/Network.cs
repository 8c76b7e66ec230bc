using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.DataStore;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Serialization.Utility;
using ProPresenter.DO.NetworkLink;
using Google.Protobuf;
using static Pro.SerializationInterop.RVProtoData.ProLink.Types;

namespace ProPresenter.DO.Settings;

#if LEGACY_COPY // a shorter copy of the interface in INetwork.cs, which is built
public interface INetwork : INotifyPropertyChanged
{
    void RemoveValue(string key);
    void UpdateSettingsFile();
}
#endif
public class Network : StoreBase, INetwork
{
    public static Network Settings { get; } = new Network();

    private const string SettingsFile = "NetworkPreferences.proPref";

    public const int DEFAULT_PORT = 52273;

    public int DefaultPort { get { return DEFAULT_PORT; } }


    public bool EnableNetwork
    {
        get { return GetValue<bool>(nameof(EnableNetwork), false); }
        set
        {
            // Turning networking off also clears master control, and that happens before the new
            // value is stored.
            if (!value)
                EnableMasterControl = false;
            SetValue(nameof(EnableNetwork), value);
            OnPropertyChanged(nameof(EnableNetwork));
        }
    }

    public string NetworkName
    {
        get { return GetValue(nameof(NetworkName), UnitTestDetector.IsInUnitTest ? string.Empty : Dns.GetHostName())!; }
        set { SetValue(nameof(NetworkName), value); OnPropertyChanged(nameof(NetworkName)); }
    }

    public int NetworkPort
    {
        // A stored value outside the valid port range is clamped, so 70000 reads back as 65535.
        get { return GetValue(nameof(NetworkPort), DefaultPort).Clamp<int>(0, 65535); }
        set
        {
            // The port is compared and the link group member is looked up before the new value is
            // stored, so the member found still carries the old local address and port.
            if (value != NetworkPort)
            {
                // If they changed the network port, ensure that we also update the link group
                var member = LinkGroup?.FirstOrDefault(member => member.Ip == LocalIPAddress);
                if (member != null)
                {
                    member.Port = (uint)value;
                    LinkGroup!.UpdateTimestamp();
                }
            }
            // The port is clamped before it is stored, while the link group member above receives
            // the value as it was given.
            SetValue(nameof(NetworkPort), value.Clamp(0, 65535));
            OnPropertyChanged(nameof(NetworkPort));
        }
    }

    public bool AutoReselectPort
    {
        get { return GetValue(nameof(AutoReselectPort), true); }
        set { SetValue(nameof(AutoReselectPort), value); OnPropertyChanged(nameof(AutoReselectPort)); }
    }


    public string LocalIPAddress
    {
        get { return GetValue(nameof(LocalIPAddress), DefaultLocalIPAddress) ?? string.Empty; }
        set
        {
            // A null address is never copied into the link group, but it is still passed on to
            // SetValue.
            if (value != LocalIPAddress && value != null)
            {
                // If they changed the local IP address, ensure that we also update the link group
                var member = LinkGroup?.FirstOrDefault(member => member.Ip == LocalIPAddress);
                if (member != null)
                {
                    member.Ip = value;
                    LinkGroup!.UpdateTimestamp();
                }
            }
            SetValue(nameof(LocalIPAddress), value);
            OnPropertyChanged(nameof(LocalIPAddress));
        }
    }

    public const string DefaultLocalIPAddress = "0.0.0.0";


    public bool EnableMasterControl
    {
        get { return GetValue(nameof(EnableMasterControl), false); }
        set { SetValue(nameof(EnableMasterControl), value); OnPropertyChanged(nameof(EnableMasterControl)); }
    }

    public bool EnableProRemoteV2
    {
        get { return GetValue(nameof(EnableProRemoteV2), false); }
        set { SetValue(nameof(EnableProRemoteV2), value); OnPropertyChanged(nameof(EnableProRemoteV2)); }
    }

    public string ProRemoteV2Password
    {
        get { return GetValue(nameof(ProRemoteV2Password), string.Empty) ?? string.Empty; }
        set { SetValue(nameof(ProRemoteV2Password), value); OnPropertyChanged(nameof(ProRemoteV2Password)); }
    }

    public bool EnableRemoteStageDisplay
    {
        get { return GetValue(nameof(EnableRemoteStageDisplay), false); }
        set { SetValue(nameof(EnableRemoteStageDisplay), value); OnPropertyChanged(nameof(EnableRemoteStageDisplay)); }
    }

    public string RemoteStageDisplayPassword
    {
        get { return GetValue(nameof(RemoteStageDisplayPassword), string.Empty) ?? string.Empty; }
        set { SetValue(nameof(RemoteStageDisplayPassword), value); OnPropertyChanged(nameof(RemoteStageDisplayPassword)); }
    }


    public bool EnableLink
    {
        get { return GetValue(nameof(EnableLink), false); }
        set { SetValue(nameof(EnableLink), value); OnPropertyChanged(nameof(EnableLink)); }
    }

    public Group LinkGroup
    {
        // When nothing is stored, a new Group is created on every read, so its event handlers do
        // not carry over to later reads.
        get { return GetValue(nameof(LinkGroup), new Group()) ?? new Group(); }
    }

    private List<MemberStatus> LinkGroupMemberStatuses
    {
        get { return GetValue(nameof(LinkGroupMemberStatuses), new List<MemberStatus>())!; }
    }

    public bool InEnabledLinkGroup
    {
        get
        {
            // Only true when networking and linking are both on and the group has members.
            return EnableNetwork && EnableLink && !LinkGroup.Empty();
        }
    }

    public bool EnableTcpConnection
    {
        get { return GetValue(nameof(EnableTcpConnection), false); }
        set { SetValue(nameof(EnableTcpConnection), value); OnPropertyChanged(nameof(EnableTcpConnection)); }
    }

    public int TcpConnectionPort
    {
        get { return GetValue(nameof(TcpConnectionPort), DefaultPort).Clamp<int>(0, 65535); }
        // Unlike NetworkPort, this setter stores the value unclamped; only the getter clamps it.
        set { SetValue(nameof(TcpConnectionPort), value); OnPropertyChanged(nameof(TcpConnectionPort)); }
    }

    public Network()
        : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true)
    {
        // The custom and list types are registered before any LinkGroup read, because the Group
        // decoder below depends on them.
        RegisterCustomType<MemberStatus>(ProtoHelper.EncodeBase64, ProtoHelper.DecodeBase64<MemberStatus>);
        RegisterListType<MemberStatus, List<MemberStatus>>(false);
        RegisterCustomType<Group>(g => ProtoHelper.EncodeBase64(g.Serialize()), s =>
                                       {
                                           var lg = new Group();
                                           var definition = ProtoHelper.DecodeBase64<GroupDefinition>(s);
                                           lg.Deserialize(definition);
                                           // Saved member statuses are applied after the group
                                           // definition, so they land on members that already
                                           // exist.
                                           if (LinkGroupMemberStatuses != null)
                                               lg.Deserialize(LinkGroupMemberStatuses);
                                           return lg;
                                       });
        // Keep the saved network properties in sync with the database
        LinkGroup.Updated += () => { SetValue(nameof(LinkGroup), LinkGroup); };
        LinkGroup.MembersUpdated += () => { SetValue(nameof(LinkGroupMemberStatuses), LinkGroup.SerializeStatuses().ToList()); };
    }

    public int GetPort(int autoPort)
    {
        // If they've chosen to change the port number that we attempt to connect on from the
        // default value, always try and use their selected number
        if (NetworkPort != DEFAULT_PORT)
        {
            return NetworkPort;
        }

        return autoPort;
    }

    void INetwork.RemoveValue(string key)
    {
        base.RemoveValue(key);
    }

    void INetwork.UpdateSettingsFile()
    {
        UpdateSettingsFile();
    }
}
