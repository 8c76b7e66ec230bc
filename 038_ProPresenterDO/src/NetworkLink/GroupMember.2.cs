/*
 * Models one peer in a network link group, built from a protobuf group-definition member and
 * refreshed from member-status messages. Every property setter goes through SetValue with
 * OnDataModified as its callback, which raises DataModified. The definition overload of Update
 * touches only Ip and Port, while the status overload overwrites all fields. Serialize and
 * SerializeStatus turn the state back into protobuf messages, replacing null strings with empty
 * ones and a missing port with 0.
 */
using System;
using Pro.Common.Components;
using Pro.DO.Application;
using static Pro.SerializationInterop.RVProtoData.ProLink.Types;

namespace ProPresenter.DO.NetworkLink;

public class GroupMember : NotifyPropertyChangedBase
{
    /// <summary>
    /// Null means no port is known yet; both serializers write it as 0.
    /// </summary>
    private System.Nullable<uint> _port;
    private PlatformType _platform;
    private string _ip = string.Empty;
    private string _name = string.Empty;
    private string _osVersion = string.Empty;
    private string _hostDescription = string.Empty;
    private string _apiVersion = string.Empty;
    /// <summary>
    /// Stays Disconnected until a member-status update supplies a real value.
    /// </summary>
    private ConnectionStatus _connectionStatus = ConnectionStatus.Disconnected;

    public string Ip
    {
        get
        {
            return _ip;
        }
        // Ip and Port have internal setters, while the other properties can only change through
        // Update(MemberStatus) inside this class.
        internal set
        {
            SetValue("Ip", ref _ip, value, OnDataModified);
        }
    }

    public uint? Port
    {
        get
        {
            return _port;
        }
        internal set
        {
            SetValue("Port", ref _port, value, OnDataModified);
        }
    }

    public string Name
    {
        get
        {
            return _name;
        }
        private set
        {
            SetValue("Name", ref _name, value, OnDataModified);
        }
    }

    public PlatformType Platform
    {
        get
        {
            return _platform;
        }
        private set
        {
            SetValue("Platform", ref _platform, value, OnDataModified);
        }
    }

    public string OsVersion
    {
        get
        {
            return _osVersion;
        }
        private set
        {
            SetValue("OsVersion", ref _osVersion, value, OnDataModified);
        }
    }

    public string HostDescription
    {
        get
        {
            return _hostDescription;
        }
        private set
        {
            SetValue("HostDescription", ref _hostDescription, value, OnDataModified);
        }
    }

    public string ApiVersion
    {
        get
        {
            return _apiVersion;
        }
        private set
        {
            SetValue("ApiVersion", ref _apiVersion, value, OnDataModified);
        }
    }

    public ConnectionStatus ConnectionStatus
    {
        get
        {
            return _connectionStatus;
        }
        private set
        {
            SetValue("ConnectionStatus", ref _connectionStatus, value, OnDataModified);
        }
    }

    /// <summary>
    /// Raised through OnDataModified, which every property setter hands to SetValue.
    /// </summary>
    public event Action DataModified;

    /// <summary>
    /// Only Ip and Port come from the definition, so the other fields keep their defaults until a
    /// status update arrives.
    /// </summary>
    public GroupMember(GroupDefinition.Types.Member p)
    {
        Update(p);
    }

    public void Update(GroupDefinition.Types.Member protoMember)
    {
        Ip = protoMember.Ip;
        Port = protoMember.Port;
    }

    public void Update(MemberStatus protoMemberStatus)
    {
        Ip = protoMemberStatus.Ip;
        Port = protoMemberStatus.Port;
        Name = protoMemberStatus.Name;
        // The proto platform value is mapped to the app's PlatformType, and SerializeStatus maps
        // it back with GetProtoPlatformType.
        Platform = ApplicationData.GetPlatformType(protoMemberStatus.Platform);
        OsVersion = protoMemberStatus.OsVersion;
        HostDescription = protoMemberStatus.HostDescription;
        ApiVersion = protoMemberStatus.ApiVersion;
        ConnectionStatus = protoMemberStatus.ConnectionStatus.ToConnectionStatus();
    }

    public GroupDefinition.Types.Member Serialize()
    {
        // Example: with Ip null and Port null, the message gets Ip "" and Port 0.
        return new GroupDefinition.Types.Member
        {
            Ip = ((Ip == null) ? string.Empty : Ip),
            Port = Port.GetValueOrDefault()
        };
    }

    public MemberStatus SerializeStatus()
    {
        // ConnectionStatus is always written as Connected, not taken from the stored
        // ConnectionStatus property.
        return new MemberStatus
        {
            Name = ((Name == null) ? string.Empty : Name),
            Ip = ((Ip == null) ? string.Empty : Ip),
            Port = Port.GetValueOrDefault(),
            ApiVersion = ((ApiVersion == null) ? string.Empty : ApiVersion),
            ConnectionStatus = MemberStatus.Types.ConnectionStatus.Connected,
            HostDescription = ((HostDescription == null) ? string.Empty : HostDescription),
            OsVersion = ((OsVersion == null) ? string.Empty : OsVersion),
            Platform = ApplicationData.GetProtoPlatformType(Platform)
        };
    }

    private void OnDataModified()
    {
        // The null-conditional call means raising the event with no subscribers does nothing.
        this.DataModified?.Invoke();
    }
}
